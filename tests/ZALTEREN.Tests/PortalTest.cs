/*
 * Holds the shared setup and helpers for the portal's UI tests. The constructor empties the
 * database tables and Dispose closes the open windows, so each test starts and ends clean. Helpers
 * reach private controls and handlers by reflection, seed and query the database over short-lived
 * connections, and answer modal windows from a timer while a click blocks. The Messages list is
 * filled by LogIn or by the tests themselves from what Run returns.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using CALMEREN;
using MySql.Data.MySqlClient;
using Xunit;

namespace ZALTEREN.Tests
{
    // Each test starts on an empty test database (App.config: BRARETEC_TEST) and closes every window it opened.
    public abstract class PortalTest : IDisposable
    {
        /// <summary>
        /// These flags cover both public and private instance members, but not static ones.
        /// </summary>
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// Each LogIn replaces this list, and tests assign Run's result to it themselves.
        /// </summary>
        protected List<string> Messages = new List<string>();

        protected PortalTest()
        {
            foreach (string table in new[] { "PettyCash", "HardToReach", "Users", "Shipments", "Expenses", "ArchivedExpenses", "WeeklyReport",
                "AMCs", "OLD_AMCs", "Customers", "Cities", "Locations", "CallReports", "Logs", "SerialNumbers" })
                Sql("TRUNCATE TABLE " + table);
        }

        /// <summary>
        /// Application.OpenForms is copied first, because disposing a form removes it from that
        /// collection while it is being walked.
        /// </summary>
        public void Dispose()
        {
            foreach (Form form in new ArrayList(Application.OpenForms))
                form.Dispose();
        }

        protected static void Sql(string sql)
        {
            using (var con = new MySqlConnection(ConfigurationManager.ConnectionStrings["BRARETEC"].ConnectionString))
            using (var cmd = new MySqlCommand(sql, con))
            {
                con.Open();
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Every row comes back as the raw column values that GetValues fills in the query's column
        /// order.
        /// </summary>
        protected static List<object[]> Rows(string sql)
        {
            var rows = new List<object[]>();
            using (var con = new MySqlConnection(ConfigurationManager.ConnectionStrings["BRARETEC"].ConnectionString))
            using (var cmd = new MySqlCommand(sql, con))
            {
                con.Open();
                using (var rdr = cmd.ExecuteReader())
                    while (rdr.Read())
                    {
                        var row = new object[rdr.FieldCount];
                        rdr.GetValues(row);
                        rows.Add(row);
                    }
            }
            return rows;
        }

        /// <summary>
        /// Single throws unless the query returns exactly one row. The first column is returned as
        /// text, so a count comes back as "1".
        /// </summary>
        protected static string Value(string sql) => Rows(sql).Single()[0].ToString();

        /// <summary>
        /// UserID is always 1, so a test can add only one user. Thor is NO and the country is US,
        /// which is what the login settings are checked against.
        /// </summary>
        protected static void AddUser(string userName, string password, string manager)
        {
            Sql("INSERT INTO Users (UserID, UserName, FirstName, LastName, Email, Password, Manager, Thor, CountryCode) " +
                $"VALUES (1, '{userName}', 'JANE', 'DOE', 'jane@example.com', '{password}', '{manager}', 'NO', 'US')");
        }

        // A venue of the Customers list in the US with one city linked to it through Locations.
        protected static void AddVenue(string venue, string city)
        {
            Sql($"INSERT INTO Customers (Customer, CountryCode) VALUES ('{venue}', 'US')");
            Sql($"INSERT INTO Cities (City, CountryCode) VALUES ('{city}', 'US')");
            Sql($"INSERT INTO Locations (LocationID, CustomerID) SELECT Cities.ID, Customers.ID FROM Cities, Customers WHERE City = '{city}' AND Customer = '{venue}'");
        }

        // Logs in through the login window as a user does; returns the main window that opens, or null.
        protected MainForm LogIn(string userName, string password, params Action<Form>[] answers)
        {
            LoginScreen login = new LoginScreen();
            login.Show();
            Field<TextBox>(login, "txtUserName").Text = userName;
            Field<TextBox>(login, "txtPassword").Text = password;
            Messages = Run(() => Field<Button>(login, "btnLogin").PerformClick(), answers);
            // LastOrDefault gives null when no main window opened, as after a refused login.
            return Application.OpenForms.OfType<MainForm>().LastOrDefault();
        }

        // Opens a screen from the main window's menu.
        protected static T Open<T>(MainForm mf, string menu) where T : Form
        {
            Field<ToolStripMenuItem>(mf, menu).PerformClick();
            // Last throws if the menu opened no MDI child of type T.
            return mf.MdiChildren.OfType<T>().Last();
        }

        /// <summary>
        /// GetField returns null for an unknown name, so a misspelled control name fails with a
        /// NullReferenceException.
        /// </summary>
        protected static T Field<T>(object owner, string name) => (T)owner.GetType().GetField(name, Any).GetValue(owner);

        protected static void Call(object owner, string method, params object[] args) => owner.GetType().GetMethod(method, Any).Invoke(owner, args);

        protected static void Click(object owner, string button)
        {
            object item = Field<object>(owner, button);
            // Any field that is neither a Button nor a ToolStripItem fails the cast with an
            // InvalidCastException.
            if (item is Button b) b.PerformClick(); else ((ToolStripItem)item).PerformClick();
        }

        // Picks an item of a combo box as a user does (SelectionChangeCommitted follows).
        protected static void Choose(Form form, string combo, string item)
        {
            ComboBox box = Field<ComboBox>(form, combo);
            box.SelectedItem = item;
            // Setting SelectedItem from code does not raise SelectionChangeCommitted, so the
            // handler is invoked by reflection.
            Call(form, combo + "_SelectionChangeCommitted", box, EventArgs.Empty);
        }

        // Runs action; each modal window that opens meanwhile (message box, InputBox, dialog) gets the next
        // answer, one that is not answered is cancelled. Returns the texts of the message boxes that showed.
        protected static List<string> Run(Action action, params Action<Form>[] answers)
        {
            var texts = new List<string>();
            var answered = new HashSet<Form>();
            int next = 0;
            // A WinForms timer ticks on the UI thread. A modal window's ShowDialog runs its own
            // message loop, so the ticks still arrive while action is blocked inside it.
            using (var timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    // A form counts as waiting only if it is modal, visible and not yet answered.
                    // The answered set keeps a slow-closing form from taking a second answer.
                    foreach (Form form in new ArrayList(Application.OpenForms))
                    {
                        if (!form.Modal || !form.Visible || answered.Contains(form))
                            continue;
                        answered.Add(form);
                        // Only forms that have a msgbox_text field count as message boxes whose
                        // text is recorded. Other dialogs are answered without adding text.
                        FieldInfo text = form.GetType().GetField("msgbox_text", Any);
                        if (text != null)
                            texts.Add((string)text.GetValue(form));
                        if (next < answers.Length)
                            answers[next++](form);
                        else
                            form.DialogResult = DialogResult.Cancel;
                    }
                };
                timer.Start();
                // The timer is disposed as soon as action returns, so a window still open after
                // that gets no answer.
                action();
            }
            return texts;
        }

        protected static readonly Action<Form> OK = form => form.DialogResult = DialogResult.OK;
        protected static readonly Action<Form> Yes = form => form.DialogResult = DialogResult.Yes;
        protected static readonly Action<Form> No = form => form.DialogResult = DialogResult.No;

        // Types into an InputBox and presses OK.
        protected static Action<Form> Type(string text) => form =>
        {
            form.Controls.OfType<TextBox>().Single().Text = text;
            form.DialogResult = DialogResult.OK;
        };

        protected static void WaitFor(Func<bool> done)
        {
            // The loop polls up to 400 times, 25 ms apart, about 10 seconds in all, and pumps UI
            // events each time so timers and closing forms make progress.
            for (int i = 0; i < 400 && !done(); i++)
            {
                Application.DoEvents();
                Thread.Sleep(25);
            }
            Assert.True(done());
        }

        // Runs action and returns how many database connections it opened and left open.
        protected static int Unclosed(Action action)
        {
            TextWriter stdout = Console.Out;
            var console = new StringWriter();
            Console.SetOut(console);
            try { action(); } finally { Console.SetOut(stdout); }
            string log = console.ToString();
            // Each opened connection prints "Connected to Server" and each close prints
            // "Connection closed". Three opens and two closes give 1.
            return Regex.Matches(log, "Connected to Server").Count - Regex.Matches(log, "Connection closed").Count;
        }

        protected static int RowOf(DataGridView grid, int cell, string value)
        {
            // Cell values are compared as text, and Single throws unless exactly one row matches.
            return grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells[cell].Value.ToString() == value).Index;
        }

        protected static List<string> Column(DataGridView grid, int cell)
        {
            return grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[cell].Value.ToString()).ToList();
        }
    }
}
