namespace CALMEREN
{
    partial class BRARETEC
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtSpokeWith = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.btnCreateNewCity = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.comboState = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.comboCity = new System.Windows.Forms.ComboBox();
            this.btnCreateNewVenue = new System.Windows.Forms.Button();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.comboVenue = new System.Windows.Forms.ComboBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lblPreviousRating1 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lblPreviousRating = new System.Windows.Forms.Label();
            this.comboPreviousAMCs = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.lblCurrentRating = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.btnSaveBRARETEC = new System.Windows.Forms.Button();
            this.btnClearBRARETEC = new System.Windows.Forms.Button();
            this.label23 = new System.Windows.Forms.Label();
            this.comboRating = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.txtEXSNote = new System.Windows.Forms.TextBox();
            this.txtQ16 = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.txtQ15 = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txtQ14 = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtQ13 = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtQ12 = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txtQ11 = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtQ10 = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtQ9 = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtQ8 = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtQ7 = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtQ6 = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtQ5 = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtQ4 = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtQ3 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtQ2 = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtQ1 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtSpokeWith);
            this.groupBox1.Controls.Add(this.label24);
            this.groupBox1.Controls.Add(this.btnCreateNewCity);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.comboState);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.comboCity);
            this.groupBox1.Controls.Add(this.btnCreateNewVenue);
            this.groupBox1.Controls.Add(this.btnRefresh);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.comboVenue);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(641, 131);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Venue Information:";
            // 
            // txtSpokeWith
            // 
            this.txtSpokeWith.Location = new System.Drawing.Point(219, 95);
            this.txtSpokeWith.Name = "txtSpokeWith";
            this.txtSpokeWith.Size = new System.Drawing.Size(200, 23);
            this.txtSpokeWith.TabIndex = 11;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.Location = new System.Drawing.Point(19, 98);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(168, 17);
            this.label24.TabIndex = 10;
            this.label24.Text = "Contact you spoke with:";
            // 
            // btnCreateNewCity
            // 
            this.btnCreateNewCity.Location = new System.Drawing.Point(339, 61);
            this.btnCreateNewCity.Name = "btnCreateNewCity";
            this.btnCreateNewCity.Size = new System.Drawing.Size(118, 25);
            this.btnCreateNewCity.TabIndex = 9;
            this.btnCreateNewCity.Text = "Create New Venue";
            this.btnCreateNewCity.UseVisualStyleBackColor = true;
            this.btnCreateNewCity.Click += new System.EventHandler(this.btnCreateNewCity_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(463, 64);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(45, 17);
            this.label3.TabIndex = 8;
            this.label3.Text = "State:";
            // 
            // comboState
            // 
            this.comboState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboState.FormattingEnabled = true;
            this.comboState.Location = new System.Drawing.Point(514, 61);
            this.comboState.Name = "comboState";
            this.comboState.Size = new System.Drawing.Size(119, 25);
            this.comboState.TabIndex = 7;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 64);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(82, 17);
            this.label2.TabIndex = 6;
            this.label2.Text = "Venue City:";
            // 
            // comboCity
            // 
            this.comboCity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboCity.FormattingEnabled = true;
            this.comboCity.Location = new System.Drawing.Point(95, 61);
            this.comboCity.Name = "comboCity";
            this.comboCity.Size = new System.Drawing.Size(238, 25);
            this.comboCity.TabIndex = 5;
            this.comboCity.SelectionChangeCommitted += new System.EventHandler(this.comboCity_SelectionChangeCommitted);
            // 
            // btnCreateNewVenue
            // 
            this.btnCreateNewVenue.Location = new System.Drawing.Point(489, 28);
            this.btnCreateNewVenue.Name = "btnCreateNewVenue";
            this.btnCreateNewVenue.Size = new System.Drawing.Size(144, 24);
            this.btnCreateNewVenue.TabIndex = 4;
            this.btnCreateNewVenue.Text = "Create New Venue";
            this.btnCreateNewVenue.UseVisualStyleBackColor = true;
            this.btnCreateNewVenue.Click += new System.EventHandler(this.btnCreateNewVenue_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Location = new System.Drawing.Point(408, 28);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(75, 24);
            this.btnRefresh.TabIndex = 3;
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 17);
            this.label1.TabIndex = 2;
            this.label1.Text = "Venue:";
            this.label1.Click += new System.EventHandler(this.label1_Click);
            // 
            // comboVenue
            // 
            this.comboVenue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboVenue.FormattingEnabled = true;
            this.comboVenue.Location = new System.Drawing.Point(66, 28);
            this.comboVenue.Name = "comboVenue";
            this.comboVenue.Size = new System.Drawing.Size(323, 25);
            this.comboVenue.TabIndex = 1;
            this.comboVenue.SelectionChangeCommitted += new System.EventHandler(this.comboVenue_SelectionChangeCommitted);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lblPreviousRating1);
            this.groupBox2.Controls.Add(this.label26);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.lblPreviousRating);
            this.groupBox2.Controls.Add(this.comboPreviousAMCs);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Location = new System.Drawing.Point(659, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(410, 131);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Previous BRARETEC Information:";
            // 
            // lblPreviousRating1
            // 
            this.lblPreviousRating1.ForeColor = System.Drawing.Color.White;
            this.lblPreviousRating1.Location = new System.Drawing.Point(151, 54);
            this.lblPreviousRating1.Name = "lblPreviousRating1";
            this.lblPreviousRating1.Size = new System.Drawing.Size(238, 29);
            this.lblPreviousRating1.TabIndex = 13;
            this.lblPreviousRating1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(11, 61);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(111, 17);
            this.label26.TabIndex = 12;
            this.label26.Text = "Previous Rating:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(11, 93);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(105, 17);
            this.label6.TabIndex = 11;
            this.label6.Text = "Previous AMCs:";
            // 
            // lblPreviousRating
            // 
            this.lblPreviousRating.ForeColor = System.Drawing.Color.White;
            this.lblPreviousRating.Location = new System.Drawing.Point(151, 19);
            this.lblPreviousRating.Name = "lblPreviousRating";
            this.lblPreviousRating.Size = new System.Drawing.Size(238, 29);
            this.lblPreviousRating.TabIndex = 4;
            this.lblPreviousRating.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // comboPreviousAMCs
            // 
            this.comboPreviousAMCs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboPreviousAMCs.FormattingEnabled = true;
            this.comboPreviousAMCs.Location = new System.Drawing.Point(151, 90);
            this.comboPreviousAMCs.Name = "comboPreviousAMCs";
            this.comboPreviousAMCs.Size = new System.Drawing.Size(238, 25);
            this.comboPreviousAMCs.TabIndex = 10;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(11, 26);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(106, 17);
            this.label4.TabIndex = 3;
            this.label4.Text = "Current Rating:";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.button2);
            this.groupBox3.Controls.Add(this.lblCurrentRating);
            this.groupBox3.Controls.Add(this.button1);
            this.groupBox3.Controls.Add(this.btnSaveBRARETEC);
            this.groupBox3.Controls.Add(this.btnClearBRARETEC);
            this.groupBox3.Controls.Add(this.label23);
            this.groupBox3.Controls.Add(this.comboRating);
            this.groupBox3.Controls.Add(this.label22);
            this.groupBox3.Controls.Add(this.txtEXSNote);
            this.groupBox3.Controls.Add(this.txtQ16);
            this.groupBox3.Controls.Add(this.label21);
            this.groupBox3.Controls.Add(this.txtQ15);
            this.groupBox3.Controls.Add(this.label20);
            this.groupBox3.Controls.Add(this.txtQ14);
            this.groupBox3.Controls.Add(this.label19);
            this.groupBox3.Controls.Add(this.txtQ13);
            this.groupBox3.Controls.Add(this.label18);
            this.groupBox3.Controls.Add(this.txtQ12);
            this.groupBox3.Controls.Add(this.label17);
            this.groupBox3.Controls.Add(this.txtQ11);
            this.groupBox3.Controls.Add(this.label16);
            this.groupBox3.Controls.Add(this.txtQ10);
            this.groupBox3.Controls.Add(this.label15);
            this.groupBox3.Controls.Add(this.txtQ9);
            this.groupBox3.Controls.Add(this.label14);
            this.groupBox3.Controls.Add(this.txtQ8);
            this.groupBox3.Controls.Add(this.label13);
            this.groupBox3.Controls.Add(this.txtQ7);
            this.groupBox3.Controls.Add(this.label12);
            this.groupBox3.Controls.Add(this.txtQ6);
            this.groupBox3.Controls.Add(this.label11);
            this.groupBox3.Controls.Add(this.txtQ5);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.txtQ4);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.txtQ3);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.txtQ2);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.txtQ1);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Location = new System.Drawing.Point(12, 149);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(1057, 648);
            this.groupBox3.TabIndex = 4;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Current BRARETEC:";
            // 
            // lblCurrentRating
            // 
            this.lblCurrentRating.ForeColor = System.Drawing.Color.White;
            this.lblCurrentRating.Location = new System.Drawing.Point(719, 549);
            this.lblCurrentRating.Name = "lblCurrentRating";
            this.lblCurrentRating.Size = new System.Drawing.Size(304, 56);
            this.lblCurrentRating.TabIndex = 43;
            this.lblCurrentRating.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.Location = new System.Drawing.Point(131, 448);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(87, 25);
            this.button1.TabIndex = 42;
            this.button1.Text = "Time Stamp";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // btnSaveBRARETEC
            // 
            this.btnSaveBRARETEC.Font = new System.Drawing.Font("Century Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSaveBRARETEC.Location = new System.Drawing.Point(871, 608);
            this.btnSaveBRARETEC.Name = "btnSaveBRARETEC";
            this.btnSaveBRARETEC.Size = new System.Drawing.Size(176, 34);
            this.btnSaveBRARETEC.TabIndex = 41;
            this.btnSaveBRARETEC.Text = "Save BRARETEC";
            this.btnSaveBRARETEC.UseVisualStyleBackColor = true;
            this.btnSaveBRARETEC.Click += new System.EventHandler(this.btnSaveBRARETEC_Click);
            // 
            // btnClearBRARETEC
            // 
            this.btnClearBRARETEC.Font = new System.Drawing.Font("Century Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClearBRARETEC.Location = new System.Drawing.Point(695, 608);
            this.btnClearBRARETEC.Name = "btnClearBRARETEC";
            this.btnClearBRARETEC.Size = new System.Drawing.Size(170, 34);
            this.btnClearBRARETEC.TabIndex = 39;
            this.btnClearBRARETEC.Text = "Clear BRARETEC";
            this.btnClearBRARETEC.UseVisualStyleBackColor = true;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Century Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.Location = new System.Drawing.Point(691, 514);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(143, 22);
            this.label23.TabIndex = 38;
            this.label23.Text = "Venue Rating:";
            // 
            // comboRating
            // 
            this.comboRating.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboRating.Font = new System.Drawing.Font("Century Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboRating.FormattingEnabled = true;
            this.comboRating.Items.AddRange(new object[] {
            "GOLD",
            "GREEN",
            "ORANGE",
            "RED"});
            this.comboRating.Location = new System.Drawing.Point(840, 510);
            this.comboRating.Name = "comboRating";
            this.comboRating.Size = new System.Drawing.Size(207, 31);
            this.comboRating.TabIndex = 37;
            this.comboRating.SelectionChangeCommitted += new System.EventHandler(this.comboRating_SelectionChangeCommitted);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(51, 456);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(74, 17);
            this.label22.TabIndex = 36;
            this.label22.Text = "EXS Notes:";
            // 
            // txtEXSNote
            // 
            this.txtEXSNote.Location = new System.Drawing.Point(23, 476);
            this.txtEXSNote.Multiline = true;
            this.txtEXSNote.Name = "txtEXSNote";
            this.txtEXSNote.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtEXSNote.Size = new System.Drawing.Size(662, 167);
            this.txtEXSNote.TabIndex = 35;
            this.txtEXSNote.TextChanged += new System.EventHandler(this.txtEXSNote_TextChanged);
            // 
            // txtQ16
            // 
            this.txtQ16.Location = new System.Drawing.Point(556, 425);
            this.txtQ16.Name = "txtQ16";
            this.txtQ16.Size = new System.Drawing.Size(495, 23);
            this.txtQ16.TabIndex = 34;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new System.Drawing.Point(19, 424);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(420, 21);
            this.label21.TabIndex = 33;
            this.label21.Text = "Do they have any comments, questions or concerns?";
            // 
            // txtQ15
            // 
            this.txtQ15.Location = new System.Drawing.Point(556, 398);
            this.txtQ15.Name = "txtQ15";
            this.txtQ15.Size = new System.Drawing.Size(495, 23);
            this.txtQ15.TabIndex = 32;
            this.txtQ15.TextChanged += new System.EventHandler(this.textBox7_TextChanged);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new System.Drawing.Point(20, 397);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(407, 21);
            this.label20.TabIndex = 31;
            this.label20.Text = "Do they receive and read All The Juice Newsletter?";
            this.label20.Click += new System.EventHandler(this.label20_Click);
            // 
            // txtQ14
            // 
            this.txtQ14.Location = new System.Drawing.Point(556, 371);
            this.txtQ14.Name = "txtQ14";
            this.txtQ14.Size = new System.Drawing.Size(495, 23);
            this.txtQ14.TabIndex = 30;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(20, 370);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(406, 21);
            this.label19.TabIndex = 29;
            this.label19.Text = "Are they interested in Pub Trivia or Bar Beats Bingo?";
            // 
            // txtQ13
            // 
            this.txtQ13.Location = new System.Drawing.Point(556, 344);
            this.txtQ13.Name = "txtQ13";
            this.txtQ13.Size = new System.Drawing.Size(495, 23);
            this.txtQ13.TabIndex = 28;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(19, 343);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(415, 21);
            this.label18.TabIndex = 27;
            this.label18.Text = "Are they aware of the Random Number Generator?";
            // 
            // txtQ12
            // 
            this.txtQ12.Location = new System.Drawing.Point(556, 317);
            this.txtQ12.Name = "txtQ12";
            this.txtQ12.Size = new System.Drawing.Size(495, 23);
            this.txtQ12.TabIndex = 26;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(19, 316);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(468, 21);
            this.label17.TabIndex = 25;
            this.label17.Text = "Do they use Remote App? Do they like it? How many users?";
            // 
            // txtQ11
            // 
            this.txtQ11.Location = new System.Drawing.Point(556, 290);
            this.txtQ11.Name = "txtQ11";
            this.txtQ11.Size = new System.Drawing.Size(495, 23);
            this.txtQ11.TabIndex = 24;
            this.txtQ11.TextChanged += new System.EventHandler(this.textBox3_TextChanged);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(19, 289);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(400, 21);
            this.label16.TabIndex = 23;
            this.label16.Text = "Are they using A/V Promos? For what? How often?";
            this.label16.Click += new System.EventHandler(this.label16_Click);
            // 
            // txtQ10
            // 
            this.txtQ10.Location = new System.Drawing.Point(556, 263);
            this.txtQ10.Name = "txtQ10";
            this.txtQ10.Size = new System.Drawing.Size(495, 23);
            this.txtQ10.TabIndex = 22;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(19, 262);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(395, 21);
            this.label15.TabIndex = 21;
            this.label15.Text = "Are they using Tickers or RSS Feeds? If so for what?";
            // 
            // txtQ9
            // 
            this.txtQ9.Location = new System.Drawing.Point(556, 236);
            this.txtQ9.Name = "txtQ9";
            this.txtQ9.Size = new System.Drawing.Size(495, 23);
            this.txtQ9.TabIndex = 20;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(19, 235);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(480, 21);
            this.label14.TabIndex = 19;
            this.label14.Text = "Do they have Custom Frames? Are they active? How Many?";
            // 
            // txtQ8
            // 
            this.txtQ8.Location = new System.Drawing.Point(556, 209);
            this.txtQ8.Name = "txtQ8";
            this.txtQ8.Size = new System.Drawing.Size(495, 23);
            this.txtQ8.TabIndex = 18;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(19, 208);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(517, 21);
            this.label13.TabIndex = 17;
            this.label13.Text = "Are they using the scheduler? For what? How many total events?";
            // 
            // txtQ7
            // 
            this.txtQ7.Location = new System.Drawing.Point(556, 182);
            this.txtQ7.Name = "txtQ7";
            this.txtQ7.Size = new System.Drawing.Size(495, 23);
            this.txtQ7.TabIndex = 16;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(19, 181);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(438, 21);
            this.label12.TabIndex = 15;
            this.label12.Text = "Are they running any advertisements? If so, how often?";
            // 
            // txtQ6
            // 
            this.txtQ6.Location = new System.Drawing.Point(556, 155);
            this.txtQ6.Name = "txtQ6";
            this.txtQ6.Size = new System.Drawing.Size(495, 23);
            this.txtQ6.TabIndex = 14;
            this.txtQ6.TextChanged += new System.EventHandler(this.textBox4_TextChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(19, 154);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(474, 21);
            this.label11.TabIndex = 13;
            this.label11.Text = "Does ANYONE in the Venue require any additional training?";
            // 
            // txtQ5
            // 
            this.txtQ5.Location = new System.Drawing.Point(556, 128);
            this.txtQ5.Name = "txtQ5";
            this.txtQ5.Size = new System.Drawing.Size(495, 23);
            this.txtQ5.TabIndex = 12;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(19, 127);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(490, 21);
            this.label10.TabIndex = 11;
            this.label10.Text = "Do they use Custom Playlists or Which OD Playlists do they use?";
            // 
            // txtQ4
            // 
            this.txtQ4.Location = new System.Drawing.Point(556, 101);
            this.txtQ4.Name = "txtQ4";
            this.txtQ4.Size = new System.Drawing.Size(495, 23);
            this.txtQ4.TabIndex = 10;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(19, 100);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(509, 21);
            this.label9.TabIndex = 9;
            this.label9.Text = "Does the customer know how to keep their content up to date?";
            // 
            // txtQ3
            // 
            this.txtQ3.Location = new System.Drawing.Point(556, 74);
            this.txtQ3.Name = "txtQ3";
            this.txtQ3.Size = new System.Drawing.Size(495, 23);
            this.txtQ3.TabIndex = 8;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(19, 73);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(371, 21);
            this.label8.TabIndex = 7;
            this.label8.Text = "Is the system online? Wired or Wireless internet?";
            // 
            // txtQ2
            // 
            this.txtQ2.Location = new System.Drawing.Point(556, 47);
            this.txtQ2.Name = "txtQ2";
            this.txtQ2.Size = new System.Drawing.Size(495, 23);
            this.txtQ2.TabIndex = 6;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(19, 46);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(458, 21);
            this.label7.TabIndex = 5;
            this.label7.Text = "Is the customer happy with the Audio and Video Quality?";
            // 
            // txtQ1
            // 
            this.txtQ1.Location = new System.Drawing.Point(556, 21);
            this.txtQ1.Name = "txtQ1";
            this.txtQ1.Size = new System.Drawing.Size(495, 23);
            this.txtQ1.TabIndex = 4;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(19, 20);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(435, 21);
            this.label5.TabIndex = 3;
            this.label5.Text = "Is there any new contacts to add? Managers? AV? IT?";
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.FromArgb(255, 128, 128);
            this.button2.Cursor = System.Windows.Forms.Cursors.Cross;
            this.button2.Font = new System.Drawing.Font("Century Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button2.Location = new System.Drawing.Point(925, 456);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(122, 34);
            this.button2.TabIndex = 44;
            this.button2.Text = "Add to HTR";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // BRARETEC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1079, 803);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.Name = "BRARETEC";
            this.Text = "BRARETEC";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboVenue;
        private System.Windows.Forms.Button btnCreateNewVenue;
        private System.Windows.Forms.Button btnRefresh;
        private System.Windows.Forms.Button btnCreateNewCity;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox comboState;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboCity;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblPreviousRating;
        private System.Windows.Forms.ComboBox comboPreviousAMCs;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox txtQ8;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtQ7;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtQ6;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtQ5;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtQ4;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtQ3;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtQ2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtQ1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtQ16;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox txtQ15;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox txtQ14;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox txtQ13;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox txtQ12;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox txtQ11;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txtQ10;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtQ9;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtSpokeWith;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Button btnSaveBRARETEC;
        private System.Windows.Forms.Button btnClearBRARETEC;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.ComboBox comboRating;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox txtEXSNote;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label lblPreviousRating1;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label lblCurrentRating;
        private System.Windows.Forms.Button button2;
    }
}
