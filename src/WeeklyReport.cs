/*
 * Keeps per-day counts of support work in a seven-column stats grid saved in weeklystats.csv, and
 * lists the current user's call reports for the current month from the database. The constructor
 * builds six fixed rows, fills them from the CSV, loads the reports and writes each row's weekly
 * total into its header. Each counter change edits one grid cell by row index and day column and
 * then calls WriteWeeklyStats. That method backs up the CSV, rewrites it from the grid and
 * refreshes the totals. The call and email buttons also open a CallForm dialog, store a report
 * through DBConnection and reload the report list. The row indexes are fixed: 0 calls out, 1
 * completed, 2 emails, 3 trainings, 4 calls received, 5 after hours.
 */
using MySql.Data.MySqlClient;
using ZALTEREN.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace CALMEREN
{
	/// <summary>
	/// The form needs a MainForm whose logOutTimer it restarts on every load and save. It also
	/// reads and writes the Settings entries CurrentUser and FreshStart.
	/// </summary>
	public class WeeklyReport : Form
    {

        /// <summary>
        /// Set in the constructor before any loading, because LoadCallReports, PopulateWeeklyStats
        /// and WriteWeeklyStats all use it to restart logOutTimer.
        /// </summary>
        private MainForm mf;

        /// <summary>
        /// Starts false and is set back to false by the FormClosing handler.
        /// </summary>
        public bool isOpen = false;
        /// <summary>
        /// Row and column of the stats cell that was last right-clicked. The Increase, Decrease and
        /// Zero Out menu items act on this cell. CellMouseDown sets both fields before it opens the
        /// menu, and until then they stay 0, 0.
        /// </summary>
        public int CurrentRow = 0;
        public int CurrentCell = 0;

        public System.Windows.Forms.DataGridView weeklyStatsGridView;
        public System.Windows.Forms.DataGridView weeklyVenueGridView;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button callInBtn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColMonday;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColTuesday;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColWednesday;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColThursday;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColFriday;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColSaturday;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColSunday;
        private System.Windows.Forms.Button callOutBtn;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.ContextMenuStrip rightClickMenu;
        private System.Windows.Forms.ToolStripMenuItem increaseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem decreaseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zeroOutToolStripMenuItem;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColEmployee;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColVenue;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColCity;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColCallType;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColDescription;
        private IContainer components = null;

        /// <summary>
        /// The order of steps matters here. InitializeComponent creates the grids that the next
        /// lines index, mf must be set before the loaders touch its timer, and AddRows must run
        /// before PopulateWeeklyStats.
        /// </summary>
        public WeeklyReport(MainForm m)
        {
            InitializeComponent();

            this.FormClosing += WeeklyReport_FormClosing;

            DateTime currentDate = DateTime.Now;

            // DayOfWeek's name matches the column names, so a Wednesday gives "ColWednesday" and
            // that column is shown orange with white text to mark today. The counter buttons use
            // the same lookup to choose today's cell.
            weeklyStatsGridView.Columns[string.Format("Col{0}", currentDate.DayOfWeek)].DefaultCellStyle.BackColor = Color.Orange;

            weeklyStatsGridView.Columns[string.Format("Col{0}", currentDate.DayOfWeek)].DefaultCellStyle.ForeColor = Color.White;

            // Rows are addressed by fixed index throughout the class. Sorting would reorder them,
            // and writes by index would then land on the wrong stat.
            foreach (DataGridViewColumn col in weeklyStatsGridView.Columns)
            {
                col.SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            mf = m;

            // Creates rows 0 to 5. PopulateWeeklyStats writes cells by those indexes and cannot
            // run on an empty grid.
            AddRows();

            PopulateWeeklyStats();

            LoadCallReports();

            CountStats();
        }

        private void WeeklyReport_FormClosing(object sender, FormClosingEventArgs e)
        {
            isOpen = false;
        }

        /// <summary>
        /// Fetches every call report through DBConnection and closes the connection. It then
        /// rebuilds the venue grid with only the reports whose username matches Settings
        /// CurrentUser, ignoring case, and whose date falls in the current month and year. The
        /// newest report comes first. It runs at construction and after each new report is saved.
        /// </summary>
        public void LoadCallReports()
        {
            // Stopping and then starting mf.logOutTimer restarts it, so loading the report list
            // counts as activity.
            mf.logOutTimer.Stop();

            mf.logOutTimer.Start();

            // Declaring column 0 as DateTime makes the sort below order by time rather than by
            // text, and the column's "G" format renders these values.
            weeklyVenueGridView.Columns[0].ValueType = typeof(DateTime);

            DateTime currentDate = DateTime.Now;

            DBConnection m_dbcnn = new DBConnection();

            m_dbcnn.GetDbConnection();

            List<DBConnection.Report> reportList = m_dbcnn.GetCallReports();
            m_dbcnn.CloseDbConnection();

            // Clearing first makes each call replace the list instead of appending to it, so
            // reloading after a save does not duplicate rows.
            weeklyVenueGridView.Rows.Clear();

            Console.WriteLine(string.Format("Call reports found: {0}", reportList.Count));

            for (int i = 0; i < reportList.Count; i++)
            {
                // Convert.ToDateTime parses the stored Date, and both month and year must match. A
                // report from the same month of an earlier year is therefore left out.
                if ((reportList[i].username.ToUpper() == Settings.Default.CurrentUser.ToUpper()) && (Convert.ToDateTime(reportList[i].Date).Month == currentDate.Month) && (Convert.ToDateTime(reportList[i].Date).Year == currentDate.Year))
                {
                    this.weeklyVenueGridView.Rows.Add(new object[] { 
                Convert.ToDateTime(reportList[i].Date), 
                reportList[i].Employee, 
                reportList[i].Venue, 
                reportList[i].City, 
                reportList[i].CallType, 
                reportList[i].Description });
                }
            }

            // Sorting descending on the Date column puts the newest report at the top.
            this.weeklyVenueGridView.Sort(this.weeklyVenueGridView.Columns[0], ListSortDirection.Descending);

            this.weeklyStatsGridView.DoubleBuffered(true);

            this.weeklyVenueGridView.DoubleBuffered(true);
        }

        /// <summary>
        /// Creates the six stat rows whose indexes every other method depends on and gives them
        /// their first labels. CountStats later replaces these labels with versions that carry the
        /// totals.
        /// </summary>
        private void AddRows()
        {
            // Add our rows.
            weeklyStatsGridView.Rows.Add();
            weeklyStatsGridView.Rows.Add();
            weeklyStatsGridView.Rows.Add();
            weeklyStatsGridView.Rows.Add();
            weeklyStatsGridView.Rows.Add();
            weeklyStatsGridView.Rows.Add();

            weeklyStatsGridView.Rows[0].HeaderCell.Value = "Calls Out:";
            weeklyStatsGridView.Rows[1].HeaderCell.Value = "Completed BRARETEC's:";
            weeklyStatsGridView.Rows[2].HeaderCell.Value = "Emails Sent:";
            weeklyStatsGridView.Rows[3].HeaderCell.Value = "Trainings:";
            weeklyStatsGridView.Rows[4].HeaderCell.Value = "Calls Received:";
            weeklyStatsGridView.Rows[5].HeaderCell.Value = "After Hours Calls:";

            this.weeklyVenueGridView.Rows.Add(new object[] { "2/13/2019", "Jane Doe", "SAMPLE GRILL Springfield", "Tech Call", "Had to reset resolutions." });
            this.weeklyVenueGridView.Rows.Add(new object[] { "2/12/2019", "John Roe", "MAIN STAGE", "After Hours Call", "Karafun Issues." });
        }

        /// <summary>
        /// Loads weeklystats.csv into the grid: line i fills row i, and fields 1 to 7 go to the
        /// Monday to Sunday columns. Field 0, the label, is never read, so the header text that
        /// WriteWeeklyStats writes back has no effect on loading. The relative file name resolves
        /// against the process's current directory.
        /// </summary>
        public void PopulateWeeklyStats()
        {
            mf.logOutTimer.Stop();

            mf.logOutTimer.Start();

            DateTime currentDate = DateTime.Now;

            // A missing file is first restored from the backup or created with zeros, so the read
            // below finds it.
            if (!File.Exists("weeklystats.csv"))
            {
                CreateNewStatsFile();
            }

            string[] stats = File.ReadAllLines("weeklystats.csv");
            Console.WriteLine(string.Format("Total lines counted: {0}", stats.Length));

            for (int i = 0; i < stats.Length; i++)
            {
                // For example, "Emails Sent:,0,2,1,0,0,0,0" puts "2" in the Tuesday column of row
                // 2. Cells keep these values as strings, and Convert parses them whenever they are
                // counted or changed.
                string[] statRow = stats[i].Split(',');
                weeklyStatsGridView[0, i].Value = statRow[1];
                weeklyStatsGridView[1, i].Value = statRow[2];
                weeklyStatsGridView[2, i].Value = statRow[3];
                weeklyStatsGridView[3, i].Value = statRow[4];
                weeklyStatsGridView[4, i].Value = statRow[5];
                weeklyStatsGridView[5, i].Value = statRow[6];
                weeklyStatsGridView[6, i].Value = statRow[7];
            }

            CountStats();
        }

        /// <summary>
        /// If weeklystats.csv.bak exists, it is copied over weeklystats.csv and the method returns
        /// at once. The caller then reads the restored data, and FreshStart stays unchanged.
        /// Otherwise the method writes six rows of seven zeros and loads them through
        /// PopulateWeeklyStats, which now finds the file and does not come back here. It then
        /// records the current time in Settings FreshStart as a general date/time string and saves
        /// the settings.
        /// </summary>
        private void CreateNewStatsFile()
        {
            List<string> files = new List<string>();
            DateTime currentDate = DateTime.Now;

            // One line per stat row, in the same order as the row indexes: the label, then seven
            // day counts.
            files.Add("Calls Out:,0,0,0,0,0,0,0");
            files.Add("Completed BRARETEC's:,0,0,0,0,0,0,0");
            files.Add("Emails Sent:,0,0,0,0,0,0,0");
            files.Add("Trainings:,0,0,0,0,0,0,0");
            files.Add("Calls Received:,0,0,0,0,0,0,0");
            files.Add("After Hours Calls:,0,0,0,0,0,0,0");

            if (File.Exists("weeklystats.csv.bak"))
            {
                File.Copy("weeklystats.csv.bak", "weeklystats.csv", true);
                return;
            }

            File.WriteAllLines("weeklystats.csv", files);

            this.PopulateWeeklyStats();
            Settings.Default.FreshStart = currentDate.ToString("G");
            Settings.Default.Save();

            Console.WriteLine("Wkeely Stats file created.");

            CountStats();
        }

        /// <summary>
        /// Saves the grid to weeklystats.csv only once a backup copy exists, so weeklystats.csv.bak
        /// still holds the previous contents while the file is rewritten. Each row becomes its
        /// header text plus seven counts, for example "Calls Out (6):,1,2,0,0,3,0,0". Nothing is
        /// written when the grid has no rows or no current row. An exception while building or
        /// writing the lines is logged and shown in a message box, and the totals are recounted
        /// after the attempt.
        /// </summary>
        public void WriteWeeklyStats()
        {
            mf.logOutTimer.Stop();

            mf.logOutTimer.Start();

            string filePath = "weeklystats.csv";
            string backupPath = filePath + ".bak";
            List<string> lines = new List<string>();

            // Create a backup of weeklystats.csv

            bool backupCreated = CreateBackupOfStats(filePath, backupPath);

            if (backupCreated)
            {
                try
                {
                    // The grid gets a current cell as it fills with rows, and right-clicking a
                    // cell also sets one.
                    if (weeklyStatsGridView.RowCount > 0 && weeklyStatsGridView.CurrentRow != null)
                    {
                        for (int i = 0; i < weeklyStatsGridView.Rows.Count; i++)
                        {
                            string line = "";

                            // A null cell makes ToString throw. Control then jumps to the catch
                            // before WriteAllLines runs, so the file keeps its old contents.
                            string header = weeklyStatsGridView.Rows[i].HeaderCell.Value.ToString();
                            string monday = weeklyStatsGridView.Rows[i].Cells[0].Value.ToString();
                            string tuesday = weeklyStatsGridView.Rows[i].Cells[1].Value.ToString();
                            string wednesday = weeklyStatsGridView.Rows[i].Cells[2].Value.ToString();
                            string thursday = weeklyStatsGridView.Rows[i].Cells[3].Value.ToString();
                            string friday = weeklyStatsGridView.Rows[i].Cells[4].Value.ToString();
                            string saturday = weeklyStatsGridView.Rows[i].Cells[5].Value.ToString();
                            string sunday = weeklyStatsGridView.Rows[i].Cells[6].Value.ToString();

                            line = string.Format("{0},{1},{2},{3},{4},{5},{6},{7}", header, monday, tuesday, wednesday, thursday, friday, saturday, sunday);

                            lines.Add(line);
                        }

                        File.WriteAllLines(filePath, lines);
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine(string.Format("~~> {0}", ex));
                    MessageBox.Show("There was an error saving the weekly stats.\n\nContact your Administrator ASAP", "GALVIVIO PORTAL", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                CountStats();
            }
        }

        /// <summary>
        /// Shows the message in a plain box, and a null or empty message shows nothing.
        /// </summary>
        public void SendNotice(string message)
        {
            if (!string.IsNullOrEmpty(message))
            {
                MessageBox.Show(message, "test", MessageBoxButtons.OK, MessageBoxIcon.None);
            }
        }

        /// <summary>
        /// Deletes any old backup, copies file over it and reports whether the backup now exists.
        /// If file is missing, File.Copy throws FileNotFoundException instead of returning.
        /// </summary>
        public bool CreateBackupOfStats(string file, string backup)
        {
            if (File.Exists(backup))
            {
                File.Delete(backup);
            }

            File.Copy(file, backup, true);
            Console.WriteLine("Created a backup of: " + file);

            return File.Exists(backup);
        }

        /// <summary>
        /// Handler for the Call In button, as wired in InitializeComponent. It opens CallForm with
        /// the incoming box ticked, and only an OK result fills the four fields. All four must be
        /// non-empty to continue, so Cancel only opens and closes a database connection. The
        /// counter bumped depends on the type the dialog returns: "CALL IN" adds one to row 4,
        /// "CALL OUT" adds one to row 0, any other type adds nothing. The report is then stored
        /// upper-cased except for the description, and the list is reloaded.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            DateTime currentDate = DateTime.Now;

            // The connection opens before the dialog and is closed at the end of the handler
            // unless something throws first.
            DBConnection m_dbcnn = new DBConnection();

            m_dbcnn.GetDbConnection();

            string venue = "";
            string city = "";
            string callType = "";
            string description = "";

            using (CallForm callForm = new CallForm())
            {
                callForm.GetAllVenues();
                callForm.Text = "Call Form";
                callForm.incommingCheckBox.Checked = true;

                callForm.StartPosition = FormStartPosition.CenterParent;

                DialogResult dr = callForm.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    venue = callForm.ReturnVenue;
                    callType = callForm.ReturnType;
                    city = callForm.ReturnCity;
                    description = callForm.ReturnDescription;
                }
            }

            if (!string.IsNullOrEmpty(venue) && !string.IsNullOrEmpty(callType) && !string.IsNullOrEmpty(description) && !string.IsNullOrEmpty(city))
            {
                if (callType.ToUpper() == "CALL IN")
                {
                    // For example, on a Friday with the cell holding "3", Convert.ToInt32 gives 3,
                    // the cell becomes 4 and WriteWeeklyStats saves it. A null cell counts as 0.
                    int calls = Convert.ToInt32(weeklyStatsGridView.Rows[4].Cells[string.Format("Col{0}", currentDate.DayOfWeek)].Value);
                    calls += 1;
                    weeklyStatsGridView[string.Format("Col{0}", currentDate.DayOfWeek), 4].Value = calls;
                    WriteWeeklyStats();
                }
                else if (callType.ToUpper() == "CALL OUT")
                {
                    int calls = Convert.ToInt32(weeklyStatsGridView.Rows[0].Cells[string.Format("Col{0}", currentDate.DayOfWeek)].Value);
                    calls += 1;
                    weeklyStatsGridView[string.Format("Col{0}", currentDate.DayOfWeek), 0].Value = calls;
                    WriteWeeklyStats();
                }

                m_dbcnn.AddCallReport(venue.ToUpper(), city.ToUpper(), callType.ToUpper(), description);
                this.weeklyVenueGridView.Rows.Add(new object[] { currentDate.ToString("R"), Settings.Default.CurrentUser, venue.ToUpper(), callType.ToUpper(), description });

                LoadCallReports();
            }

            m_dbcnn.CloseDbConnection();
        }

        /// <summary>
        /// Handler for button1: adds one to row 1 in today's column without a dialog, then saves.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {
            DateTime currentDate = DateTime.Now;
            int maxsCompleted = Convert.ToInt32(weeklyStatsGridView.Rows[1].Cells[string.Format("Col{0}", currentDate.DayOfWeek)].Value);
            maxsCompleted += 1;
            weeklyStatsGridView[string.Format("Col{0}", currentDate.DayOfWeek), 1].Value = maxsCompleted;
            WriteWeeklyStats();
        }

        private void weeklyStatsGridView_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            
        }

        private void weeklyStatsGridView_MouseClick(object sender, MouseEventArgs e, DataGridViewCellEventArgs ex)
        {
            
        }

        /// <summary>
        /// Acts on the cell stored by the last right-click. Convert.ToInt16 parses the cell within
        /// the Int16 range, and the new value is saved at once.
        /// </summary>
        private void increaseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int value = Convert.ToInt16(weeklyStatsGridView.Rows[this.CurrentRow].Cells[this.CurrentCell].Value);
            value += 1;
            weeklyStatsGridView.Rows[this.CurrentRow].Cells[this.CurrentCell].Value = value;
            WriteWeeklyStats();
        }

        /// <summary>
        /// Stops at zero: a cell holding 0 stays 0 and nothing is written, so the menu cannot
        /// produce a negative count.
        /// </summary>
        private void decreaseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int value = Convert.ToInt16(weeklyStatsGridView.Rows[this.CurrentRow].Cells[this.CurrentCell].Value);
            if ((value - 1) < 0)
            {
                return;
            }
            value -= 1;
            weeklyStatsGridView.Rows[this.CurrentRow].Cells[this.CurrentCell].Value = value;
            WriteWeeklyStats();
        }

        /// <summary>
        /// Sets the right-clicked cell to 0 whatever it held and saves straight away.
        /// </summary>
        private void zeroOutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            weeklyStatsGridView.Rows[this.CurrentRow].Cells[this.CurrentCell].Value = 0;
            WriteWeeklyStats();
        }

        private void weeklyStatsGridView_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            
        }

        /// <summary>
        /// An index of -1 means a header was clicked, and headers are ignored. A right click on a
        /// data cell stores its indexes for the menu handlers and makes it the grid's current cell,
        /// which also satisfies WriteWeeklyStats' current-row check. The menu then opens at the
        /// cursor, with the position converted from screen to grid coordinates because
        /// Show(control, point) expects a point relative to the control.
        /// </summary>
        private void weeklyStatsGridView_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex != -1 && e.ColumnIndex != -1)
            {
                if (e.Button == System.Windows.Forms.MouseButtons.Right)
                {
                    DataGridViewCell clickedCell = (sender as DataGridView).Rows[e.RowIndex].Cells[e.ColumnIndex];

                    this.CurrentRow = e.RowIndex;
                    this.CurrentCell = e.ColumnIndex;

                    this.weeklyStatsGridView.CurrentCell = clickedCell;  // Select the clicked cell

                    // Get mouse position relative to the stats grid
                    var relativeMousePosition = weeklyStatsGridView.PointToClient(Cursor.Position);

                    // Show Context menu next to mouse
                    rightClickMenu.Show(weeklyStatsGridView, relativeMousePosition);
                }
            }
        }

        /// <summary>
        /// Follows the same flow as the Call In handler but opens the dialog with the outgoing box
        /// ticked. The counter is still chosen from the returned type, so a dialog that returns
        /// "CALL IN" bumps row 4.
        /// </summary>
        private void callOutBtn_Click(object sender, EventArgs e)
        {
            DateTime currentDate = DateTime.Now;

            DBConnection m_dbcnn = new DBConnection();

            m_dbcnn.GetDbConnection();

            string venue = "";
            string city = "";
            string callType = "";
            string description = "";

            using (CallForm callForm = new CallForm())
            {
                callForm.GetAllVenues();
                callForm.Text = "Call Form";
                callForm.outgoingCheckBox.Checked = true;

                callForm.StartPosition = FormStartPosition.CenterParent;

                DialogResult dr = callForm.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    venue = callForm.ReturnVenue;
                    city = callForm.ReturnCity;
                    callType = callForm.ReturnType;
                    description = callForm.ReturnDescription;
                }
            }

            if (!string.IsNullOrEmpty(venue) && !string.IsNullOrEmpty(callType) && !string.IsNullOrEmpty(description) && !string.IsNullOrEmpty(city))
            {
                if (callType.ToUpper() == "CALL IN")
                {
                    int calls = Convert.ToInt32(weeklyStatsGridView.Rows[4].Cells[string.Format("Col{0}", currentDate.DayOfWeek)].Value);
                    calls += 1;
                    weeklyStatsGridView[string.Format("Col{0}", currentDate.DayOfWeek), 4].Value = calls;
                    WriteWeeklyStats();
                }
                else if (callType.ToUpper() == "CALL OUT")
                {
                    int calls = Convert.ToInt32(weeklyStatsGridView.Rows[0].Cells[string.Format("Col{0}", currentDate.DayOfWeek)].Value);
                    calls += 1;
                    weeklyStatsGridView[string.Format("Col{0}", currentDate.DayOfWeek), 0].Value = calls;
                    WriteWeeklyStats();
                }

                m_dbcnn.AddCallReport(venue.ToUpper(), city.ToUpper(), callType.ToUpper(), description);
                this.weeklyVenueGridView.Rows.Add(new object[] { currentDate.ToString("G"), Settings.Default.CurrentUser, venue.ToUpper(), callType.ToUpper(), description });

                LoadCallReports();
            }

            m_dbcnn.CloseDbConnection();
        }

        /// <summary>
        /// Handler for button2: adds one to the trainings row (row 3) in today's column, then
        /// saves.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            DateTime currentDate = DateTime.Now;
            int trainings = Convert.ToInt32(weeklyStatsGridView.Rows[3].Cells[string.Format("Col{0}", currentDate.DayOfWeek)].Value);
            trainings += 1;
            weeklyStatsGridView[string.Format("Col{0}", currentDate.DayOfWeek), 3].Value = trainings;
            WriteWeeklyStats();
        }

        private void WeeklyReport_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Recomputes each row's weekly total with CountRow and writes it into the row header. For
        /// example, counts 1,2,0,0,3,0,0 in row 0 give "Calls Out (6):". It runs after every load
        /// and save so the headers match the cells.
        /// </summary>
        public void CountStats()
        {
            int callsOut = CountRow(0);
            int callsReceived = CountRow(4);
            int maxs = CountRow(1);
            int emails = CountRow(2);
            int training = CountRow(3);
            int afterHours = CountRow(5);

            weeklyStatsGridView.Rows[0].HeaderCell.Value = string.Format("Calls Out ({0}):", callsOut);
            weeklyStatsGridView.Rows[1].HeaderCell.Value = string.Format("Completed AMCs ({0}):", maxs);
            weeklyStatsGridView.Rows[2].HeaderCell.Value = string.Format("Emails Sent ({0}):", emails);
            weeklyStatsGridView.Rows[3].HeaderCell.Value = string.Format("Trainings ({0}):", training);
            weeklyStatsGridView.Rows[4].HeaderCell.Value = string.Format("Calls Received ({0}):", callsReceived);
            weeklyStatsGridView.Rows[5].HeaderCell.Value = string.Format("After Hours Calls ({0}):", afterHours);
        }

        /// <summary>
        /// Sums the seven day cells of the given row, which must be 0 to 5. Convert.ToInt32 turns a
        /// null cell into 0 and parses the numeric strings loaded from the CSV. A non-numeric
        /// string throws FormatException.
        /// </summary>
        public int CountRow(int _rowNumber)
        {
            int total = 0;

            for (int i = 0; i < 1; i++)
            {
                total += Convert.ToInt32(weeklyStatsGridView.Rows[_rowNumber].Cells[0].Value);
                total += Convert.ToInt32(weeklyStatsGridView.Rows[_rowNumber].Cells[1].Value);
                total += Convert.ToInt32(weeklyStatsGridView.Rows[_rowNumber].Cells[2].Value);
                total += Convert.ToInt32(weeklyStatsGridView.Rows[_rowNumber].Cells[3].Value);
                total += Convert.ToInt32(weeklyStatsGridView.Rows[_rowNumber].Cells[4].Value);
                total += Convert.ToInt32(weeklyStatsGridView.Rows[_rowNumber].Cells[5].Value);
                total += Convert.ToInt32(weeklyStatsGridView.Rows[_rowNumber].Cells[6].Value);
            }

            return total;
        }

        /// <summary>
        /// Handler for button3. It opens CallForm titled for email with both direction boxes hidden
        /// and forces the type to EMAIL. On OK, with venue and description filled in, it adds one
        /// to row 2 for today, stores the report and reloads the list.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            DateTime currentDate = DateTime.Now;

            DBConnection m_dbcnn = new DBConnection();

            m_dbcnn.GetDbConnection();

            string venue = "";
            string city = "";
            string callType = "";
            string description = "";

            using (CallForm callForm = new CallForm())
            {
                callForm.GetAllVenues();
                callForm.Text = "Email Form";
                callForm.outgoingCheckBox.Visible = false;
                callForm.incommingCheckBox.Visible = false;

                callForm.StartPosition = FormStartPosition.CenterParent;

                DialogResult dr = callForm.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    venue = callForm.ReturnVenue;
                    city = callForm.ReturnCity;
                    callType = "EMAIL";
                    description = callForm.ReturnDescription;
                }
            }

            if (!string.IsNullOrEmpty(venue) && !string.IsNullOrEmpty(callType) && !string.IsNullOrEmpty(description))
            {
                int calls = Convert.ToInt32(weeklyStatsGridView.Rows[2].Cells[string.Format("Col{0}", currentDate.DayOfWeek)].Value);
                calls += 1;
                weeklyStatsGridView[string.Format("Col{0}", currentDate.DayOfWeek), 2].Value = calls;
                WriteWeeklyStats();

                m_dbcnn.AddCallReport(venue.ToUpper(), city.ToUpper(), callType.ToUpper(), description);
                this.weeklyVenueGridView.Rows.Add(new object[] { currentDate.ToString("G"), Settings.Default.CurrentUser, venue.ToUpper(), callType.ToUpper(), description });

                LoadCallReports();
            }

            m_dbcnn.CloseDbConnection();
        }

        /// <summary>
        /// Disposes the designer container, which owns the context menu because the menu was
        /// created with it, then lets the base form dispose itself and its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: the button group docked at the top, the read-only stats grid below it
        /// with no user-added, deleted or resized rows, and the report grid filling the rest. Call
        /// In runs button1_Click, button1 runs button1_Click_1, button2 runs the training handler
        /// and button3 the email handler. The right-click menu items run the Increase, Decrease and
        /// Zero Out handlers. ColDate formats DateTime values with "G", and ColEmployee is hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            this.weeklyStatsGridView = new System.Windows.Forms.DataGridView();
            this.ColMonday = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColTuesday = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColWednesday = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColThursday = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColFriday = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColSaturday = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColSunday = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.weeklyVenueGridView = new System.Windows.Forms.DataGridView();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button3 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.callOutBtn = new System.Windows.Forms.Button();
            this.callInBtn = new System.Windows.Forms.Button();
            this.rightClickMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.increaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.decreaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zeroOutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ColDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColEmployee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColVenue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColCity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColCallType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.weeklyStatsGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.weeklyVenueGridView)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.rightClickMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // weeklyStatsGridView
            // 
            this.weeklyStatsGridView.AllowUserToAddRows = false;
            this.weeklyStatsGridView.AllowUserToDeleteRows = false;
            this.weeklyStatsGridView.AllowUserToResizeColumns = false;
            this.weeklyStatsGridView.AllowUserToResizeRows = false;
            this.weeklyStatsGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.weeklyStatsGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColMonday,
            this.ColTuesday,
            this.ColWednesday,
            this.ColThursday,
            this.ColFriday,
            this.ColSaturday,
            this.ColSunday});
            this.weeklyStatsGridView.Dock = System.Windows.Forms.DockStyle.Top;
            this.weeklyStatsGridView.Location = new System.Drawing.Point(0, 54);
            this.weeklyStatsGridView.MultiSelect = false;
            this.weeklyStatsGridView.Name = "weeklyStatsGridView";
            this.weeklyStatsGridView.ReadOnly = true;
            this.weeklyStatsGridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToDisplayedHeaders;
            this.weeklyStatsGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.weeklyStatsGridView.Size = new System.Drawing.Size(864, 164);
            this.weeklyStatsGridView.TabIndex = 0;
            this.weeklyStatsGridView.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.weeklyStatsGridView_CellMouseDown);
            this.weeklyStatsGridView.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.weeklyStatsGridView_CellMouseEnter);
            this.weeklyStatsGridView.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.weeklyStatsGridView_CellMouseLeave);
            // 
            // ColMonday
            // 
            this.ColMonday.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle7.NullValue = null;
            this.ColMonday.DefaultCellStyle = dataGridViewCellStyle7;
            this.ColMonday.HeaderText = "Monday";
            this.ColMonday.Name = "ColMonday";
            this.ColMonday.ReadOnly = true;
            // 
            // ColTuesday
            // 
            this.ColTuesday.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle8.NullValue = null;
            this.ColTuesday.DefaultCellStyle = dataGridViewCellStyle8;
            this.ColTuesday.HeaderText = "Tuesday";
            this.ColTuesday.Name = "ColTuesday";
            this.ColTuesday.ReadOnly = true;
            // 
            // ColWednesday
            // 
            this.ColWednesday.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle9.NullValue = null;
            this.ColWednesday.DefaultCellStyle = dataGridViewCellStyle9;
            this.ColWednesday.HeaderText = "Wednesday";
            this.ColWednesday.Name = "ColWednesday";
            this.ColWednesday.ReadOnly = true;
            // 
            // ColThursday
            // 
            this.ColThursday.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle10.NullValue = null;
            this.ColThursday.DefaultCellStyle = dataGridViewCellStyle10;
            this.ColThursday.HeaderText = "Thursday";
            this.ColThursday.Name = "ColThursday";
            this.ColThursday.ReadOnly = true;
            // 
            // ColFriday
            // 
            this.ColFriday.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle11.NullValue = null;
            this.ColFriday.DefaultCellStyle = dataGridViewCellStyle11;
            this.ColFriday.HeaderText = "Friday";
            this.ColFriday.Name = "ColFriday";
            this.ColFriday.ReadOnly = true;
            // 
            // ColSaturday
            // 
            this.ColSaturday.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle12.NullValue = null;
            this.ColSaturday.DefaultCellStyle = dataGridViewCellStyle12;
            this.ColSaturday.HeaderText = "Saturday";
            this.ColSaturday.Name = "ColSaturday";
            this.ColSaturday.ReadOnly = true;
            // 
            // ColSunday
            // 
            this.ColSunday.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle13.NullValue = null;
            this.ColSunday.DefaultCellStyle = dataGridViewCellStyle13;
            this.ColSunday.HeaderText = "Sunday";
            this.ColSunday.Name = "ColSunday";
            this.ColSunday.ReadOnly = true;
            // 
            // weeklyVenueGridView
            // 
            this.weeklyVenueGridView.AllowUserToAddRows = false;
            this.weeklyVenueGridView.AllowUserToDeleteRows = false;
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.weeklyVenueGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle14;
            this.weeklyVenueGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.weeklyVenueGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColDate,
            this.ColEmployee,
            this.ColVenue,
            this.ColCity,
            this.ColCallType,
            this.ColDescription});
            this.weeklyVenueGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.weeklyVenueGridView.Location = new System.Drawing.Point(0, 218);
            this.weeklyVenueGridView.Name = "weeklyVenueGridView";
            this.weeklyVenueGridView.ReadOnly = true;
            this.weeklyVenueGridView.RowHeadersVisible = false;
            this.weeklyVenueGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.weeklyVenueGridView.Size = new System.Drawing.Size(864, 249);
            this.weeklyVenueGridView.TabIndex = 1;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.button3);
            this.groupBox1.Controls.Add(this.button2);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Controls.Add(this.callOutBtn);
            this.groupBox1.Controls.Add(this.callInBtn);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(864, 54);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(188, 12);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(83, 32);
            this.button3.TabIndex = 4;
            this.button3.Text = "Email Only";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(277, 12);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(80, 32);
            this.button2.TabIndex = 3;
            this.button2.Text = "Training";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(363, 12);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(142, 32);
            this.button1.TabIndex = 2;
            this.button1.Text = "Completed BRARETEC";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // callOutBtn
            // 
            this.callOutBtn.Location = new System.Drawing.Point(100, 12);
            this.callOutBtn.Name = "callOutBtn";
            this.callOutBtn.Size = new System.Drawing.Size(82, 32);
            this.callOutBtn.TabIndex = 1;
            this.callOutBtn.Text = "Call Out";
            this.callOutBtn.UseVisualStyleBackColor = true;
            this.callOutBtn.Click += new System.EventHandler(this.callOutBtn_Click);
            // 
            // callInBtn
            // 
            this.callInBtn.Location = new System.Drawing.Point(12, 12);
            this.callInBtn.Name = "callInBtn";
            this.callInBtn.Size = new System.Drawing.Size(82, 32);
            this.callInBtn.TabIndex = 0;
            this.callInBtn.Text = "Call In";
            this.callInBtn.UseVisualStyleBackColor = false;
            this.callInBtn.Click += new System.EventHandler(this.button1_Click);
            // 
            // rightClickMenu
            // 
            this.rightClickMenu.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rightClickMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.increaseToolStripMenuItem,
            this.decreaseToolStripMenuItem,
            this.zeroOutToolStripMenuItem});
            this.rightClickMenu.Name = "rightClickMenu";
            this.rightClickMenu.Size = new System.Drawing.Size(137, 70);
            // 
            // increaseToolStripMenuItem
            // 
            this.increaseToolStripMenuItem.Name = "increaseToolStripMenuItem";
            this.increaseToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.increaseToolStripMenuItem.Text = "Increase";
            this.increaseToolStripMenuItem.Click += new System.EventHandler(this.increaseToolStripMenuItem_Click);
            // 
            // decreaseToolStripMenuItem
            // 
            this.decreaseToolStripMenuItem.Name = "decreaseToolStripMenuItem";
            this.decreaseToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.decreaseToolStripMenuItem.Text = "Decrease";
            this.decreaseToolStripMenuItem.Click += new System.EventHandler(this.decreaseToolStripMenuItem_Click);
            // 
            // zeroOutToolStripMenuItem
            // 
            this.zeroOutToolStripMenuItem.Name = "zeroOutToolStripMenuItem";
            this.zeroOutToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.zeroOutToolStripMenuItem.Text = "Zero Out";
            this.zeroOutToolStripMenuItem.Click += new System.EventHandler(this.zeroOutToolStripMenuItem_Click);
            // 
            // ColDate
            // 
            this.ColDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle15.Format = "G";
            dataGridViewCellStyle15.NullValue = null;
            this.ColDate.DefaultCellStyle = dataGridViewCellStyle15;
            this.ColDate.HeaderText = "Date";
            this.ColDate.Name = "ColDate";
            this.ColDate.ReadOnly = true;
            this.ColDate.Width = 65;
            // 
            // ColEmployee
            // 
            this.ColEmployee.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ColEmployee.HeaderText = "Employee";
            this.ColEmployee.Name = "ColEmployee";
            this.ColEmployee.ReadOnly = true;
            this.ColEmployee.Visible = false;
            this.ColEmployee.Width = 96;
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
            this.ColCity.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.ColCity.HeaderText = "City";
            this.ColCity.Name = "ColCity";
            this.ColCity.ReadOnly = true;
            this.ColCity.Width = 58;
            // 
            // ColCallType
            // 
            this.ColCallType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ColCallType.HeaderText = "Call Type";
            this.ColCallType.Name = "ColCallType";
            this.ColCallType.ReadOnly = true;
            this.ColCallType.Width = 91;
            // 
            // ColDescription
            // 
            this.ColDescription.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColDescription.HeaderText = "Description";
            this.ColDescription.Name = "ColDescription";
            this.ColDescription.ReadOnly = true;
            // 
            // WeeklyReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(864, 467);
            this.Controls.Add(this.weeklyVenueGridView);
            this.Controls.Add(this.weeklyStatsGridView);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "WeeklyReport";
            this.Text = "WeeklyReport";
            this.Load += new System.EventHandler(this.WeeklyReport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.weeklyStatsGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.weeklyVenueGridView)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.rightClickMenu.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
