/*
 * Checks the attestation counter and the machine list that Utils keeps in the SQLite file
 * RALNEVOPribevex.db under the test host's base directory. Each test uses a new random
 * ten-character agency id, so rows left by other tests or earlier runs in the shared file do not
 * interfere. SetCount inserts a starting count directly with SQL, bypassing Utils, so the
 * next-number and wrap rules can be tested from chosen values.
 */
using System;
using System.Data.SQLite;
using System.IO;
using EltaLix;
using Xunit;

namespace BackEnd.Tests
{
    /// <summary>EltaLix's store (Utils over RALNEVOPribevex.db in the host's base directory).</summary>
    public class EltaLixStoreTests
    {
        /// <summary>A new agency id for each test, so that tests share the one store file.</summary>
        static string NewAgency() { return Guid.NewGuid().ToString("N").Substring(0, 10); }

        static void SetCount(string agency, long count)
        {
            // The same file as Utils uses; only an INSERT runs, so the AttestationNbr table must
            // already exist.
            using (var connection = new SQLiteConnection("data source=\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "RALNEVOPribevex.db") + "\""))
            using (var command = new SQLiteCommand("INSERT INTO AttestationNbr (AgencyId, Count) VALUES (@agency, @count)", connection))
            {
                connection.Open();
                command.Parameters.AddWithValue("@agency", agency);
                command.Parameters.AddWithValue("@count", count);
                command.ExecuteNonQuery();
            }
        }

        [Fact]
        public void AttestationNumber_gives_the_next_number_and_saves_it()
        {
            string agency = NewAgency();
            SetCount(agency, 41);
            // The stored count is the last number given out: from 41 the calls give 42 then 43,
            // each zero-padded to seven digits.
            Assert.Equal("0000042", Utils.AttestationNumber(agency));
            Assert.Equal("0000043", Utils.AttestationNumber(agency));
        }

        [Fact]
        public void AttestationNumber_wraps_from_9999999_to_1000000()
        {
            string agency = NewAgency();
            SetCount(agency, 9999999);
            // 9999999 + 1 would need eight digits, so the count restarts at 1000000 instead.
            Assert.Equal("1000000", Utils.AttestationNumber(agency));
        }

        [Fact]
        public void AttestationNumber_of_a_new_agency_starts_at_one()
        {
            string agency = NewAgency();
            // An agency with no row counts from zero, so the first number is 0000001.
            Assert.Equal("0000001", Utils.AttestationNumber(agency));
            Assert.Equal("0000002", Utils.AttestationNumber(agency));
        }

        [Fact]
        public void An_added_machine_is_listed_and_its_password_changes()
        {
            string agency = NewAgency();
            Utils.AddMachineIdPw(agency, "M1", "first");
            // Ids and passwords come back as alternating lines, each ended by Environment.NewLine.
            Assert.Equal("M1" + Environment.NewLine + "first" + Environment.NewLine, Utils.GetMachineIdPws(agency));

            Utils.UpdateMachineIdPw(agency, "M1", "second");
            // Adding an id that already exists replaces its password instead of adding a second
            // entry.
            Utils.AddMachineIdPw(agency, "M1", "third");
            // An empty password on update leaves the stored one, so "third" remains.
            Utils.UpdateMachineIdPw(agency, "M1", "");

            Assert.Equal("M1" + Environment.NewLine + "third" + Environment.NewLine, Utils.GetMachineIdPws(agency));
        }

        [Fact]
        public void A_machine_added_with_an_empty_password_is_not_stored()
        {
            string agency = NewAgency();
            Utils.AddMachineIdPw(agency, "M1", "");
            // No row was written, so the listing is the empty string.
            Assert.Equal("", Utils.GetMachineIdPws(agency));
        }

        [Fact]
        public void Updating_a_machine_that_is_not_there_throws()
        {
            var error = Assert.Throws<Exception>(() => Utils.UpdateMachineIdPw(NewAgency(), "M9", "pw"));
            // Only the message's opening words are fixed; the rest may name the agency or machine.
            Assert.StartsWith("No machine id was found", error.Message);
        }
    }
}
