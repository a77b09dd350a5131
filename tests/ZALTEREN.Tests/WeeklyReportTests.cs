/*
 * Checks the weekly report screen, which keeps daily counters in weeklystats.csv with a backup
 * beside it. The call in, call out and email buttons open a CallForm that saves to CallReports and
 * raises a counter. The menu items raise, lower or clear the selected cell and save the file.
 * Counters are read from the grid column for today's weekday. Rows are 0 Calls Out, 1 Completed
 * BRARETEC's, 2 Emails Sent, 3 Trainings, 4 Calls Received and 5 After Hours Calls.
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
    public class WeeklyReportTests : PortalTest
    {
        readonly MainForm mf;
        /// <summary>
        /// Grid columns are named after weekdays, for example "ColMonday" on a Monday.
        /// </summary>
        readonly string today = "Col" + DateTime.Now.DayOfWeek;

        public WeeklyReportTests()
        {
            // Both the stats file and its backup are deleted, so each test starts with a freshly
            // created file.
            File.Delete("weeklystats.csv");
            File.Delete("weeklystats.csv.bak");
            AddUser("JDOE", "secret", "NO");
            AddVenue("THE PUB", "SPRINGFIELD");
            mf = LogIn("jdoe", "secret");
        }

        /// <summary>
        /// Within this class, a call with a city and a description resolves to this helper, not to
        /// the base reflection Call. A null city leaves no city chosen.
        /// </summary>
        static Action<Form> Call(string city, string description) => form =>
        {
            Choose(form, "comboVenue", "THE PUB");
            Field<ComboBox>(form, "comboCity").SelectedItem = city;
            Field<TextBox>(form, "txtDescription").Text = description;
            Click(form, "btnOK");
        };

        int Stat(WeeklyReport weekly, int row) => Convert.ToInt32(weekly.weeklyStatsGridView.Rows[row].Cells[today].Value);

        [Fact]
        public void WeeklyReport_CallInIsSavedAndCounted()
        {
            WeeklyReport weekly = null;
            // A fresh file has six lines, one per counter row, and today's column is orange.
            Assert.Equal(0, Unclosed(() => weekly = Open<WeeklyReport>(mf, "weeklyReportMenu")));
            Assert.Equal(6, File.ReadAllLines("weeklystats.csv").Length);
            Assert.Equal(Color.Orange, weekly.weeklyStatsGridView.Columns[today].DefaultCellStyle.BackColor);
            // Choosing the menu again must not open a second report.
            Click(mf, "weeklyReportMenu");
            Assert.Single(mf.MdiChildren.OfType<WeeklyReport>());

            // The idle timer is stopped so the assertion after the call shows that handling the
            // call started it again.
            mf.logOutTimer.Stop();
            bool incoming = false;
            Run(() => Click(weekly, "callInBtn"), form =>
            {
                incoming = ((CallForm)form).incommingCheckBox.Checked;
                Call("SPRINGFIELD", "Screen is black")(form);
            });

            Assert.True(incoming);
            Assert.Equal(new object[] { "THE PUB", "SPRINGFIELD", "CALL IN", "Screen is black", "JDOE", "JANE DOE" },
                Rows("SELECT Venue, City, CallType, Description, username, Employee FROM CallReports").Single());
            Assert.Equal(1, Stat(weekly, 4));
            Assert.Equal("Calls Received (1):", weekly.weeklyStatsGridView.Rows[4].HeaderCell.Value);
            Assert.Contains(",1", File.ReadAllLines("weeklystats.csv")[4]);
            Assert.Equal(new[] { "THE PUB" }, Column(weekly.weeklyVenueGridView, 2));
            Assert.True(mf.logOutTimer.Enabled);

            Click(weekly, "button2");
            Click(weekly, "button1");
            // button2 raises Trainings and button1 raises Completed BRARETEC's, one each.
            Assert.Equal(new[] { 1, 1 }, new[] { Stat(weekly, 3), Stat(weekly, 1) });
        }

        [Fact]
        public void WeeklyReport_CallOutAndEmailOnly()
        {
            WeeklyReport weekly = Open<WeeklyReport>(mf, "weeklyReportMenu");
            bool[] boxes = null;

            Run(() => Click(weekly, "callOutBtn"), Call("SPRINGFIELD", "Checked in"));
            Run(() => Click(weekly, "button3"), form =>
            {
                CallForm email = (CallForm)form;
                boxes = new[] { email.incommingCheckBox.Visible, email.outgoingCheckBox.Visible };
                Call("SPRINGFIELD", "Sent the newsletter")(form);
            });
            // A call out without a city is neither saved nor counted, so CallReports holds only
            // two rows.
            Run(() => Click(weekly, "callOutBtn"), Call(null, "No city chosen"));

            Assert.Equal(new[] { false, false }, boxes);
            Assert.Equal(new[] { "CALL OUT", "EMAIL" }, Rows("SELECT CallType FROM CallReports").Select(r => (string)r[0]));
            Assert.Equal(new[] { 1, 1, 0 }, new[] { Stat(weekly, 0), Stat(weekly, 2), Stat(weekly, 4) });
        }

        [Fact]
        public void WeeklyReport_IncreaseDecreaseAndZeroOut()
        {
            WeeklyReport weekly = Open<WeeklyReport>(mf, "weeklyReportMenu");
            // CurrentCell 0 is the first day column, which is field 1 of the CSV line because
            // field 0 holds the row label.
            weekly.CurrentRow = 5;
            weekly.CurrentCell = 0;
            Func<string> stored = () => File.ReadAllLines("weeklystats.csv")[5].Split(',')[1];

            // Lowering a 0 counter leaves it at 0.
            Click(weekly, "decreaseToolStripMenuItem");
            Assert.Equal("0", stored());
            Click(weekly, "increaseToolStripMenuItem");
            Click(weekly, "increaseToolStripMenuItem");
            Click(weekly, "decreaseToolStripMenuItem");
            Assert.Equal("1", stored());
            Assert.Equal("After Hours Calls (1):", weekly.weeklyStatsGridView.Rows[5].HeaderCell.Value);
            Click(weekly, "zeroOutToolStripMenuItem");
            Assert.Equal("0", stored());
        }

        [Fact]
        public void WeeklyReport_AFailedSaveIsShownAndAMissingFileComesBackFromItsBackup()
        {
            // The file has only five lines, one fewer than a fresh file. Saving it through button2
            // then shows the error message.
            File.WriteAllLines("weeklystats.csv", new[] { "Calls Out:,3,3,3,3,3,3,3", "Completed BRARETEC's:,0,0,0,0,0,0,0",
                "Emails Sent:,0,0,0,0,0,0,0", "Trainings:,0,0,0,0,0,0,0", "Calls Received:,0,0,0,0,0,0,0" });
            WeeklyReport weekly = Open<WeeklyReport>(mf, "weeklyReportMenu");

            Messages = Run(() => Click(weekly, "button2"), OK);
            Assert.Equal(new[] { "There was an error saving the weekly stats.\n\nContact your Administrator ASAP" }, Messages);

            weekly.Close();
            File.Delete("weeklystats.csv");
            // After the file is deleted, opening the report brings it back from the backup, which
            // holds the five lines written above.
            weekly = Open<WeeklyReport>(mf, "weeklyReportMenu");
            Assert.Equal("Calls Out:,3,3,3,3,3,3,3", File.ReadAllLines("weeklystats.csv")[0]);
            Assert.Equal(new[] { 3, 0 }, new[] { Stat(weekly, 0), Stat(weekly, 3) });
        }
    }
}
