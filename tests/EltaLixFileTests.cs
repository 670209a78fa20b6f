/*
 * Exercises the EltaLix Utils file helpers and extension methods against real files written into a
 * folder from Programs.NewFolder, taken once per test class instance, which xUnit creates anew for
 * each test. Xml writes every fixture as a trnsm root in the urn:claims namespace. The assertions
 * read the results back with LINQ to XML, ZipFile or XmlSerializer. The update tests reload the
 * file to see the values Utils wrote into it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using EltaLix;
using Xunit;

namespace BackEnd.Tests
{
    /// <summary>EltaLix's file utilities and extensions.</summary>
    public class EltaLixFileTests
    {
        /// <summary>
        /// Fixture roots and the queried elements all live in this namespace, so it is passed to
        /// every Utils call that looks elements up by name.
        /// </summary>
        static readonly XNamespace Ns = "urn:claims";
        readonly string folder = Programs.NewFolder();

        /// <summary>
        /// Unprefixed child elements in the body take the root's default namespace; the full path
        /// is returned so it can be handed straight to Utils.
        /// </summary>
        string Xml(string name, string body)
        {
            string path = Path.Combine(folder, name);
            File.WriteAllText(path, "<trnsm xmlns=\"urn:claims\">" + body + "</trnsm>");
            return path;
        }

        /// <summary>
        /// Lists entry full names in archive order, and the archive is disposed before returning,
        /// so later calls can open the zip again.
        /// </summary>
        static List<string> Entries(string zip)
        {
            using (var archive = ZipFile.OpenRead(zip)) return archive.Entries.Select(e => e.FullName).ToList();
        }

        [Fact]
        public void CreateZip_numbers_no_fact_ext_in_document_order_and_zips_the_file()
        {
            string xml = Xml("lot.xml", "<fact><no_fact_ext/></fact><fact><no_fact_ext>old</no_fact_ext></fact>");

            string zip = Utils.CreateZip(xml, Ns, "123");

            // The zip sits beside the XML with the same base name, so lot.xml gives lot.zip in the
            // same folder, and it holds one entry named lot.xml.
            Assert.Equal(Path.Combine(folder, "lot.zip"), zip);
            Assert.Equal(new[] { "lot.xml" }, Entries(zip));
            var numbers = XDocument.Load(xml).Descendants(Ns + "no_fact_ext").Select(e => e.Value).ToList();
            // The first number is "123", an underscore, sixteen digits and "-1". The second
            // differs only by the suffix "-2", since the digits contain no "-". This shows
            // numbering follows document order and that the existing "old" text is replaced.
            Assert.Matches(@"^123_\d{16}-1$", numbers[0]);
            Assert.Equal(numbers[0].Replace("-1", "-2"), numbers[1]);
        }

        [Fact]
        public void Missing_input_files_are_refused()
        {
            // Each helper gets a path that does not exist. Assert.Throws accepts only exactly
            // ArgumentException, not a derived type.
            string missing = Path.Combine(folder, "missing.xml");
            Assert.Throws<ArgumentException>(() => Utils.CreateZip(missing, Ns, "123"));
            Assert.Throws<ArgumentException>(() => Utils.AddToZipFile(Path.Combine(folder, "missing.zip"), missing));
            Assert.Throws<ArgumentException>(() => Utils.CreateZipOnDirectory(Path.Combine(folder, "missing"), Path.Combine(folder, "d.zip")));
            Assert.Throws<ArgumentException>(() => Utils.CreateXML(Path.Combine(folder, "missing"), "o.xml", "text", typeof(string)));
            Assert.Throws<ArgumentException>(() => Utils.Update_No_Attes(missing, Ns, "1"));
            Assert.Throws<ArgumentException>(() => Utils.Updata_No_Transm(missing, Ns, "1"));
        }

        [Fact]
        public void AddToZipFile_adds_an_entry()
        {
            // CreateZip makes the zip exist first; AddToZipFile must then keep lot.xml and append
            // other.xml after it.
            string zip = Utils.CreateZip(Xml("lot.xml", ""), Ns, "123");
            Utils.AddToZipFile(zip, Xml("other.xml", ""));
            Assert.Equal(new[] { "lot.xml", "other.xml" }, Entries(zip));
        }

        [Fact]
        public void CreateZipOnDirectory_zips_the_folder()
        {
            Xml("a.xml", "");
            // The archive goes to another folder, and its only expected entry is a.xml, the one
            // file written into the zipped folder.
            string zip = Path.Combine(Programs.NewFolder(), "dir.zip");
            Utils.CreateZipOnDirectory(folder, zip);
            Assert.Equal(new[] { "a.xml" }, Entries(zip));
        }

        /// <summary>
        /// Public type with a public field, so XmlSerializer can write Number and read it back.
        /// </summary>
        public class Claim { public string Number; }

        [Fact]
        public void CreateXML_serializes_the_object()
        {
            Utils.CreateXML(folder, "claim.xml", new Claim { Number = "42" }, typeof(Claim));
            using (var reader = File.OpenRead(Path.Combine(folder, "claim.xml")))
                Assert.Equal("42", ((Claim)new XmlSerializer(typeof(Claim)).Deserialize(reader)).Number);
        }

        [Fact]
        public void Update_No_Attes_and_Updata_No_Transm_set_every_element()
        {
            // The second no_attes is nested inside a, so every depth must be reached. "0000042"
            // must come back with its leading zeros kept.
            string xml = Xml("t.xml", "<no_attes/><no_trnsm/><a><no_attes/></a>");
            Utils.Update_No_Attes(xml, Ns, "0000042");
            Utils.Updata_No_Transm(xml, Ns, "7");
            var doc = XDocument.Load(xml);
            Assert.Equal(new[] { "0000042", "0000042" }, doc.Descendants(Ns + "no_attes").Select(e => e.Value));
            Assert.Equal("7", doc.Descendants(Ns + "no_trnsm").Single().Value);
        }

        [Fact]
        public void IsNullOrEmpty_tells_empty_arrays_and_sequences()
        {
            // The casts give the null literals a type so the extension method can bind to them.
            Assert.True(((int[])null).IsNullOrEmpty());
            Assert.True(new int[0].IsNullOrEmpty());
            Assert.False(new[] { 1 }.IsNullOrEmpty());
            Assert.True(((IEnumerable<int>)null).IsNullOrEmpty());
            Assert.False(new List<int> { 1 }.IsNullOrEmpty());
        }

        [Fact]
        public void CleanNil_removes_only_nil_elements()
        {
            // a has nil="true" and is removed together with its child b; c has nil="false" and d
            // has no nil attribute, so both stay in order.
            var element = XElement.Parse("<r xmlns:i=\"http://www.w3.org/2001/XMLSchema-instance\"><a i:nil=\"true\"><b/></a><c i:nil=\"false\"/><d/></r>");
            element.CleanNil();
            Assert.Equal(new[] { "c", "d" }, element.Elements().Select(e => e.Name.LocalName));
        }

        [Fact]
        public void Beautify_indents_and_declares_utf8()
        {
            var doc = new XmlDocument();
            doc.LoadXml("<r><a>1</a></r>");
            // The expected text has a utf-8 declaration, CRLF line breaks and a two-space indent
            // per level.
            Assert.Equal("<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n<r>\r\n  <a>1</a>\r\n</r>", doc.Beautify());
        }

        [Fact]
        public void ToDecimal_reads_invariant_numbers_and_gives_zero_otherwise()
        {
            // The comma is read as a group separator, so "1,234.50" becomes 1234.50; text that
            // cannot be parsed gives 0m.
            Assert.Equal(1234.50m, "1,234.50".ToDecimal());
            Assert.Equal(0m, "abc".ToDecimal());
        }

        [Fact]
        public void Utf8StringWriter_declares_utf8()
        {
            // A plain StringWriter reports UTF-16, so XDocument.Save would declare utf-16; the
            // check shows this writer reports UTF-8 instead.
            using (var writer = new Utf8StringWriter())
            {
                new XDocument(new XElement("r")).Save(writer);
                Assert.StartsWith("<?xml version=\"1.0\" encoding=\"utf-8\"?>", writer.ToString());
            }
        }
    }
}
