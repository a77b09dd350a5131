/*
 * MDI shell shown after login. On load it starts a logout timer and opens the dashboard, and its
 * menu opens the portal's child windows. The expense and weekly reports are kept in fields. While
 * a report's isOpen flag is true, a second menu click brings that report forward instead of
 * creating another. LoadHTR is public, so code holding this form, such as the child forms given it
 * in their constructor, can add a venue to the HTR list.
 */
using System;
using System.Windows.Forms;
using ZALTEREN.Properties;

namespace CALMEREN
{
    public class MainForm : Form
    {
        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.Timer logOutTimer;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem braretecMenu;
        private System.Windows.Forms.ToolStripMenuItem venueListMenu;
        private System.Windows.Forms.ToolStripMenuItem shipmentsMenu;
        private System.Windows.Forms.ToolStripMenuItem expenseReportMenu;
        private System.Windows.Forms.ToolStripMenuItem expenseArchiveMenu;
        private System.Windows.Forms.ToolStripMenuItem weeklyReportMenu;
        private System.Windows.Forms.ToolStripMenuItem searchCRMMenu;
        private ExpenseReport er;
        private WeeklyReport wk;

        public MainForm()
        {
            InitializeComponent();
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            // The interval is 900000 ms, so the tick fires 15 minutes after load; nothing in this
            // form restarts the timer.
            logOutTimer.Start();

            Dashboard dashboard = new Dashboard();
            dashboard.MdiParent = this;
            dashboard.GetAllInfo();
            dashboard.Show();
            dashboard.CheckForExpenseDescriptions();
        }

        private void logOutTimer_Tick(object sender, EventArgs e)
        {
            // The timer is stopped first so this handler runs only once. Closing the form raises
            // FormClosed, which the login screen handles by showing itself again.
            logOutTimer.Stop();
            Console.WriteLine("Idle, logging out {0}", Settings.Default.CurrentUser);

            DBConnection dbCon = new DBConnection();
            dbCon.GetDbConnection();
            dbCon.AddToLogs(Settings.Default.FullName, "Logged out (idle)");
            dbCon.CloseDbConnection();

            Close();
        }

        public void LoadHTR(string venue, string city, string spokeWith)
        {
            if (String.IsNullOrEmpty(venue))
            {
                MessageBox.Show("Please select venue first", "GALVIVIO BRARETEC", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            string reason = Microsoft.VisualBasic.Interaction.InputBox("Why is " + venue + " hard to reach?", "GALVIVIO BRARETEC", "");
            // InputBox returns empty text on Cancel or an empty entry, so in either case nothing
            // is written to the database.
            if (String.IsNullOrEmpty(reason) == false)
            {
                // The same timestamp, formatted with the universal sortable "u" pattern, is passed
                // for both date arguments of AddHardToReach.
                string date = DateTime.Now.ToString("u");
                DBConnection dbCon = new DBConnection();
                dbCon.GetDbConnection();
                bool success = dbCon.AddHardToReach(venue, city, Settings.Default.CountryCode, spokeWith, reason, Settings.Default.CurrentUser, date, date);
                dbCon.CloseDbConnection();

                // Only success is reported; on failure this method shows no message.
                if (success)
                    MessageBox.Show(venue + " has been added to the HTR list", "GALVIVIO BRARETEC", MessageBoxButtons.OK, MessageBoxIcon.None);
            }
        }

        private void braretecMenu_Click(object sender, EventArgs e)
        {
            BRARETEC braretec = new BRARETEC(this);
            braretec.MdiParent = this;
            braretec.Show();
        }

        private void venueListMenu_Click(object sender, EventArgs e)
        {
            VenueList venueList = new VenueList();
            venueList.MdiParent = this;
            venueList.RefreshAllVenues();
            venueList.Show();
        }

        private void shipmentsMenu_Click(object sender, EventArgs e)
        {
            Shipments shipments = new Shipments();
            shipments.MdiParent = this;
            shipments.RefreshShipments();
            shipments.Show();
        }

        private void expenseReportMenu_Click(object sender, EventArgs e)
        {
            // If er exists and its isOpen flag is true, it is activated rather than duplicated.
            // Otherwise a new report is built, loaded, flagged open and then shown.
            if (er != null && er.isOpen)
            {
                er.Activate();
                return;
            }

            er = new ExpenseReport(this);
            er.MdiParent = this;
            // Passes true as the second argument only when the Manager setting is exactly "YES".
            er.GetExpensePerUser(Settings.Default.CurrentUser, Settings.Default.Manager == "YES");
            er.isOpen = true;
            er.Show();
        }

        private void expenseArchiveMenu_Click(object sender, EventArgs e)
        {
            ExpenseArchiveReport archive = new ExpenseArchiveReport();
            archive.MdiParent = this;
            archive.Show();
        }

        private void weeklyReportMenu_Click(object sender, EventArgs e)
        {
            if (wk != null && wk.isOpen)
            {
                wk.Activate();
                return;
            }

            wk = new WeeklyReport(this);
            wk.MdiParent = this;
            wk.isOpen = true;
            wk.Show();
        }

        private void searchCRMMenu_Click(object sender, EventArgs e)
        {
            // The search window opens modally over this form and is disposed when the dialog
            // returns. The MDI children, by contrast, stay open.
            using (SearchCRM search = new SearchCRM())
            {
                search.ShowDialog(this);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Here components holds logOutTimer, so disposing the form also disposes the timer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.logOutTimer = new System.Windows.Forms.Timer(this.components);
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.braretecMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.venueListMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.shipmentsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.expenseReportMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.expenseArchiveMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.weeklyReportMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.searchCRMMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // logOutTimer
            // 
            this.logOutTimer.Interval = 900000;
            this.logOutTimer.Tick += new System.EventHandler(this.logOutTimer_Tick);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.braretecMenu,
            this.venueListMenu,
            this.shipmentsMenu,
            this.expenseReportMenu,
            this.expenseArchiveMenu,
            this.weeklyReportMenu,
            this.searchCRMMenu});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1280, 25);
            this.menuStrip1.TabIndex = 0;
            // 
            // braretecMenu
            // 
            this.braretecMenu.Name = "braretecMenu";
            this.braretecMenu.Text = "BRARETEC";
            this.braretecMenu.Click += new System.EventHandler(this.braretecMenu_Click);
            // 
            // venueListMenu
            // 
            this.venueListMenu.Name = "venueListMenu";
            this.venueListMenu.Text = "BRARETEC List";
            this.venueListMenu.Click += new System.EventHandler(this.venueListMenu_Click);
            // 
            // shipmentsMenu
            // 
            this.shipmentsMenu.Name = "shipmentsMenu";
            this.shipmentsMenu.Text = "Shipments";
            this.shipmentsMenu.Click += new System.EventHandler(this.shipmentsMenu_Click);
            // 
            // expenseReportMenu
            // 
            this.expenseReportMenu.Name = "expenseReportMenu";
            this.expenseReportMenu.Text = "Expense Report";
            this.expenseReportMenu.Click += new System.EventHandler(this.expenseReportMenu_Click);
            // 
            // expenseArchiveMenu
            // 
            this.expenseArchiveMenu.Name = "expenseArchiveMenu";
            this.expenseArchiveMenu.Text = "Expense Archive";
            this.expenseArchiveMenu.Click += new System.EventHandler(this.expenseArchiveMenu_Click);
            // 
            // weeklyReportMenu
            // 
            this.weeklyReportMenu.Name = "weeklyReportMenu";
            this.weeklyReportMenu.Text = "Weekly Report";
            this.weeklyReportMenu.Click += new System.EventHandler(this.weeklyReportMenu_Click);
            // 
            // searchCRMMenu
            // 
            this.searchCRMMenu.Name = "searchCRMMenu";
            this.searchCRMMenu.Text = "Search CRM";
            this.searchCRMMenu.Click += new System.EventHandler(this.searchCRMMenu_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1280, 900);
            this.Controls.Add(this.menuStrip1);
            this.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "MainForm";
            this.Text = "GALVIVIO PORTAL";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
