/*
 * Drives the venue rating list and the CRM search screen through their own controls, as a
 * logged-in non-manager user. Rows are written straight into the AMCs, Customers, Cities and
 * Locations tables. Results are read back from grid columns, label texts, captured console output
 * and the message box texts that Run collects.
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
    public class ListTests : PortalTest
    {
        readonly MainForm mf;

        /// <summary>
        /// xUnit builds a new instance for each test, so the base constructor empties the tables
        /// and every test logs in again.
        /// </summary>
        public ListTests()
        {
            AddUser("JDOE", "secret", "NO");
            mf = LogIn("jdoe", "secret");
        }

        /// <summary>
        /// Rating rows carry the US country code and JDOE as tech. The date is written in the "u"
        /// pattern, yyyy-MM-dd HH:mm:ssZ.
        /// </summary>
        static void AddRating(string venue, string rating, DateTime date, string note)
        {
            Sql("INSERT INTO AMCs (Venue, City, State, LastContact, LastDate, TotalAMCs, CurrentRating, Tech, CountryCode, BRARETECNote) " +
                $"VALUES ('{venue}', 'SPRINGFIELD', 'Ohio', 'BOB', '{date.ToString("u")}', 1, '{rating}', 'JDOE', 'US', '{note}')");
        }

        [Fact]
        public void BRARETECList_ListsFiltersAndReads()
        {
            AddRating("THE PUB", "GREEN", DateTime.Now, "Pub note");
            AddRating("MOES TAVERN", "RED", DateTime.Now.AddDays(-40), "Moe note");
            AddRating("THE OTHER PUB", "RED", DateTime.Now.AddDays(-41), "Other note");
            // A fourth row with the NZ country code and a GOLD rating. It never shows in this US
            // user's list, and Goldz stays 0 in the percentages, so the country filter is covered.
            Sql("INSERT INTO AMCs (Venue, City, CurrentRating, LastDate, CountryCode, BRARETECNote) VALUES ('THE OTHER PUB', 'SPRINGFIELD', 'GOLD', '2026-01-01 10:00:00Z', 'NZ', 'Kiwi note')");

            VenueList list = Open<VenueList>(mf, "venueListMenu");
            DataGridView grid = Field<DataGridView>(list, "venuesGridView");
            Label count = Field<Label>(list, "lblCount");
            Assert.Equal(new[] { "THE PUB", "MOES TAVERN", "THE OTHER PUB" }, Column(grid, 0));
            Assert.Equal("Total Venues: 3  -- Total BRARETEC's Completed: 3", count.Text);

            // button2 narrows the list to THE PUB, the only GREEN row dated today, and the label
            // switches to its shorter total. button4 and button5 then leave that single row.
            Click(list, "button2");
            Assert.Equal(new[] { "THE PUB" }, Column(grid, 0));
            Assert.Equal("Total BRARETEC's: 1", count.Text);
            Click(list, "button4");
            Assert.Equal(new[] { "THE PUB" }, Column(grid, 0));
            Click(list, "button5");
            Assert.Equal(new[] { "THE PUB" }, Column(grid, 0));
            // button3 asks for a search text in an InputBox. Typing "pub" lists both US venues
            // whose names contain it.
            Run(() => Click(list, "button3"), Type("pub"));
            Assert.Equal(new[] { "THE OTHER PUB", "THE PUB" }, Column(grid, 0));

            // The percentages are only written to the console, so stdout is captured around the
            // click. The three US rows give two RED and one GREEN.
            StringWriter console = new StringWriter();
            TextWriter stdout = Console.Out;
            Console.SetOut(console);
            Click(list, "btnPercentages");
            Console.SetOut(stdout);
            Assert.Contains("Redz: 2 - Orangez: 0 - Greenz: 1 - Goldz: 0", console.ToString());
            Assert.Contains("Connection closed", console.ToString());

            // THE OTHER PUB is RED, so its note opens in the report with a red background. Reading
            // it must leave no database connection open.
            list.SelectedRow = RowOf(grid, 0, "THE OTHER PUB");
            Assert.Equal(0, Unclosed(() => Click(list, "readBRARETECToolStripMenuItem")));
            BRARETECReport report = Application.OpenForms.OfType<BRARETECReport>().Single();
            Assert.Equal("Other note", report.txtAMCreport.Text);
            Assert.Equal(Color.Red, report.txtAMCreport.BackColor);
            report.btnClose.PerformClick();
            Assert.True(report.IsDisposed);
        }

        [Fact]
        public void SearchCRM_ListsTheVenuesOfTheChosenCountry()
        {
            AddVenue("THE PUB", "SPRINGFIELD");
            string[] rows = null;
            string[] nzRows = null;
            SearchCRM shown = null;

            // SearchCRM opens modally, so every step on it runs inside the answer that Run hands
            // the form. Its results are stored in locals and checked after it closes.
            Run(() => Click(mf, "searchCRMMenu"), form =>
            {
                shown = (SearchCRM)form;
                DataGridView grid = Field<DataGridView>(form, "venuesGridView");
                Field<TextBox>(form, "textBox1").Text = "pub";
                rows = Column(grid, 2).ToArray();
                // Double-clicking the venue cell shows the customer and city IDs in a message box,
                // which the nested Run answers with OK.
                Messages = Run(() => Call(form, "VenuesGridView_CellDoubleClick", grid, new DataGridViewCellEventArgs(2, 0)), OK);
                // With the NZ radio on, "pu" finds nothing because the only venue is stored under
                // US.
                Field<RadioButton>(form, "radioNZ").Checked = true;
                Field<TextBox>(form, "textBox1").Text = "pu";
                nzRows = Column(grid, 2).ToArray();
                Call(form, "LblClose_Click", form, EventArgs.Empty);
            });

            Assert.Equal(new[] { "THE PUB, SPRINGFIELD" }, rows);
            Assert.Equal(new[] { "venid:" + Value("SELECT ID FROM Customers") + "\n\ncityid" + Value("SELECT ID FROM Cities") }, Messages);
            Assert.Empty(nzRows);
            Assert.True(shown.IsDisposed);
        }
    }
}
