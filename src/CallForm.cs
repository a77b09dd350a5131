/*
 * Dialog that collects a call record: a venue, a city for that venue, an in or out direction, and
 * free text. The constructor does not fill the venue list, so the caller must call GetAllVenues
 * before showing the form. Choosing a venue then loads that venue's cities from the database. OK
 * copies the choices into the Return properties and ends the dialog with OK; Cancel ends it with
 * Cancel and leaves those properties unset.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CALMEREN
{
    public class CallForm : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox comboVenue;
        private System.Windows.Forms.ComboBox comboCity;
        public System.Windows.Forms.CheckBox incommingCheckBox;
        public System.Windows.Forms.CheckBox outgoingCheckBox;
        private System.Windows.Forms.TextBox txtDescription;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;

        public string ReturnVenue { get; set; }
        public string ReturnCity { get; set; }
        public string ReturnType { get; set; }
        public string ReturnDescription { get; set; }

        public CallForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Opens its own connection, fills the venue list and closes the connection again. A name
        /// already in the list is skipped, so a venue that comes back in several rows appears only
        /// once.
        /// </summary>
        public void GetAllVenues()
        {
            comboVenue.Items.Clear();
            DBConnection dbCon = new DBConnection();
            dbCon.GetDbConnection();
            List<Venues> venueList = dbCon.GetAllVenues();
            for (int i = 0; i < venueList.Count; i++)
            {
                if (comboVenue.Items.Contains(venueList[i].VenueName) == false)
                {
                    comboVenue.Items.Add(venueList[i].VenueName);
                }
            }
            dbCon.CloseDbConnection();
        }

        /// <summary>
        /// Runs only when the user commits a choice, not when code sets the selection. It clears
        /// the city list first, looks up the ID of the chosen venue name, and fills the list with
        /// that venue's cities, skipping repeats.
        /// </summary>
        private void comboVenue_SelectionChangeCommitted(object sender, EventArgs e)
        {
            comboCity.Items.Clear();
            DBConnection dbCon = new DBConnection();
            dbCon.GetDbConnection();
            List<Venues> cityList = dbCon.GetVenueCitys(dbCon.GetVenueID(comboVenue.Text));
            for (int i = 0; i < cityList.Count; i++)
            {
                if (comboCity.Items.Contains(cityList[i].VenueCity) == false)
                {
                    comboCity.Items.Add(cityList[i].VenueCity);
                }
            }
            dbCon.CloseDbConnection();
        }

        /// <summary>
        /// Checking one direction box unchecks the other, while unchecking leaves both clear. The
        /// other box's handler then runs with Checked false, so the two handlers never loop.
        /// </summary>
        private void incommingCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (incommingCheckBox.Checked)
                outgoingCheckBox.Checked = false;
        }

        private void outgoingCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (outgoingCheckBox.Checked)
                incommingCheckBox.Checked = false;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            ReturnVenue = comboVenue.Text;
            ReturnCity = comboCity.Text;
            // Stays empty when neither box is checked.
            ReturnType = "";
            if (incommingCheckBox.Checked)
                ReturnType = "CALL IN";
            if (outgoingCheckBox.Checked)
                ReturnType = "CALL OUT";
            ReturnDescription = txtDescription.Text;

            DialogResult = DialogResult.OK;
            Close();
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
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.comboVenue = new System.Windows.Forms.ComboBox();
            this.comboCity = new System.Windows.Forms.ComboBox();
            this.incommingCheckBox = new System.Windows.Forms.CheckBox();
            this.outgoingCheckBox = new System.Windows.Forms.CheckBox();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "Venue:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 47);
            this.label2.Name = "label2";
            this.label2.Text = "City:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 111);
            this.label3.Name = "label3";
            this.label3.Text = "Description:";
            // 
            // comboVenue
            // 
            this.comboVenue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboVenue.Location = new System.Drawing.Point(100, 12);
            this.comboVenue.Name = "comboVenue";
            this.comboVenue.Size = new System.Drawing.Size(320, 25);
            this.comboVenue.TabIndex = 0;
            this.comboVenue.SelectionChangeCommitted += new System.EventHandler(this.comboVenue_SelectionChangeCommitted);
            // 
            // comboCity
            // 
            this.comboCity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboCity.Location = new System.Drawing.Point(100, 44);
            this.comboCity.Name = "comboCity";
            this.comboCity.Size = new System.Drawing.Size(320, 25);
            this.comboCity.TabIndex = 1;
            // 
            // incommingCheckBox
            // 
            this.incommingCheckBox.AutoSize = true;
            this.incommingCheckBox.Location = new System.Drawing.Point(100, 78);
            this.incommingCheckBox.Name = "incommingCheckBox";
            this.incommingCheckBox.TabIndex = 2;
            this.incommingCheckBox.Text = "Incoming";
            this.incommingCheckBox.UseVisualStyleBackColor = true;
            this.incommingCheckBox.CheckedChanged += new System.EventHandler(this.incommingCheckBox_CheckedChanged);
            // 
            // outgoingCheckBox
            // 
            this.outgoingCheckBox.AutoSize = true;
            this.outgoingCheckBox.Location = new System.Drawing.Point(220, 78);
            this.outgoingCheckBox.Name = "outgoingCheckBox";
            this.outgoingCheckBox.TabIndex = 3;
            this.outgoingCheckBox.Text = "Outgoing";
            this.outgoingCheckBox.UseVisualStyleBackColor = true;
            this.outgoingCheckBox.CheckedChanged += new System.EventHandler(this.outgoingCheckBox_CheckedChanged);
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(100, 108);
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(320, 100);
            this.txtDescription.TabIndex = 4;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(214, 220);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(100, 30);
            this.btnOK.TabIndex = 5;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(320, 220);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 30);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // CallForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(434, 262);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.outgoingCheckBox);
            this.Controls.Add(this.incommingCheckBox);
            this.Controls.Add(this.comboCity);
            this.Controls.Add(this.comboVenue);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CallForm";
            this.Text = "CallForm";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
