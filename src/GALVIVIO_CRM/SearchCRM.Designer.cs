namespace CALMEREN
{
    partial class SearchCRM
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.venuesGridView = new System.Windows.Forms.DataGridView();
            this.ColVenueID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColCityName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColVenueName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.lblClose = new System.Windows.Forms.Label();
            this.radioUS = new System.Windows.Forms.RadioButton();
            this.radioNZ = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.venuesGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // textBox1
            // 
            this.textBox1.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox1.Location = new System.Drawing.Point(100, 9);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(346, 26);
            this.textBox1.TabIndex = 0;
            this.textBox1.TextChanged += new System.EventHandler(this.TextBox1_TextChanged);
            // 
            // venuesGridView
            // 
            this.venuesGridView.AllowUserToAddRows = false;
            this.venuesGridView.AllowUserToDeleteRows = false;
            this.venuesGridView.AllowUserToResizeColumns = false;
            this.venuesGridView.AllowUserToResizeRows = false;
            this.venuesGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.venuesGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColVenueID,
            this.ColCityName,
            this.ColVenueName});
            this.venuesGridView.Location = new System.Drawing.Point(12, 86);
            this.venuesGridView.MultiSelect = false;
            this.venuesGridView.Name = "venuesGridView";
            this.venuesGridView.RowHeadersVisible = false;
            this.venuesGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.venuesGridView.Size = new System.Drawing.Size(577, 364);
            this.venuesGridView.TabIndex = 1;
            this.venuesGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.VenuesGridView_CellDoubleClick);
            // 
            // ColVenueID
            // 
            this.ColVenueID.HeaderText = "VenueID";
            this.ColVenueID.Name = "ColVenueID";
            this.ColVenueID.ReadOnly = true;
            this.ColVenueID.Visible = false;
            // 
            // ColCityName
            // 
            this.ColCityName.HeaderText = "CityName";
            this.ColCityName.Name = "ColCityName";
            this.ColCityName.ReadOnly = true;
            this.ColCityName.Visible = false;
            // 
            // ColVenueName
            // 
            this.ColVenueName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColVenueName.HeaderText = "Venue";
            this.ColVenueName.Name = "ColVenueName";
            this.ColVenueName.ReadOnly = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(39, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 17);
            this.label1.TabIndex = 3;
            this.label1.Text = "Search:";
            // 
            // lblClose
            // 
            this.lblClose.AutoSize = true;
            this.lblClose.Location = new System.Drawing.Point(534, 9);
            this.lblClose.Name = "lblClose";
            this.lblClose.Size = new System.Drawing.Size(44, 17);
            this.lblClose.TabIndex = 4;
            this.lblClose.Text = "Close";
            this.lblClose.Click += new System.EventHandler(this.LblClose_Click);
            // 
            // radioUS
            // 
            this.radioUS.AutoSize = true;
            this.radioUS.Location = new System.Drawing.Point(115, 50);
            this.radioUS.Name = "radioUS";
            this.radioUS.Size = new System.Drawing.Size(40, 21);
            this.radioUS.TabIndex = 5;
            this.radioUS.TabStop = true;
            this.radioUS.Text = "US";
            this.radioUS.UseVisualStyleBackColor = true;
            // 
            // radioNZ
            // 
            this.radioNZ.AutoSize = true;
            this.radioNZ.Location = new System.Drawing.Point(188, 50);
            this.radioNZ.Name = "radioNZ";
            this.radioNZ.Size = new System.Drawing.Size(42, 21);
            this.radioNZ.TabIndex = 6;
            this.radioNZ.TabStop = true;
            this.radioNZ.Text = "NZ";
            this.radioNZ.UseVisualStyleBackColor = true;
            // 
            // SearchCRM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(601, 462);
            this.Controls.Add(this.radioNZ);
            this.Controls.Add(this.radioUS);
            this.Controls.Add(this.lblClose);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.venuesGridView);
            this.Controls.Add(this.textBox1);
            this.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "SearchCRM";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "SearchCRM";
            this.Load += new System.EventHandler(this.SearchCRM_Load);
            ((System.ComponentModel.ISupportInitialize)(this.venuesGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.DataGridView venuesGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColVenueID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColCityName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColVenueName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblClose;
        private System.Windows.Forms.RadioButton radioUS;
        private System.Windows.Forms.RadioButton radioNZ;
    }
}
