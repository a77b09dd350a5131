/*
 * Login window. On submit it loads every user from the database and looks for a matching name and
 * password. For a match, it stores that user's details in the saved application settings, logs the
 * login, hides itself and opens MainForm. When MainForm closes, this window shows itself again, so
 * one login screen serves repeated sessions.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ZALTEREN.Properties;

namespace CALMEREN
{
    public class LoginScreen : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtUserName;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.Button btnLogin;

        public LoginScreen()
        {
            InitializeComponent();
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            DBConnection dbCon = new DBConnection();
            dbCon.GetDbConnection();
            List<Users> users = dbCon.GetAllUsers();

            // The first matching user wins. With an empty list the loop is skipped and the error
            // message appears. User names match regardless of case, but the password must match
            // exactly.
            for (int i = 0; i < users.Count; i++)
            {
                if (users[i].UserName.ToUpper() == txtUserName.Text.ToUpper() && users[i].Password == txtPassword.Text)
                {
                    Settings.Default.CurrentUser = users[i].UserName;
                    Settings.Default.FullName = users[i].FirstName + " " + users[i].LastName;
                    Settings.Default.Manager = users[i].Manager;
                    Settings.Default.Thor = users[i].Thor;
                    Settings.Default.CountryCode = users[i].CountryCode;
                    // Save persists these values, and MainForm reads the current user, full name,
                    // manager flag and country code back from Settings.Default.
                    Settings.Default.Save();

                    dbCon.IncreaseLogins(users[i].UserID, users);
                    dbCon.AddToLogs(Settings.Default.FullName, "Logged in");
                    dbCon.CloseDbConnection();
                    Console.WriteLine("Logged in as {0}", Settings.Default.CurrentUser);

                    // The password is cleared before hiding, so the field is empty when the window
                    // reappears after MainForm closes.
                    txtPassword.Clear();
                    MainForm mf = new MainForm();
                    mf.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
                    Hide();
                    mf.Show();
                    return;
                }
            }

            dbCon.CloseDbConnection();
            MessageBox.Show("Wrong user name or password", "GALVIVIO PORTAL", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            Show();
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
            this.txtUserName = new System.Windows.Forms.TextBox();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.btnLogin = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "User name:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 55);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(73, 17);
            this.label2.TabIndex = 2;
            this.label2.Text = "Password:";
            // 
            // txtUserName
            // 
            this.txtUserName.Location = new System.Drawing.Point(104, 19);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new System.Drawing.Size(200, 23);
            this.txtUserName.TabIndex = 1;
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(104, 52);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new System.Drawing.Size(200, 23);
            this.txtPassword.TabIndex = 3;
            this.txtPassword.UseSystemPasswordChar = true;
            // 
            // btnLogin
            // 
            this.btnLogin.Location = new System.Drawing.Point(204, 88);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new System.Drawing.Size(100, 30);
            this.btnLogin.TabIndex = 4;
            this.btnLogin.Text = "Log in";
            this.btnLogin.UseVisualStyleBackColor = true;
            this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
            // 
            // LoginScreen
            // 
            this.AcceptButton = this.btnLogin;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(320, 132);
            this.Controls.Add(this.btnLogin);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.txtUserName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.Name = "LoginScreen";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "GALVIVIO PORTAL";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
