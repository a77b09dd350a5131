using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CALMEREN;
using Xunit;

namespace ZALTEREN.Tests
{
    public class ShipmentsTests : PortalTest
    {
        readonly MainForm mf;

        public ShipmentsTests()
        {
            AddUser("JDOE", "secret", "NO");
            mf = LogIn("jdoe", "secret");
        }

        /// <summary>
        /// The ship date is three days before arrival, and both are written in the sortable "s"
        /// pattern.
        /// </summary>
        static void AddShipment(string venue, string status, DateTime arrival, string tracking, string country)
        {
            Sql("INSERT INTO Shipments (VenueName, Chain, ShipDate, ArrivalDate, Status, TrackingNumber, Tech, CountryCode) " +
                $"VALUES ('{venue}', 'CHAIN', '{arrival.AddDays(-3):s}', '{arrival:s}', '{status}', '{tracking}', 'JDOE', '{country}')");
        }

        [Fact]
        public void Shipments_RescanAddAndEdit()
        {
            AddShipment("LATE BAR", "SHIPPED", DateTime.Today.AddDays(-2), "1Z0000000000000001", "US");
            AddShipment("DONE BAR", "DELIVERED", DateTime.Today.AddDays(-2), "123456789012", "US");
            AddShipment("TEST BAR", "FINAL TESTING", DateTime.Today.AddDays(5), "9400100000000", "US");
            // The NZ row must not appear for the US user, so the grid shows the three US rows.
            // They are sorted before comparing because the grid's order is not checked.
            AddShipment("KIWI BAR", "SHIPPED", DateTime.Today.AddDays(5), "123", "NZ");

            Shipments shipments = Open<Shipments>(mf, "shipmentsMenu");
            DataGridView grid = Field<DataGridView>(shipments, "shipmentsGridView");
            Assert.Equal(new[] { "DONE BAR", "LATE BAR", "TEST BAR" }, Column(grid, 1).OrderBy(v => v));
            // Colours follow status and arrival date. A SHIPPED row due two days ago is red,
            // DELIVERED is light green and FINAL TESTING is orange.
            Assert.Equal(Color.Red, grid.Rows[RowOf(grid, 1, "LATE BAR")].DefaultCellStyle.BackColor);
            Assert.Equal(Color.LightGreen, grid.Rows[RowOf(grid, 1, "DONE BAR")].DefaultCellStyle.BackColor);
            Assert.Equal(Color.Orange, grid.Rows[RowOf(grid, 1, "TEST BAR")].DefaultCellStyle.BackColor);

            Run(() => Click(shipments, "btnAddShipment"), form =>
            {
                SystemTrackerAdd add = (SystemTrackerAdd)form;
                // The add dialog opens with SHIPPED preselected.
                Assert.Equal("SHIPPED", add.statusComboBox.SelectedItem);
                // Text is typed in lower case, and the stored row is upper case, with Tech and
                // CountryCode taken from the logged-in user.
                add.txtVenue.Text = "new bar";
                add.txtChain.Text = "bars inc";
                add.txtTrackingNum.Text = "1z999";
                add.arrivalDate.Value = DateTime.Today.AddDays(4);
                Click(add, "btnOK");
            });
            Assert.Equal(new object[] { "NEW BAR", "BARS INC", "SHIPPED", "1Z999", "JDOE", "US" },
                Rows("SELECT VenueName, Chain, Status, TrackingNumber, Tech, CountryCode FROM Shipments WHERE VenueName = 'NEW BAR'").Single());
            int added = RowOf(grid, 1, "NEW BAR");
            Assert.Equal(DateTime.Today.AddDays(4), ((DateTime)grid.Rows[added].Cells[4].Value).Date);
            // A SHIPPED row due in four days is lavender.
            Assert.Equal(Color.Lavender, grid.Rows[added].DefaultCellStyle.BackColor);

            // Editing acts on the row set in SelectedRow, and the dialog opens filled with that
            // row's stored values.
            shipments.SelectedRow = added;
            Run(() => Click(shipments, "editShipmentToolStripMenuItem"), form =>
            {
                SystemTrackerAdd edit = (SystemTrackerAdd)form;
                Assert.Equal("SHIPPED", edit.statusComboBox.SelectedItem);
                Assert.Equal("1Z999", edit.txtTrackingNum.Text);
                edit.statusComboBox.SelectedItem = "FINAL TESTING";
                edit.txtChain.Text = "OTHER CHAIN";
                Click(edit, "btnOK");
            });
            Assert.Equal(new object[] { "OTHER CHAIN", "FINAL TESTING" }, Rows("SELECT Chain, Status FROM Shipments WHERE VenueName = 'NEW BAR'").Single());
            Assert.Equal("FINAL TESTING", grid.Rows[RowOf(grid, 1, "NEW BAR")].Cells[5].Value);

            // A 300-character venue name makes the save fail. The second answer, OK, closes the
            // error message box that follows.
            Action<Form> tooLong = form =>
            {
                ((SystemTrackerAdd)form).txtVenue.Text = new string('B', 300);
                Click(form, "btnOK");
            };
            // The same failing input is tried through both add and edit, and each shows the same
            // message once.
            Messages = Run(() => Click(shipments, "btnAddShipment"), tooLong, OK);
            Messages.AddRange(Run(() => Click(shipments, "editShipmentToolStripMenuItem"), tooLong, OK));
            Assert.Equal(Enumerable.Repeat("There was an error trying to manually add shipment. Contact your admin.", 2), Messages);

            Run(() => Click(shipments, "btnAddShipment"), form => form.DialogResult = DialogResult.Cancel);
            // Four US rows remain: the three seeded and NEW BAR. Neither failed saves nor the
            // cancelled add wrote a row.
            Assert.Equal("4", Value("SELECT COUNT(*) FROM Shipments WHERE CountryCode = 'US'"));
        }

        [Fact]
        public void Shipments_MarkDeliveredCopyAndTrack()
        {
            AddShipment("THE PUB", "SHIPPED", DateTime.Today.AddDays(3), "1Z0000000000000001", "US");
            // A shell script named xdg-open is placed first on PATH, so opening a tracking address
            // runs it. It writes its first argument to the "opened" file beside it, and that file
            // is deleted first so an earlier run cannot satisfy WaitFor.
            string opener = Path.Combine(Path.GetTempPath(), "galvivio-opener");
            Directory.CreateDirectory(opener);
            File.WriteAllText(Path.Combine(opener, "xdg-open"), "#!/bin/sh\necho \"$1\" > \"$(dirname \"$0\")/opened\"\n");
            File.Delete(Path.Combine(opener, "opened"));
            System.Diagnostics.Process.Start("chmod", "+x " + Path.Combine(opener, "xdg-open")).WaitForExit();
            Environment.SetEnvironmentVariable("PATH", opener + ":" + Environment.GetEnvironmentVariable("PATH"));

            Shipments shipments = Open<Shipments>(mf, "shipmentsMenu");
            shipments.SelectedRow = 0;
            // An 18-character number selects the carrier whose tracking address the track menu
            // opens.
            shipments.SetCarrier("1Z0000000000000001");
            Click(shipments, "trackMenu");
            WaitFor(() => File.Exists(Path.Combine(opener, "opened")));
            Assert.Equal("https://www.ups.com/track?loc=en_US&tracknum=1Z0000000000000001&requester=WT/trackdetails\n", File.ReadAllText(Path.Combine(opener, "opened")));

            Click(shipments, "copyTrackingNumberToolStripMenuItem");
            Assert.Equal("1Z0000000000000001", Clipboard.GetText());

            Click(shipments, "markAsDeliveredToolStripMenuItem");
            Assert.Equal("DELIVERED", Value("SELECT Status FROM Shipments"));
            Assert.Equal(Color.LightGreen, Field<DataGridView>(shipments, "shipmentsGridView").Rows[0].DefaultCellStyle.BackColor);

            // With the row gone, the update fails. The test checks that the error is shown and
            // that the refreshed grid is empty.
            Sql("DELETE FROM Shipments");
            Messages = Run(() => Click(shipments, "markAsDeliveredToolStripMenuItem"), OK);
            Assert.Equal(new[] { "There was an error updating shipment, Contact your Admin ASAP" }, Messages);
            Assert.Empty(Column(Field<DataGridView>(shipments, "shipmentsGridView"), 1));
        }

        [Fact]
        public void Shipments_CarrierFollowsTheTrackingNumberLength()
        {
            // Select is lazy, so each SetCarrier runs only when Assert.Equal enumerates carriers.
            // Each Carrier value is therefore read right after its own SetCarrier on the shared
            // form.
            Shipments shipments = new Shipments();
            var carriers = new[] { 17, 18, 12, 13, 22, 10 }.Select(length =>
            {
                shipments.SetCarrier(new string('9', length));
                return shipments.Carrier;
            });

            // Lengths 17 and 18 give one carrier, 12 another, 13 and 22 a third, and 10 gives
            // none.
            Assert.Equal(new[] { "UPS", "UPS", "FEDEX", "USPS", "USPS", "" }, carriers);
        }
    }
}
