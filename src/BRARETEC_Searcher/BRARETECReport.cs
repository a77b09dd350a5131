/*
 * Read-only, scrollable report window. The caller fills the public text box and can call
 * ColorReport to tint the box by a rating. The Close button only closes the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CALMEREN
{
    public class BRARETECReport : Form
    {
        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.TextBox txtAMCreport;
        public System.Windows.Forms.Button btnClose;

        public BRARETECReport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Compares the rating case-sensitively against four exact strings. Any other value,
        /// including null, leaves the current colors unchanged. Red and orange backgrounds get
        /// white text, and light green and gold get black text.
        /// </summary>
        public void ColorReport(string rating)
        {
            switch (rating)
            {
                case "RED":
                    txtAMCreport.BackColor = Color.Red;
                    txtAMCreport.ForeColor = Color.White;
                    break;
                case "ORANGE":
                    txtAMCreport.BackColor = Color.Orange;
                    txtAMCreport.ForeColor = Color.White;
                    break;
                case "GREEN":
                    txtAMCreport.BackColor = Color.LightGreen;
                    txtAMCreport.ForeColor = Color.Black;
                    break;
                case "GOLD":
                    txtAMCreport.BackColor = Color.Gold;
                    txtAMCreport.ForeColor = Color.Black;
                    break;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            // Nothing in this class assigns components, so it stays null and only the base dispose
            // runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.txtAMCreport = new System.Windows.Forms.TextBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // txtAMCreport
            // 
            this.txtAMCreport.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAMCreport.Location = new System.Drawing.Point(12, 12);
            this.txtAMCreport.Multiline = true;
            this.txtAMCreport.Name = "txtAMCreport";
            this.txtAMCreport.ReadOnly = true;
            this.txtAMCreport.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtAMCreport.Size = new System.Drawing.Size(760, 500);
            this.txtAMCreport.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Location = new System.Drawing.Point(672, 520);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 30);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // BRARETECReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.txtAMCreport);
            this.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "BRARETECReport";
            this.Text = "BRARETEC Report";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
