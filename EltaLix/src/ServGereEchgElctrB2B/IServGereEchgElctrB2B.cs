namespace EltaLix.ServGereEchgElctrB2B {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.ralnevo.gouv.qc.ca/RALNEVO.RFP.NMA5_GereEchgElctrB2B_svc/1", ConfigurationName="ServGereEchgElctrB2B.IServGereEchgElctrB2B", SessionMode=System.ServiceModel.SessionMode.NotAllowed)]
    public interface IServGereEchgElctrB2B {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.ralnevo.gouv.qc.ca/RALNEVO.RFP.NMA5_GereEchgElctrB2B_svc/1/IServGereEchgElct" +
            "rB2B/TransmettreElctrDem", ReplyAction="http://www.ralnevo.gouv.qc.ca/RALNEVO.RFP.NMA5_GereEchgElctrB2B_svc/1/IServGereEchgElct" +
            "rB2B/TransmettreElctrDemResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ExceptionRalnevo), Action="http://www.ralnevo.gouv.qc.ca/RALNEVO.RFP.NMA5_GereEchgElctrB2B_svc/1/IServGereEchgElct" +
            "rB2B/TransmettreElctrDemExceptionRalnevoFault", Name="ExceptionRalnevo", Namespace="http://COD1_V4OutilBase_cpo/1")]
        ParamTrnsmElctrDemSorti TransmettreElctrDem(ParamTrnsmElctrDemEntre objParamEntre);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.ralnevo.gouv.qc.ca/RALNEVO.RFP.NMA5_GereEchgElctrB2B_svc/1/IServGereEchgElct" +
            "rB2B/TransmettreElctrDem", ReplyAction="http://www.ralnevo.gouv.qc.ca/RALNEVO.RFP.NMA5_GereEchgElctrB2B_svc/1/IServGereEchgElct" +
            "rB2B/TransmettreElctrDemResponse")]
        System.Threading.Tasks.Task<EltaLix.ServGereEchgElctrB2B.ParamTrnsmElctrDemSorti> TransmettreElctrDemAsync(EltaLix.ServGereEchgElctrB2B.ParamTrnsmElctrDemEntre objParamEntre);
    }
}
