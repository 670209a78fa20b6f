using System;
using System.IO;
using System.Linq;
using EltaLix;
using Xunit;

namespace BackEnd.Tests
{
    /// <summary>EltaLix's web-service jobs against the stand-in, through the shipped config sections.</summary>
    [Collection("stand-in")]
    public class EltaLixServiceTests
    {
        readonly StandIn server;
        /// <summary>
        /// xUnit creates a new instance for each test, so each test gets its own empty temp folder;
        /// nothing here deletes it.
        /// </summary>
        readonly string folder = Programs.NewFolder();

        public EltaLixServiceTests(StandIn server)
        {
            this.server = server;
            // users.txt gets the single line for agency 12345 with user TIPI1 and its password,
            // used by GenerateIdPw, ChangePassword and the B2B sender.
            server.Reset("12345 TIPI1 tipi-secret");
            // M1 is registered under agency 12345 and M2 under 777, so a send as M1 with agency
            // 777 fails on ownership even though the password is right.
            File.WriteAllText(Path.Combine(server.Data, "machines.txt"), "M1 12345 machine-pw -\nM2 777 other-pw -\n");
        }

        string Zip()
        {
            // Every call rewrites the same 4313001.zip; the server stores it under a name ending
            // in _4313001.zip, hence the wildcard patterns in the asserts.
            string zip = Path.Combine(folder, "4313001.zip");
            File.WriteAllText(zip, "claims");
            return zip;
        }

        [Fact]
        public void SendFiles_puts_the_zip_among_the_agency_received_files()
        {
            string reply = new TipiBatchFileSender().SendFiles("12345", "M1", "machine-pw", Zip());
            // An empty info_err element in the reply is what marks a successful send.
            Assert.Contains("<info_err></info_err>", reply);
            string stored = Assert.Single(Directory.GetFiles(Path.Combine(server.Data, "received", "12345"), "*_4313001.zip"));
            Assert.Equal("claims", File.ReadAllText(stored));
        }

        [Fact]
        public void An_info_err_from_the_server_becomes_the_exception()
        {
            // Assert.Throws matches the exact type, so the server's info_err text must come back
            // as a plain System.Exception and not a subclass.
            var error = Assert.Throws<Exception>(() => new TipiBatchFileSender().SendFiles("777", "M1", "machine-pw", Zip()));
            Assert.Contains("n'appartient pas a l'intervenant 777", error.Message);
        }

        [Fact]
        public void A_wrong_machine_password_is_refused()
        {
            // ThrowsAny also accepts subclasses, leaving the exact type of this refusal open; the
            // absent received folder shows nothing was stored.
            Assert.ThrowsAny<Exception>(() => new TipiBatchFileSender().SendFiles("12345", "M1", "wrong", Zip()));
            Assert.False(Directory.Exists(Path.Combine(server.Data, "received")));
        }

        /// <summary>
        /// One signature for all four receive methods: credentials, the target folder, and the
        /// received file name handed back through ref.
        /// </summary>
        delegate string Fetch(string agency, string machine, string password, string path, ref string file);

        /// <summary>
        /// Factories, so each theory case builds a new client; the array index is the first
        /// InlineData value below.
        /// </summary>
        static readonly Func<Fetch>[] Fetches = { () => new TipiBatchFileReceiver().RequestFile, () => new TipiAccountStatus().RequestAccount,
                                                  () => new TipiErrorFileReceiver().RequestErrorFiles, () => new TipiExplFileReceiver().RequestErrorFiles };

        [Theory]
        [InlineData(0, "DP"), InlineData(1, "EC"), InlineData(2, "ERR"), InlineData(3, "EXPLN")]
        public void Each_fetch_saves_the_waiting_file_and_confirms_it(int fetch, string kind)
        {
            // The kind is the server's waiting subfolder, e.g. case 1 puts EC0001.zip under
            // waiting/12345/EC for RequestAccount to fetch.
            string waiting = server.Waiting("12345", kind, kind + "0001.zip", "content " + kind);
            string name = "";

            string reply = Fetches[fetch]()("12345", "M1", "machine-pw", folder, ref name);

            Assert.Equal(kind + "0001.zip", name);
            Assert.Equal("content " + kind, File.ReadAllText(Path.Combine(folder, name)));
            Assert.Contains("<info_err></info_err>", reply);
            // The waiting file is gone only if the client confirmed the download to the server
            // after saving it.
            Assert.False(File.Exists(waiting));
        }

        [Fact]
        public void A_fetch_with_nothing_waiting_writes_nothing()
        {
            // Starts as null, yet must come back as the empty string when nothing is waiting.
            string name = null;
            new TipiAccountStatus().RequestAccount("12345", "M1", "machine-pw", folder, ref name);
            Assert.Equal("", name);
            Assert.Empty(Directory.GetFiles(folder));
        }

        [Fact]
        public void A_fetched_name_that_stands_in_the_folder_is_kept_and_the_file_stays_waiting()
        {
            string waiting = server.Waiting("12345", "EC", "EC0001.zip", "statement");
            File.WriteAllText(Path.Combine(folder, "EC0001.zip"), "earlier");
            string name = "";
            // A local file with the fetched name makes the call throw IOException; the old content
            // is kept, and the server file stays waiting because no confirmation was sent.
            Assert.Throws<IOException>(() => new TipiAccountStatus().RequestAccount("12345", "M1", "machine-pw", folder, ref name));
            Assert.Equal("earlier", File.ReadAllText(Path.Combine(folder, "EC0001.zip")));
            Assert.True(File.Exists(waiting));
        }

        [Fact]
        public void A_refused_fetch_tells_the_cause()
        {
            string name = "";
            var error = Assert.Throws<Exception>(() => new TipiExplFileReceiver().RequestErrorFiles("12345", "M1", "wrong", folder, ref name));
            // The refused call's HTTP status 401 must appear in the exception message.
            Assert.Contains("401", error.Message);
        }

        [Fact]
        public void GenerateIdPw_returns_a_machine_that_then_works()
        {
            string id = "", password = "";
            // An empty return string means success; the new id and password arrive through the ref
            // parameters and are then used for a real send.
            Assert.Equal("", new TipiMachineIdGenerator().GenerateIdPw("12345", "TIPI1", "tipi-secret", ref id, ref password));
            Assert.NotEqual("", id);
            new TipiBatchFileSender().SendFiles("12345", id, password, Zip());
            Assert.Single(Directory.GetFiles(Path.Combine(server.Data, "received", "12345")).Where(f => f.EndsWith("_4313001.zip")));
        }

        [Fact]
        public void ChangePassword_replaces_the_old_password()
        {
            string password = "";
            // The agency user's credentials authorise the change for M1; afterwards the old
            // password fails a send while the returned one succeeds.
            Assert.Equal("", new TipiPasswordChanger().ChangePassword("12345", "TIPI1", "tipi-secret", "M1", "machine-pw", ref password));
            Assert.ThrowsAny<Exception>(() => new TipiBatchFileSender().SendFiles("12345", "M1", "machine-pw", Zip()));
            new TipiBatchFileSender().SendFiles("12345", "M1", password, Zip());
        }

        [Fact]
        public void B2B_receives_a_claim_and_refuses_a_non_claim()
        {
            // sta_recev 1 means received; only the dem_paimt root in the urn:test:claims namespace
            // is accepted, while another root or an unclosed dem_paimt outside the namespace gets
            // 2.
            Assert.Contains("<sta_recev>1</sta_recev>", new B2bRfpDPSender().SendClaimFileXML("TIPI1", "tipi-secret", "M1", "machine-pw",
                "<dem_paimt xmlns=\"urn:test:claims\"><control/></dem_paimt>"));
            Assert.Contains("<sta_recev>2</sta_recev>", new B2bRfpDPSender().SendClaimFileXML("TIPI1", "tipi-secret", "M1", "machine-pw", "<facture/>"));
            Assert.Contains("<sta_recev>2</sta_recev>", new B2bRfpDPSender().SendClaimFileXML("TIPI1", "tipi-secret", "M1", "machine-pw", "<dem_paimt>"));
        }

        [Fact]
        public void B2B_gives_null_when_the_call_fails_even_after_a_received_claim()
        {
            var sender = new B2bRfpDPSender();
            Assert.Contains("<sta_recev>1</sta_recev>", sender.SendClaimFileXML("TIPI1", "tipi-secret", "M1", "machine-pw",
                "<dem_paimt xmlns=\"urn:test:claims\"><control/></dem_paimt>"));
            // The same instance that just succeeded returns null on a failed call instead of
            // throwing or repeating its last reply.
            Assert.Null(sender.SendClaimFileXML("TIPI1", "tipi-secret", "M1", "wrong", "<dem_paimt/>"));
        }
    }
}
