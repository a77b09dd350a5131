/*
 * Tests the expense report window and its archive view against three seeded expenses, two for JANE
 * DOE and one for JOHN ROE. Their payback and NeedsDescription flags are set so that each row
 * colour and each double-click path shows up. OpenReport seeds the logged-in user with a given
 * manager flag, and that flag decides which rows the grid lists. Double-clicks call the grid
 * handler directly with built mouse arguments. Right-click menu items act on report.CurrentRow,
 * which RightClick points at the row holding a given vendor.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CALMEREN;
using Xunit;

namespace ZALTEREN.Tests
{
    public class ExpenseTests : PortalTest
    {
        /// <summary>
        /// Set by OpenReport, so each test calls OpenReport before using it.
        /// </summary>
        MainForm mf;

        public ExpenseTests()
        {
            // Seeded in this order, which gives SHELL ID 1, ARCO ID 2 and HILTON ID 3.
            AddExpense("2026-12-01 10:00:00", "JANE DOE", "SHELL", "20.00", "NO", "NO");
            AddExpense("2026-12-02 10:00:00", "JANE DOE", "ARCO", "5.50", "NO", "YES");
            AddExpense("2026-12-03 10:00:00", "JOHN ROE", "HILTON", "100.00", "YES", "NO");
        }

        static void AddExpense(string date, string employee, string vendor, string amount, string payback, string needsDescription)
        {
            // The values are spliced into the SQL text, so arguments must contain no single
            // quotes.
            Sql("INSERT INTO Expenses (date, employee, vendor, type, description, amount, username, payback, note, NeedsDescription) " +
                $"VALUES ('{date}', '{employee}', '{vendor}', 'CARD', 'TRAVEL', {amount}, 'JDOE', '{payback}', 'a note', '{needsDescription}')");
        }

        ExpenseReport OpenReport(string manager)
        {
            AddUser("JDOE", "secret", manager);
            // OK answers one dialog that the login raises in this setup.
            mf = LogIn("jdoe", "secret", OK);
            return Open<ExpenseReport>(mf, "expenseReportMenu");
        }

        static DataGridViewCellMouseEventArgs DoubleClickOn(int row)
        {
            // Column 3, the given row and a left button with two clicks, as on a double-click on
            // that row.
            return new DataGridViewCellMouseEventArgs(3, row, 0, 0, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
        }

        static void RightClick(ExpenseReport report, DataGridView grid, string vendor, string menu)
        {
            // Sets both report.CurrentRow and the grid selection to the vendor's row, so the
            // clicked menu item works on that row.
            report.CurrentRow = RowOf(grid, 3, vendor);
            grid.ClearSelection();
            grid.Rows[report.CurrentRow].Selected = true;
            Click(report, menu);
        }

        [Fact]
        public void ExpenseReport_AManagerSeesAllAndReadsAnExpense()
        {
            ExpenseReport report = OpenReport("YES");
            DataGridView grid = Field<DataGridView>(report, "expenseGridView");

            // A manager sees all three rows, newest first. HILTON is green for payback YES and
            // ARCO is yellow for NeedsDescription YES, and the total is 100 + 5.50 + 20 = 125.50.
            Assert.Equal(new[] { "HILTON", "ARCO", "SHELL" }, Column(grid, 3));
            Assert.Equal(Color.Green, grid.Rows[0].DefaultCellStyle.BackColor);
            Assert.Equal(Color.Yellow, grid.Rows[1].DefaultCellStyle.BackColor);
            Assert.Equal(125.50m, report.CalculateTotals());
            // Clicking the menu a second time must not open another report.
            Click(mf, "expenseReportMenu");
            Assert.Single(mf.MdiChildren.OfType<ExpenseReport>());

            // Searching for hil leaves only HILTON, and the total follows the filter to 100.
            Field<TextBox>(report, "txtSearch").Text = "hil";
            Assert.Equal(new[] { "HILTON" }, Column(grid, 3));
            Assert.Equal(100m, report.CalculateTotals());

            string[] shown = null;
            // For a manager, a double-click opens a detail form. The handler reads its boxes and
            // closes it, and the amount shows with a dollar sign and two decimals.
            Run(() => Call(report, "expenseGridView_CellMouseDoubleClick", grid, DoubleClickOn(0)), form =>
            {
                shown = new[] { "txtEmployee", "txtVendor", "txtAmount", "txtPayback", "txtDescription", "txtNote" }
                    .Select(box => Field<TextBox>(form, box).Text).ToArray();
                Click(form, "btnClose");
            });
            Assert.Equal(new[] { "JOHN ROE", "HILTON", "$100.00", "YES", "TRAVEL", "a note" }, shown);
        }

        [Fact]
        public void ExpenseReport_OthersSeeTheirOwnAndAddMissingDescriptions()
        {
            ExpenseReport report = OpenReport("NO");
            DataGridView grid = Field<DataGridView>(report, "expenseGridView");

            // Without the manager flag, only JANE DOE's two expenses are listed.
            Assert.Equal(new[] { "ARCO", "SHELL" }, Column(grid, 3));

            // SHELL needs no description, so a double-click only shows its details in a message
            // box.
            Messages = Run(() => Call(report, "expenseGridView_CellMouseDoubleClick", grid, DoubleClickOn(1)), OK);
            Assert.Contains("Vendor: SHELL", Messages.Single());
            Assert.Contains("Amount: $20.00", Messages.Single());

            // ARCO needs a description, so the text typed into the prompt is saved, its flag is
            // reset to NO and the report closes.
            Assert.Equal(0, Unclosed(() => Messages = Run(() => Call(report, "expenseGridView_CellMouseDoubleClick", grid, DoubleClickOn(0)), Type("Fuel for the van"), OK)));
            Assert.Equal(new[] { "Description has been updated for Expesnse ID# 2" }, Messages);
            Assert.Equal(new object[] { "Fuel for the van", "NO" }, Rows("SELECT description, NeedsDescription FROM Expenses WHERE ID = 2").Single());
            Assert.True(report.IsDisposed);
        }

        [Fact]
        public void ExpenseReport_RightClickMarksAndDeletes()
        {
            ExpenseReport report = OpenReport("YES");
            DataGridView grid = Field<DataGridView>(report, "expenseGridView");

            // SHELL is flagged for payback and HILTON is marked reimbursed, after which SHELL's
            // row turns green.
            RightClick(report, grid, "SHELL", "needsReimbursementToolStripMenuItem");
            RightClick(report, grid, "HILTON", "markAsReimbursedToolStripMenuItem");
            Assert.Equal(new[] { "YES", "NO" }, Rows("SELECT payback FROM Expenses WHERE ID IN (1, 3) ORDER BY ID").Select(r => (string)r[0]));
            Assert.Equal(Color.Green, grid.Rows[RowOf(grid, 3, "SHELL")].DefaultCellStyle.BackColor);

            // Answering Yes and then No leaves SHELL in place, as the final grid and row count
            // show.
            Assert.Equal(0, Unclosed(() => Run(() => RightClick(report, grid, "SHELL", "deleteExpense"), Yes, No)));
            Icon icon = null;
            // The delete confirmation is shown with the information icon, captured before OK
            // closes it.
            Messages = Run(() => RightClick(report, grid, "ARCO", "deleteExpense"), Yes, form => { icon = Field<Icon>(form, "icon_image"); OK(form); });
            Assert.Equal(new[] { "Are you sure you want to delete 1 entrys?", "Expense has been deleted." }, Messages);
            Assert.Equal(SystemIcons.Information, icon);
            Assert.Equal(new[] { "HILTON", "SHELL" }, Column(grid, 3));
            Assert.Equal("2", Value("SELECT COUNT(*) FROM Expenses"));
        }

        [Fact]
        public void ExpenseArchive_ListsWhatArchiveMoved()
        {
            Sql("INSERT INTO ArchivedExpenses (date, employee, vendor, type, description, amount, username, payback, note) " +
                "VALUES ('2026-01-05 09:00:00Z', 'JOHN ROE', 'MOTEL', 'CARD', 'STAY', 80, 'JROE', 'NO', '')");
            ExpenseReport report = OpenReport("YES");
            DataGridView grid = Field<DataGridView>(report, "expenseGridView");

            // Archiving HILTON with Yes then No leaves it in place, while Yes to both moves it out
            // and raises two dialogs.
            Assert.Equal(0, Unclosed(() => Run(() => RightClick(report, grid, "HILTON", "archiveMenu"), Yes, No)));
            Messages = Run(() => RightClick(report, grid, "HILTON", "archiveMenu"), Yes, Yes);

            Assert.Equal(2, Messages.Count);
            Assert.Equal(new[] { "ARCO", "SHELL" }, Column(grid, 3));
            Assert.Empty(Rows("SELECT * FROM Expenses WHERE vendor = 'HILTON'"));
            ExpenseArchiveReport archive = Open<ExpenseArchiveReport>(mf, "expenseArchiveMenu");
            DataGridView archived = Field<DataGridView>(archive, "archiveGridView");
            // The archive lists newest first, so HILTON comes before the seeded MOTEL; the vendor
            // is column 2 because the date comes first.
            Assert.Equal(new[] { "HILTON", "MOTEL" }, Column(archived, 2));
            // Every field after the date moves across unchanged, with the amount shown to two
            // decimals.
            Assert.Equal(new[] { "JOHN ROE", "HILTON", "CARD", "TRAVEL", "100.00", "JDOE", "YES", "a note" },
                archived.Rows[0].Cells.Cast<DataGridViewCell>().Skip(1).Select(c => c.Value.ToString()));
            Assert.Equal(new DateTime(2026, 12, 3), ((DateTime)archived.Rows[0].Cells[0].Value).Date);

            // ARCO is deleted from the database behind the grid, so archiving it fails: the last
            // message is the error and ARCO stays listed.
            Sql("DELETE FROM Expenses WHERE vendor = 'ARCO'");
            Messages = Run(() => RightClick(report, grid, "ARCO", "archiveMenu"), Yes, OK);
            Assert.Equal("THERE WAS AN ERROR ARCHIVING ENTRY, PLEASE CONTACT YOUR ADMIN", Messages.Last());
            Assert.Contains("ARCO", Column(grid, 3));
        }
    }
}
