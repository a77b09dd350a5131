/*
 * Shows expense records from DBConnection in a read-only grid, filters them by search text and by
 * who may see them, and lets the user change payback status, archive, delete, or supply a missing
 * description. Each action opens its own DBConnection, changes the database, closes it, then
 * rebuilds the grid through GetExpensePerUser or SearchDB, which clear the rows, refill them from
 * GetExpenses, sort newest first and refresh the total label via CalculateTotals. A right-click on
 * a cell records CurrentRow, which the payback menu handlers read afterwards to find the expense
 * ID. The settings Manager, Thor, FullName and CurrentUser decide which rows appear and which menu
 * actions stay visible.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Properties = ZALTEREN.Properties;

namespace CALMEREN
{
    public partial class ExpenseReport : Form
    {
        private MainForm mf;
        private DataGridView expenseGridView;

        /// <summary>
        /// InitializeComponent must run first, because every other member reads or writes the grid,
        /// label and menu it creates.
        /// </summary>
        public ExpenseReport(MainForm m)
        {
            InitializeComponent();
            mf = m;
        }

        /// <summary>
        /// Cleared to false in ExpenseReport_FormClosing; public so code outside the form can read
        /// it.
        /// </summary>
        public bool isOpen;
        /// <summary>
        /// Set by a right-click in ExpenseGridView_CellMouseDown; the payback and note handlers
        /// read CurrentRow to fetch the expense ID from column 0 of that row.
        /// </summary>
        public int CurrentRow;
        public int CurrentCell;

        /// <summary>
        /// Rebuilds the grid from every expense. If thor is true or Manager is yes, every expense
        /// is a candidate; otherwise only those whose Employee equals FullName, ignoring case. A
        /// candidate is added when the search text occurs, ignoring case, in Employee, Vendor,
        /// Description or the date's string form, or in Type (in the first branch only when thor is
        /// true). An empty search matches every candidate, because Contains("") is true; "sta"
        /// would match a vendor named "Staples".
        /// </summary>
        public void SearchDB(string searchString, bool thor)
        {
            expenseGridView.Rows.Clear();
            DBConnection con = new DBConnection();
            con.GetDbConnection();
            List<DBConnection.Expense> expenses = con.GetExpenses();
            // Uppercased once, so any casing of yes opens the all-employees branch.
            string Manager = Properties.Settings.Default.Manager.ToUpper();
            for (int i = 0; i < expenses.Count; i++)
            {
                if (thor || (Manager == "YES"))
                {

                    // Rows.Add fills cells in designer column order: 0 ID, 1 Date, 2 Employee, 3
                    // Vendor, 4 Type, 5 Description, 6 Amount, 7 Username, 8 Payback, 9 Note, 10
                    // NeedsDescription. Every index used elsewhere in this class depends on that
                    // order.
                    if (expenses[i].Employee.ToUpper().Contains(searchString.ToUpper()) ||
                    expenses[i].Vendor.ToUpper().Contains(searchString.ToUpper()) ||
                    expenses[i].Description.ToUpper().Contains(searchString.ToUpper()) ||
                    expenses[i].Date.ToString().ToUpper().Contains(searchString.ToUpper()) ||
                    (expenses[i].Type.ToUpper().Contains(searchString.ToUpper()) && thor))
                        expenseGridView.Rows.Add(expenses[i].ID,
                            Convert.ToDateTime(expenses[i].Date),
                            expenses[i].Employee,
                            expenses[i].Vendor,
                            expenses[i].Type,
                            expenses[i].Description,
                            expenses[i].Amount,
                            expenses[i].Username,
                            expenses[i].Payback,
                            expenses[i].Note,
                            expenses[i].NeedsDescription);
                }
                else if ((!thor) && expenses[i].Employee.ToUpper() == Properties.Settings.Default.FullName.ToUpper())
                {
                    // Same match as above, except that Type always counts here, because this
                    // branch is reached only when thor is false.
                    if (expenses[i].Employee.ToUpper().Contains(searchString.ToUpper()) ||
                    expenses[i].Vendor.ToUpper().Contains(searchString.ToUpper()) ||
                    expenses[i].Description.ToUpper().Contains(searchString.ToUpper()) ||
                    expenses[i].Date.ToString().ToUpper().Contains(searchString.ToUpper()) ||
                    (expenses[i].Type.ToUpper().Contains(searchString.ToUpper())))
                        expenseGridView.Rows.Add(expenses[i].ID,
                            Convert.ToDateTime(expenses[i].Date),
                            expenses[i].Employee,
                            expenses[i].Vendor,
                            expenses[i].Type,
                            expenses[i].Description,
                            expenses[i].Amount,
                            expenses[i].Username,
                            expenses[i].Payback,
                            expenses[i].Note,
                            expenses[i].NeedsDescription);
                } 
            }

            // Column 1 holds DateTime values from Convert.ToDateTime, so the descending sort is
            // chronological rather than textual. Unlike GetExpensePerUser, no row colouring is
            // applied after a search.
            expenseGridView.Sort(expenseGridView.Columns[1], ListSortDirection.Descending);
            con.CloseDbConnection();
            CalculateTotals();
        }


        /// <summary>
        /// Sums the Amount column by its text: "$" is stripped and the rest goes through
        /// Convert.ToDecimal, so a cell showing "$12.50" adds 12.50. A null or non-numeric cell
        /// throws here, whereas CalculateTotals skips such rows.
        /// </summary>
        public decimal AddShownExpenses()
        {
            decimal amount = 0;
            for (int i = 0; i < expenseGridView.Rows.Count; i++)
            {
                string ExpenseAmountString = expenseGridView.Rows[i].Cells[6].Value.ToString();
                ExpenseAmountString = ExpenseAmountString.Replace("$", "");
                decimal expenseAmount = Convert.ToDecimal(ExpenseAmountString);
                amount += expenseAmount;
            }
            return amount;
        }

        /// <summary>
        /// Reloads the grid without a search filter. thor == true lists every expense; false or
        /// null (the nullable comparison yields false for null) lists only rows whose Employee
        /// equals FullName, ignoring case.
        /// </summary>
        public void GetExpensePerUser(string username, bool? thor)
        {
            expenseGridView.Rows.Clear();

            DBConnection con = new DBConnection();
            con.GetDbConnection();

            List<DBConnection.Expense> expenses = con.GetExpenses();

            for (int i = 0; i < expenses.Count; i++)
            {
                if (thor == true)
                    expenseGridView.Rows.Add(expenses[i].ID,
                            Convert.ToDateTime(expenses[i].Date),
                            expenses[i].Employee,
                            expenses[i].Vendor,
                            expenses[i].Type,
                            expenses[i].Description,
                            expenses[i].Amount,
                            expenses[i].Username,
                            expenses[i].Payback,
                            expenses[i].Note,
                            expenses[i].NeedsDescription);

                else if (expenses[i].Employee.ToUpper() == Properties.Settings.Default.FullName.ToUpper())
                    expenseGridView.Rows.Add(expenses[i].ID,
                            Convert.ToDateTime(expenses[i].Date),
                            expenses[i].Employee,
                            expenses[i].Vendor,
                            expenses[i].Type,
                            expenses[i].Description,
                            expenses[i].Amount,
                            expenses[i].Username,
                            expenses[i].Payback,
                            expenses[i].Note,
                            expenses[i].NeedsDescription);
            }

            expenseGridView.Sort(expenseGridView.Columns[1], ListSortDirection.Descending);

            con.CloseDbConnection();
            // CalculateTotals at the end of this method writes the label again, so the final text
            // is its currency-formatted sum.
            lblTotal.Text = "Total expense shown: $" + AddShownExpenses().ToString();
            // Colouring runs after the sort because styles belong to row objects and move with
            // them. CheckUserDescription runs second, so a row that both awaits payback and needs
            // a description ends with a yellow background and the white text set here.
            HighlightPaybackRows();
            CheckUserDescription();
            CalculateTotals();

            expenseGridView.DoubleBuffered(true);
        }

        /// <summary>
        /// Paints yellow every row whose column 10 reads yes in any casing; a null cell there
        /// throws from ToString.
        /// </summary>
        private void CheckUserDescription()
        {
            for (int i = 0; i < expenseGridView.Rows.Count; i++)
            {
                if (expenseGridView.Rows[i].Cells[10].Value.ToString().ToUpper() == "YES")
                {
                    expenseGridView.Rows[i].DefaultCellStyle.BackColor = Color.Yellow;
                }
            }
        }

        /// <summary>
        /// Compares column 8 exactly with "YES", case-sensitive unlike the column 10 check, and
        /// paints matching rows green with white text.
        /// </summary>
        private void HighlightPaybackRows()
        {
            for (int i = 0; i < expenseGridView.Rows.Count; i++)
            {
                if (expenseGridView.Rows[i].Cells[8].Value.ToString() == "YES")
                {
                    expenseGridView.Rows[i].DefaultCellStyle.BackColor = Color.Green;
                    expenseGridView.Rows[i].DefaultCellStyle.ForeColor = Color.White;
                }
            }
        }

        private void ExpenseReport_FormClosing(object sender, FormClosingEventArgs e)
        {
            isOpen = false;
        }

        /// <summary>
        /// Has three outcomes. Rows needing a description prompt for one and save it; otherwise a
        /// Manager of exactly "YES" gets the ExpenseInformation dialog; any other user gets a
        /// read-only message box.
        /// </summary>
        private void expenseGridView_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {

            Console.WriteLine("Manager? " + Properties.Settings.Default.Manager);

            // Header cells report index -1, so clicks on them do nothing.
            if (e.RowIndex != -1 && e.ColumnIndex != -1)
            {
                int row = e.RowIndex;
                string date = GetCell(row, 1);
                // The date cell's string form has the date before the first space, so newDate[0]
                // keeps only the date portion for display.
                string[] newDate = date.Split(' ');

                if (expenseGridView.Rows[row].Cells[10].Value.ToString().ToUpper() == "YES")
                {
                    // InputBox returns an empty string on Cancel, so cancelling skips the update
                    // and falls through to CalculateTotals.
                    string ExpenseDescription = Interaction.InputBox("Please enter your description for charges", "GALVIVIO BRARETEC", "");
                    if (!String.IsNullOrEmpty(ExpenseDescription))
                    {
                        string ExpenseID = expenseGridView.Rows[row].Cells[0].Value.ToString();
                        DBConnection con = new DBConnection();
                        con.GetDbConnection();
                        bool cnfrm = con.UpdateExpenseDescription(Convert.ToInt32(ExpenseID), ExpenseDescription);
                        con.CloseDbConnection();

                        if (cnfrm)
                        {
                            MessageBox.Show("Description has been updated for Expesnse ID# " + ExpenseID, "GALVIVIO PORTAL", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            // After a successful save the form closes instead of reloading the
                            // grid.
                            Close();
                        }
                        else
                        {
                            MessageBox.Show("There was an error updating note for Expense ID# " + ExpenseID + "\n\nPlease contact your admin ASAP", "GALVIVIO PORTAL", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                        // Returns after success or failure alike, so CalculateTotals below does
                        // not run for this branch.
                        return;
                    }
                }
                else if (Properties.Settings.Default.Manager == "YES")
                {
                    using (ExpenseInformation openExpense = new ExpenseInformation())
                    {
                        openExpense.StartPosition = FormStartPosition.CenterParent;
                        // Arguments go in the order ID, date, employee, method (column 4), vendor
                        // (column 3), amount with a "$" prefix, payback, description, note; the
                        // vendor and method columns are swapped relative to the grid.
                        openExpense.PopulateExpenseInformation(GetCell(row, 0) ?? "",
                           newDate[0] ?? "",
                           GetCell(row, 2) ?? "",
                           GetCell(row, 4) ?? "",
                           GetCell(row, 3) ?? "",
                           "$" + GetCell(row, 6),
                           GetCell(row, 8) ?? "",
                           GetCell(row, 5) ?? "",
                           GetCell(row, 9) ?? "");
                        openExpense.ShowDialog(this);

                    }
                    // Reloads with thor true, so every expense is listed again and any edits made
                    // in the dialog appear.
                    GetExpensePerUser(Properties.Settings.Default.FullName, true);
                }
                else
                {
                    string mbox = "Transaction ID: " + GetCell(row, 0) + "\n\n"
                          + "Date: " + newDate[0] + "\n\n"
                          + "Employee: " + GetCell(row, 2) + "\n\n"
                          + "Payment Method: " + GetCell(row, 4) + "\n\n"
                          + "Vendor: " + GetCell(row, 3) + "\n\n"
                          + "Amount: $" + GetCell(row, 6) + "\n\n\n"
                          + "Description:\n" + GetCell(row, 5);
                    // Same fields and order as the dialog above, minus payback and note.
                    MessageBox.Show(mbox, "GALVIVIO PORTAL", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                CalculateTotals();
            }
        }

        /// <summary>
        /// Returns the cell's string form; a null Value throws NullReferenceException.
        /// </summary>
        private string GetCell(int row, int cell)
        {
            return expenseGridView.Rows[row].Cells[cell].Value.ToString();
        }

        private void ExpenseReport_Load(object sender, EventArgs e)
        {
            // On first show this reflects whatever rows the caller has already loaded, or a
            // currency zero if none.
            CalculateTotals();
        }

        private void TxtSearch_TextChanged(object sender, EventArgs e)
        {
            // Only the exact string "YES" passes true; any other Thor value searches with false.
            if (Properties.Settings.Default.Thor == "YES")
                SearchDB(txtSearch.Text, true);
            else
                SearchDB(txtSearch.Text, false);

            CalculateTotals();
        }

        private void Button2_Click(object sender, EventArgs e)
        {
        }

        private void ExpenseGridView_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Only the exact value "NO" hides the archive and delete items, and nothing in this
            // handler shows them again, so once hidden they stay hidden for this form instance.
            if(Properties.Settings.Default.Manager == "NO")
            {
                archiveMenu.Visible = false;
                deleteExpense.Visible = false;
            }

            if (e.RowIndex != -1 && e.ColumnIndex != -1)
            {
                if (e.Button == MouseButtons.Right)
                {
                    // The selection count is read before CurrentCell moves; with three rows
                    // selected the item reads "Archive Expenses (3)".
                    var selectedRows = expenseGridView.SelectedRows.Count;
                    if (selectedRows > 1)
                        archiveMenu.Text = string.Format("Archive Expenses ({0})", selectedRows);
                    else
                        archiveMenu.Text = "Archive Expense";

                    // Records the clicked position for the menu handlers and makes the clicked
                    // cell current.
                    DataGridViewCell cell = (sender as DataGridView).Rows[e.RowIndex].Cells[e.ColumnIndex];
                    CurrentRow = e.RowIndex;
                    CurrentCell = e.ColumnIndex;
                    expenseGridView.CurrentCell = cell;

                    // The menu is shown here by hand, at the cursor converted to grid coordinates.
                    Point p = expenseGridView.PointToClient(Cursor.Position);
                    rightClickMenu.Show(expenseGridView, p);
                }
            }
        }

        /// <summary>
        /// Sets payback to "YES" only for the row at CurrentRow, not for every selected row. It
        /// then reloads, listing all expenses for managers and only the user's own otherwise, while
        /// this connection stays open until the reload finishes.
        /// </summary>
        private void NeedsReimbursementToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DBConnection con = new DBConnection();
            con.GetDbConnection();

            int ID = Convert.ToInt32(expenseGridView.Rows[CurrentRow].Cells[0].Value);
            bool cnfrm = con.ChangePayback(ID, "YES");
            bool thor = false;
            if (Properties.Settings.Default.Manager == "YES")
                thor = true;

            GetExpensePerUser(Properties.Settings.Default.CurrentUser, thor);

            con.CloseDbConnection();
        }

        /// <summary>
        /// Mirror of the handler above, writing "NO" to clear the reimbursement flag on the row at
        /// CurrentRow.
        /// </summary>
        private void MarkAsReimbursedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DBConnection con = new DBConnection();
            con.GetDbConnection();

            int ID = Convert.ToInt32(expenseGridView.Rows[CurrentRow].Cells[0].Value);
            bool cnfrm = con.ChangePayback(ID, "NO");
            bool thor = false;
            if (Properties.Settings.Default.Manager == "YES")
                thor = true;

            GetExpensePerUser(Properties.Settings.Default.CurrentUser, thor);
            con.CloseDbConnection();
        }

        /// <summary>
        /// Wired to the Archive menu item. After one overall confirmation, each selected row is
        /// copied to the archive from columns 1 to 9 and then deleted by ID. Answering No on a
        /// payback warning, or any failure, stops the loop, and rows already handled stay archived.
        /// </summary>
        private void DeleteExpenseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var amount = expenseGridView.SelectedRows.Count;

            DialogResult dialogResult = MessageBox.Show(string.Format("Are you sure you want to archive {0} entrys?", amount), "GALVIVIO PORTAL", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
            if (dialogResult == DialogResult.Yes)
            {
                DBConnection con = new DBConnection();
                con.GetDbConnection();

                foreach (DataGridViewRow row in expenseGridView.SelectedRows)
                {
                    int expenseID = Convert.ToInt32(row.Cells[0].Value);
                    string Payback = row.Cells[8].Value.ToString();

                    if (Payback.ToUpper() == "YES")
                    {
                        DialogResult result = MessageBox.Show("This entry shows it has not been marked as " +
                            "reimbursed. are you sure you want to continue to archive this entry?", "GALVIVIO PORTAL",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                        if (result == DialogResult.No)
                        {
                            con.CloseDbConnection();
                            return;
                        }
                    }

                    // The "u" format gives the universal sortable pattern (yyyy-MM-dd HH:mm:ssZ)
                    // whatever the culture.
                    var date = Convert.ToDateTime(row.Cells[1].Value.ToString()).ToString("u");
                    var cnfrm = con.ArchiveExpense(date,
                                                    row.Cells[2].Value.ToString(),
                                                    row.Cells[3].Value.ToString(),
                                                    row.Cells[4].Value.ToString(),
                                                    row.Cells[5].Value.ToString(),
                                                    row.Cells[6].Value.ToString(),
                                                    row.Cells[7].Value.ToString(),
                                                    row.Cells[8].Value.ToString(),
                                                    row.Cells[9].Value.ToString());


                    // && short-circuits, so the original is deleted only after the archive copy
                    // succeeds, and the grid row is removed only when both steps return true.
                    if (cnfrm && con.ExpenseDelete(expenseID))
                    {
                        expenseGridView.Rows.Remove(row);
                    }
                    else
                    {
                        MessageBox.Show("THERE WAS AN ERROR ARCHIVING ENTRY, PLEASE CONTACT YOUR ADMIN", "GALVIVIO PORTAL",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                        con.CloseDbConnection();
                        return;
                    }
                }
                con.CloseDbConnection();
                CalculateTotals();
                // Reloads with thor true, so every expense is listed afterwards regardless of
                // user.
                GetExpensePerUser(Properties.Settings.Default.CurrentUser, true);
            }
        }

        /// <summary>
        /// Prompts before reading the ID from CurrentRow. An empty or cancelled note skips the
        /// database call entirely.
        /// </summary>
        private void AddNoteToExpenseToolStripMenuItem_Click(object sender, EventArgs e)
        {
                string ExpenseNote = Interaction.InputBox("Please enter your note:", "GALVIVIO BRARETEC", "");
                int ExpenseID = Convert.ToInt32(expenseGridView.Rows[CurrentRow].Cells[0].Value);
                if (!String.IsNullOrEmpty(ExpenseNote))
                {
                    DBConnection con = new DBConnection();
                    con.GetDbConnection();
                    bool cnfrm = con.UpdateExpenseNote(ExpenseID, ExpenseNote);
                    con.CloseDbConnection();
                }
        }

        /// <summary>
        /// Like the archive handler, but deletes by ID without an archive copy and shows a
        /// confirmation message for each deleted row. A No on a payback warning or a failed delete
        /// stops the loop, leaving earlier deletions in place.
        /// </summary>
        private void DeleteExpense_Click(object sender, EventArgs e)
        {
            var amount = expenseGridView.SelectedRows.Count;

            DialogResult dialogResult = MessageBox.Show(string.Format("Are you sure you want to delete {0} entrys?", amount), "GALVIVIO PORTAL", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
            if (dialogResult == DialogResult.Yes)
            {
                DBConnection con = new DBConnection();
                con.GetDbConnection();

                foreach (DataGridViewRow row in expenseGridView.SelectedRows)
                {
                    int expenseID = Convert.ToInt32(row.Cells[0].Value);
                    string Payback = row.Cells[8].Value.ToString();

                    if (Payback.ToUpper() == "YES")
                    {
                        DialogResult result = MessageBox.Show("This entry shows it has not been marked as " +
                            "reimbursed. are you sure you want to continue to delete this entry?", "GALVIVIO PORTAL",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                        if (result == DialogResult.No)
                        {
                            con.CloseDbConnection();
                            return;
                        }
                    }

                    var date = Convert.ToDateTime(row.Cells[1].Value.ToString()).ToString("u");

                    var cnfrm = con.ExpenseDelete(expenseID);

                    if (cnfrm)
                    {
                        MessageBox.Show("Expense has been deleted.", "GALVIVIO PORTAL",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                        expenseGridView.Rows.Remove(row);
                    }
                    else
                    {
                        MessageBox.Show("THERE WAS AN ERROR ARCHIVING ENTRY, PLEASE CONTACT YOUR ADMIN", "GALVIVIO PORTAL",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                        con.CloseDbConnection();
                        return;
                    }
                }
                con.CloseDbConnection();
                // Reloads every expense with thor true; the CalculateTotals call after it
                // recomputes the label from those reloaded rows.
                GetExpensePerUser(Properties.Settings.Default.CurrentUser, true);
                CalculateTotals();
            }
        }

        /// <summary>
        /// Sums column 6 with Convert.ToDecimal on the raw cell value. A null value converts to 0,
        /// and a value that cannot convert is logged with its row ID and skipped. For example
        /// 12.50, 7.25 and "abc" total 19.75.
        /// </summary>
        public decimal CalculateTotals()
        {
            decimal amount = 0;

            for (int i = 0; i < expenseGridView.Rows.Count; i++)
            {
                try
                {
                    amount += Convert.ToDecimal(expenseGridView.Rows[i].Cells[6].Value);
                }
                catch(Exception ex)
                {
                    Console.WriteLine(string.Format("Exception under calculate: {0} {1}", expenseGridView.Rows[i].Cells[0].Value, ex));
                    continue;
                }
                
            }

            // "C" formats with the current culture's currency symbol and decimals.
            lblTotal.Text = amount.ToString("C");
            return amount;
        }

        private void RightClickMenu_Opening(object sender, CancelEventArgs e)
        {

        }

        private void Button3_Click(object sender, EventArgs e)
        {
            // button3 is created hidden in the designer; its click only recomputes the total from
            // the rows already shown.
            CalculateTotals();
        }
    }
}
