/*
 * Checks logging in through the login window against seeded Users rows. A correct login must open
 * the main window, fill the user settings, count the login, log it and show the dashboard. A wrong
 * password must be refused and leave no trace. A short idle timeout must close every window and
 * bring the login screen back.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CALMEREN;
using ZALTEREN.Properties;
using Xunit;

namespace ZALTEREN.Tests
{
    public class LoginTests : PortalTest
    {
        [Fact]
        public void LogIn_OpensTheMainWindowWithTheDashboard()
        {
            // The user is a manager, and one of their expenses is flagged as needing a
            // description. That flag produces the single message box the login shows.
            AddUser("JDOE", "secret", "YES");
            Sql("INSERT INTO Expenses (date, employee, vendor, type, description, amount, username, NeedsDescription) " +
                "VALUES ('2026-12-01', 'JANE DOE', 'SHELL', 'CARD', '', 20, 'JDOE', 'YES')");

            MainForm mf = null;
            // The login name is typed in lower case while the stored name is upper case, and the
            // login still succeeds.
            Assert.Equal(0, Unclosed(() => mf = LogIn("jdoe", "secret", OK)));

            Assert.NotNull(mf);
            Assert.Equal(new[] { "You have 1 expenses that need description information." }, Messages);
            Assert.Equal(new[] { "JDOE", "JANE DOE", "YES", "NO", "US" },
                new[] { Settings.Default.CurrentUser, Settings.Default.FullName, Settings.Default.Manager, Settings.Default.Thor, Settings.Default.CountryCode });
            Assert.Equal("1", Value("SELECT Logins FROM Users"));
            Assert.Equal("JANE DOE", Value("SELECT UsersName FROM Logs"));
            Dashboard dashboard = mf.MdiChildren.OfType<Dashboard>().Single();
            Assert.Equal("Welcome, JANE DOE", dashboard.lblWelcome.Text);
            // The greeting quote must come from the public quotes array.
            Assert.Contains(Field<Label>(dashboard, "lblQuote").Text, Dashboard.quotes);
            // GetQuote is called up to 20000 times with console output discarded. Any stops at the
            // first call that returns the first quote.
            TextWriter stdout = Console.Out;
            Console.SetOut(TextWriter.Null);
            bool firstQuoteShows = Enumerable.Range(0, 20000).Any(i => dashboard.GetQuote() == Dashboard.quotes[0]);
            Console.SetOut(stdout);
            Assert.True(firstQuoteShows);
        }

        [Fact]
        public void LogIn_WrongPasswordIsRefused()
        {
            AddUser("JDOE", "secret", "YES");

            // "Secret" differs from the stored "secret" only in case, and that is enough to refuse
            // the login.
            MainForm mf = LogIn("jdoe", "Secret", OK);

            Assert.Null(mf);
            Assert.Equal(new[] { "Wrong user name or password" }, Messages);
            Assert.Equal("0", Value("SELECT Logins FROM Users"));
            Assert.Empty(Rows("SELECT * FROM Logs"));
        }

        [Fact]
        public void IdleTimer_LogsOutBackToTheLoginWindow()
        {
            AddUser("JDOE", "secret", "NO");
            MainForm mf = LogIn("jdoe", "secret");
            BRARETEC braretec = Open<BRARETEC>(mf, "braretecMenu");

            // Shortening the idle timer to 50 ms lets WaitFor see the logout within its 10-second
            // limit.
            mf.logOutTimer.Interval = 50;
            WaitFor(() => mf.IsDisposed);

            Assert.True(braretec.IsDisposed);
            Assert.Equal("Logged out (idle)", Value("SELECT Event FROM Logs ORDER BY ID DESC LIMIT 1"));
            Assert.True(Application.OpenForms.OfType<LoginScreen>().Single().Visible);
        }
    }
}
