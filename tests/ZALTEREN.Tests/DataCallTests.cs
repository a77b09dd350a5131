/*
 * Calls DBConnection methods directly, the way the program's callers do, and checks what each one
 * writes to or reads back from the test database. The constructor sets the Settings user, full
 * name and country code before opening the connection, because calls such as AddToLogs and
 * UpdateUserPassword read them. xUnit builds a new instance for each test, so each test works on
 * its own open connection. Most text comes back upper-cased, but passwords and serial-number
 * fields come back as given. Calls that refuse input show a dialog, which Run answers.
 */
using System;
using System.Linq;
using CALMEREN;
using ZALTEREN.Properties;
using Xunit;

namespace ZALTEREN.Tests
{
    // The DBConnection calls that no window makes, as their callers make them.
    public class DataCallTests : PortalTest
    {
        /// <summary>
        /// Opened in the constructor and shared by every call within one test.
        /// </summary>
        readonly DBConnection dbCon = new DBConnection();

        public DataCallTests()
        {
            Settings.Default.CurrentUser = "JDOE";
            Settings.Default.FullName = "JANE DOE";
            Settings.Default.CountryCode = "US";
            dbCon.GetDbConnection();
        }

        [Fact]
        public void PettyCash_AnAddedEntryComesBack()
        {
            // Text arguments come back upper-cased, while the ID, the amounts and the date come
            // back exactly as given.
            Assert.True(dbCon.AddPettyExpense(7, new DateTime(2026, 12, 9, 14, 30, 0), "stamps", 50.25, 12.5, "office", "jane", "john"));

            DBConnection.PettyCash entry = dbCon.GetPettyCash().Single();
            Assert.Equal(new object[] { 7, "STAMPS", 50.25, 12.5, "OFFICE", "JANE", "JOHN", new DateTime(2026, 12, 9, 14, 30, 0) },
                new object[] { entry.Transaction_ID, entry.Description, entry.Deposit_Amount, entry.Withdraw_Amount, entry.Charged_To, entry.Received_By, entry.Approved_By, entry.Date });

            // A Shipments row exists during the update so the test can show the update leaves that
            // row alone.
            Sql("INSERT INTO Shipments (ID, VenueName, CountryCode) VALUES (1, 'THE PUB', 'US')");
            Assert.True(dbCon.UpdatePettyExpense(entry.id, 7, entry.Date, "postage", 50.25, 20, "office", "jane", "john"));
            // Withdraw_Amount reads back as the double 20.0 although it was passed as 20.
            Assert.Equal(new object[] { "POSTAGE", 20.0 }, Rows("SELECT Description, Withdraw_Amount FROM PettyCash").Single());
            Assert.Equal("THE PUB", Value("SELECT VenueName FROM Shipments"));
        }

        [Fact]
        public void HardToReach_AddedRowsComeBackAndARemovedOneIsGone()
        {
            string date = DateTime.Now.ToString("u");
            Assert.True(dbCon.AddHardToReach("THE PUB", "SPRINGFIELD", "US", "BOB", "Never answers", "jdoe", date, date));
            Assert.True(dbCon.AddHardToReach("MOES", "SPRINGFIELD", "US", "MOE", "Hangs up", "jdoe", date, date));

            var list = dbCon.GetHardToReach();
            // Rows come back in insertion order, and the tech name given in lower case is stored
            // upper case.
            Assert.Equal(new[] { "THE PUB", "MOES" }, list.Select(h => h.VenueName));
            Assert.Equal("JDOE", list[0].Tech);
            // RemoveHardToReach takes the ID as a string.
            Assert.True(dbCon.RemoveHardToReach(list[0].id.ToString()));
            Assert.Equal(new[] { "MOES" }, dbCon.GetHardToReach().Select(h => h.VenueName));
        }

        [Fact]
        public void Users_AddLogInChangePasswordAndDelete()
        {
            // Seeds UserID 1, which is the JDOE named in Settings by the constructor.
            AddUser("JDOE", "secret", "NO");

            Assert.True(dbCon.AddNewUser("jroe", "john", "roe", "john@example.com", "bars", "pw", "Ohio"));
            // The new user gets UserID 2, and every field is upper-cased except the password.
            Users john = dbCon.GetAllUsers().Single(u => u.UserID == 2);
            Assert.Equal(new[] { "JROE", "JOHN", "ROE", "JOHN@EXAMPLE.COM", "pw" }, new[] { john.UserName, john.FirstName, john.LastName, john.Email, john.Password });

            // Each call adds one login to the given ID, looked up in a freshly read user list, so
            // two calls give 2.
            dbCon.IncreaseLogins(2, dbCon.GetAllUsers());
            dbCon.IncreaseLogins(2, dbCon.GetAllUsers());
            Assert.Equal(2, dbCon.GetAllUsers().Single(u => u.UserID == 2).Logins);

            // UpdateUserPassword takes no ID and changes UserID 1, the current user from Settings.
            Assert.True(dbCon.UpdateUserPassword("new secret"));
            Assert.Equal("new secret", Value("SELECT Password FROM Users WHERE UserID = 1"));

            Assert.True(dbCon.DeleteUser(1));
            Assert.Equal(new[] { 2 }, dbCon.GetAllUsers().Select(u => u.UserID));
            // The next user gets ID 3 rather than the freed 1, so deleted IDs are not reused.
            Assert.True(dbCon.AddNewUser("mroe", "mary", "roe", "mary@example.com", "bars", "pw", "Ohio"));
            Assert.Equal(new[] { 2, 3 }, dbCon.GetAllUsers().Select(u => u.UserID).OrderBy(id => id));
        }

        [Fact]
        public void Users_AnExistingNameOrEmailIsRefused()
        {
            AddUser("JDOE", "secret", "NO");
            bool sameName = true, sameEmail = true;

            // Each refusal raises a dialog, and each is answered with its own OK.
            Messages = Run(() =>
            {
                sameName = dbCon.AddNewUser("jdoe", "jane", "doe", "other@example.com", "bars", "pw", "Ohio");
                // This user name is new, so the refusal comes from the email.
                sameEmail = dbCon.AddNewUser("janed", "jane", "doe", "JANE@example.com", "bars", "pw", "Ohio");
            }, OK, OK);

            Assert.False(sameName);
            Assert.False(sameEmail);
            Assert.Equal(new[] { "That user already exists.", "That user already exists." }, Messages);
            Assert.Single(dbCon.GetAllUsers());
        }

        [Fact]
        public void Logs_AnAddedEventComesBack()
        {
            Assert.True(dbCon.AddToLogs("JANE DOE", "Logged in"));

            DBConnection.Logs log = dbCon.GetAllLogs().Single();
            Assert.Equal(new[] { "JANE DOE", "Logged in", "US" }, new[] { log.UserName, log.Event, log.CountryCode });
            // EventTime is stamped at the time of the call and is checked to within a minute.
            Assert.True((DateTime.Now - log.EventTime).Duration() < TimeSpan.FromMinutes(1));
        }

        [Fact]
        public void SerialNumbers_ComeBackWithTheirFields()
        {
            Sql("INSERT INTO SerialNumbers (ODSN, BCMSN, Venue, ActivationCode, ActivationDate, CountryCode, Tech, Comments, InUse) " +
                "VALUES ('OD-1', 'BCM-1', 'THE PUB', 'ACT-1', '2026-12-01', 'US', 'JDOE', 'spare', 'YES')");

            // The Tech column comes back as Technician; every field returns as stored, without
            // upper-casing.
            SerialNumbers serial = dbCon.GetSerialNumbers().Single();
            Assert.Equal(new[] { "OD-1", "BCM-1", "THE PUB", "ACT-1", "2026-12-01", "US", "JDOE", "spare", "YES" },
                new[] { serial.ODSN, serial.BCMSN, serial.Venue, serial.ActivationCode, serial.ActivationDate, serial.CountryCode, serial.Technician, serial.Comments, serial.InUse });
        }

        [Fact]
        public void WeeklyStats_AreStored()
        {
            Assert.True(dbCon.AddWeeklyStats("JANE DOE", "Calls Out:,1,2,0,0,0,0,0"));

            // The stats string is stored as given.
            Assert.Equal(new object[] { "JANE DOE", "Calls Out:,1,2,0,0,0,0,0" }, Rows("SELECT Employee, Stats FROM WeeklyReport").Single());
        }

        [Fact]
        public void VenueUpkeep_DuplicatesTotalsRenameAndCities()
        {
            // TotalAMCs is set to the length of each venue name: 7 on both THE PUB rows and 4 on
            // MOES, which gets ID 3.
            foreach (string venue in new[] { "THE PUB", "THE PUB", "MOES" })
                Sql($"INSERT INTO AMCs (Venue, City, State, TotalAMCs, Tech, CountryCode) VALUES ('{venue}', 'SPRINGFIELD', 'Ohio', {venue.Length}, 'JDOE', 'US')");
            Sql("INSERT INTO Cities (City, CountryCode) VALUES ('SPRINGFIELD', 'US'), ('AUCKLAND', 'NZ')");

            // The two THE PUB SPRINGFIELD rows come back as a single duplicate entry.
            Assert.Equal(new[] { "THE PUB SPRINGFIELD" }, dbCon.GetDuplicates().Select(v => v.VenueName + " " + v.VenueCity));
            // The expected total is 7 although two rows hold 7 each, so the result is not a sum
            // over duplicate rows.
            Assert.Equal(7, dbCon.GetTotalAMCsByVenue("THE PUB"));
            Assert.Equal(4, dbCon.GetTotalAMCsByVenue("MOES"));
            Assert.True(dbCon.UpdateVenueName(3, "MOES TAVERN"));
            Assert.Equal("MOES TAVERN", Value("SELECT Venue FROM AMCs WHERE ID = 3"));
            // An empty argument lists the cities of both country codes, with AUCKLAND first
            // although it was inserted second.
            Assert.Equal(new[] { "AUCKLAND", "SPRINGFIELD" }, dbCon.GetAllCities("").Select(c => c.VenueCity));
        }
    }
}
