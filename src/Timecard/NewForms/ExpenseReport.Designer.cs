namespace CALMEREN
{
    partial class ExpenseReport
    {
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.expenseGridView = new System.Windows.Forms.DataGridView();
            this.button1 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.lblTotal = new System.Windows.Forms.Label();
            this.rightClickMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.needsReimbursementToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.markAsReimbursedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.archiveMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.deleteExpense = new System.Windows.Forms.ToolStripMenuItem();
            this.ColID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColEmployee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColVendor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColUsername = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColPayback = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColNote = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColNeedsDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.expenseGridView)).BeginInit();
            this.rightClickMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // expenseGridView
            // 
            this.expenseGridView.AllowUserToAddRows = false;
            this.expenseGridView.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.expenseGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.expenseGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.expenseGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.expenseGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColID,
            this.ColDate,
            this.ColEmployee,
            this.ColVendor,
            this.ColType,
            this.ColDescription,
            this.ColAmount,
            this.ColUsername,
            this.ColPayback,
            this.ColNote,
            this.ColNeedsDescription});
            this.expenseGridView.Location = new System.Drawing.Point(0, 44);
            this.expenseGridView.Name = "expenseGridView";
            this.expenseGridView.ReadOnly = true;
            this.expenseGridView.RowHeadersVisible = false;
            this.expenseGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.expenseGridView.Size = new System.Drawing.Size(739, 439);
            this.expenseGridView.TabIndex = 1;
            this.expenseGridView.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.expenseGridView_CellMouseDoubleClick);
            this.expenseGridView.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.ExpenseGridView_CellMouseDown);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(-152, 226);
            this.button1.Margin = new System.Windows.Forms.Padding(4);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(100, 30);
            this.button1.TabIndex = 8;
            this.button1.Text = "Refresh";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 17);
            this.label1.TabIndex = 9;
            this.label1.Text = "Search:";
            // 
            // txtSearch
            // 
            this.txtSearch.Location = new System.Drawing.Point(73, 10);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(178, 23);
            this.txtSearch.TabIndex = 10;
            this.txtSearch.TextChanged += new System.EventHandler(this.TxtSearch_TextChanged);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(357, 10);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(83, 23);
            this.button2.TabIndex = 11;
            this.button2.Text = "This Month";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Visible = false;
            this.button2.Click += new System.EventHandler(this.Button2_Click);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(268, 10);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(83, 23);
            this.button3.TabIndex = 12;
            this.button3.Text = "This Week";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Visible = false;
            this.button3.Click += new System.EventHandler(this.Button3_Click);
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(446, 10);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(83, 23);
            this.button4.TabIndex = 13;
            this.button4.Text = "This Year";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Visible = false;
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotal.Location = new System.Drawing.Point(535, 13);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(118, 20);
            this.lblTotal.TabIndex = 14;
            this.lblTotal.Text = "Total expenses:";
            this.lblTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // rightClickMenu
            // 
            this.rightClickMenu.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rightClickMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.needsReimbursementToolStripMenuItem,
            this.markAsReimbursedToolStripMenuItem,
            this.toolStripMenuItem1,
            this.archiveMenu,
            this.toolStripMenuItem2,
            this.deleteExpense});
            this.rightClickMenu.Name = "rightClickMenu";
            this.rightClickMenu.Size = new System.Drawing.Size(221, 104);
            this.rightClickMenu.Opening += new System.ComponentModel.CancelEventHandler(this.RightClickMenu_Opening);
            // 
            // needsReimbursementToolStripMenuItem
            // 
            this.needsReimbursementToolStripMenuItem.Name = "needsReimbursementToolStripMenuItem";
            this.needsReimbursementToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.needsReimbursementToolStripMenuItem.Text = "Needs Reimbursement";
            this.needsReimbursementToolStripMenuItem.Click += new System.EventHandler(this.NeedsReimbursementToolStripMenuItem_Click);
            // 
            // markAsReimbursedToolStripMenuItem
            // 
            this.markAsReimbursedToolStripMenuItem.Name = "markAsReimbursedToolStripMenuItem";
            this.markAsReimbursedToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.markAsReimbursedToolStripMenuItem.Text = "Mark As Reimbursed";
            this.markAsReimbursedToolStripMenuItem.Click += new System.EventHandler(this.MarkAsReimbursedToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(217, 6);
            // 
            // archiveMenu
            // 
            this.archiveMenu.Name = "archiveMenu";
            this.archiveMenu.Size = new System.Drawing.Size(220, 22);
            this.archiveMenu.Text = "Archive Expense";
            this.archiveMenu.Click += new System.EventHandler(this.DeleteExpenseToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(217, 6);
            // 
            // deleteExpense
            // 
            this.deleteExpense.Name = "deleteExpense";
            this.deleteExpense.Size = new System.Drawing.Size(220, 22);
            this.deleteExpense.Text = "Delete Expense";
            this.deleteExpense.Click += new System.EventHandler(this.DeleteExpense_Click);
            // 
            // ColID
            // 
            this.ColID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ColID.HeaderText = "ID";
            this.ColID.Name = "ColID";
            this.ColID.ReadOnly = true;
            this.ColID.Width = 46;
            // 
            // ColDate
            // 
            this.ColDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle2.Format = "d";
            dataGridViewCellStyle2.NullValue = null;
            this.ColDate.DefaultCellStyle = dataGridViewCellStyle2;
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
            this.ColEmployee.Width = 96;
            // 
            // ColVendor
            // 
            this.ColVendor.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ColVendor.HeaderText = "Vendor";
            this.ColVendor.Name = "ColVendor";
            this.ColVendor.ReadOnly = true;
            this.ColVendor.Width = 80;
            // 
            // ColType
            // 
            this.ColType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ColType.HeaderText = "Method";
            this.ColType.Name = "ColType";
            this.ColType.ReadOnly = true;
            this.ColType.Width = 83;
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
            dataGridViewCellStyle3.Format = "C2";
            dataGridViewCellStyle3.NullValue = null;
            this.ColAmount.DefaultCellStyle = dataGridViewCellStyle3;
            this.ColAmount.HeaderText = "Amount";
            this.ColAmount.Name = "ColAmount";
            this.ColAmount.ReadOnly = true;
            this.ColAmount.Width = 85;
            // 
            // ColUsername
            // 
            this.ColUsername.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ColUsername.HeaderText = "Username";
            this.ColUsername.Name = "ColUsername";
            this.ColUsername.ReadOnly = true;
            this.ColUsername.Visible = false;
            this.ColUsername.Width = 96;
            // 
            // ColPayback
            // 
            this.ColPayback.HeaderText = "Payback";
            this.ColPayback.Name = "ColPayback";
            this.ColPayback.ReadOnly = true;
            this.ColPayback.Visible = false;
            // 
            // ColNote
            // 
            this.ColNote.HeaderText = "Note";
            this.ColNote.Name = "ColNote";
            this.ColNote.ReadOnly = true;
            this.ColNote.Visible = false;
            // 
            // ColNeedsDescription
            // 
            this.ColNeedsDescription.HeaderText = "NeedsDescription";
            this.ColNeedsDescription.Name = "ColNeedsDescription";
            this.ColNeedsDescription.ReadOnly = true;
            this.ColNeedsDescription.Visible = false;
            // 
            // ExpenseReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(741, 485);
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.txtSearch);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.expenseGridView);
            this.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ExpenseReport";
            this.Text = "ExpenseReport";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ExpenseReport_FormClosing);
            this.Load += new System.EventHandler(this.ExpenseReport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.expenseGridView)).EndInit();
            this.rightClickMenu.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtSearch;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.ContextMenuStrip rightClickMenu;
        private System.Windows.Forms.ToolStripMenuItem needsReimbursementToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem markAsReimbursedToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem archiveMenu;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem deleteExpense;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColEmployee;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColVendor;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColType;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColDescription;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColUsername;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColPayback;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColNote;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColNeedsDescription;
    }
}
