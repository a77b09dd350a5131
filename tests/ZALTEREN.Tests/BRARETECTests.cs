/*
 * Drives the BRARETEC window through the main form as a logged-in user whose manager flag is NO.
 * Each test opens the window from its menu, fills or clicks controls by name and answers the
 * dialogs that come up. It then checks the window's state and the rows left in AMCs, OLD_AMCs,
 * CallReports, Logs, Customers, Cities, Locations and HardToReach. The constructor seeds one user
 * and THE PUB in SPRINGFIELD before logging in, so every test starts with that venue and no AMCs
 * rows. Fill builds a complete, savable form that single tests then alter. Dialog texts gathered
 * by Run are compared with the expected messages.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CALMEREN;
using Xunit;

namespace ZALTEREN.Tests
{
    public class BRARETECTests : PortalTest
    {
        /// <summary>
        /// Main form of the session the constructor logs in; every BRARETEC window here is opened
        /// from its menu.
        /// </summary>
        readonly MainForm mf;

        public BRARETECTests()
        {
            AddUser("JDOE", "secret", "NO");
            AddVenue("THE PUB", "SPRINGFIELD");
            // Logs in with the lower-case name against the user stored as JDOE.
            mf = LogIn("jdoe", "secret");
        }

        /// <summary>
        /// Fills every input the save checks, choosing the venue before the city because choosing a
        /// venue reloads the city list. All sixteen boxes txtQ1 to txtQ16 get text, so blanking any
        /// one of them alone is what triggers a refusal.
        /// </summary>
        BRARETEC Fill(string rating, string note)
        {
            BRARETEC braretec = Open<BRARETEC>(mf, "braretecMenu");
            Choose(braretec, "comboVenue", "THE PUB");
            Choose(braretec, "comboCity", "SPRINGFIELD");
            Field<ComboBox>(braretec, "comboState").SelectedItem = "Ohio";
            Field<TextBox>(braretec, "txtSpokeWith").Text = "BOB";
            for (int i = 1; i <= 16; i++)
                Field<TextBox>(braretec, "txtQ" + i).Text = "answer " + i;
            Field<TextBox>(braretec, "txtEXSNote").Text = note;
            Choose(braretec, "comboRating", rating);
            return braretec;
        }

        [Fact]
        public void SaveBRARETEC_FirstSaveInsertsTheRating()
        {
            BRARETEC braretec = Fill("GREEN", "All good at the pub");

            // OK answers the single confirmation dialog, whose text is the only message expected.
            Messages = Run(() => Click(braretec, "btnSaveBRARETEC"), OK);

            Assert.Equal(new[] { "BRARETEC For THE PUB has been saved and copied to clipboard!" }, Messages);
            // TotalAMCs of 1 shows that a first save starts the count. The stored note is the
            // typed note followed by the rest of the report, and the same text is placed on the
            // clipboard.
            object[] amc = Rows("SELECT Venue, City, State, LastContact, CurrentRating, TotalAMCs, Tech, BRARETECNote FROM AMCs").Single();
            Assert.Equal(new object[] { "THE PUB", "SPRINGFIELD", "Ohio", "BOB", "GREEN", 1, "JDOE" }, amc.Take(7));
            Assert.StartsWith("All good at the pub", (string)amc[7]);
            Assert.Contains("- Person you spoke with: BOB", (string)amc[7]);
            Assert.Equal(amc[7], Clipboard.GetText());
            Assert.Equal("BRARETEC Saved for THE PUB Rating: GREEN", Value("SELECT Event FROM Logs ORDER BY ID DESC LIMIT 1"));
            // The call report keeps only the typed note as Description, not the assembled report
            // text.
            Assert.Equal(new object[] { "THE PUB", "SPRINGFIELD", "BRARETEC", "All good at the pub", "JDOE" },
                Rows("SELECT Venue, City, CallType, Description, username FROM CallReports").Single());
            // A successful save closes the window.
            Assert.True(braretec.IsDisposed);
        }

        [Fact]
        public void SaveBRARETEC_SecondSaveMovesTheOldRatingAndShiftsTheHistory()
        {
            // An older row for the same venue and city but with country code NZ must come through
            // both saves untouched, which shows rows are also matched by country code.
            Sql("INSERT INTO AMCs (Venue, City, State, LastDate, TotalAMCs, CurrentRating, Tech, CountryCode) " +
                "VALUES ('THE PUB', 'SPRINGFIELD', 'Otago', '2026-11-01 10:00:00Z', 4, 'GOLD', 'KIWI', 'NZ')");
            BRARETEC first = Fill("GREEN", "First call");
            Run(() => Click(first, "btnSaveBRARETEC"), OK);
            BRARETEC second = Fill("RED", "Second call");
            Run(() => Click(second, "btnSaveBRARETEC"), OK);

            // The second save moves the first save's GREEN rating and note into OLD_AMCs and
            // shifts GREEN into PreviousRating1. PreviousRating2 stays empty because nothing came
            // before it, and TotalAMCs reaches 2.
            Assert.Equal(new object[] { "THE PUB", "SPRINGFIELD", "GREEN" }, Rows("SELECT Venue, City, Rating FROM OLD_AMCs").Single());
            Assert.StartsWith("First call", Value("SELECT BRARETECNote FROM OLD_AMCs"));
            object[] amc = Rows("SELECT CurrentRating, PreviousRating1, PreviousRating2, TotalAMCs, BRARETECNote FROM AMCs WHERE CountryCode = 'US'").Single();
            Assert.Equal(new object[] { "RED", "GREEN", "", 2 }, amc.Take(4));
            Assert.StartsWith("Second call", (string)amc[4]);
            Assert.Equal(new object[] { "GOLD", 4, "KIWI" }, Rows("SELECT CurrentRating, TotalAMCs, Tech FROM AMCs WHERE CountryCode = 'NZ'").Single());
        }

        [Fact]
        public void SaveBRARETEC_ABlankFieldIsRefused()
        {
            BRARETEC braretec = Fill("GREEN", "Note");
            // Blanking one answer out of sixteen is enough to block the save.
            Field<TextBox>(braretec, "txtQ7").Text = "";

            // The click is wrapped in Unclosed, which must return 0; OK answers the refusal
            // dialog.
            Assert.Equal(0, Unclosed(() => Messages = Run(() => Click(braretec, "btnSaveBRARETEC"), OK)));

            Assert.Equal(new[] { "Please complete all fields" }, Messages);
            Assert.Empty(Rows("SELECT * FROM AMCs"));
            // The window stays open so the missing answer can be filled in.
            Assert.False(braretec.IsDisposed);
        }

        [Fact]
        public void SaveBRARETEC_AFailedSaveIsShownAndTheFormStaysOpen()
        {
            BRARETEC braretec = Fill("GREEN", "Note");
            // The 300-character contact name is what makes this save fail.
            Field<TextBox>(braretec, "txtSpokeWith").Text = new string('B', 300);

            // Console output is captured around the click because the failure detail, Connection
            // closed, is written there rather than shown in the dialog.
            TextWriter stdout = Console.Out;
            var console = new StringWriter();
            Console.SetOut(console);
            Messages = Run(() => Click(braretec, "btnSaveBRARETEC"), OK);
            Console.SetOut(stdout);

            Assert.Equal(new[] { "There was an error saving the BRARETEC to database.\n\nContact your Administrator ASAP" }, Messages);
            Assert.Contains("Connection closed", console.ToString());
            // Neither AMCs nor CallReports gets a row, so a failed save leaves no partial write
            // behind.
            Assert.Empty(Rows("SELECT * FROM AMCs"));
            Assert.Empty(Rows("SELECT * FROM CallReports"));
            Assert.False(braretec.IsDisposed);
        }

        [Fact]
        public void VenuesAndCities_CreateChooseAndColour()
        {
            // Existing history for THE PUB with current rating RED and previous GOLD, read back
            // once the venue and city are chosen.
            Sql("INSERT INTO AMCs (Venue, City, State, LastDate, TotalAMCs, CurrentRating, PreviousRating1, Tech, CountryCode) " +
                "VALUES ('THE PUB', 'SPRINGFIELD', 'Ohio', '2026-11-01 10:00:00Z', 2, 'RED', 'GOLD', 'JDOE', 'US')");
            BRARETEC braretec = null;
            Assert.Equal(0, Unclosed(() => braretec = Open<BRARETEC>(mf, "braretecMenu")));
            Assert.Contains("Wisconsin", Field<ComboBox>(braretec, "comboState").Items.Cast<string>());

            // Type answers the name prompt; the lower-case entry is stored upper case with country
            // code US and joins the venue list at once.
            Assert.Equal(0, Unclosed(() => Run(() => Click(braretec, "btnCreateNewVenue"), Type("new bar"))));
            Assert.Equal("US", Value("SELECT CountryCode FROM Customers WHERE Customer = 'NEW BAR'"));
            Assert.Contains("NEW BAR", Field<ComboBox>(braretec, "comboVenue").Items.Cast<string>());

            Assert.Equal(0, Unclosed(() => Choose(braretec, "comboVenue", "NEW BAR")));
            // The new city is stored upper case and linked to NEW BAR through Locations, and it
            // becomes the only entry in the city list.
            Assert.Equal(0, Unclosed(() => Run(() => Click(braretec, "btnCreateNewCity"), Type("Shelbyville"))));
            Assert.Equal(new object[] { "SHELBYVILLE" }, Rows("SELECT City FROM Cities JOIN Locations ON Locations.LocationID = Cities.ID " +
                "JOIN Customers ON Customers.ID = Locations.CustomerID WHERE Customer = 'NEW BAR'").Single());
            Assert.Equal(new[] { "SHELBYVILLE" }, Field<ComboBox>(braretec, "comboCity").Items.Cast<string>());

            // Switching back to THE PUB replaces the city list with that venue's cities only.
            Choose(braretec, "comboVenue", "THE PUB");
            Assert.Equal(new[] { "SPRINGFIELD" }, Field<ComboBox>(braretec, "comboCity").Items.Cast<string>());
            Choose(braretec, "comboCity", "SPRINGFIELD");
            // The stored current rating RED appears on lblPreviousRating and PreviousRating1 GOLD
            // on lblPreviousRating1, each coloured after its rating, and the state combo is set
            // from the row.
            Assert.Equal(Color.Red, Field<Label>(braretec, "lblPreviousRating").BackColor);
            Assert.Equal("GOLD", Field<Label>(braretec, "lblPreviousRating1").Text);
            Assert.Equal(Color.Gold, Field<Label>(braretec, "lblPreviousRating1").BackColor);
            Assert.Equal("Ohio", Field<ComboBox>(braretec, "comboState").SelectedItem);

            Field<TextBox>(braretec, "txtSpokeWith").Text = "BOB";
            // button1 adds a line stamped with the tech and the contact name to the note.
            Click(braretec, "button1");
            Assert.Contains("[JDOE]: Called and s/w BOB", Field<TextBox>(braretec, "txtEXSNote").Text);

            Choose(braretec, "comboRating", "GREEN");
            // Choosing a rating colours lblCurrentRating straight away, with GREEN giving light
            // green.
            Assert.Equal(Color.LightGreen, Field<Label>(braretec, "lblCurrentRating").BackColor);
        }

        [Fact]
        public void VenuesAndCities_DuplicatesAreRefused()
        {
            BRARETEC braretec = Open<BRARETEC>(mf, "braretecMenu");

            // Both names are typed lower case and are still refused, so the duplicate check
            // ignores case; OK answers each refusal.
            Assert.Equal(0, Unclosed(() =>
            {
                Messages = Run(() => Click(braretec, "btnCreateNewVenue"), Type("the pub"), OK);
                Choose(braretec, "comboVenue", "THE PUB");
                Messages.AddRange(Run(() => Click(braretec, "btnCreateNewCity"), Type("springfield"), OK));
            }));

            Assert.Equal(new[] { "That venue already exists", "That city already exists, please select it from the list." }, Messages);
            // Each table keeps only the single row the constructor's AddVenue created.
            Assert.Equal("1", Value("SELECT COUNT(*) FROM Customers"));
            Assert.Equal("1", Value("SELECT COUNT(*) FROM Cities"));
            Assert.Equal("1", Value("SELECT COUNT(*) FROM Locations"));
        }

        [Fact]
        public void AddToHTR_SavesTheVenueWithTheReason()
        {
            BRARETEC braretec = Open<BRARETEC>(mf, "braretecMenu");
            Choose(braretec, "comboVenue", "THE PUB");
            Choose(braretec, "comboCity", "SPRINGFIELD");
            Field<TextBox>(braretec, "txtSpokeWith").Text = "BOB";

            // button2 asks for a reason in a prompt; Type fills it in and OK answers the
            // confirmation.
            Messages = Run(() => Click(braretec, "button2"), Type("Never picks up"), OK);

            Assert.Equal(new[] { "THE PUB has been added to the HTR list" }, Messages);
            Assert.Equal(new object[] { "THE PUB", "SPRINGFIELD", "US", "BOB", "Never picks up", "JDOE" },
                Rows("SELECT VenueName, VenueCity, VenueRegion, SpokeWith, Reason, Tech FROM HardToReach").Single());
            // The date is read back through GetHardToReach on a new connection and compared by day
            // only.
            DBConnection dbCon = new DBConnection();
            dbCon.GetDbConnection();
            Assert.Equal(System.DateTime.Today, dbCon.GetHardToReach().Single().Date.Date);
            dbCon.CloseDbConnection();
        }

        [Fact]
        public void AddToHTR_NeedsAVenueAndAReason()
        {
            BRARETEC braretec = Open<BRARETEC>(mf, "braretecMenu");

            // With no venue chosen, OK answers the refusal. Once a venue is set, an empty reason
            // raises no further dialog and saves nothing, so only one message is collected.
            Messages = Run(() => Click(braretec, "button2"), OK);
            Choose(braretec, "comboVenue", "THE PUB");
            Messages.AddRange(Run(() => Click(braretec, "button2"), Type("")));

            Assert.Equal(new[] { "Please select venue first" }, Messages);
            Assert.Empty(Rows("SELECT * FROM HardToReach"));
        }
    }
}
