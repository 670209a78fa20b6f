/*
 * Command-line arguments are parsed with the CommandLine library's default parser into an Options
 * object. Only when that succeeds is a RalnevoDemXml created, given the debug flag and the five
 * file paths, and asked for the XML, which is written to standard output.
 */
using System;
using CommandLine;

namespace RALNEVOPribevexCmd
{
    /// <summary>
    /// Builds a claim XML from an XSD and the control, invoice, persons and lines JSON files, prints
    /// it and leaves it in textoutput.xml.
    /// </summary>
    public class Program
    {
        public static void Main(string[] args)
        {
            // When a required option is missing or an argument can't be parsed, this callback
            // never runs, so nothing is generated.
            Parser.Default.ParseArguments<Options>(args).WithParsed(options =>
            {
                var demXml = new RalnevoDemXml { IsDebug = options.Debug };
                demXml.InitializeDataPath(options.Xsd, options.Control, options.Fact, options.Lignes, options.Persons);
                Console.WriteLine(demXml.XmlDemGenerate());
            });
        }
    }

    class Options
    {
        [Option('x', "xsd", Required = true, HelpText = "XSD file of the claims.")]
        public string Xsd { get; set; }

        [Option('c', "control", Required = true, HelpText = "Control JSON file: claim type, fact_type, version_num and control values.")]
        public string Control { get; set; }

        [Option('f', "fact", Required = true, HelpText = "Invoice JSON file.")]
        public string Fact { get; set; }

        [Option('l', "lignes", Required = true, HelpText = "Invoice lines JSON file.")]
        public string Lignes { get; set; }

        [Option('p', "persons", Required = true, HelpText = "Persons JSON file.")]
        public string Persons { get; set; }

        [Option('d', "debug", Default = false, HelpText = "Logs every leaf of the JSON files.")]
        public bool Debug { get; set; }
    }
}
