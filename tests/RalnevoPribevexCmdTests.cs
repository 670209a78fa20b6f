/*
 * Runs RALNEVOPribevexCmd under mono on the fixture files in tests/data/claims and checks the XML
 * it writes to textoutput.xml. Run builds the -x schema, -c control, -f invoice, -l lines and -p
 * persons options, each defaulting to a fixture. Saved loads the written document and requires the
 * same XML to appear in the printed output. Assertions compare child element local names in order,
 * so they pin the element order and the urn:test:claims namespace that the output must keep.
 */
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Xunit;

namespace BackEnd.Tests
{
    /// <summary>RALNEVOPribevexCmd run as built on the claim schema and JSON files in data/claims.</summary>
    public class RalnevoPribevexCmdTests
    {
        static readonly string Cmd = Programs.Exe("RALNEVOPribevexCmd", "RALNEVOPribevexCmd");
        static readonly string Data = Path.Combine(Programs.Root, "tests", "data", "claims");
        static readonly XNamespace Ns = "urn:test:claims";
        /// <summary>
        /// A new folder per test, so a textoutput.xml from one run cannot satisfy another test's
        /// checks.
        /// </summary>
        readonly string work = Programs.NewFolder();

        string Run(string control, string lignes = "lignes.json", string fact = "fact.json", string xsd = "claims.xsd", string debug = "")
        {
            // Path.Combine returns the second path unchanged when it is absolute, so a test can
            // pass a file it wrote in the work folder instead of a fixture name.
            return Programs.Run(Cmd, work, string.Format("-x \"{0}\" -c \"{1}\" -f \"{2}\" -l \"{3}\" -p \"{4}\" {5}",
                Path.Combine(Data, xsd), Path.Combine(Data, control), Path.Combine(Data, fact), Path.Combine(Data, lignes),
                Path.Combine(Data, "persons.json"), debug));
        }

        XElement Saved(string output)
        {
            var saved = XDocument.Load(Path.Combine(work, "textoutput.xml"));
            // The printed text must match XElement's default indented formatting exactly.
            Assert.Contains(saved.Root.ToString(), output);
            return saved.Root;
        }

        static string[] Names(XElement element)
        {
            // Local names only, in document order; namespaces are checked separately.
            return element.Elements().Select(e => e.Name.LocalName).ToArray();
        }

        [Fact]
        public void Dem_paimt_holds_control_invoice_persons_and_lines_in_schema_order()
        {
            string output = Run("control.json");

            Assert.Contains("Document is valid base on RALNEVO XSD: 2.1.0", output);
            var root = Saved(output);
            Assert.Equal(Ns + "dem_paimt", root.Name);
            // 0000042 is the attestation number that control.json supplies.
            Assert.Equal("0000042", root.Element(Ns + "control").Element(Ns + "no_attes").Value);
            var fact = root.Element(Ns + "fact").Elements().Single();
            Assert.Equal("fact_medcl_omni_2_1_0", fact.Name.LocalName);
            Assert.Equal(new[] { "no_fact_ext", "mnt_fact", "liste_pers_objet_fact", "liste_ligne_fact_omni" }, Names(fact));
            // Both persons' names, in file order, under the one invoice element.
            Assert.Equal(new[] { "Tremblay", "Clinique" }, fact.Descendants(Ns + "nam").Select(e => e.Value));
            var lines = fact.Element(Ns + "liste_ligne_fact_omni");
            Assert.Equal(new[] { "ligne_fact_omni", "ligne_fact_omni" }, Names(lines));
            Assert.Equal(new[] { "no_ligne", "mnt" }, Names(lines.Elements().First()));
        }

        [Fact]
        public void Dem_annu_keeps_only_the_control_data()
        {
            var root = Saved(Run("control_annu.json"));
            Assert.Equal(Ns + "dem_annu", root.Name);
            Assert.Equal(new[] { "control" }, Names(root));
        }

        [Fact]
        public void Frais_forfa_puts_its_one_line_in_place()
        {
            // control_depla.json selects the travel invoice type and lignes_depla.json supplies
            // its single flat-rate line.
            var fact = Saved(Run("control_depla.json", "lignes_depla.json")).Element(Ns + "fact").Elements().Single();
            Assert.Equal("fact_medcl_depla_2_1_0", fact.Name.LocalName);
            Assert.Equal(new[] { "no_fact_ext", "mnt_fact", "liste_pers_objet_fact", "liste_ligne_frais_forfa" }, Names(fact));
            Assert.Equal("12", fact.Element(Ns + "liste_ligne_frais_forfa").Element(Ns + "ligne_km").Value);
        }

        [Fact]
        public void Debug_logs_every_json_leaf()
        {
            string output = Run("control.json", debug: "-d");
            // With -d each JSON leaf is printed as path = value; values sharing a path are joined
            // with |, so two lines give 1|2.
            Assert.Contains("/dem_paimt/control/no_attes = 0000042", output);
            Assert.Contains("/facture/mnt_fact = 80.5", output);
            Assert.Contains("/liste_pers_objet_fact/pers_objet_fact/nam = Tremblay|Clinique", output);
            Assert.Contains("/ligne/no_ligne = 1|2", output);
        }

        [Fact]
        public void Bad_inputs_stop_with_their_error()
        {
            // A missing schema file stops the run before any JSON is read.
            Assert.Contains("XSD files not found", Run("control.json", xsd: "missing.xsd"));

            File.WriteAllText(Path.Combine(work, "no_type.json"), "{ \"dem_paimt\": { \"version_num\": \"2.1.0\" } }");
            // Absolute path into the work folder, used as given because of Path.Combine.
            Assert.Contains("fact type needs", Run(Path.Combine(work, "no_type.json")));

            File.WriteAllText(Path.Combine(work, "no_version.json"), "{ \"dem_paimt\": { \"fact_type\": \"omni\" } }");
            Assert.Contains("version number needs", Run(Path.Combine(work, "no_version.json")));

            File.WriteAllText(Path.Combine(work, "empty.json"), "{}");
            // An invoice file with an empty object is rejected.
            Assert.Contains("does not contain proper data", Run("control.json", fact: Path.Combine(work, "empty.json")));
            // None of the four failed runs may leave an output file.
            Assert.False(File.Exists(Path.Combine(work, "textoutput.xml")));
        }
    }
}
