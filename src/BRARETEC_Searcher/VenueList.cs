/*
 * Shows venues with completed AMCs in a grid and lets the user narrow them by day offset, week,
 * month or name, open a venue's stored note, and print rating percentages to the console. Each
 * listing method clears the grid, opens a DBConnection, pulls the full list from
 * GetAllCompletedAMCs, filters it in memory, adds one row per kept venue in a fixed column order,
 * then updates the count label and closes the connection. CellFormatting colours rows and cells
 * from the rating strings as they are painted. A right-click stores the hit row in SelectedRow,
 * and the context menu's read handler uses that row to open a BRARETECReport.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Diagnostics;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using CALMEREN;
using MySql.Data.MySqlClient;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;

namespace CALMEREN
{
    public class VenueList : System.Windows.Forms.Form
    {
        /// <summary>
        /// Container the designer uses for components such as rightClickMenu; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DataGridView venuesGridView;
        private Button button1;
        private Button button2;
        private Label lblCount;
        private ContextMenuStrip rightClickMenu;
        private ToolStripMenuItem readBRARETECToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem1;
        /// <summary>
        /// The column fields below are added to the grid in this order, and the code reads cells by
        /// position: 0 venue, 1 city, 4 date, 5 current rating, 6 total AMCs.
        /// </summary>
        private DataGridViewTextBoxColumn ColVenue;
        private DataGridViewTextBoxColumn ColCity;
        private DataGridViewTextBoxColumn ColState;
        private DataGridViewTextBoxColumn ColLastContact;
        private DataGridViewTextBoxColumn ColLastDate;
        private DataGridViewTextBoxColumn ColLastRating;
        private DataGridViewTextBoxColumn ColTotalAMCs;
        private DataGridViewTextBoxColumn ColTech;
        private DataGridViewTextBoxColumn ColPR1;
        private DataGridViewTextBoxColumn ColPR2;
        private DataGridViewTextBoxColumn ColPR3;
        private DataGridViewTextBoxColumn ColPR4;
        private DataGridViewTextBoxColumn ColPR5;
        private DataGridViewTextBoxColumn ColBRARETECNote;
        /// <summary>
        /// Bold first entry of the context menu; it acts as a header, and the right-click handler
        /// rewrites its text to "venue - city" before showing the menu.
        /// </summary>
        public ToolStripMenuItem name;
        private Button button4;
        private Button button5;
        private Button button3;
        /// <summary>
        /// Row index of the last right-click, shared between venuesGridView_MouseClick, which sets
        /// it, and readBRARETECToolStripMenuItem_Click, which reads it.
        /// </summary>
        public int SelectedRow { get; set; }

        public VenueList()
        {
            InitializeComponent();
            SetDoubleBuffered(venuesGridView);
            // Rows grow to fit their tallest cell, so long values wrap into taller rows instead of
            // being clipped.
            venuesGridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;

        }
        /// <summary>
        /// DoubleBuffered is protected on Control, so reflection with NonPublic and Instance flags
        /// sets it on an existing control from outside.
        /// </summary>
        public static void SetDoubleBuffered(System.Windows.Forms.Control control)
        {
            // set instance non-public property with name "DoubleBuffered" to true
            typeof(System.Windows.Forms.Control).InvokeMember("DoubleBuffered",
                System.Reflection.BindingFlags.SetProperty | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic,
                null, control, new object[] { true });
        }

        /// <summary>
        /// Sums column 6 over every row; the total is stored as a string by the listing methods and
        /// parsed back here. With rows holding 3, 5 and 2, the label reads "Total Venues: 3 --
        /// Total BRARETEC's Completed: 10".
        /// </summary>
        public void RefreshCount()
        {
            int totalVenuesCompleted = 0;
           

            for(int i = 0; i <venuesGridView.Rows.Count; i++)
            {
                totalVenuesCompleted += Convert.ToInt32(venuesGridView.Rows[i].Cells[6].Value);
            }

            lblCount.Text = string.Format("Total Venues: {0}  -- Total BRARETEC\'s Completed: {1}", venuesGridView.Rows.Count.ToString(), totalVenuesCompleted);
        }

        /// <summary>
        /// Row-count only variant of RefreshCount, used by the day, week and month views.
        /// </summary>
        public void RefreshCountBRARETEC()
        {
            lblCount.Text = "Total BRARETEC\'s: " + venuesGridView.Rows.Count.ToString();
            venuesGridView.DoubleBuffered(true);
        }

        /// <summary>
        /// Rebuilds the grid from every completed AMC, newest date first.
        /// </summary>
        public void RefreshAllVenues()
        {
            venuesGridView.Rows.Clear();

            DBConnection db = new DBConnection();
            // The connection is opened before the query and closed only after the grid and label
            // are filled.
            db.GetDbConnection();

            // moved to outside of the loop in order to reduce server interaction
            
            List<Venues> venuesList = db.GetAllCompletedAMCs();

            for (int i = 0; i < venuesList.Count; i++)
            {
                // Values are listed in the same order as the grid's columns; moving one breaks the
                // positional Cells[n] reads elsewhere.
                venuesGridView.Rows.Add(new object[] {
                    venuesList[i].VenueName,
                    venuesList[i].VenueCity,
                    venuesList[i].VenueState,
                    venuesList[i].LastContact,
                    venuesList[i].LastDate,
                    venuesList[i].CurrentRating,
                    venuesList[i].TotalAMCs.ToString(),
                    venuesList[i].Tech,
                    venuesList[i].PreviousRating1,
                    venuesList[i].PreviousRating2,
                    venuesList[i].PreviousRating3,
                    venuesList[i].PreviousRating4,
                    venuesList[i].PreviousRating5,
                    venuesList[i].BRARETECNote });

            }
            // Column 4 holds LastDate as a DateTime, so the descending sort orders by date rather
            // than by text.
            venuesGridView.Sort(this.venuesGridView.Columns[4], ListSortDirection.Descending);

            RefreshCount();
            db.CloseDbConnection();
        }

        private void DuplicateSearch()
        {
        }

        //VOID refresh button
        private void button1_Click(object sender, EventArgs e)
        {
            var watch = System.Diagnostics.Stopwatch.StartNew(); // start stopwatch
            RefreshAllVenues();
            watch.Stop();
            Console.WriteLine("Refreshing all took {0}", watch.Elapsed); // Print time value
        }

        //VOID today AMCs button
        private void button2_Click(object sender, EventArgs e)
        {
            xDaysBRARETECReport(0);
            RefreshCountBRARETEC();
        }


        /// <summary>
        /// Keeps venues whose name contains venueName, ignoring case because both sides are
        /// upper-cased; an empty venueName would match every venue.
        /// </summary>
        public void SearchForVenue(string venueName)
        {
            venuesGridView.Rows.Clear();
            DBConnection db = new DBConnection();
            db.GetDbConnection();

            List<Venues> venuesList = db.GetAllCompletedAMCs();

            for (int i = 0; i < venuesList.Count; i++)
            {
                Console.WriteLine("Scanning {0} for {1}", venuesList[i].VenueName, venueName);

                // A null VenueName in the list would throw here, since ToUpper is called on it
                // directly.
                if (venuesList[i].VenueName.ToUpper().Contains(venueName.ToUpper()))
                    venuesGridView.Rows.Add(new object[] {
                        venuesList[i].VenueName,
                        venuesList[i].VenueCity,
                        venuesList[i].VenueState,
                        venuesList[i].LastContact,
                        venuesList[i].LastDate,
                        venuesList[i].CurrentRating,
                        venuesList[i].TotalAMCs.ToString(),
                        venuesList[i].Tech,
                        venuesList[i].PreviousRating1,
                        venuesList[i].PreviousRating2,
                        venuesList[i].PreviousRating3,
                        venuesList[i].PreviousRating4,
                        venuesList[i].PreviousRating5,
                        venuesList[i].BRARETECNote });
                
                
            }
            RefreshCount();
            db.CloseDbConnection();
        }
        /// <summary>
        /// Shows venues whose LastDate falls after midnight a given number of days ago. With days 0
        /// the cutoff is today at 00:00; with days 7 on the 10th it is the 3rd at 00:00. The
        /// comparison is strict, so a date exactly at the cutoff is left out.
        /// </summary>
        public void xDaysBRARETECReport(int days)
        {
            venuesGridView.Rows.Clear();

            DBConnection db = new DBConnection();
            db.GetDbConnection();

            DateTime today;

            if(days == 0)
            {
                today = DateTime.Today;
            }
            else
            {
                today = DateTime.Today.AddDays(-days);
            }

            List<Venues> venuesList = db.GetAllCompletedAMCs();

            for (int i = 0; i < venuesList.Count; i++)
            {
                // LastDate is already a DateTime, so Convert.ToDateTime returns it unchanged.
                DateTime venueDate = Convert.ToDateTime(venuesList[i].LastDate);

                if (venueDate > today)
                    venuesGridView.Rows.Add(new object[] {
                    venuesList[i].VenueName,
                    venuesList[i].VenueCity,
                    venuesList[i].VenueState,
                    venuesList[i].LastContact,
                    venuesList[i].LastDate,
                    venuesList[i].CurrentRating,
                    venuesList[i].TotalAMCs.ToString(),
                    venuesList[i].Tech,
                    venuesList[i].PreviousRating1,
                    venuesList[i].PreviousRating2,
                    venuesList[i].PreviousRating3,
                    venuesList[i].PreviousRating4,
                    venuesList[i].PreviousRating5,
                    venuesList[i].BRARETECNote });
            }
            RefreshCount();
            db.CloseDbConnection();
        }

        private void button3_Click(object sender, EventArgs e)
        {

        }
        
        /// <summary>
        /// The context menu is shown here by hand rather than attached to the grid, so it opens
        /// only for right-clicks that land on a data row.
        /// </summary>
        private void venuesGridView_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                SelectedRow = venuesGridView.HitTest(e.X, e.Y).RowIndex;
                // HitTest gives -1 for the header row or the empty area below the rows; returning
                // here also leaves the menu closed.
                if (SelectedRow < 0) return;

                string chosenVenue = venuesGridView.Rows[SelectedRow].Cells[0].Value.ToString();
                string chosenCity = venuesGridView.Rows[SelectedRow].Cells[1].Value.ToString();

                name.Text = chosenVenue + " - " + chosenCity;

                // Selecting the row marks which venue the menu is about; with MultiSelect off this
                // replaces any earlier selection.
                venuesGridView.Rows[SelectedRow].Selected = true;

                rightClickMenu.Show(venuesGridView, new Point(e.X, e.Y));
            }
        }

        private void rightClickMenu_Opening(object sender, CancelEventArgs e)
        {

        }

        public void FindDuplicates()
        {

        }


        //contextstrip
        private void readBRARETECToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Console.WriteLine("Row number selected: {0}", SelectedRow);

            string chosenVenue = venuesGridView.Rows[SelectedRow].Cells[0].Value.ToString();
            string chosenCity = venuesGridView.Rows[SelectedRow].Cells[1].Value.ToString();
            string colorRating = venuesGridView.Rows[SelectedRow].Cells[5].Value.ToString();

            DBConnection db = new DBConnection();
            db.GetDbConnection();

            // The note is fetched fresh by venue and city rather than read from the hidden note
            // column.
            string getBRARETEC = db.GetBRARETECNote(chosenVenue, chosenCity);
            db.CloseDbConnection();

            BRARETECReport read = new BRARETECReport();

            Console.WriteLine(getBRARETEC);

            read.txtAMCreport.Text = getBRARETEC;
            read.btnClose.Select();
            // Column 5 holds the current rating string, which the report uses for its colouring.
            read.ColorReport(colorRating);
            read.Show();

        }

        private void VenueList_Load(object sender, EventArgs e)
        {
            // The designer style for this column sets no Format; "G" is the general date with long
            // time pattern and applies only when the cell value is a DateTime.
            venuesGridView.Columns["ColLastContact"].DefaultCellStyle.Format = "G";
        }

        /// <summary>
        /// Runs each time a cell is painted; colours set here are stored on the row or cell and
        /// stay after the value changes.
        /// </summary>
        private void venuesGridView_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Previous rating columns colour only their own cell. Any value other than RED,
            // ORANGE, GREEN or GOLD, including different casing, leaves the style as it was.
            if (e.RowIndex > -1 && (e.ColumnIndex == venuesGridView.Columns["ColPR1"].Index || e.ColumnIndex == venuesGridView.Columns["ColPR2"].Index || e.ColumnIndex == venuesGridView.Columns["ColPR3"].Index || e.ColumnIndex == venuesGridView.Columns["ColPR4"].Index || e.ColumnIndex == venuesGridView.Columns["ColPR5"].Index) && e.Value != null)
            {
                string val = e.Value.ToString();
                
                switch (val)
                {
                    case "RED":
                        venuesGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor = Color.Red;
                        break;
                    case "ORANGE":
                        venuesGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor = Color.Orange;
                        break;
                    case "GREEN":
                        venuesGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor = Color.LightGreen;
                        break;
                    case "GOLD":
                        venuesGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor = Color.Gold;
                        break;
                }
            }

            // The current rating colours the whole row through its DefaultCellStyle. A cell's own
            // Style takes precedence over the row default, so previous rating cells coloured above
            // keep their colour.
            if (e.RowIndex > -1 && e.ColumnIndex == venuesGridView.Columns["ColLastRating"].Index && e.Value != null)
            {
                string val = e.Value.ToString();
                
                switch (val)
                {
                    case "RED":
                        venuesGridView.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.Red;
                        break;
                    case "ORANGE":
                        venuesGridView.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.Orange;
                        break;
                    case "GREEN":
                        venuesGridView.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.LightGreen;
                        break;
                    case "GOLD":
                        venuesGridView.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.Gold;
                        break;
                }
            }
        }

        /// <summary>
        /// Walks every row currently shown, so the active filter decides which locations are
        /// relinked. Each row makes three database calls (venue ID, city ID, update) over one open
        /// connection.
        /// </summary>
        private void button3_Click_1(object sender, EventArgs e)
        {
            /* this fixes the connection from location -> venue and city and sets it corrently from the AMCs
             * used after combining with the imported venues
             * 
             * 
             * only hardset this if you know what you are doing
             */

            DBConnection db = new DBConnection();
            db.GetDbConnection();


            for (int i = 0; i < venuesGridView.Rows.Count; i++)
            {
                string venueName = venuesGridView.Rows[i].Cells[0].Value.ToString();
                string venueCity = venuesGridView.Rows[i].Cells[1].Value.ToString();

                int venueID = db.GetVenueID(venueName);
                int cityID = db.GetCityID(venueCity);

                db.UpdateLocationsLink(venueID,cityID);
            }
            db.CloseDbConnection();
            Console.WriteLine("done.");

        }

        /// <summary>
        /// Shows entries dated after Monday 00:00 of the current week.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            // shows all AMCs for current week, only counts AMCs from Monday onward. Meaning its NOT to date.

            DateTime startdate = DateTime.Today.AddDays(-(((int)DateTime.Today.DayOfWeek + 6) % 7));

            venuesGridView.Rows.Clear();

            DBConnection db = new DBConnection();
            db.GetDbConnection();

            List<Venues> venuesList = db.GetAllCompletedAMCs();

            for (int i = 0; i < venuesList.Count; i++)
            {
                DateTime venueDate = Convert.ToDateTime(venuesList[i].LastDate);


                if (venueDate > startdate)
                    venuesGridView.Rows.Add(new object[] {
                    venuesList[i].VenueName,
                    venuesList[i].VenueCity,
                    venuesList[i].VenueState,
                    venuesList[i].LastContact,
                    venuesList[i].LastDate,
                    venuesList[i].CurrentRating,
                    venuesList[i].TotalAMCs.ToString(),
                    venuesList[i].Tech,
                    venuesList[i].PreviousRating1,
                    venuesList[i].PreviousRating2,
                    venuesList[i].PreviousRating3,
                    venuesList[i].PreviousRating4,
                    venuesList[i].PreviousRating5,
                    venuesList[i].BRARETECNote });
            }
            RefreshCountBRARETEC();
            db.CloseDbConnection();
        }

        /// <summary>
        /// Keeps entries whose LastDate shares both month and year with now, so the same month of
        /// another year is excluded.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            /* Month Function
             * should display all results for the current month, checks for month and year to populate
             */
            venuesGridView.Rows.Clear();

            DBConnection db = new DBConnection();
            db.GetDbConnection();

            var now = DateTime.Now;

            List<Venues> venuesList = db.GetAllCompletedAMCs();

            for (int i = 0; i < venuesList.Count; i++)
            {
                DateTime venueDate = Convert.ToDateTime(venuesList[i].LastDate);

                if(venueDate.Month == now.Month && venueDate.Year == now.Year)
                {
                    venuesGridView.Rows.Add(new object[] {
                        venuesList[i].VenueName,
                        venuesList[i].VenueCity,
                        venuesList[i].VenueState,
                        venuesList[i].LastContact,
                        venuesList[i].LastDate,
                        venuesList[i].CurrentRating,
                        venuesList[i].TotalAMCs.ToString(),
                        venuesList[i].Tech,
                        venuesList[i].PreviousRating1,
                        venuesList[i].PreviousRating2,
                        venuesList[i].PreviousRating3,
                        venuesList[i].PreviousRating4,
                        venuesList[i].PreviousRating5,
                        venuesList[i].BRARETECNote });
                }
            }
            db.CloseDbConnection();
            RefreshCountBRARETEC();
        }

        /// <summary>
        /// Handler wired to the Search button. The Visual Basic InputBox returns an empty string on
        /// Cancel, which the check below treats as no search; accepting the prefilled text searches
        /// for "Default".
        /// </summary>
        private void button3_Click_2(object sender, EventArgs e)
        {
            string venueString = Microsoft.VisualBasic.Interaction.InputBox("Please enter a Venue name to search for", "GALVIVIO BRARETEC", "Default");

            if (!String.IsNullOrEmpty(venueString))
            {
                venuesGridView.Rows.Clear();
                SearchForVenue(venueString);
            }



        }
        private Button btnPercentages;

        /// <summary>
        /// Tallies current ratings across all completed AMCs and writes counts and percentages to
        /// the console; the grid is not changed.
        /// </summary>
        private void BtnPercentages_Click(object sender, EventArgs e)
        {
            // counts AMCs on current Rating. When used after an BRARETEC is completed, the BRARETEC is included.

            DBConnection db = new DBConnection();
            db.GetDbConnection();

            List<Venues> venuesList = db.GetAllCompletedAMCs();
            // The connection is closed right after the fetch because the rest works on the
            // in-memory list.
            db.CloseDbConnection();

            int red, orange, green, gold; // ints for counting single ratings
            int billing = 0; // total AMCs


            red = 0;
            orange = 0;
            green = 0;
            gold = 0;

            for (int i = 0; i < venuesList.Count; i++)
            {
                Console.WriteLine("Evaluating: "+ venuesList[i].VenueName + " @ " + venuesList[i].CurrentRating);

                // Exact, case-sensitive matches; ratings with any other text are counted in none
                // of the four and so are left out of billing.
                if (venuesList[i].CurrentRating == "RED")
                    red++;
                if (venuesList[i].CurrentRating == "ORANGE")
                    orange++;
                if (venuesList[i].CurrentRating == "GREEN")
                    green++;
                if (venuesList[i].CurrentRating == "GOLD")
                    gold++;


            }
            
            // billing is the sum of the four counts, so the four percentages add up to 100%. If no
            // ratings match, billing is 0 and each division of a double by zero yields NaN rather
            // than throwing.
            billing = billing + red + orange + green + gold;

            double redPC, orangePC, greenPC, goldPC;

            // The cast to double makes this a fractional division; with 3 red out of 12 it gives
            // 0.25, printed by {0:P} as a percentage.
            redPC = (double)red / billing;
            orangePC = (double)orange / billing;
            greenPC = (double)green / billing;
            goldPC = (double)gold / billing;

            Console.WriteLine(String.Format("Redz: {0} - Orangez: {1} - Greenz: {2} - Goldz: {3}", red, orange, green, gold));
            Console.WriteLine(String.Format("Reds: {0:P} - Oranges: {1:P} - Greens: {2:P} - Gold: {3:P}", redPC, orangePC, greenPC, goldPC));
            
        }

        /// <summary>
        /// Disposes the designer container only when called from Dispose(), not from the finalizer.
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
        /// Builds the grid's fourteen read-only columns in the order the Rows.Add arrays depend on.
        /// It keeps the note column hidden, wires the Search button to button3_Click_2, and sets
        /// the Date column's default format to "d".
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.venuesGridView = new System.Windows.Forms.DataGridView();
            this.ColVenue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColCity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColState = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColLastContact = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColLastDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColLastRating = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColTotalAMCs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColTech = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColPR1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColPR2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColPR3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColPR4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColPR5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColBRARETECNote = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.lblCount = new System.Windows.Forms.Label();
            this.rightClickMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.name = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.readBRARETECToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.button4 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.btnPercentages = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.venuesGridView)).BeginInit();
            this.rightClickMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // venuesGridView
            // 
            this.venuesGridView.AllowUserToAddRows = false;
            this.venuesGridView.AllowUserToDeleteRows = false;
            this.venuesGridView.AllowUserToResizeRows = false;
            this.venuesGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.venuesGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.venuesGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColVenue,
            this.ColCity,
            this.ColState,
            this.ColLastContact,
            this.ColLastDate,
            this.ColLastRating,
            this.ColTotalAMCs,
            this.ColTech,
            this.ColPR1,
            this.ColPR2,
            this.ColPR3,
            this.ColPR4,
            this.ColPR5,
            this.ColBRARETECNote});
            this.venuesGridView.Location = new System.Drawing.Point(4, 42);
            this.venuesGridView.Margin = new System.Windows.Forms.Padding(4);
            this.venuesGridView.MultiSelect = false;
            this.venuesGridView.Name = "venuesGridView";
            this.venuesGridView.RowHeadersVisible = false;
            this.venuesGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.venuesGridView.Size = new System.Drawing.Size(1064, 548);
            this.venuesGridView.TabIndex = 0;
            this.venuesGridView.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.venuesGridView_CellFormatting);
            this.venuesGridView.MouseClick += new System.Windows.Forms.MouseEventHandler(this.venuesGridView_MouseClick);
            // 
            // ColVenue
            // 
            this.ColVenue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ColVenue.HeaderText = "Venue";
            this.ColVenue.Name = "ColVenue";
            this.ColVenue.ReadOnly = true;
            this.ColVenue.Width = 74;
            // 
            // ColCity
            // 
            this.ColCity.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ColCity.HeaderText = "City";
            this.ColCity.Name = "ColCity";
            this.ColCity.ReadOnly = true;
            this.ColCity.Width = 58;
            // 
            // ColState
            // 
            this.ColState.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ColState.HeaderText = "State";
            this.ColState.Name = "ColState";
            this.ColState.ReadOnly = true;
            this.ColState.Width = 66;
            // 
            // ColLastContact
            // 
            this.ColLastContact.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle1.NullValue = null;
            this.ColLastContact.DefaultCellStyle = dataGridViewCellStyle1;
            this.ColLastContact.HeaderText = "Last Contact";
            this.ColLastContact.Name = "ColLastContact";
            this.ColLastContact.ReadOnly = true;
            this.ColLastContact.Width = 107;
            // 
            // ColLastDate
            // 
            dataGridViewCellStyle2.Format = "d";
            dataGridViewCellStyle2.NullValue = null;
            this.ColLastDate.DefaultCellStyle = dataGridViewCellStyle2;
            this.ColLastDate.HeaderText = "Date";
            this.ColLastDate.Name = "ColLastDate";
            this.ColLastDate.ReadOnly = true;
            // 
            // ColLastRating
            // 
            this.ColLastRating.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle3.NullValue = null;
            this.ColLastRating.DefaultCellStyle = dataGridViewCellStyle3;
            this.ColLastRating.HeaderText = "Current Rating";
            this.ColLastRating.Name = "ColLastRating";
            this.ColLastRating.ReadOnly = true;
            this.ColLastRating.Width = 116;
            // 
            // ColTotalAMCs
            // 
            this.ColTotalAMCs.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ColTotalAMCs.HeaderText = "Total AMCs";
            this.ColTotalAMCs.Name = "ColTotalAMCs";
            this.ColTotalAMCs.ReadOnly = true;
            this.ColTotalAMCs.Width = 96;
            // 
            // ColTech
            // 
            this.ColTech.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ColTech.HeaderText = "Tech";
            this.ColTech.Name = "ColTech";
            this.ColTech.ReadOnly = true;
            this.ColTech.Width = 62;
            // 
            // ColPR1
            // 
            this.ColPR1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ColPR1.HeaderText = "Previous Rating 1";
            this.ColPR1.Name = "ColPR1";
            this.ColPR1.ReadOnly = true;
            this.ColPR1.Width = 131;
            // 
            // ColPR2
            // 
            this.ColPR2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ColPR2.HeaderText = "Previous Rating 2";
            this.ColPR2.Name = "ColPR2";
            this.ColPR2.ReadOnly = true;
            this.ColPR2.Width = 131;
            // 
            // ColPR3
            // 
            this.ColPR3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ColPR3.HeaderText = "Previous Rating 3";
            this.ColPR3.Name = "ColPR3";
            this.ColPR3.ReadOnly = true;
            this.ColPR3.Width = 131;
            // 
            // ColPR4
            // 
            this.ColPR4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ColPR4.HeaderText = "Previous Rating 4";
            this.ColPR4.Name = "ColPR4";
            this.ColPR4.ReadOnly = true;
            this.ColPR4.Width = 131;
            // 
            // ColPR5
            // 
            this.ColPR5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ColPR5.HeaderText = "Previous Rating 5";
            this.ColPR5.Name = "ColPR5";
            this.ColPR5.ReadOnly = true;
            this.ColPR5.Width = 131;
            // 
            // ColBRARETECNote
            // 
            this.ColBRARETECNote.HeaderText = "BRARETECNote";
            this.ColBRARETECNote.Name = "ColBRARETECNote";
            this.ColBRARETECNote.ReadOnly = true;
            this.ColBRARETECNote.Visible = false;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(13, 4);
            this.button1.Margin = new System.Windows.Forms.Padding(4);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(100, 30);
            this.button1.TabIndex = 1;
            this.button1.Text = "Refresh";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(121, 4);
            this.button2.Margin = new System.Windows.Forms.Padding(4);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(100, 30);
            this.button2.TabIndex = 2;
            this.button2.Text = "Todays";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // lblCount
            // 
            this.lblCount.AutoSize = true;
            this.lblCount.Location = new System.Drawing.Point(597, 11);
            this.lblCount.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(129, 17);
            this.lblCount.TabIndex = 3;
            this.lblCount.Text = "Total venues listed:";
            // 
            // rightClickMenu
            // 
            this.rightClickMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.name,
            this.toolStripMenuItem1,
            this.readBRARETECToolStripMenuItem});
            this.rightClickMenu.Name = "rightClickMenu";
            this.rightClickMenu.Size = new System.Drawing.Size(229, 54);
            this.rightClickMenu.Opening += new System.ComponentModel.CancelEventHandler(this.rightClickMenu_Opening);
            // 
            // name
            // 
            this.name.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.name.Name = "name";
            this.name.Size = new System.Drawing.Size(228, 22);
            this.name.Text = "VENUENAME - VENUESTATE";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(225, 6);
            // 
            // readBRARETECToolStripMenuItem
            // 
            this.readBRARETECToolStripMenuItem.Name = "readBRARETECToolStripMenuItem";
            this.readBRARETECToolStripMenuItem.Size = new System.Drawing.Size(228, 22);
            this.readBRARETECToolStripMenuItem.Text = "Read BRARETEC";
            this.readBRARETECToolStripMenuItem.Click += new System.EventHandler(this.readBRARETECToolStripMenuItem_Click);
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(229, 4);
            this.button4.Margin = new System.Windows.Forms.Padding(4);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(100, 30);
            this.button4.TabIndex = 5;
            this.button4.Text = "This Week";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(337, 4);
            this.button5.Margin = new System.Windows.Forms.Padding(4);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(100, 30);
            this.button5.TabIndex = 6;
            this.button5.Text = "This Month";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(1002, 4);
            this.button3.Margin = new System.Windows.Forms.Padding(4);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(60, 30);
            this.button3.TabIndex = 7;
            this.button3.Text = "Search";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click_2);
            // 
            // btnPercentages
            // 
            this.btnPercentages.Location = new System.Drawing.Point(445, 4);
            this.btnPercentages.Margin = new System.Windows.Forms.Padding(4);
            this.btnPercentages.Name = "btnPercentages";
            this.btnPercentages.Size = new System.Drawing.Size(100, 30);
            this.btnPercentages.TabIndex = 8;
            this.btnPercentages.Text = "Percentages";
            this.btnPercentages.UseVisualStyleBackColor = true;
            this.btnPercentages.Click += new System.EventHandler(this.BtnPercentages_Click);
            // 
            // VenueList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1067, 588);
            this.Controls.Add(this.btnPercentages);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.button5);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.lblCount);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.venuesGridView);
            this.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,  0);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "VenueList";
            this.Text = "VenueList";
            this.Load += new System.EventHandler(this.VenueList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.venuesGridView)).EndInit();
            this.rightClickMenu.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }

    /// <summary>
    /// Plain record filled by DBConnection and read by VenueList; this form reads only the name,
    /// place, contact, date, rating, total, tech, previous ratings and note.
    /// </summary>
    public class Venues
    {

        public int AMCid { get; set; }
        public int VenueID { get; set; }
        public int LocationID { get; set; }
        public int CityID { get; set; }

        public string VenuePhone { get; set; }
        public string VenueWebsite { get; set; }
        public string VenueAddrress { get; set; }
        public string VenueNote { get; set; }

        public string VenueName { get; set; }
        public string VenueCity { get; set; }
        public string VenueState { get; set; }
        public string LastContact { get; set; }
        /// <summary>
        /// Compared by exact string against RED, ORANGE, GREEN and GOLD for colouring and counting.
        /// </summary>
        public string CurrentRating { get; set; }
        /// <summary>
        /// Typed as DateTime, so the date filters compare it directly and the grid sorts and
        /// formats it as a date.
        /// </summary>
        public DateTime LastDate { get; set; }
        /// <summary>
        /// Put into the grid as a string and parsed back to int by RefreshCount.
        /// </summary>
        public int TotalAMCs { get; set; }
        public string Tech { get; set; }
        public string CountryCode { get; set; }
        /// <summary>
        /// The five previous ratings fill ColPR1 to ColPR5 in order and are coloured cell by cell.
        /// </summary>
        public string PreviousRating1 { get; set; }
        public string PreviousRating2 { get; set; }
        public string PreviousRating3 { get; set; }
        public string PreviousRating4 { get; set; }
        public string PreviousRating5 { get; set; }

        /// <summary>
        /// Placed in the grid's hidden last column; the note shown in the report is fetched again
        /// from the database.
        /// </summary>
        public string BRARETECNote { get; set; }

    }
}
