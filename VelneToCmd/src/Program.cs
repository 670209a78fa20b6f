/*
 * Reads command-line options, picks one of five remote operations by the function value, and
 * passes the matching option values to a service object from the VelneTo library. Main parses the
 * arguments into an Options instance and checks that the options the chosen operation needs are
 * non-null. It then calls the service, logs the returned string through NLog and saves any values
 * handed back through ref parameters to a text file in the working directory. Missing options end
 * the run with an uncaught exception, while failures in a service call or file write are logged
 * and become exit code 1. A function that matches no branch only prints the list of valid names.
 */
using System.Collections.Generic;
using System; 
using System.IO; 

using VelneTo;
using CommandLine;
using CommandLine.Text;
using NLog;

namespace VelneToCmd
{
    /// <summary>
    /// Entry-point class whose static logger, named after the class by GetCurrentClassLogger, is
    /// the only place service results and errors are written; none of them reach the console.
    /// </summary>
    public class Program
    {
        // Class level logger. 
        private static NLog.Logger log = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Main returns void, so the process exit code comes from Environment.ExitCode, which stays
        /// 0 unless one of the catch blocks below sets it to 1.
        /// </summary>
        public static void Main(string[] args)
        {
            // init Options data
            Options options = new Options();

            // The parser builds a new Options from args, and WithParsed replaces the placeholder
            // above only on success; Tag selects the branch. Parsing fails when -f is absent,
            // since Function is the only Required option.
            if (CommandLine.Parser.Default.ParseArguments<Options>(args).WithParsed(parsed => options = parsed).Tag == ParserResultType.Parsed)
            {
                // Only if no errors...
                string result = "";
                // With -v the function value is echoed as given; nothing else reads Verbose. The
                // branches below compare upper-cased strings, so SendClaim, sendclaim and
                // SENDCLAIM all reach the same branch.
                if (options.Verbose)
                    Console.WriteLine("Filename: {0}", options.Function);

                // Check if zip file to be sent and if so fire the client method:
                if (options.Function.ToUpper().Equals("sendclaim".ToUpper()))
                {
                    // make sure all the parameters are there:
                    if (options.AgencyId == null || options.DeveloperId == null || options.FileType == null ||
                        options.MachineId == null || options.MachinePw == null || options.ZipFilePath == null)
                    {
                        // AggregateException is not caught anywhere in Main, so a missing option
                        // stops the program with an unhandled exception and the function-name
                        // check at the end never runs.
                        throw new AggregateException("One or more parmaters are missing!");
                    }
                    else
                    {
                        // A fresh service object serves this single call; for sendclaim only the
                        // returned string is kept, and it goes to the log with no file written.
                        Xenvoi service = new Xenvoi();

                        // Any exception from the service call or the file write is caught and
                        // logged as an error with its message, and the program ends with exit code 1.
                        try {
                            // The argument order differs from the option order: machine id and
                            // password come before the file type and zip path.
                            result = service.SendFiles(options.AgencyId, options.DeveloperId, options.MachineId,
                                                       options.MachinePw, options.FileType, options.ZipFilePath);
                            // Print to local log file...
                            log.Info("Send Zip Files: " + result);
                        }
                        catch (Exception excpt)
                        {
                            // Only the exception message is logged, without the stack trace or
                            // inner exceptions.
                            log.Error("Server Exception when sending claims file: {0}", excpt.Message);
                            // Setting ExitCode does not end Main; execution continues to the
                            // function-name check, which passes for this name.
                            Environment.ExitCode = 1;
                        }
                    }
                }
                else if (options.Function.ToUpper().Equals("getaccnt".ToUpper()))
                {
                    // make sure all the parameters are there:
                    if (options.AgencyId == null || options.DeveloperId == null || options.FileType == null ||
                        options.MachineId == null || options.MachinePw == null) 
                    {
                        // ZipFilePath is not needed here. Because -u defaults to 01, leaving out
                        // the file type does not raise this exception.
                        throw new AggregateException("One or more parmaters are missing");
                    }
                    else
                    {
                        Xacc service = new Xacc();
                        // RequestAccount fills this through ref. If the call throws, the append
                        // below is skipped and nothing is written.
                        string fileName = "";
                        // File.AppendText creates AccountStatus.txt on first use and adds one line
                        // for each successful run, so the file grows over time instead of being
                        // replaced. The using block flushes and closes it.
                        try {
                            result = service.RequestAccount(options.AgencyId, options.DeveloperId, options.MachineId,
                                                            options.MachinePw, options.FileType, ref fileName);
                            // Print to local log file...
                            log.Info("Get account Zip Files: " + result);
                            // Also store in account status file:
                            using (StreamWriter sw = File.AppendText("AccountStatus.txt")) { sw.WriteLine(fileName); }
                        }
                        catch (Exception excpt)
                        {
                            // This handler also catches failures from appending to
                            // AccountStatus.txt, not only from the service call.
                            log.Error("Server Exception when requesting account status: {0}", excpt.Message);
                            Environment.ExitCode = 1;
                        }
                    }
                } 
                else if (options.Function.ToUpper().Equals("geterr".ToUpper()))
                {
                    // make sure all the parameters are there:
                    if (options.AgencyId == null || options.DeveloperId == null || options.FileType == null ||
                        options.MachineId == null || options.MachinePw == null) 
                    {
                        throw new AggregateException("One or more parmaters are missing");
                    }
                    else
                    {
                        Xsta service = new Xsta();

                        // GetError returns the name through this ref variable. It is then appended
                        // as one line to ErrorFiles.txt, which grows with each successful run just
                        // like AccountStatus.txt.
                        string fileName = "";
                        try
                        {
                            result = service.GetError(options.AgencyId, options.DeveloperId, options.MachineId,
                                                      options.MachinePw, options.FileType, ref fileName);
                            // Print to local log file...
                            log.Info("Get error Files: " + result);
                            // Also store in error file:
                            using (StreamWriter sw = File.AppendText("ErrorFiles.txt")) { sw.WriteLine(fileName); }
                        }
                        catch (Exception excpt)
                        {
                            log.Error("Server Exception when getting error files: {0}", excpt.Message);
                            Environment.ExitCode = 1;
                        }
                    }
                }
                else if (options.Function.ToUpper().Equals("newidpw".ToUpper()))
                {
                    // make sure all the parameters are there:
                    if (options.AgencyId == null || options.TipiId == null || options.TipiPw == null) 
                    {
                        // This operation needs only the agency and the -t/-w pair. It takes no
                        // machine credentials and instead receives a machine id and password back
                        // through ref.
                        throw new AggregateException("One or more parmaters are missing");
                    }
                    else
                    {
                        Xidpw service = new Xidpw();
                        // Both values start empty and are filled by Xgener. They are written as
                        // one space-separated line: an id XYZ99999A and a password pw1 become
                        // "XYZ99999A pw1".
                        string machineId = "";
                        string machinePw = "";
                        try {
                            result = service.Xgener(options.AgencyId, options.TipiId, options.TipiPw, 
                                                    ref machineId, ref machinePw);
                            // Print to local log file...
                            log.Info("Get new machine Id and password: " + result);
                            // File.CreateText creates or truncates NewMachineIdPw.txt, so only the
                            // latest pair is kept, unlike the append-only files above.
                            using(StreamWriter sw = File.CreateText("NewMachineIdPw.txt")) {
                                sw.WriteLine("{0} {1}", machineId, machinePw);
                            }
                        }
                        catch (Exception excpt)
                        {
                            log.Error("Server Exception when getting new machine Id and password: {0}", excpt.Message);
                            Environment.ExitCode = 1;
                        }
                    }
                }
                else if (options.Function.ToUpper().Equals("newpw".ToUpper()))
                {
                    // make sure machine Id and password are there
                    if (options.AgencyId == null || options.MachineId == null || options.MachinePw == null) 
                    {
                        // Developer id and file type are neither checked nor passed for newpw.
                        throw new AggregateException("One or more parmaters are missing");
                    }
                    else
                    {
                        Xnpw service = new Xnpw();
                        // ChngPw hands the replacement password back through this variable.
                        string newMachinePw = "";
                        try {
                            result = service.ChngPw(options.AgencyId, options.MachineId, options.MachinePw, 
                                                    ref newMachinePw);
                            // Print to local log file...
                            log.Info("Update password: " + result);
                            // NewPw.txt is overwritten on each successful run and holds only the
                            // latest password, on a single line.
                            using(StreamWriter sw = File.CreateText("NewPw.txt")) {
                                sw.WriteLine("{0}", newMachinePw);
                            }
                        }
                        catch (Exception excpt)
                        {
                            log.Error("Server Exception when update password: {0}", excpt.Message);
                            Environment.ExitCode = 1;
                        }
                    }
                }

                // check if function is correct:
                List<string> functions = new List<string> { "sendclaim", // Send Claim.
                                                            "getaccnt", // Get Account.
                                                            "geterr",   // Get Error.
                                                            "newidpw",  // Get new machine Id and password.
                                                            "newpw" };  // Get new password.
                // This check runs after every branch that did not throw, including ones whose
                // service call failed. Lower-casing makes mixed-case input such as NewIdPW match.
                // An unmatched name ran no branch above, leaves the exit code at 0 and only prints
                // these lines.
                if (!functions.Contains(options.Function.ToLower())) {
                    Console.WriteLine("No correct function specifid! function must be one of:");
                    Console.WriteLine("sendclaim, getaccnt, geterr, newidpw, newpw");
                }
            }
            else
            {
                // At least one parameter is missing, in this case show the usage:
                Console.WriteLine("Usage Example:");
                // Parser.Default has already written its own error and help text to standard error
                // before these examples are printed.
                Console.WriteLine("To send claims:");
                Console.WriteLine("RALNEVOServiceCmd -f sendclaim -a 99999 -d 99999 -m XYZ99999A -p <machine-password> -u 01 -z 4313001.zip");
                Console.WriteLine("\nTo get error files:");
                Console.WriteLine("RALNEVOServiceCmd -f geterr -a 99999 -d 99999 -m XYZ99999A -p <machine-password> -u 01");
                Console.WriteLine("\nTo Get account status:");
                Console.WriteLine("RALNEVOServiceCmd -f getaccnt -a 99999 -d 99999 -m XYZ99999A -p <machine-password> -u 01");
                Console.WriteLine("\nTo get new Machine Id and password:");
                // The mixed-case NewIdPW works because function names are compared regardless of
                // case.
                Console.WriteLine("RALNEVOServiceCmd -f NewIdPW -a 99999 -t XYZ99999 -w <tipi-password>");
                Console.WriteLine("\nTo update machine password:");
                Console.WriteLine("RALNEVOServiceCmd -f newpw -a 99999 -m XYZ99999D -p <machine-password>");
            }
        }
    }

    /// <summary>
    /// Target type for the CommandLine parser. Each property's Option attribute gives a short
    /// letter and a long name, and the parser assigns parsed values through the setters. Only
    /// Function is required. Omitted string options stay null, except FileType, which defaults to
    /// 01, so Main checks per function which ones must be present.
    /// </summary>
    class Options
    {
        /// <summary>
        /// Backing fields, one per option property, accessed only through those properties.
        /// </summary>
        string function;
        string agencyId;
        string developerId;
        string machineId;
        string machinePw;
        string tipiId;
        string tipiPw;
        string fileType;
        string zipFilePath;
        bool verbose;

        // Marking up the options (-f, --function, for example):
        [Option('f', "function", Required = true,
            HelpText = "SendClaim - Send claim zip file to RALNEVO." + 
                    " GetAccnt - Get account status file." +
                    " GetErr - Get Error file from RALNEVO." +
                    " NewIdPW - Generate new machine Id and password." +
                    " NewPW - Get new password for given machine. " )]
        public string Function
        {
            get { return function; }
            set { function = value; }
        }

        [Option('a', "AgencyId",
            HelpText = "Agency Id such as 99999.")]
        public string AgencyId
        {
            get { return agencyId; }
            set { agencyId = value; }
        }

        [Option('d', "DeveloperId",
            HelpText = "Developer Id such as 99999.")]
        public string DeveloperId
        {
            get { return developerId; }
            set { developerId = value; }
        }
        [Option('m', "MachineId",
            HelpText = "Machine Id such as XYZ99999A.")]
        public string MachineId
        {
            get { return machineId; }
            set { machineId = value; }
        }
        [Option('p', "MachinePw",
            HelpText = "Machine password.")]
        public string MachinePw
        {
            get { return machinePw; }
            set { machinePw = value; }
        }
        /// <summary>
        /// The long forms are used exactly as written, as --Tip-iId here and --Tip-iIPw below.
        /// </summary>
        [Option('t', "Tip-iId",
            HelpText = "Tip-i Id.")]
        public string TipiId
        {
            get { return tipiId; }
            set { tipiId = value; }
        }
        [Option('w', "Tip-iIPw",
            HelpText = "Tip-i Password.")]
        public string TipiPw
        {
            get { return tipiPw; }
            set { tipiPw = value; }
        }
        /// <summary>
        /// The help text links 01, 02 and 03 to encodings, but the value is passed on as a string
        /// and never checked against that list.
        /// </summary>
        [Option('u', "Filetype", Default = "01",
            HelpText = "File encoding type (01:UTF-8, 02:UNICODE, 03: ASCII).")]
        public string FileType
        {
            get { return fileType; }
            set { fileType = value; }
        }
        // Input file zip:
        [Option('z', "ZipFile",
            HelpText = "File path, compressed claim file to be uploaded.")]
        public string ZipFilePath
        {
            get { return zipFilePath; }
            set { zipFilePath = value; }
        }
        /// <summary>
        /// Defaults to false, and only controls the echo of the function value in Main.
        /// </summary>
        [Option('v', "verbose", Default = false,
            HelpText = "Prints all messages to standard output.")]
        public bool Verbose
        {
            get { return verbose; }
            set { verbose = value; }
        }
    }
}
