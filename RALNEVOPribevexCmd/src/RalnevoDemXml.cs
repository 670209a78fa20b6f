/*
 * Builds an XML claim document from an XSD schema and four JSON input files (control, fact,
 * persons, lines), then checks it against the same XSD. XmlDemGenerate drives the whole run. It
 * loads the schema and reads the claim type, fact type and version from the control file. It then
 * walks the schema diagram to collect XPaths and an annotated skeleton XDocument, prunes both down
 * to the chosen fact type and version, and fills the skeleton with JSON data converted to XML.
 * Most steps share state through the m_ fields and read fields set by earlier steps, so the calls
 * must stay in the order XmlDemGenerate uses.
 */
using NLog;
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using System.Xml.Schema;
using System.Xml.XPath;
using Microsoft.Collections.Extensions;
using XsdDiagramItem;
using XMLSchema;

namespace RALNEVOPribevexCmd
{
    class RalnevoDemXml
    {
        /// <summary>
        /// Rebuilt by InitializeSchema on each run; GetFullPathInfo expands it while walking the
        /// items.
        /// </summary>
        private XsdDiagramItem.Diagram m_diagram;
        private XsdDiagramItem.Schema m_schema;
        /// <summary>
        /// Name of the single top-level property of the control JSON, also used as the schema root
        /// element to walk.
        /// </summary>
        private string m_str_dem_type;
        /// <summary>
        /// The control file's fact_type value; every other FACT_LIGNE_TYPE name is pruned from
        /// paths and template.
        /// </summary>
        private string m_str_facture_type;
        /// <summary>
        /// The control file's version_num in dotted form; paths carry it with underscores, so it is
        /// converted before matching.
        /// </summary>
        private string m_str_version_num;
        /// <summary>
        /// Local name of the one fact element kept for this run, as matched by GetFactString; empty
        /// when nothing matched.
        /// </summary>
        private string m_factString;
        private string m_ligneString;
        /// <summary>
        /// Maps a line-list element name to the line element names found under it; WriteLignes uses
        /// only the first key and its first value.
        /// </summary>
        private MultiValueDictionary<string, string> m_fact_lignes;
        /// <summary>
        /// Skeleton of the whole schema tree, with per-element attributes such as doc, baseType,
        /// maxOcc and minOcc; also used later to find where persons and lines go.
        /// </summary>
        private XDocument m_xDocLookupTemplate;
        /// <summary>
        /// Path of every non-group diagram item, both simple-content and complex.
        /// </summary>
        private List<string> m_ListOfAllXPaths;
        /// <summary>
        /// Paths of the non-group items that are not simple content; a subset of m_ListOfAllXPaths
        /// when built.
        /// </summary>
        private List<string> m_complexPaths;
        /// <summary>
        /// Last path segment of every fact path ending in a version triple;
        /// CleanXDocumentFactVersion removes the kept name from it in place.
        /// </summary>
        private List<string> m_allFactXPaths;
        static NLog.Logger m_log = NLog.LogManager.GetCurrentClassLogger();

        public string Xsd_File_Path { get; set; }
        public string Fact_File_Path { get; set; }
        public string Control_File_Path { get; set; }
        public string Ligne_path { get; set; }
        public string Pers_path { get; set; }
        public bool IsDebug { get; set; } = false;

        /// <summary>
        /// Both objects are replaced again by InitializeSchema, so these instances only cover use
        /// before a run.
        /// </summary>
        public RalnevoDemXml()
        {
            m_schema = new XsdDiagramItem.Schema();
            m_diagram = new XsdDiagramItem.Diagram();
        }

        /// <summary>
        /// Needs the five paths set first, through InitializeDataPath or the properties. Throws
        /// when the XSD or control data is missing or malformed. XSD validation failures are only
        /// logged, and the document is still saved and returned.
        /// </summary>
        public string XmlDemGenerate()
        {
            InitializeSchema(Xsd_File_Path);

            ReadControlInfo(Control_File_Path, ref m_str_dem_type, ref m_str_facture_type, ref m_str_version_num);

            // Picks the schema root element whose name equals the control file's top-level key,
            // for example dem_paimt.
            DiagramItem item = m_diagram.RootElements.Where(x => x.Name == m_str_dem_type).FirstOrDefault();

            // Fills the path lists and the skeleton in one depth-first walk from that root.
            GetFullPathInfo(item, ref m_ListOfAllXPaths, ref m_complexPaths, ref m_xDocLookupTemplate);

            // Runs before pruning, so it sees the fact names of every version;
            // CleanXDocumentFactVersion later strips all but one of these from the template.
            m_allFactXPaths = GetFactXPathNames(m_ListOfAllXPaths);

            // Both lookups use the unpruned path list, because the later version and type filters
            // would not change which path matches.
            m_factString = GetFactString(m_str_dem_type, m_str_facture_type, m_str_version_num, m_ListOfAllXPaths);
            // Multiple Ligne under one ListOfligne:
            m_fact_lignes = GetListeLignesDictionary(m_str_dem_type, m_str_facture_type, m_str_version_num, m_ListOfAllXPaths);
            
            ///// Clean up unneeded lines...................

            m_ListOfAllXPaths.RemoveAll(p => p.Contains("fact_base"));
            // Pruning order is fact_base first, then other fact types, then other versions; each
            // step returns a new list that replaces the field.
            m_ListOfAllXPaths = CleanXPathsExcept(m_ListOfAllXPaths, m_str_facture_type);
            m_ListOfAllXPaths= CleanXPathExceptVersion(m_ListOfAllXPaths, m_str_version_num);

            // The complex path list gets the same three filters so WriteControlData looks up only
            // paths that still exist in the template.
            m_complexPaths.RemoveAll(p => p.Contains("fact_base"));
            m_complexPaths = CleanXPathsExcept(m_complexPaths, m_str_facture_type);
            m_complexPaths = CleanXPathExceptVersion(m_complexPaths, m_str_version_num);

            // The skeleton is pruned by element name rather than by path, mirroring the path
            // filters above.
            m_xDocLookupTemplate.Descendants("fact_base").Remove();

            m_xDocLookupTemplate = CleanXDocument(m_xDocLookupTemplate, m_str_facture_type);
            // Needs m_factString to be non-empty; with an empty string every fact name stays in
            // m_allFactXPaths and all fact elements are removed.
            m_xDocLookupTemplate = CleanXDocumentFactVersion(m_xDocLookupTemplate, m_factString);

            ///// We're ready to create the dem files now ................

            // From here on, doc is the template with its attributes stripped and the control
            // values put in.
            var doc = WriteControlData(Control_File_Path);

            // Fact
            doc = WriteFacture(doc, Fact_File_Path, m_factString);

            // Personnes
            doc = WritePersons(doc, Pers_path,m_factString);

            // Lignes
            doc = WriteLignes(doc, Ligne_path, m_fact_lignes);

            ////// Cleaning up unused lines ###############
            doc.Descendants().Where(e => string.IsNullOrEmpty(e.Value)).Remove();

            // add namespace to the document
            XNamespace nameSpace = m_schema.TargetNamespace;
            // Elements were built without a namespace, and validation matches by qualified name.
            // Each element, root included, is moved into the schema's target namespace.
            foreach (var e in doc.Descendants())
            {
                e.Name = nameSpace + e.Name.LocalName;
            }

            // Validating the xml agains the xsd.
            XmlSchemaSet schemas = new XmlSchemaSet();
            // The schema set is loaded from the same XSD file, keyed by its target namespace.
            schemas.Add(
                m_schema.TargetNamespace,
                Xsd_File_Path
                );
            // The handler collects every validation message instead of throwing, so an invalid
            // document still reaches the save and return below.
            string msg = "";
            doc.Validate(schemas, (o, e) =>
            {
                msg += (e.Message + Environment.NewLine);
            });

            // Both placeholders receive the schema version; the valid message uses {0} and the
            // invalid one uses {1}, followed by the collected messages.
            m_log.Debug(msg == "" ? "Document is valid base on RALNEVO XSD: {0}" : "Document invalid based on RALNEVO XSD: {1}:" + msg, m_schema.Version, m_schema.Version);

            // Written to textoutput.xml in the current working directory, replacing any earlier
            // file.
            doc.Save("textoutput.xml");

            return doc.ToString();
        }

        /// <summary>
        /// Resets the schema, diagram, template and path lists so a second run starts from empty
        /// state. Throws when the file is absent or the schema reports it did not load.
        /// </summary>
        private void InitializeSchema(string xsd_file_path)
        {

            m_schema = new XsdDiagramItem.Schema();
            m_diagram = new XsdDiagramItem.Diagram();
            m_xDocLookupTemplate = new XDocument();
            m_ListOfAllXPaths = new List<string>();
            m_complexPaths = new List<string>();
            m_str_dem_type = "";
            m_str_facture_type = "";

            // Initialize XDocument with XSD files path
            if (!File.Exists(xsd_file_path))
            {
                m_log.Error("XSD files not found, Check the XSD files path.");
                throw new Exception("XSD files not found, Check the XSD files path.");
            }
            m_schema.LoadSchema(xsd_file_path);

            // Need to call this to validate XSD Mapping succeed or not
            bool ok_schema = m_schema.IsLoaded();
            if (!ok_schema)
            {
                m_log.Error("XSD file could not be loaded, Check the XSD file content.");
                throw new Exception("XSD file could not be loaded, Check the XSD file content.");
            }

            // Initialize the XSD diagram
            m_diagram.ElementsByName = m_schema.ElementsByName; // transfer the elements in the schema to the diagram

            DiagramItem first_element = null;
            // Builds the first level of diagram items before top-level schema elements are added
            // below.
            m_diagram.ExpandOneLevel();    // create the first level elements in the diagram
            foreach (XSDObject x in m_schema.ElementsByName.Values)
            {
                // Null entries in the element map are skipped rather than passed to the diagram.
                if (x == null)
                    continue;
                // This will trigger XsdObject.CreateDiagramItem() which will create the items recursively, and also this is a must call for building the AllTabSchema for a DIagram contains top element with ref in schema file
                DiagramItem child = m_diagram.Add(x.Tag, x.NameSpace);
                if (first_element == null && child != null)
                    first_element = child;
            }
        }

        /// <summary>
        /// Only stores the five paths; nothing is opened or checked until XmlDemGenerate runs.
        /// </summary>
        internal void InitializeDataPath(string Xsd_File_Path,
                                         string Control_File_Path,
                                         string Fact_File_Path,
                                         string Ligne_path,
                                         string Pers_path
                                        )
        {
            this.Xsd_File_Path = Xsd_File_Path;
            this.Fact_File_Path = Fact_File_Path;
            this.Control_File_Path = Control_File_Path;
            this.Ligne_path = Ligne_path;
            this.Pers_path = Pers_path;

        }

        /// <summary>
        /// Reads the control JSON, which must be an object with exactly one top-level property.
        /// Example: {"dem_paimt":{"fact_type":"omni","version_num":"2.1.0"}} yields dem_paimt, omni
        /// and 2.1.0. The ligne_type parameter receives fact_type.
        /// </summary>
        private void ReadControlInfo(string control_file_path, ref string dem_type, ref string ligne_type, ref string version_num)
        {

            using (StreamReader r = File.OpenText(control_file_path))
            using (JsonTextReader reader = new JsonTextReader(r))
            {
                JObject doc = (JObject)JToken.ReadFrom(reader);
                
                // Root is the object itself, so this is its only property. It is null for an empty
                // object, and SingleOrDefault throws when there is more than one property.
                var token = doc.Root.SingleOrDefault();
                if (token == null)
                {
                    throw new Exception("Control file format issue, claim type needs <dem_annu> or <dem_paimt> or <dem_modif>, Check the file content.");
                }

                // For a plain property name, Json.NET's Path equals that name, which is then used
                // as the claim type.
                dem_type = token.Path;
                if (dem_type == null)
                {
                    m_log.Error ("Control file root node issue, claim type needs <dem_annu> or <dem_paimt> or <dem_modif>, Check the file content.");
                    throw new Exception("Control file root node issue, claim type needs <dem_annu> or <dem_paimt> or <dem_modif>, Check the file content.");
                }

                // Both values are read from inside the claim-type property; an empty or missing
                // value stops the run with an exception.
                ligne_type = (string)doc[dem_type]["fact_type"];
                if (string.IsNullOrEmpty(ligne_type))
                {
                    m_log.Error ("Control file root node issue, fact type needs <omni> or <spec> or <frais_depla>, Check the file content.");
                    throw new Exception("Control file root node issue, fact type needs <omni> or <spec> or <frais_depla>, Check the file content.");
                }

                version_num = (string)doc[dem_type]["version_num"];
                if (string.IsNullOrEmpty(version_num))
                {
                    m_log.Error("Control file root node issue, fact version_num needs <1.0.0> or <2.0.0> or <2.1.0>, Check the RALNEVO deocument for detail.");
                    throw new Exception("Control file root node issue, version number needs <1.0.0> or <2.0.0> or <2.1.0>, Check the RALNEVO deocument for detail.");
                }
            }
        }


        /// <summary>
        /// Works on an attribute-free copy of the skeleton, so m_xDocLookupTemplate keeps its
        /// annotations for WritePersons and WriteLignes.
        /// </summary>
        private XDocument WriteControlData(string data_source_file)
        {
            // strip off the attributes:
            XDocument remove_attr_doc = RemoveAttr(m_xDocLookupTemplate);
            string data = File.ReadAllText(data_source_file);
            if (IsDebug)
            {
                DebugPrintJSonString(data, $"Read from Control source file:", Path.GetFullPath(data_source_file));
            }

            // Converts the control JSON to XML with the single top-level property as root element,
            // so the template paths also resolve in it.
            XDocument controls_step1 = JsonConvert.DeserializeXNode(data);

            // The root path is skipped so the template root is kept. Each other path present in
            // both documents has its template element replaced by the control element.
            // XPathSelectElement takes only the first match, so repeated elements are filled once.
            foreach (string path in m_ListOfAllXPaths.Except(new[] { "/" + m_str_dem_type }))
            {
                XElement control_item = controls_step1.XPathSelectElement(path);
                XElement template_item = remove_attr_doc.XPathSelectElement(path);
                if (control_item != null && template_item != null)
                {
                    template_item.ReplaceWith(control_item);
                }

            }

            // A second pass over complex paths. Once an ancestor has been replaced, the same path
            // in the template resolves into the copied control content.
            foreach (string path in m_complexPaths.Except(new[] { "/" + m_str_dem_type }))
            {
                XElement control_item = controls_step1.XPathSelectElement(path);
                XElement template_item = remove_attr_doc.XPathSelectElement(path);
                if (control_item != null && template_item != null)
                {
                    template_item.ReplaceWith(control_item);
                }
            }

            return remove_attr_doc;
        }

        /// <summary>
        /// Replaces the empty fact element in a copy of the document with the fact JSON, renamed to
        /// the schema's fact element name. dem_annu documents are returned unchanged. An empty JSON
        /// result or empty fact name throws.
        /// </summary>
        private XDocument WriteFacture(XDocument xd, string data_source_file, string factureString)
        {
            if (xd.Root.Name.LocalName == "dem_annu")
                return xd;

            XDocument fact_xd = new XDocument(xd);
            string data = File.ReadAllText(data_source_file);
            if (IsDebug)
            {
                DebugPrintJSonString(data, "Read from Facture (invoice) source file:", data_source_file);
            }

            // Json.NET needs the JSON to have one top-level property here, which becomes the root
            // element.
            XDocument fact_base = JsonConvert.DeserializeXNode(data);

            // Check information contained in the file.
            if (fact_base == null || fact_base.FirstNode == null)
            {
                m_log.Error("Fact data file {0} does not contain proper data or in proper format. Check the content of the file!", data_source_file);
                throw new Exception("Fact data does not contain proper data!");
            }

            if (string.IsNullOrEmpty(factureString))
            {
                m_log.Error("Fact name is not found, check XSD data file.");
                throw new Exception("XSD data does not contain proper data!");
            }

            // Need to change the element name depends on the type and address the invoice
            fact_base.Root.Name = factureString;
            // SingleOrDefault throws if the name occurs twice. When no such element exists, the
            // fact data is silently not added.
            XElement fact_base_element = fact_xd.Descendants(factureString).SingleOrDefault();

            if (fact_base_element != null)
            {
                fact_base_element.ReplaceWith(fact_base.FirstNode);
            }

            return fact_xd;
        }

        /// <summary>
        /// Inserts the persons JSON into a copy of the document, right after the element that
        /// precedes liste_pers_objet_fact in the skeleton, so schema order is kept. The inserted
        /// element keeps the JSON's top-level property name, so the JSON must use the schema's
        /// element name.
        /// </summary>
        private XDocument WritePersons(XDocument xd, string data_source_file, string factString)
        {

            if (xd.Root.Name.LocalName == "dem_annu")
                return xd;

            string full_path = Path.GetFullPath(data_source_file);
            XDocument pers_xd = new XDocument(xd);
            string data = File.ReadAllText(data_source_file);
            if (IsDebug)
            {
                DebugPrintJSonString(data, "Read from Person source file:", data_source_file);
            }

            XDocument person_base = JsonConvert.DeserializeXNode(data);
            // Check information contained in the file.
            if (person_base == null || person_base.FirstNode == null)
            {
                m_log.Error("Person data file {0} does not contain proper data or in proper format. Check the content of the file!", data_source_file);
                throw new Exception("Fact data does not contain proper data!");
            }

            if (string.IsNullOrEmpty(factString))
            {
                m_log.Error("Fact name is not found, check XSD data file.");
                throw new Exception("XSD data does not contain proper data!");
            }

            // Need to change the element name depends on the type and address the invoice
            XElement persListTemplate = m_xDocLookupTemplate.Descendants(factString).Descendants("liste_pers_objet_fact").SingleOrDefault();
            if (persListTemplate != null)
            {
                var previousNode = persListTemplate.PreviousNode;
                // The preceding node is re-parsed from its text to read its element name, since
                // PreviousNode is typed as XNode.
                var previousName = XElement.Parse(previousNode.ToString()).Name.LocalName;
                XElement previousElement = pers_xd.Descendants(factString).Descendants(previousName).SingleOrDefault();
                // When the preceding sibling is absent from the filled fact element, the persons
                // data is not inserted.
                if (previousElement != null)
                {
                    previousElement.AddAfterSelf(person_base.FirstNode);
                }
            }
            return pers_xd;
        }

        /// <summary>
        /// Wraps the line JSON in a synthetic root, renames it to the line-list element and renames
        /// each ligne element to the schema's line element. It then inserts the result after the
        /// list's preceding sibling, looked up under that sibling's parent name.
        /// </summary>
        private XDocument WriteLignes(XDocument xd, string data_source_file, MultiValueDictionary<string, string> factLignes)
        {

            if (xd.Root.Name.LocalName == "dem_annu")
                return xd;

            XDocument line_xd = new XDocument(xd);
            string data = File.ReadAllText(data_source_file);
            if (IsDebug)
            {
                DebugPrintJSonString(data, "Read from Ligne (invoice line) source file:", data_source_file);
            }

            // The synthetic "root" wrapper lets the JSON have several top-level properties; a JSON
            // array under ligne becomes repeated ligne elements.
            XDocument ligne_base = JsonConvert.DeserializeXNode(data, "root");

            // Check information contained in the file.
            if (ligne_base == null || ligne_base.FirstNode == null)
            {
                m_log.Error("Ligns data file {0} does not contain proper data or in proper format. Check the content of the file!", data_source_file);
                throw new Exception("Ligne data does not contain proper data!");
            }

            if (factLignes == null || factLignes.Count == 0)
            {
                m_log.Error("Fact name is not found, check XSD data file.");
                throw new Exception("XSD data does not contain proper data!");
            }

            // Need to change the element name depends on the type and address the invoice
            string listLigneName = factLignes.ElementAt(0).Key;

            // Special case for frais_forfa
            if (listLigneName.Equals("liste_ligne_frais_forfa"))  // Case of Frais_forfa:
            {
                XElement ligneFraisForfa = ligne_base.Descendants("ligne").SingleOrDefault();
                ligneFraisForfa.Name = listLigneName;

                XElement forfaTemplate = m_xDocLookupTemplate.Descendants(listLigneName).SingleOrDefault();
                var forfaPreviousNode = forfaTemplate.PreviousNode;
                var forfaPreviousName = XElement.Parse(forfaPreviousNode.ToString()).Name.LocalName;
                var forfaParentNode = forfaPreviousNode.Parent;
                var forfaParentName = XElement.Parse(forfaParentNode.ToString()).Name.LocalName;

                XElement forfaPreviousElement = line_xd.Descendants(forfaParentName).Descendants(forfaPreviousName).SingleOrDefault();
                if (forfaPreviousElement != null)
                {
                    forfaPreviousElement.AddAfterSelf(ligneFraisForfa);
                }

                return line_xd;
            }

            // Example: JSON {"ligne":[{...},{...}]} with map {liste_ligne_x: [ligne_x]} becomes
            // liste_ligne_x containing two ligne_x elements.
            ligne_base.Root.Name = listLigneName;

            // Renaming does not change the tree's structure, so it is done during the enumeration.
            // Any element named ligne at any depth is renamed.
            foreach (XElement e in ligne_base.Descendants())
            {
                if (e.Name.LocalName.Equals("ligne"))
                {
                    e.Name = factLignes[listLigneName].ToList().ElementAt(0);
                }
            }

            // The anchor is found in the skeleton and then matched by name in the filled copy, as
            // in WritePersons.
            XElement listTemplate = m_xDocLookupTemplate.Descendants(listLigneName).SingleOrDefault();
            var previousNode = listTemplate.PreviousNode;
            var previousName = XElement.Parse(previousNode.ToString()).Name.LocalName;
            var parentNode = previousNode.Parent;
            var parentName = XElement.Parse(parentNode.ToString()).Name.LocalName;

            XElement previousElement = line_xd.Descendants(parentName).Descendants(previousName).SingleOrDefault();
            if (previousElement != null)
            {
                previousElement.AddAfterSelf(ligne_base.FirstNode);
            }
            return line_xd;
        }

        /// <summary>
        /// Finds the fact element name for the claim type, fact type and version. Missing inputs
        /// are only logged. An empty version leaves versionStr empty, so any version then matches.
        /// </summary>
        private string GetFactString(string demType, string factType, string versionNum, List<string> paths)
        {
            string versionStr = "";
            if (string.IsNullOrEmpty(demType))
            {
                m_log.Error("Claim Type is missing, possible value {dem_annu, dem_modif or dem_paimt}");
            }

            if (string.IsNullOrEmpty(factType))
            {
                m_log.Error("Fact Type is missing, possible value {omni, spec, depla, denta,etc}");
            }

            if (string.IsNullOrEmpty(versionNum))
            {
                m_log.Error("Fact version number is missing, possible value {2.0.0, 2.1.0, 1.0.0, 1.2.0, 1.3.0etc}");
            }
            else
            {
                versionStr = versionNum.Replace('.', '_');
            }

            // Example: dem_paimt, omni, 2.1.0 gives ^/dem_paimt/\w+/(fact_\w+_omni_2_1_0\w*)$. The
            // fact element must be the third path segment, so /dem_paimt/a/fact_b_omni_2_1_0
            // yields fact_b_omni_2_1_0.
            string pattern = "^/" + demType + "/\\w+/(fact_\\w+_" + factType + "_" + versionStr + "\\w*)$";

            // The first matching path wins. An empty string is returned when nothing matches,
            // which later makes WriteFacture and WritePersons throw.
            foreach (string path in paths)
            {
                Match m = Regex.Match(path, pattern);
                if (m.Success)
                {
                    m_log.Info("Facture typpe: " + m.Groups[1].Value);
                    return m.Groups[1].Value;
                }
            }
            return "";
        }

        /// <summary>
        /// Collects line-list and line element names that sit under a fact segment ending in
        /// _factType_version. Missing claim or fact types are only logged.
        /// </summary>
        private MultiValueDictionary<string, string> GetListeLignesDictionary(string demType, string factType, string versionNum, List<string> paths)
        {
            if (string.IsNullOrEmpty(demType))
            {
                m_log.Error("Claim Type is missing, possible value {dem_annu, dem_modif or dem_paimt}");
            }

            if (string.IsNullOrEmpty(factType))
            {
                m_log.Error("Fact Type is missing, possible value {omni, spec, depla, denta,etc}");
            }

            string versionStr = versionNum.Replace('.', '_');
            // Example: /dem_paimt/a/fact_b_omni_2_1_0/liste_ligne_omni/ligne_omni gives key
            // liste_ligne_omni and value ligne_omni. Both names need at least one character after
            // their prefix.
            string pattern = "^/" + demType + "/\\w*fact\\w*[/\\w]*_" + factType + "_" + versionStr + "/(liste_ligne\\w+)/(ligne\\w+)$";
            MultiValueDictionary<string, string> lignes = new MultiValueDictionary<string, string>();
            foreach (string path in paths)
            {
                Match m = Regex.Match(path, pattern);
                if (m.Success)
                {
                    m_log.Info("Got ligne type: " + m.Groups[2].Value);
                    // A MultiValueDictionary keeps several line names under one list name.
                    lignes.Add(m.Groups[1].Value, m.Groups[2].Value);
                }

            }
            return lignes;
        }

        /// <summary>
        /// Walks the diagram depth first. Choice and sequence group items add nothing themselves,
        /// but their children are still walked. Other items become elements in the skeleton under
        /// the element found at their parent's path, and their paths are recorded. When no element
        /// matches the parent path, the path is still recorded but no element is added.
        /// </summary>
        private void GetFullPathInfo(DiagramItem item, ref List<string> allPaths, ref List<string> complexPaths, ref XDocument xdoc)
        {

            List<string> restrictNames = new List<string>();
            List<string> restrictValues = new List<string>();
            Dictionary<string, string> retRestrictions = new Dictionary<string, string>();
            string baseStr = "";
            string groupType = "";
            if (item.TabSchema is XMLSchema.element) groupType = "element";
            else if (item.TabSchema is XMLSchema.simpleType) groupType = "simpleType";
            else if (item.TabSchema is XMLSchema.complexType) groupType = "complexType";

            if (item.GroupType == DiagramItemGroupType.Choice || item.GroupType == DiagramItemGroupType.Sequence)
            {
                // Group type, no need to process
            }
            else
            {

                // Item info doesn't exist, need to expand item to find full xpath
                m_diagram.ExpandOneLevel();

                NodeInfo node = new NodeInfo();
                // Fills the base type name and a facet dictionary; both stay empty unless the item
                // is a local element with an inline restriction.
                GetFacets(item, ref baseStr, ref retRestrictions);          

                // Special node processing, such as GFamilleTypeCodeType.
                if (item.IsSimpleContent)
                {
                    node.Name = item.Name;
                    node.Annotation = item.GetTextDocumentation();
                    node.Path = item.XPath;
                    node.ParentPath = item.Parent.XPath;
                    node.BaseTypeName = baseStr;
                    node.MaxOcc = item.MaxOccurrence;
                    node.MinOcc = item.MinOccurrence;
                    node.Nullable = item.Nullable;
                    node.RestrictNames = restrictNames;
                    node.RestrictValues = restrictValues;

                    XElement nde = new XElement(node.Name);
                    nde.Add(new XAttribute("doc", node.Annotation));
                    nde.Add(new XAttribute("baseType", node.BaseTypeName));
                    nde.Add(new XAttribute("maxOcc", node.MaxOcc));
                    nde.Add(new XAttribute("minOcc", node.MinOcc));
                    nde.Add(new XAttribute("nullable", node.Nullable));
                    
                    foreach (KeyValuePair<string, string> pair in retRestrictions)
                    {
                        nde.Add(new XAttribute(pair.Key, pair.Value));
                    }

                    //Lookup parent in tree:
                    XElement parentNode = xdoc.XPathSelectElement(node.ParentPath.TrimEnd('/'));
                    if (parentNode != null)
                        parentNode.Add(nde);

                }
                else
                {

                    // Create node
                    node.Name = item.Name;
                    node.Annotation = item.GetTextDocumentation();
                    node.Path = item.XPath;
                    node.BaseTypeName = baseStr;
                    node.MaxOcc = item.MaxOccurrence;
                    node.MinOcc = item.MinOccurrence;
                    node.Nullable = item.Nullable;
                    node.RestrictNames = restrictNames;
                    node.RestrictValues = restrictValues;


                    XElement nde = new XElement(item.Name);
                    nde.Add(new XAttribute("doc", item.GetTextDocumentation()));
                    // Complex items with a parent take the parent's occurrence counts and a
                    // baseType of "group". An item without a parent becomes the skeleton's root
                    // element.
                    if (item.Parent != null)
                    {
                        node.ParentPath = item.Parent.XPath;
                        // item is group member, need to reset the parent max min reference and copy the leaf to its parent
                        node.GroupMaxOcc = item.Parent.MaxOccurrence;
                        node.GroupMinOcc = item.Parent.MinOccurrence;

                        nde.Add(new XAttribute("maxOcc", node.GroupMaxOcc));
                        nde.Add(new XAttribute("minOcc", node.GroupMinOcc));
                        nde.Add(new XAttribute("nullable", node.Nullable));
                        nde.Add(new XAttribute("baseType", "group"));


                        XElement parentNode = xdoc.XPathSelectElement(item.Parent.XPath.TrimEnd('/'));
                        if (parentNode != null)
                            parentNode.Add(nde);
                    }
                    else
                    {
                        xdoc.Add(nde);
                    }

                    // Complex items are recorded in both lists, so WriteControlData visits them in
                    // both of its passes.
                    complexPaths.Add(item.XPath);

                }
                allPaths.Add(item.XPath);
                
            }
            // Children are walked in order, which keeps the skeleton's sibling order the same as
            // the schema's.
            for (int i = 0; i < item.ChildElements.Count; i++)
            {
                m_diagram.ExpandOneLevel();

                // Recursively call this function for each child node
                GetFullPathInfo(item.ChildElements[i], ref allPaths, ref complexPaths, ref xdoc);
            }
            

        }
        /// <summary>
        /// Returns the last segment of each path ending in fact_..._d_d_d, where each version part
        /// is a single digit. Example: /dem_paimt/a/fact_b_omni_2_1_0 gives fact_b_omni_2_1_0.
        /// Throws when the list is null or m_ListOfAllXPaths is empty.
        /// </summary>
        private List<string> GetFactXPathNames(List<string> allXPaths)
        {
            if ( (allXPaths == null) || (m_ListOfAllXPaths.Count == 0) )
            {
                m_log.Error("XSD files have issues, could not read the content of XSD");
                throw new Exception("Check XSD files");
            }

            List<string> factNames = new List<string>();
            //regex to identify the factFile types:
            Regex myRegex = new Regex(@"\w*fact_\w*_\d_\d_\d$");
            List<string> facts = allXPaths.Where(e => myRegex.IsMatch(e)).ToList();
            // Clean Xpath to get the fact names:
            foreach (string fact in facts)
            {
                factNames.Add(fact.Substring(fact.LastIndexOf('/') + 1));
            }

            return factNames;
        }

        /// <summary>
        /// Returns the element's abstract flag; for any non-element item it returns false.
        /// </summary>
        private bool GetAbstract(DiagramItem item)
        {
            
            if (item.TabSchema is XMLSchema.element element)
            {
                return element.@abstract;
            }
            return false;
        }
        /// <summary>
        /// Handles only a local element with an inline simple-type restriction. When the
        /// restriction lists facets, those facets are returned. When it lists none, its base names
        /// a top-level simple type, which is looked up by name and whose own facets are returned.
        /// In every other case, baseTypeName and retDic stay as the caller passed them.
        /// </summary>
        private void GetFacets(DiagramItem item,ref string baseTypeName,ref Dictionary<string, string> retDic )
        {
            Dictionary<string, string> localRestrictions = new Dictionary<string, string>();
            Dictionary<string, string> AliasRestrictions = new Dictionary<string, string>();


            //// For QNAME and GENERIQUE type item, base type name is the type name ####
            if (item.TabSchema is XMLSchema.localElement localE
                && localE.Item is XMLSchema.localSimpleType localSimpleType
                && localSimpleType.Item is XMLSchema.restriction restriction)
            {
                baseTypeName = restriction.@base.Name;
                if (restriction.Items != null)
                {
                    //get local restrictions if - for GENERIQUE types:
                    localRestrictions = GetFacetNameValue(restriction);

                }
                else
                {
                    // This is our Alias type item scenario:
                    string type = restriction.@base.Name;
                    baseTypeName = type;
                    // SingleOrDefault throws if two schema elements share the name.
                    XSDObject actualRef = m_schema.Elements.Where(e => e.Name == type).SingleOrDefault();
                    if (actualRef != null
                        && actualRef.Tag is XMLSchema.topLevelSimpleType topSimpleType
                        && topSimpleType.Item != null
                        && topSimpleType.Item is XMLSchema.restriction restriction2)
                    {
                        AliasRestrictions = GetFacetNameValue(restriction2);

                    }
                }
            }

            // Only one of the two dictionaries is filled in any call, so the merge cannot hit
            // duplicate keys.
            retDic = localRestrictions.Concat(AliasRestrictions).ToDictionary(e => e.Key, e => e.Value);

        }

        /// <summary>
        /// Pairs each facet kind with its value. Enumerations are numbered. Example: enumeration A,
        /// enumeration B, maxLength 3 gives Value1=A, Value2=B, maxLength=3. A non-enumeration
        /// facet kind appearing twice would make Add throw.
        /// </summary>
        private Dictionary<string, string> GetFacetNameValue(XMLSchema.restriction restriction)
        {
            Dictionary<string, string> retRestrictions = new Dictionary<string,string>();
            //-- get the enumerations
            if (restriction != null && restriction.Items != null)
            {
                var zippedRestrictions = restriction.ItemsElementName.Zip(restriction.Items, (first, second) => new { name = first, value = second });
                int value_number = 1;
                // Take the facets of this item
                foreach (var pair in zippedRestrictions)
                {
                    if (pair.name.ToString().Equals("enumeration"))
                    {
                        retRestrictions.Add("Value" + value_number.ToString(), pair.value.value);
                        value_number++;
                    }
                    else
                    {
                        retRestrictions.Add(pair.name.ToString(), pair.value.value);
                    }
                }
            }
            return retRestrictions;
        }

        /// <summary>
        /// Flattens JSON into slash paths mapped to leaf text, joining repeated paths with "|".
        /// Example: {"a":{"b":1,"c":[2,3]}} gives /a/b=1 and /a/c=2|3. Empty objects or arrays are
        /// stored as their text, such as {}.
        /// </summary>
        private static bool ParseJson(JToken token, Dictionary<string, string> nodes, string parentLocation = "")
        {
            if (token.HasValues)
            {
                foreach (var v in token.Children())
                {
                    // Only property tokens add a segment; a property has one child, so the name is
                    // appended once.
                    if (token.Type == JTokenType.Property)
                        parentLocation = parentLocation + "/" + ((JProperty)token).Name;
                    ParseJson(v, nodes, parentLocation);
                }
                return true;
            }

           if (nodes.ContainsKey(parentLocation))
            {
                nodes[parentLocation] = nodes[parentLocation] + "|" + token.ToString();
            }
            else
            {
                nodes.Add(parentLocation, token.ToString());
            }
            return false;

        }

       /// <summary>
       /// Logs every flattened value of a JSON input at Info level. A parse failure is logged with
       /// the file path and rethrown with only the message; a JSON whose root is not an object also
       /// fails here.
       /// </summary>
       private void DebugPrintJSonString(string jsonString, string info, string filePath)
        {
            Dictionary<string, string> nodes = new Dictionary<string, string>();
            JObject json_doc;
            try
            {
                json_doc = JObject.Parse(jsonString);
            }
            catch (Exception e)
            {
                m_log.Error("JSon file {0} has bad characters or bad format. {1}", filePath, e.Message);
                throw new Exception(e.Message);
            }

            RalnevoDemXml.ParseJson(json_doc, nodes);
            m_log.Info(info);
            foreach (string key in nodes.Keys)
            {
                m_log.Info(key + " = " + nodes[key]);
            }
        }

        /// <summary>
        /// Writes the given text to the file through a JSON writer; WriteRaw sends it out as given.
        /// </summary>
        private void writeJSON(string json, string fileName)
        {
            using (FileStream fs = File.Open(fileName, FileMode.OpenOrCreate))
            using (StreamWriter sw = new StreamWriter(fs))
            using (JsonTextWriter jw = new JsonTextWriter(sw))
            {
                jw.Formatting = Formatting.Indented;
                jw.IndentChar = ' ';
                jw.Indentation = 4;

                jw.WriteRaw(json);
            }
        }
        /// DEBUG OUTPUT
        private void Emit(string str)
        {
            // Debug.WriteLine is conditional on the DEBUG symbol, so in other builds this call
            // does nothing.
            System.Diagnostics.Debug.WriteLine(str);
        }

        /// <summary>
        /// Works on a deep copy, so the skeleton keeps its annotation attributes; Descendants
        /// includes the root element.
        /// </summary>
        private XDocument RemoveAttr(XDocument xdoc)
        {
            XDocument no_attr = new XDocument(xdoc);
            foreach (var e in no_attr.Descendants())
            {
                e.RemoveAttributes();
            }
            return no_attr;
        }

        /// <summary>
        /// Drops every path containing any FACT_LIGNE_TYPE name other than ligne_type, anywhere in
        /// the path. If ligne_type is not an enum name, nothing is exempted and every type's paths
        /// go. Throws when the list is null or m_ListOfAllXPaths is empty.
        /// </summary>
        private List<string> CleanXPathsExcept(List<string> allXPaths, string ligne_type)
        {
            if ((allXPaths == null) || (m_ListOfAllXPaths.Count == 0))
            {
                m_log.Error("XSD files have issues, could not read the content of XSD");
                throw new Exception("Check XSD files");
            }

            List<string> allLigneTypes = Enum.GetNames(typeof(FACT_LIGNE_TYPE)).ToList<string>();
            allLigneTypes.Remove(ligne_type); // Remove one that needs to be included

            foreach (string remove in allLigneTypes)
            {
                List<string> toBeRemoved = allXPaths.Where(x => x.Contains(remove)).ToList();

                allXPaths = allXPaths.Except(toBeRemoved).ToList();
            }
            // Remove base
            allXPaths.RemoveAll(x => x.Contains("fact_base"));
            return allXPaths;
        }

        /// <summary>
        /// Removes paths whose first d_d_d group, read with dots, differs from version_num. Paths
        /// without such a group are kept. Example: with 2.1.0, a path holding 1_0_0 is removed and
        /// one holding 2_1_0 stays.
        /// </summary>
        private List<string> CleanXPathExceptVersion(List<string> allXPaths, string version_num)
        {
            if ((allXPaths == null) || (m_ListOfAllXPaths.Count == 0))
            {
                m_log.Error("XSD files have issues, could not read the content of XSD");
                throw new Exception("Check XSD files");
            }

            List<string> allVersionNumberXPaths = new List<string>();
            foreach (string path in allXPaths)
            {
                string strVer = Regex.Match(path, @"\d+_\d+_\d+").Value;
                if ( (!string.IsNullOrEmpty(strVer) ) && (!strVer.Replace('_', '.').Equals(version_num)) )
                {
                    allVersionNumberXPaths.Add(path);
                }
            }

            allXPaths = allXPaths.Except(allVersionNumberXPaths).ToList();
            return allXPaths;
        }

        /// <summary>
        /// Removes, with their subtrees, elements whose local name contains any other
        /// FACT_LIGNE_TYPE name; throws on a null document.
        /// </summary>
        private XDocument CleanXDocument(XDocument xdoc, string fact_type)
        {
            if (xdoc == null)
            {
                m_log.Error("XDocument is null");
                throw new Exception("XDocument is null, check input files");
            }
            // Clean XDoc template from non used ligne and fact {base, omnim, spec, denta, depla}
            List<string> allFactLigneTypes = Enum.GetNames(typeof(FACT_LIGNE_TYPE)).ToList<string>();
            allFactLigneTypes.Remove(fact_type);
            foreach (string remove in allFactLigneTypes)
            {
                // Remove() first collects the matches, so removing nested elements whose parent is
                // already gone is harmless.
                xdoc.Descendants().Where(x => (x.Name.LocalName.Contains(remove))).Remove();
            }

            return xdoc;
        }

        /// <summary>
        /// Keeps only the chosen fact element by removing elements whose name contains any other
        /// collected fact name. This changes m_allFactXPaths in place.
        /// </summary>
        private XDocument CleanXDocumentFactVersion(XDocument xdoc, string factString)
        {
            if (xdoc == null)
            {
                m_log.Error("XDocument is null");
                throw new Exception("XDocument is null, check input files");
            }
            // Remove only one line that needs to be kept
            m_allFactXPaths.RemoveAll(e => e.Equals(factString));

            foreach (string remove in m_allFactXPaths)
            {
                xdoc.Descendants().Where(e => (e.Name.LocalName.Contains(remove))).Remove();
            }

            return xdoc;
        }

        /// <summary>
        /// Maps each leaf element's path to its text. ToDictionary throws if two leaves share a
        /// path, as repeated siblings do.
        /// </summary>
        private Dictionary<string, string> GetLeaves(XDocument doc)
        {
            Dictionary<string, string> nodes = doc.Descendants().Where(e => !e.HasElements).ToDictionary(e => GetPath(e), e => e.Value);
            return nodes;
        }

        /// <summary>
        /// Joins element names from the root down without a leading slash. Example: a/b/c for c
        /// inside b inside a. Namespaced names appear in {namespace}local form.
        /// </summary>
        private string GetPath(XElement element)
        {
            var stack = new List<string>();

            for (var e = element; e != null; e = e.Parent)
            {

                stack.Add(e.Name.ToString());
            }

            return string.Join("/", stack.Reverse<string>());
        }
    }
}
