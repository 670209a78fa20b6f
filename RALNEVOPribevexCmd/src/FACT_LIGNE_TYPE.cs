namespace RALNEVOPribevexCmd
{
    /// <summary>
    /// The invoice types. Paths and template elements whose names carry another type's name are
    /// dropped when a claim of one type is built.
    /// </summary>
    public enum FACT_LIGNE_TYPE
    {
        omni,
        spec,
        denta,
        depla,
    }
}
