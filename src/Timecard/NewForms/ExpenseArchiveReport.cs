/*
 * Read-only grid of archived expenses, newest first. The constructor loads the data at once, so
 * the form is filled before it is shown. GetArchivedExpenses can be called again to reload it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace CALMEREN
{
    public class ExpenseArchiveReport : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.DataGridView archiveGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColEmployee;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColVendor;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColMethod;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColDescription;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColUsername;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColPayback;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColNote;

        public ExpenseArchiveReport()
        {
            InitializeComponent();
            GetArchivedExpenses();
        }

        public void GetArchivedExpenses()
        {
            // Clearing first keeps a reload from adding the rows a second time.
            archiveGridView.Rows.Clear();

            DBConnection con = new DBConnection();
            con.GetDbConnection();

            List<DBConnection.Expense> expenses = con.GetArchivedExpenses();
            // The connection is closed before the grid is filled, since the list is already in
            // memory.
            con.CloseDbConnection();

            for (int i = 0; i < expenses.Count; i++)
            {
                // Values go in by position and must follow the column order, so Type fills the
                // Method column. Date becomes a DateTime so that the "d" format and the sort work
                // by date rather than by text. A date string that cannot be parsed throws here.
                archiveGridView.Rows.Add(Convert.ToDateTime(expenses[i].Date),
                        expenses[i].Employee,
                        expenses[i].Vendor,
                        expenses[i].Type,
                        expenses[i].Description,
                        expenses[i].Amount,
                        expenses[i].Username,
                        expenses[i].Payback,
                        expenses[i].Note);
            }

            // Sorting the date column in descending order puts the newest expense at the top.
            archiveGridView.Sort(archiveGridView.Columns[0], ListSortDirection.Descending);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.archiveGridView = new System.Windows.Forms.DataGridView();
            this.ColDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColEmployee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColVendor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColMethod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColUsername = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColPayback = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColNote = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.archiveGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // archiveGridView
            // 
            this.archiveGridView.AllowUserToAddRows = false;
            this.archiveGridView.AllowUserToDeleteRows = false;
            this.archiveGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.archiveGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColDate,
            this.ColEmployee,
            this.ColVendor,
            this.ColMethod,
            this.ColDescription,
            this.ColAmount,
            this.ColUsername,
            this.ColPayback,
            this.ColNote});
            this.archiveGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.archiveGridView.Location = new System.Drawing.Point(0, 0);
            this.archiveGridView.Name = "archiveGridView";
            this.archiveGridView.ReadOnly = true;
            this.archiveGridView.RowHeadersVisible = false;
            this.archiveGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.archiveGridView.Size = new System.Drawing.Size(900, 485);
            this.archiveGridView.TabIndex = 0;
            // 
            // ColDate
            // 
            this.ColDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle1.Format = "d";
            this.ColDate.DefaultCellStyle = dataGridViewCellStyle1;
            this.ColDate.HeaderText = "Date";
            this.ColDate.Name = "ColDate";
            this.ColDate.ReadOnly = true;
            // 
            // ColEmployee
            // 
            this.ColEmployee.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ColEmployee.HeaderText = "Employee";
            this.ColEmployee.Name = "ColEmployee";
            this.ColEmployee.ReadOnly = true;
            // 
            // ColVendor
            // 
            this.ColVendor.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ColVendor.HeaderText = "Vendor";
            this.ColVendor.Name = "ColVendor";
            this.ColVendor.ReadOnly = true;
            // 
            // ColMethod
            // 
            this.ColMethod.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ColMethod.HeaderText = "Method";
            this.ColMethod.Name = "ColMethod";
            this.ColMethod.ReadOnly = true;
            // 
            // ColDescription
            // 
            this.ColDescription.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColDescription.HeaderText = "Description";
            this.ColDescription.Name = "ColDescription";
            this.ColDescription.ReadOnly = true;
            // 
            // ColAmount
            // 
            this.ColAmount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle2.Format = "C2";
            this.ColAmount.DefaultCellStyle = dataGridViewCellStyle2;
            this.ColAmount.HeaderText = "Amount";
            this.ColAmount.Name = "ColAmount";
            this.ColAmount.ReadOnly = true;
            // 
            // ColUsername
            // 
            this.ColUsername.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ColUsername.HeaderText = "Username";
            this.ColUsername.Name = "ColUsername";
            this.ColUsername.ReadOnly = true;
            // 
            // ColPayback
            // 
            this.ColPayback.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ColPayback.HeaderText = "Payback";
            this.ColPayback.Name = "ColPayback";
            this.ColPayback.ReadOnly = true;
            // 
            // ColNote
            // 
            this.ColNote.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ColNote.HeaderText = "Note";
            this.ColNote.Name = "ColNote";
            this.ColNote.ReadOnly = true;
            // 
            // ExpenseArchiveReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 485);
            this.Controls.Add(this.archiveGridView);
            this.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ExpenseArchiveReport";
            this.Text = "Expense Archive";
            ((System.ComponentModel.ISupportInitialize)(this.archiveGridView)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
