/*
 * ZipCodeDataProvider's inserts and updates, and ZipCodeLookup's reads, are checked against the
 * zipcode table of the database named in the settings. xUnit builds a new instance for each test,
 * so this constructor runs before every test. It deletes all rows whose zip starts with 0000, the
 * range these tests use, so each test starts without them.
 */
using System.Data.Odbc;
using LorviLin.Interview.Logic;
using LorviLin.Interview.Properties;
using Xunit;

namespace LorviLin.Interview.Tests
{
    /// <summary>
    /// Runs against the PostgreSQL database behind the LorviLin DSN (README: database setup).
    /// </summary>
    public class ZipCodeTests
    {
        /// <summary>
        /// The lookup below is built over this same provider, so it reads what the tests write
        /// through it.
        /// </summary>
        private readonly ZipCodeDataProvider provider = new ZipCodeDataProvider();
        private readonly ZipCodeLookup lookup;

        public ZipCodeTests()
        {
            lookup = new ZipCodeLookup(provider);
            using (OdbcConnection connection = new OdbcConnection(Settings.Default.LorviLinDSN + " " + Settings.Default.FourDigitYear))
            {
                connection.Open();
                // The pattern is passed as a parameter; an ODBC ? placeholder is bound by
                // position, not by the name given.
                OdbcCommand command = new OdbcCommand("DELETE FROM zipcode WHERE zip LIKE ?", connection);
                command.Parameters.AddWithValue("zip", "0000%");
                command.ExecuteNonQuery();
            }
        }

        private static ZipCodeInfo Zip(string zip, string city, string state)
        {
            return new ZipCodeInfo { Zip = zip, City = city, State = state };
        }

        [Fact]
        public void LookupFindsAStoredZipAndReturnsEmptyValuesForAnUnknownOne()
        {
            // A stored zip reads back with Found set and the city upper-cased. An unknown zip
            // gives Found false and empty strings, not nulls.
            Assert.True(provider.InsertZipcodeRecord(Zip("00001", "Springfield", "IL")));

            ZipCodeInfo found = lookup.Lookup("00001");
            Assert.True(found.Found);
            Assert.Equal(new[] { "00001", "SPRINGFIELD", "IL" }, new[] { found.Zip, found.City, found.State });

            ZipCodeInfo missing = lookup.Lookup("00002");
            Assert.False(missing.Found);
            Assert.Equal(new[] { "", "", "" }, new[] { missing.Zip, missing.City, missing.State });
        }

        [Fact]
        public void InsertingAStoredZipAgainFails()
        {
            Assert.True(provider.InsertZipcodeRecord(Zip("00003", "Dayton", "OH")));
            // A second insert of the same zip returns false instead of throwing.
            Assert.False(provider.InsertZipcodeRecord(Zip("00003", "Dayton", "OH")));
        }

        [Fact]
        public void UpdateChangesAStoredZipAndFailsForAnUnknownOne()
        {
            provider.InsertZipcodeRecord(Zip("00004", "Dayton", "OH"));

            // Update changes an existing row and returns false for an unknown zip without adding
            // it.
            Assert.True(provider.UpdateZipcodeRecord(Zip("00004", "Dayton", "NV")));
            Assert.Equal("NV", lookup.Lookup("00004").State);
            Assert.False(provider.UpdateZipcodeRecord(Zip("00005", "Reno", "NV")));
            Assert.False(lookup.Lookup("00005").Found);
        }

        [Fact]
        public void ACityWithAnApostropheIsStoredIntact()
        {
            // A city holding an apostrophe is stored and updated intact, and reads back
            // upper-cased.
            Assert.True(provider.InsertZipcodeRecord(Zip("00006", "O'Fallon", "MO")));
            Assert.Equal("O'FALLON", lookup.Lookup("00006").City);
            Assert.True(provider.UpdateZipcodeRecord(Zip("00006", "Lee's Summit", "MO")));
            Assert.Equal("LEE'S SUMMIT", lookup.Lookup("00006").City);
        }
    }
}
