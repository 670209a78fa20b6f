/*
 * Runs VelneToCmd under mono against the StandIn server, covering argument errors and the
 * sendclaim, getaccnt, geterr, newidpw and newpw functions. Each test gets a new work folder as
 * the program's working directory. There the program reads the claim zip and writes fetched files
 * and its result files NewMachineIdPw.txt, NewPw.txt, AccountStatus.txt and ErrorFiles.txt.
 * Results are checked through those files, the printed text, the exit code, and the server's
 * received and waiting folders.
 */
using System.IO;
using Xunit;

namespace BackEnd.Tests
{
    /// <summary>VelneToCmd's start and its five functions, run as built against the stand-in.</summary>
    [Collection("stand-in")]
    public class VelneToCmdTests
    {
        static readonly string Cmd = Programs.Exe("VelneToCmd", "VelneToCmd");
        readonly StandIn server;
        readonly string work = Programs.NewFolder();

        public VelneToCmdTests(StandIn server)
        {
            this.server = server;
            server.Reset("12345 TIPI1 tipi-secret");
            // Only M1 exists on the server, registered under agency 12345.
            File.WriteAllText(Path.Combine(server.Data, "machines.txt"), "M1 12345 machine-pw -\n");
        }

        string Run(string args) { return Programs.Run(Cmd, work, args); }

        string Machine(string function, string password = "machine-pw")
        {
            // Every machine call uses agency 12345, -d 777 and M1; the password can be overridden
            // so a test can try one returned by newpw.
            return Run("-f " + function + " -a 12345 -d 777 -m M1 -p " + password);
        }

        [Fact]
        public void Start_without_function_prints_the_usage_examples()
        {
            string output = Run("");
            // The parser's missing-option message is followed by the program's own usage examples.
            Assert.Contains("Required option 'f, function' is missing", output);
            Assert.Contains("Usage Example:", output);
            // The usage text names the program RALNEVOServiceCmd, not VelneToCmd.
            Assert.Contains("RALNEVOServiceCmd -f NewIdPW -a 99999 -t XYZ99999 -w <tipi-password>", output);
        }

        [Fact]
        public void Unknown_function_prints_the_accepted_list()
        {
            string output = Run("-f foo");
            // The texts are matched as printed, spelling included.
            Assert.Contains("No correct function specifid!", output);
            Assert.Contains("sendclaim, getaccnt, geterr, newidpw, newpw", output);
        }

        [Fact]
        public void Missing_agency_ends_with_the_missing_parameters_error()
        {
            // Only -a is left out here.
            Assert.Contains("One or more parmaters are missing", Run("-f getaccnt -d 777 -m M1 -p machine-pw"));
        }

        [Fact]
        public void Newidpw_writes_an_id_and_password_that_then_send_a_claim()
        {
            // Mixed case NewIdPW works here as lowercase newidpw does elsewhere.
            Run("-f NewIdPW -a 12345 -t TIPI1 -w tipi-secret");
            // The file holds the new id and password separated by one space.
            string[] idPw = File.ReadAllText(Path.Combine(work, "NewMachineIdPw.txt")).Trim().Split(' ');
            Assert.Equal(2, idPw.Length);
            File.WriteAllText(Path.Combine(work, "4313001.zip"), "claims");

            // The zip name is relative, so it resolves against the work folder.
            string output = Run("-f sendclaim -a 12345 -d 777 -m " + idPw[0] + " -p " + idPw[1] + " -z 4313001.zip");

            Assert.Contains("Send Zip Files: ", output);
            Assert.Single(Directory.GetFiles(Path.Combine(server.Data, "received", "12345"), "*_4313001.zip"));
        }

        [Fact]
        public void Newidpw_with_a_wrong_tipi_password_writes_no_machine()
        {
            Run("-f newidpw -a 12345 -t TIPI1 -w wrong");
            // A refused request still writes the result file, but leaves it empty.
            Assert.Equal("", File.ReadAllText(Path.Combine(work, "NewMachineIdPw.txt")).Trim());
        }

        [Fact]
        public void Sendclaim_stores_the_zip_under_the_agency()
        {
            File.WriteAllText(Path.Combine(work, "4313001.zip"), "claims");
            string output = Run("-f sendclaim -a 12345 -d 777 -m M1 -p machine-pw -z 4313001.zip");
            Assert.Contains("Accuse Réception = ", output);
            string stored = Assert.Single(Directory.GetFiles(Path.Combine(server.Data, "received", "12345"), "*_4313001.zip"));
            Assert.Equal("claims", File.ReadAllText(stored));
        }

        [Fact]
        public void Sendclaim_with_a_wrong_machine_password_is_refused()
        {
            File.WriteAllText(Path.Combine(work, "4313001.zip"), "claims");
            int exitCode;
            // This overload also returns the exit code.
            string output = Programs.Run(Cmd, work, "-f sendclaim -a 12345 -d 777 -m M1 -p wrong -z 4313001.zip", out exitCode);
            Assert.Contains("Error happens calling <<InitierEnvoi>>", output);
            Assert.Contains("ERROR VelneToCmd.Program Server Exception when sending claims file: There was an error", output);
            // A refused send ends with exit code 1 and leaves no received folder on the server.
            Assert.Equal(1, exitCode);
            Assert.False(Directory.Exists(Path.Combine(server.Data, "received")));
        }

        [Theory]
        [InlineData("-f newidpw -a 12345 -t TIPI1 -w tipi-secret", "NewMachineIdPw.txt", "getting new machine Id and password")]
        [InlineData("-f newpw -a 12345 -m M1 -p machine-pw", "NewPw.txt", "update password")]
        public void A_result_file_that_cannot_be_written_is_an_error(string args, string file, string what)
        {
            // A folder with the result file's name makes writing the file fail, which must be
            // reported as that function's error with exit code 1.
            Directory.CreateDirectory(Path.Combine(work, file));
            int exitCode;
            string output = Programs.Run(Cmd, work, args, out exitCode);
            Assert.Contains("ERROR VelneToCmd.Program Server Exception when " + what + ": ", output);
            Assert.Equal(1, exitCode);
        }

        [Fact]
        public void Getaccnt_saves_the_waiting_statement_and_lists_it()
        {
            string waiting = server.Waiting("12345", "EC", "EC0001.zip", "statement");
            Machine("getaccnt");
            Assert.Equal("statement", File.ReadAllText(Path.Combine(work, "EC0001.zip")));
            // AccountStatus.txt lists the name of each saved file; here just the one.
            Assert.Equal("EC0001.zip", File.ReadAllText(Path.Combine(work, "AccountStatus.txt")).Trim());
            Assert.False(File.Exists(waiting));
        }

        [Fact]
        public void Getaccnt_with_nothing_waiting_writes_no_file()
        {
            Machine("getaccnt");
            // Only the empty AccountStatus.txt is written; no fetched file appears.
            Assert.Equal(new[] { Path.Combine(work, "AccountStatus.txt") }, Directory.GetFiles(work));
            Assert.Equal("", File.ReadAllText(Path.Combine(work, "AccountStatus.txt")).Trim());
        }

        [Fact]
        public void Getaccnt_keeps_a_local_file_of_the_same_name_and_the_file_stays_waiting()
        {
            string waiting = server.Waiting("12345", "EC", "EC0001.zip", "statement");
            File.WriteAllText(Path.Combine(work, "EC0001.zip"), "earlier");
            string output = Machine("getaccnt");
            // The local file's IOException is printed as a DemanderLot error instead of ending the
            // run.
            Assert.Contains("Error happens when calling <DemanderLot>", output);
            Assert.Equal("earlier", File.ReadAllText(Path.Combine(work, "EC0001.zip")));
            Assert.True(File.Exists(waiting));
        }

        [Fact]
        public void Geterr_saves_the_waiting_error_file_and_lists_it()
        {
            string waiting = server.Waiting("12345", "ERR", "ERR0001.zip", "errors");
            Machine("geterr");
            Assert.Equal("errors", File.ReadAllText(Path.Combine(work, "ERR0001.zip")));
            Assert.Equal("ERR0001.zip", File.ReadAllText(Path.Combine(work, "ErrorFiles.txt")).Trim());
            Assert.False(File.Exists(waiting));
        }

        [Fact]
        public void Newpw_writes_the_new_password_and_the_old_one_is_refused()
        {
            // A statement waits so that the first getaccnt fails only because of the old password,
            // not for lack of a file.
            server.Waiting("12345", "EC", "EC0001.zip", "statement");
            Run("-f newpw -a 12345 -m M1 -p machine-pw");
            string newPassword = File.ReadAllText(Path.Combine(work, "NewPw.txt")).Trim();
            Assert.NotEqual("", newPassword);

            Assert.Contains("Error happens when calling <DemanderLot>", Machine("getaccnt"));
            // The new password fetches the still-waiting statement into the work folder.
            Machine("getaccnt", newPassword);
            Assert.True(File.Exists(Path.Combine(work, "EC0001.zip")));
        }
    }
}
