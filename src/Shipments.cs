/*
 * Shows shipments from DBConnection in a grid, colors rows by status and arrival date, and lets
 * the user add, edit, track, copy or mark shipments through buttons and a right-click menu.
 * RefreshShipments does the main work: it clears the grid, reloads every shipment, recolors the
 * rows, sorts by ship date newest first and turns on double buffering through the reflection-based
 * extension at the end. The right-click handler stores SelectedRow and Carrier, and the menu item
 * handlers read them, so it has to run before any of them. Each write handler opens a new
 * DBConnection, calls AddShipment or UpdateShipment, and reloads the grid afterwards.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;

namespace CALMEREN
{
    /// <summary>
    /// The handlers read cells by position, not by column name, so the order of columns in
    /// InitializeComponent is part of how this form works.
    /// </summary>
    public class Shipments : Form
    {
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.TextBox txtSearch;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Button btnRescan;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridView shipmentsGridView;
        private System.Windows.Forms.ContextMenuStrip rightClickMenu;
        private System.Windows.Forms.ToolStripMenuItem trackMenu;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem markAsDeliveredToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem markAsInTransitToolStripMenuItem;
        private System.Windows.Forms.Button btnAddShipment;
        private System.Windows.Forms.ToolStripMenuItem venueMenu;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem editShipmentToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem copyTrackingNumberToolStripMenuItem;
        /// <summary>
        /// Cell indexes follow this field order: 0 ID, 1 Venue, 2 Chain, 3 ShipDate, 4 ArriveDate,
        /// 5 Status, 6 Tracking, 7 Tech, 8 SN. Inserting or reordering a column shifts every
        /// Cells[n] lookup below.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn ColID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColVenue;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColChain;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColShipDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColArriveDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColTracking;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColTech;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColSN;

        /// <summary>
        /// Row index of the last right-click. Every menu handler uses it to find its row. It can be
        /// -1 after a click outside the rows, but the menu is not shown in that case.
        /// </summary>
        public int SelectedRow { get; set; }

        /// <summary>
        /// Set by SetCarrier. It holds "UPS", "FEDEX", "USPS", or an empty string when the tracking
        /// number length matches none of them.
        /// </summary>
        public string Carrier { get; set; }

        /// <summary>
        /// Owns rightClickMenu, which is created with this container, so Dispose releases the menu
        /// with it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public Shipments()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Changes colors of rows. Finished Deliveries will be green, Amber for Final Testing
        /// </summary>
        public void ColorShipments()
        {
            // The checks run in sequence and a later match overwrites an earlier color. For
            // example, a SHIPPED row due 70 days ago becomes Lavender, then Gray, then Red with
            // white text. A DELIVERED row ends up LightGreen even if it was grayed. Each row needs
            // a non-null Status cell, because ToString is called on it.
            for (int i = 0; i < shipmentsGridView.Rows.Count; i++)
            {
                // Convert.ToDateTime returns DateTime.MinValue for a null cell, so a row with no
                // arrival date falls into the 60-day gray rule.
                DateTime arrivalDate = Convert.ToDateTime(shipmentsGridView.Rows[i].Cells[4].Value);
                string deliveryStatus = shipmentsGridView.Rows[i].Cells[5].Value.ToString();
                // The status is upper-cased before comparing, so "Final Testing" and "FINAL
                // TESTING" both turn orange.
                if (shipmentsGridView.Rows[i].Cells[5].Value.ToString().ToUpper() == "FINAL TESTING")
                    shipmentsGridView.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.Orange;
                if (shipmentsGridView.Rows[i].Cells[5].Value.ToString().ToUpper() == "SHIPPED")
                    shipmentsGridView.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.Lavender;

                // Check if any shipments were due to arrive more than 60 days ago
                if (arrivalDate < DateTime.Now.AddDays(-60))
                {
                    // Color it Gray
                    shipmentsGridView.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.Gray;
                }

                // RED - Arrival date has passed, but still not delivered
                if (arrivalDate.Date < DateTime.Now.Date && deliveryStatus.ToUpper() == "SHIPPED")
                {
                    // Red and purple cannot both apply: red needs an arrival day before today and
                    // purple needs exactly today. Only these two set white text.
                    shipmentsGridView.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.Red;
                    shipmentsGridView.Rows[i].DefaultCellStyle.ForeColor = System.Drawing.Color.White;
                }

                // PURPLE - Due to be delivered today
                if (arrivalDate.Date == DateTime.Now.Date && deliveryStatus.ToUpper() == "SHIPPED")
                {
                    // Purple wins for a SHIPPED row arriving today, since the gray rule only
                    // covers dates more than 60 days back.
                    shipmentsGridView.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.Purple;
                    shipmentsGridView.Rows[i].DefaultCellStyle.ForeColor = System.Drawing.Color.White;
                }


                // If the row has been delivered, change the color of the row to green
                if (shipmentsGridView.Rows[i].Cells[5].Value.ToString().ToUpper() == "DELIVERED")
                    shipmentsGridView.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.LightGreen;
            }
        }

        /// <summary>
        /// Clears the DataGridView and Re-adds all the data again
        /// </summary>
        public void RefreshShipments()
        {
            // Show our current refresh time
            // Example 2014-08-31 20:10:09Z
            Console.WriteLine(DateTime.Now.ToString("u"));

            // The grid is emptied first so that the reload does not duplicate rows. Any colors
            // from the previous pass go away with the old rows.
            shipmentsGridView.Rows.Clear();

            // The connect and fetch calls sit outside the try block below, so a failure here
            // reaches the caller instead of the "manually refresh" message.
            DBConnection DBCon = new DBConnection();
            DBCon.GetDbConnection();
            List<DBConnection.Shipments> allShipments = DBCon.GetShipments();

            try
            {
                // Eight values are added in column order. The ninth column, ColSN, is left empty.
                for (int i = 0; i < allShipments.Count; i++)
                {
                    shipmentsGridView.Rows.Add(allShipments[i].ShipmentID, allShipments[i].VenueName,
                    allShipments[i].Chain, allShipments[i].ShipDate, allShipments[i].ArrivalDate,
                    allShipments[i].Status, allShipments[i].TrackingNumber, allShipments[i].Tech);
                }
            }
            catch
            {
                // Rows added before a failure stay in the grid, so the user may see a partial
                // list.
                MessageBox.Show("Please manually refresh.", "GALVIVIO Portal");
            }

            // The connection is closed before coloring and sorting, which only touch the grid.
            DBCon.CloseDbConnection();

            // See if we need to color some rows
            ColorShipments();
            // Coloring runs before the sort because DefaultCellStyle belongs to each row and moves
            // with it. The sort looks up the column by its name, "ColShipDate".
            shipmentsGridView.Sort(this.shipmentsGridView.Columns["ColShipDate"], ListSortDirection.Descending);
            // Re-enabled on every refresh. This reduces flicker when the whole grid repaints.
            shipmentsGridView.DoubleBuffered(true);
        }

        private void BtnRescan_Click(object sender, EventArgs e)
        {
            // Rescan is a full reload from the database, not a filter of the rows already shown.
            RefreshShipments();
        }

        /// <summary>
        /// Guesses the carrier from the tracking number length alone. 17 or 18 characters give UPS,
        /// 12 gives FEDEX, 13 or 22 give USPS. For example, a 12-character number gives "FEDEX".
        /// Any other length leaves Carrier empty, which makes TrackMenu_Click do nothing.
        /// </summary>
        public void SetCarrier(string trackingNumber)
        {
            Carrier = "";
            switch (trackingNumber.Length)
            {
                case 17:
                    Carrier = "UPS";
                    break;

                case 18:
                    Carrier = "UPS";
                    break;

                case 12:
                    Carrier = "FEDEX";
                    break;

                case 13:
                    Carrier = "USPS";
                    break;

                case 22:
                    Carrier = "USPS";
                    break;
            }
        }

        /// <summary>
        /// Only right clicks are handled. This handler sets up the state that every context menu
        /// item depends on.
        /// </summary>
        private void ShipmentsGridView_MouseClick(object sender, MouseEventArgs e)
        {
            // Check for right click input from right clicking on a row to do admin duties for that tool
            if (e.Button == MouseButtons.Right)
            {
                // Seeing the location of the click
                // If the click was below the data, return
                SelectedRow = shipmentsGridView.HitTest(e.X, e.Y).RowIndex;
                // HitTest reports -1 for the header or the empty area below the rows, so no menu
                // opens there.
                if (SelectedRow < 0)
                    return;

                // The tracking number is read before SetCarrier so that Carrier matches this row
                // when the Track item is clicked.
                string trackingNum = shipmentsGridView.Rows[SelectedRow].Cells[6].Value.ToString();
                string VenueName = shipmentsGridView.Rows[SelectedRow].Cells[1].Value.ToString();
                SetCarrier(trackingNum);


                venueMenu.Text = VenueName.ToUpper() ?? "";
                // For example, this gives "FEDEX: " followed by the number, or just ": " and the
                // number when no carrier matched.
                trackMenu.Text = Carrier + ": " + trackingNum;

                // MultiSelect is off, so selecting this row clears any other selection and shows
                // which row the menu acts on.
                shipmentsGridView.Rows[SelectedRow].Selected = true;
                // The point is given relative to the grid, so the menu opens where the mouse was
                // clicked.
                rightClickMenu.Show(shipmentsGridView, new System.Drawing.Point(e.X, e.Y));
            }
        }

        /// <summary>
        /// Relies on Carrier and SelectedRow from the most recent right-click. It re-reads the
        /// tracking number from the grid instead of reusing the menu text.
        /// </summary>
        private void TrackMenu_Click(object sender, EventArgs e)
        {
            // If we have a carrier from the SetCarrier() function, link to their tracking number
            if (!string.IsNullOrEmpty(Carrier))
            {
                // Passes the tracking URL to the desktop opener program "xdg-open" as its
                // argument.
                if (Carrier == "UPS")
                    Process.Start("xdg-open", "https://www.ups.com/track?loc=en_US&tracknum=" + shipmentsGridView.Rows[SelectedRow].Cells[6].Value.ToString() + "&requester=WT/trackdetails");
                else if (Carrier == "FEDEX")
                    Process.Start("xdg-open", "https://www.fedex.com/apps/fedextrack/?tracknumbers=" + shipmentsGridView.Rows[SelectedRow].Cells[6].Value.ToString());
                else if (Carrier == "USPS")
                    Process.Start("xdg-open", "https://tools.usps.com/go/TrackConfirmAction?tRef=fullpage&tLc=2&text28777=&tLabels=" + shipmentsGridView.Rows[SelectedRow].Cells[6].Value.ToString());
            }
        }

        private void RightClickMenu_Opening(object sender, CancelEventArgs e)
        {

        }

        /// <summary>
        /// Writes the new status into the grid cell first, because UpdateShipment below reads every
        /// field, including the status, from the row's cells.
        /// </summary>
        private void MarkAsDeliveredToolStripMenuItem_Click(object sender, EventArgs e)
        {
            shipmentsGridView.Rows[SelectedRow].Cells[5].Value = "DELIVERED";

            DBConnection DBCon = new DBConnection();
            DBCon.GetDbConnection();

            try
            {
                // The dates are parsed from the cell text and formatted with "u", which writes a
                // pattern like 2014-08-31 20:10:09Z without converting the time zone. The ID cell
                // must hold a number for Convert.ToInt32.
                bool updateShipmentResult = DBCon.UpdateShipment(Convert.ToInt32(shipmentsGridView.Rows[SelectedRow].Cells[0].Value),
                shipmentsGridView.Rows[SelectedRow].Cells[1].Value.ToString(), shipmentsGridView.Rows[SelectedRow].Cells[2].Value.ToString(),
                Convert.ToDateTime(shipmentsGridView.Rows[SelectedRow].Cells[3].Value.ToString()).ToString("u"),
                Convert.ToDateTime(shipmentsGridView.Rows[SelectedRow].Cells[4].Value.ToString()).ToString("u"),
                shipmentsGridView.Rows[SelectedRow].Cells[5].Value.ToString(), shipmentsGridView.Rows[SelectedRow].Cells[6].Value.ToString());

                // A false result and an exception show the same message. Only the exception path
                // also logs details to the console.
                if (!updateShipmentResult)
                    MessageBox.Show("There was an error updating shipment, Contact your Admin ASAP", "GALVIVIO Portal", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                Console.WriteLine($"Error: {ex}");
                MessageBox.Show("There was an error updating shipment, Contact your Admin ASAP", "GALVIVIO Portal", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // The reload replaces the edited cell with whatever the database now holds.
            DBCon.CloseDbConnection();
            RefreshShipments();
        }

        /// <summary>
        /// The menu item for this handler is set to Visible = false in InitializeComponent, so it
        /// runs only if that item is shown.
        /// </summary>
        private void MarkAsInTransitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            shipmentsGridView.Rows[SelectedRow].Cells[5].Value = "SHIPPED";

            // Ship Date
            var shipDate1 = Convert.ToDateTime(shipmentsGridView.Rows[SelectedRow].Cells[3].Value.ToString());
            // ToUniversalTime treats the parsed value as local time and shifts it to UTC before
            // formatting.
            shipDate1 = shipDate1.ToUniversalTime();
            var shipDate = shipDate1.ToString("u");
            Console.WriteLine(shipDate);
            // The formatted ship date is also shown to the user in a message box before the update
            // runs.
            MessageBox.Show(shipDate);

            DBConnection DBCon = new DBConnection();
            DBCon.GetDbConnection();

            try
            {
                // Sends the same fields as the Delivered handler, now with status "SHIPPED" read
                // back from the cell set above.
                bool updateShipmentResult = DBCon.UpdateShipment(Convert.ToInt32(shipmentsGridView.Rows[SelectedRow].Cells[0].Value),
                shipmentsGridView.Rows[SelectedRow].Cells[1].Value.ToString(), shipmentsGridView.Rows[SelectedRow].Cells[2].Value.ToString(),
                Convert.ToDateTime(shipmentsGridView.Rows[SelectedRow].Cells[3].Value.ToString()).ToString("u"),
                Convert.ToDateTime(shipmentsGridView.Rows[SelectedRow].Cells[4].Value.ToString()).ToString("u"),
                shipmentsGridView.Rows[SelectedRow].Cells[5].Value.ToString(), shipmentsGridView.Rows[SelectedRow].Cells[6].Value.ToString());

                if (!updateShipmentResult)
                    MessageBox.Show("There was an error updating shipment, Contact your Admin ASAP", "GALVIVIO Portal", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                Console.WriteLine($"Error: {ex}");
                MessageBox.Show("There was an error updating shipment, Contact your Admin ASAP", "GALVIVIO Portal", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            DBCon.CloseDbConnection();
            RefreshShipments();
        }

        /// <summary>
        /// Opens the shared SystemTrackerAdd dialog empty and inserts a new record only when the
        /// user confirms.
        /// </summary>
        private void BtnAddShipment_Click(object sender, EventArgs e)
        {
            string shipDate = "";
            string arrivalDate = "";
            string VenueName = "";
            string ChainName = "";
            string TrackingNumber = "";


            using (SystemTrackerAdd systemTrackerAdd = new SystemTrackerAdd())
            {
                // The status combo is preset to SHIPPED, but the insert below always passes
                // "SHIPPED" whatever the user picks.
                systemTrackerAdd.statusComboBox.SelectedItem = "SHIPPED";
                DialogResult result = systemTrackerAdd.ShowDialog();

                // Cancel or close skips the insert. The grid is still reloaded at the end.
                if (result == DialogResult.OK)
                {
                    shipDate = systemTrackerAdd.ShipmentDate;
                    arrivalDate = systemTrackerAdd.ArrivalDate;
                    VenueName = systemTrackerAdd.VenueName;
                    ChainName = systemTrackerAdd.ChainName;
                    TrackingNumber = systemTrackerAdd.TrackingNumber;

                    try
                    {
                        DBConnection DBCon = new DBConnection();
                        DBCon.GetDbConnection();

                        // The current user and country code come from the ZALTEREN application
                        // settings, not from the dialog.
                        bool addShipmentsResult = DBCon.AddShipment(VenueName, ChainName,
                        shipDate, arrivalDate,
                        "SHIPPED", TrackingNumber, ZALTEREN.Properties.Settings.Default.CurrentUser, ZALTEREN.Properties.Settings.Default.CountryCode);
                        // The connection is closed before the result is checked. An exception
                        // thrown before this line skips the close and goes to the catch.
                        DBCon.CloseDbConnection();
                        if (!addShipmentsResult)
                            MessageBox.Show("There was an error trying to manually add shipment. Contact your admin.", "GALVIVIO Portal", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    catch
                    {
                        MessageBox.Show("There was an error trying to manually add shipment. Contact your admin.", "GALVIVIO Portal", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }

            // Runs in every case, so even a cancelled dialog triggers a database reload.
            RefreshShipments();
        }

        private void Shipments_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        private void Shipments_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// Pre-fills SystemTrackerAdd from the right-clicked row and saves the dialog's values back
        /// under the same ShipmentID.
        /// </summary>
        private void EditShipmentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DateTime shipDate = Convert.ToDateTime(shipmentsGridView.Rows[SelectedRow].Cells[3].Value);
            DateTime arrivalDate = Convert.ToDateTime(shipmentsGridView.Rows[SelectedRow].Cells[4].Value);
            // The ID is captured before the dialog opens, so the update always targets the row
            // that was right-clicked.
            int ShipmentID = Convert.ToInt32(shipmentsGridView.Rows[SelectedRow].Cells[0].Value);
            string VenueName = shipmentsGridView.Rows[SelectedRow].Cells[1].Value.ToString();
            string ChainName = shipmentsGridView.Rows[SelectedRow].Cells[2].Value.ToString();
            string TrackingNumber = shipmentsGridView.Rows[SelectedRow].Cells[6].Value.ToString();
            // Upper-cased so it can match the combo box item text, for example "SHIPPED" or
            // "DELIVERED".
            string Status = shipmentsGridView.Rows[SelectedRow].Cells[5].Value.ToString().ToUpper();

            using (SystemTrackerAdd systemTrackerAdd = new SystemTrackerAdd())
            {
                systemTrackerAdd.shipDate.Value = shipDate;
                systemTrackerAdd.arrivalDate.Value = arrivalDate;
                systemTrackerAdd.txtVenue.Text = VenueName;
                systemTrackerAdd.txtChain.Text = ChainName;
                systemTrackerAdd.txtTrackingNum.Text = TrackingNumber;

                systemTrackerAdd.statusComboBox.SelectedItem = Status;
                DialogResult result = systemTrackerAdd.ShowDialog();

                if (result == DialogResult.OK)
                {
                    string shipmentDate = systemTrackerAdd.ShipmentDate;
                    string shipmentArriveDate = systemTrackerAdd.ArrivalDate;
                    string shipmentVenueName = systemTrackerAdd.VenueName;
                    string shipmentChainName = systemTrackerAdd.ChainName;
                    string shipmentTrackingNumber = systemTrackerAdd.TrackingNumber;
                    // The status comes from the combo's Text, so the user's choice is saved here,
                    // unlike the add path.
                    string statusdelivery = systemTrackerAdd.statusComboBox.Text;

                    try
                    {
                        DBConnection DBCon = new DBConnection();
                        DBCon.GetDbConnection();

                        // The dates come from the dialog's ShipmentDate and ArrivalDate strings,
                        // not from the "u" formatting used by the mark handlers.
                        bool updateShipmentResult = DBCon.UpdateShipment(ShipmentID, shipmentVenueName, shipmentChainName,
                        shipmentDate, shipmentArriveDate,
                        statusdelivery, shipmentTrackingNumber);
                        DBCon.CloseDbConnection();
                        if (!updateShipmentResult)
                            MessageBox.Show("There was an error trying to manually add shipment. Contact your admin.", "GALVIVIO Portal", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    catch
                    {
                        MessageBox.Show("There was an error trying to manually add shipment. Contact your admin.", "GALVIVIO Portal", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }

            RefreshShipments();
        }

        private void CopyTrackingNumberToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var TrackingNumber = shipmentsGridView.Rows[SelectedRow].Cells[6].Value.ToString() ?? "";
            // Copies the tracking cell as it reads now for SelectedRow, not the text shown in the
            // menu.
            Clipboard.SetText(TrackingNumber);
        }

        /// <summary>
        /// Disposing the container also disposes components created with it, including the context
        /// menu.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a top toolbar with a disabled search box and Search button, plus
        /// Rescan and Add buttons, above a read-only, single-select, full-row grid. The ID, Tech
        /// and SN columns are hidden. Ship dates use the short "d" format and arrival dates the
        /// long "D" format. The AddRange order sets the cell indexes the handlers use.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle rowsCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle shipDateCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle arriveDateCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.btnRescan = new System.Windows.Forms.Button();
            this.btnAddShipment = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.shipmentsGridView = new System.Windows.Forms.DataGridView();
            this.ColID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColVenue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColChain = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColShipDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColArriveDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColTracking = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColTech = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColSN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rightClickMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.venueMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.trackMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.copyTrackingNumberToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.editShipmentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.markAsDeliveredToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.markAsInTransitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.flowLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shipmentsGridView)).BeginInit();
            this.rightClickMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.txtSearch);
            this.flowLayoutPanel1.Controls.Add(this.btnSearch);
            this.flowLayoutPanel1.Controls.Add(this.btnRescan);
            this.flowLayoutPanel1.Controls.Add(this.btnAddShipment);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(4);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(912, 34);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // txtSearch
            // 
            this.txtSearch.Enabled = false;
            this.txtSearch.Location = new System.Drawing.Point(3, 3);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(301, 23);
            this.txtSearch.TabIndex = 0;
            // 
            // btnSearch
            // 
            this.btnSearch.Enabled = false;
            this.btnSearch.Location = new System.Drawing.Point(310, 3);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 1;
            this.btnSearch.Text = "Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            // 
            // btnRescan
            // 
            this.btnRescan.Location = new System.Drawing.Point(391, 3);
            this.btnRescan.Name = "btnRescan";
            this.btnRescan.Size = new System.Drawing.Size(75, 23);
            this.btnRescan.TabIndex = 2;
            this.btnRescan.Text = "Rescan";
            this.btnRescan.UseVisualStyleBackColor = true;
            this.btnRescan.Click += new System.EventHandler(this.BtnRescan_Click);
            // 
            // btnAddShipment
            // 
            this.btnAddShipment.Location = new System.Drawing.Point(472, 3);
            this.btnAddShipment.Name = "btnAddShipment";
            this.btnAddShipment.Size = new System.Drawing.Size(154, 23);
            this.btnAddShipment.TabIndex = 3;
            this.btnAddShipment.Text = "Add new Shipment";
            this.btnAddShipment.UseVisualStyleBackColor = true;
            this.btnAddShipment.Click += new System.EventHandler(this.BtnAddShipment_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.shipmentsGridView);
            this.panel1.Controls.Add(this.flowLayoutPanel1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(912, 516);
            this.panel1.TabIndex = 0;
            // 
            // shipmentsGridView
            // 
            this.shipmentsGridView.AllowUserToAddRows = false;
            this.shipmentsGridView.AllowUserToDeleteRows = false;
            this.shipmentsGridView.AllowUserToResizeColumns = false;
            this.shipmentsGridView.AllowUserToResizeRows = false;
            this.shipmentsGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.shipmentsGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColID,
            this.ColVenue,
            this.ColChain,
            this.ColShipDate,
            this.ColArriveDate,
            this.ColStatus,
            this.ColTracking,
            this.ColTech,
            this.ColSN});
            this.shipmentsGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shipmentsGridView.Location = new System.Drawing.Point(0, 34);
            this.shipmentsGridView.Margin = new System.Windows.Forms.Padding(4);
            this.shipmentsGridView.MultiSelect = false;
            this.shipmentsGridView.Name = "shipmentsGridView";
            this.shipmentsGridView.ReadOnly = true;
            this.shipmentsGridView.RowHeadersVisible = false;
            rowsCellStyle.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.shipmentsGridView.RowsDefaultCellStyle = rowsCellStyle;
            this.shipmentsGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.shipmentsGridView.Size = new System.Drawing.Size(912, 482);
            this.shipmentsGridView.TabIndex = 1;
            this.shipmentsGridView.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ShipmentsGridView_MouseClick);
            // 
            // ColID
            // 
            this.ColID.HeaderText = "ID";
            this.ColID.Name = "ColID";
            this.ColID.ReadOnly = true;
            this.ColID.Visible = false;
            // 
            // ColVenue
            // 
            this.ColVenue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColVenue.HeaderText = "Venue";
            this.ColVenue.Name = "ColVenue";
            this.ColVenue.ReadOnly = true;
            // 
            // ColChain
            // 
            this.ColChain.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColChain.HeaderText = "Chain";
            this.ColChain.Name = "ColChain";
            this.ColChain.ReadOnly = true;
            // 
            // ColShipDate
            // 
            this.ColShipDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            shipDateCellStyle.Format = "d";
            shipDateCellStyle.NullValue = null;
            this.ColShipDate.DefaultCellStyle = shipDateCellStyle;
            this.ColShipDate.HeaderText = "Ship Date";
            this.ColShipDate.Name = "ColShipDate";
            this.ColShipDate.ReadOnly = true;
            this.ColShipDate.Width = 95;
            // 
            // ColArriveDate
            // 
            this.ColArriveDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            arriveDateCellStyle.Format = "D";
            arriveDateCellStyle.NullValue = null;
            this.ColArriveDate.DefaultCellStyle = arriveDateCellStyle;
            this.ColArriveDate.HeaderText = "Arrival Date";
            this.ColArriveDate.Name = "ColArriveDate";
            this.ColArriveDate.ReadOnly = true;
            this.ColArriveDate.Width = 109;
            // 
            // ColStatus
            // 
            this.ColStatus.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ColStatus.HeaderText = "Status";
            this.ColStatus.Name = "ColStatus";
            this.ColStatus.ReadOnly = true;
            this.ColStatus.Width = 71;
            // 
            // ColTracking
            // 
            this.ColTracking.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ColTracking.HeaderText = "Tracking#";
            this.ColTracking.Name = "ColTracking";
            this.ColTracking.ReadOnly = true;
            this.ColTracking.Width = 95;
            // 
            // ColTech
            // 
            this.ColTech.HeaderText = "Tech";
            this.ColTech.Name = "ColTech";
            this.ColTech.ReadOnly = true;
            this.ColTech.Visible = false;
            // 
            // ColSN
            // 
            this.ColSN.HeaderText = "ODSN";
            this.ColSN.Name = "ColSN";
            this.ColSN.ReadOnly = true;
            this.ColSN.Visible = false;
            // 
            // rightClickMenu
            // 
            this.rightClickMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.venueMenu,
            this.trackMenu,
            this.copyTrackingNumberToolStripMenuItem,
            this.toolStripMenuItem2,
            this.editShipmentToolStripMenuItem,
            this.toolStripMenuItem1,
            this.markAsDeliveredToolStripMenuItem,
            this.markAsInTransitToolStripMenuItem});
            this.rightClickMenu.Name = "rightClickMenu";
            this.rightClickMenu.Size = new System.Drawing.Size(197, 148);
            this.rightClickMenu.Opening += new System.ComponentModel.CancelEventHandler(this.RightClickMenu_Opening);
            // 
            // venueMenu
            // 
            this.venueMenu.Name = "venueMenu";
            this.venueMenu.Size = new System.Drawing.Size(196, 22);
            this.venueMenu.Text = "Venue Name";
            // 
            // trackMenu
            // 
            this.trackMenu.Name = "trackMenu";
            this.trackMenu.Size = new System.Drawing.Size(196, 22);
            this.trackMenu.Text = "Track Package";
            this.trackMenu.Click += new System.EventHandler(this.TrackMenu_Click);
            // 
            // copyTrackingNumberToolStripMenuItem
            // 
            this.copyTrackingNumberToolStripMenuItem.Name = "copyTrackingNumberToolStripMenuItem";
            this.copyTrackingNumberToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.copyTrackingNumberToolStripMenuItem.Text = "Copy Tracking Number";
            this.copyTrackingNumberToolStripMenuItem.Click += new System.EventHandler(this.CopyTrackingNumberToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(193, 6);
            // 
            // editShipmentToolStripMenuItem
            // 
            this.editShipmentToolStripMenuItem.Name = "editShipmentToolStripMenuItem";
            this.editShipmentToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.editShipmentToolStripMenuItem.Text = "Edit Shipment";
            this.editShipmentToolStripMenuItem.Click += new System.EventHandler(this.EditShipmentToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(193, 6);
            // 
            // markAsDeliveredToolStripMenuItem
            // 
            this.markAsDeliveredToolStripMenuItem.Name = "markAsDeliveredToolStripMenuItem";
            this.markAsDeliveredToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.markAsDeliveredToolStripMenuItem.Text = "Mark as Delivered";
            this.markAsDeliveredToolStripMenuItem.Click += new System.EventHandler(this.MarkAsDeliveredToolStripMenuItem_Click);
            // 
            // markAsInTransitToolStripMenuItem
            // 
            this.markAsInTransitToolStripMenuItem.Name = "markAsInTransitToolStripMenuItem";
            this.markAsInTransitToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.markAsInTransitToolStripMenuItem.Text = "Mark as Shipped";
            this.markAsInTransitToolStripMenuItem.Visible = false;
            this.markAsInTransitToolStripMenuItem.Click += new System.EventHandler(this.MarkAsInTransitToolStripMenuItem_Click);
            // 
            // Shipments
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(912, 516);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "Shipments";
            this.Text = "Shipments";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Shipments_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Shipments_FormClosed);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.shipmentsGridView)).EndInit();
            this.rightClickMenu.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }

    //extension class 
    public static class ExtensionMethods
    {
        // For faster row processing
        public static void DoubleBuffered(this DataGridView dgv, bool setting)
        {
            // GetType returns the runtime type, so a class derived from DataGridView is handled
            // too.
            Type dgvType = dgv.GetType();
            // DoubleBuffered is a protected member of Control, so it is not reachable from
            // outside. Looking it up with the NonPublic and Instance flags makes it settable here.
            PropertyInfo pi = dgvType.GetProperty("DoubleBuffered",
                BindingFlags.Instance | BindingFlags.NonPublic);
            // Sets the flag on this grid instance only. Other grids keep their own setting.
            pi.SetValue(dgv, setting, null);
        }
    }
}
