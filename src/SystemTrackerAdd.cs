/*
 * Dialog for entering a shipment. On OK it copies the venue, chain, tracking number and the two
 * dates into public string properties and ends the dialog with OK. Enter presses OK and Esc
 * cancels.
 */
using System;
using System.Windows.Forms;

namespace CALMEREN
{
    public class SystemTrackerAdd : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        public System.Windows.Forms.TextBox txtVenue;
        public System.Windows.Forms.TextBox txtChain;
        public System.Windows.Forms.TextBox txtTrackingNum;
        public System.Windows.Forms.DateTimePicker shipDate;
        public System.Windows.Forms.DateTimePicker arrivalDate;
        /// <summary>
        /// Status has no matching property, but the control is public, so the caller reads it
        /// directly. No item is preselected, so SelectedIndex stays -1 until the user picks one.
        /// </summary>
        public System.Windows.Forms.ComboBox statusComboBox;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;

        public string ShipmentDate { get; set; }
        public string ArrivalDate { get; set; }
        public string VenueName { get; set; }
        public string ChainName { get; set; }
        public string TrackingNumber { get; set; }

        public SystemTrackerAdd()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The "s" format gives a sortable yyyy-MM-ddTHH:mm:ss string that keeps the picker's
            // time of day and carries no time zone.
            ShipmentDate = shipDate.Value.ToString("s");
            ArrivalDate = arrivalDate.Value.ToString("s");
            VenueName = txtVenue.Text;
            ChainName = txtChain.Text;
            TrackingNumber = txtTrackingNum.Text;

            // Setting DialogResult ends a ShowDialog call with OK.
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
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtVenue = new System.Windows.Forms.TextBox();
            this.txtChain = new System.Windows.Forms.TextBox();
            this.txtTrackingNum = new System.Windows.Forms.TextBox();
            this.shipDate = new System.Windows.Forms.DateTimePicker();
            this.arrivalDate = new System.Windows.Forms.DateTimePicker();
            this.statusComboBox = new System.Windows.Forms.ComboBox();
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
            this.label2.Text = "Chain:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 79);
            this.label3.Name = "label3";
            this.label3.Text = "Ship Date:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 111);
            this.label4.Name = "label4";
            this.label4.Text = "Arrival Date:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 143);
            this.label5.Name = "label5";
            this.label5.Text = "Tracking#:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 175);
            this.label6.Name = "label6";
            this.label6.Text = "Status:";
            // 
            // txtVenue
            // 
            this.txtVenue.Location = new System.Drawing.Point(110, 12);
            this.txtVenue.Name = "txtVenue";
            this.txtVenue.Size = new System.Drawing.Size(260, 23);
            this.txtVenue.TabIndex = 0;
            // 
            // txtChain
            // 
            this.txtChain.Location = new System.Drawing.Point(110, 44);
            this.txtChain.Name = "txtChain";
            this.txtChain.Size = new System.Drawing.Size(260, 23);
            this.txtChain.TabIndex = 1;
            // 
            // shipDate
            // 
            this.shipDate.Location = new System.Drawing.Point(110, 76);
            this.shipDate.Name = "shipDate";
            this.shipDate.Size = new System.Drawing.Size(260, 23);
            this.shipDate.TabIndex = 2;
            // 
            // arrivalDate
            // 
            this.arrivalDate.Location = new System.Drawing.Point(110, 108);
            this.arrivalDate.Name = "arrivalDate";
            this.arrivalDate.Size = new System.Drawing.Size(260, 23);
            this.arrivalDate.TabIndex = 3;
            // 
            // txtTrackingNum
            // 
            this.txtTrackingNum.Location = new System.Drawing.Point(110, 140);
            this.txtTrackingNum.Name = "txtTrackingNum";
            this.txtTrackingNum.Size = new System.Drawing.Size(260, 23);
            this.txtTrackingNum.TabIndex = 4;
            // 
            // statusComboBox
            // 
            this.statusComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.statusComboBox.Items.AddRange(new object[] {
            "SHIPPED",
            "FINAL TESTING",
            "DELIVERED"});
            this.statusComboBox.Location = new System.Drawing.Point(110, 172);
            this.statusComboBox.Name = "statusComboBox";
            this.statusComboBox.Size = new System.Drawing.Size(260, 25);
            this.statusComboBox.TabIndex = 5;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(164, 212);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(100, 30);
            this.btnOK.TabIndex = 6;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(270, 212);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 30);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // SystemTrackerAdd
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(384, 256);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.statusComboBox);
            this.Controls.Add(this.txtTrackingNum);
            this.Controls.Add(this.arrivalDate);
            this.Controls.Add(this.shipDate);
            this.Controls.Add(this.txtChain);
            this.Controls.Add(this.txtVenue);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SystemTrackerAdd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Shipment";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
