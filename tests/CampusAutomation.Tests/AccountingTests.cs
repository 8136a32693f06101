/*
 * Drives the accounting screens as a user would and then checks the stored rows through the data
 * classes. Every name gets the run's Tag, so rows from earlier runs on the same database do not
 * match the lookups. The helpers close other screens, fill controls by name, click buttons and
 * invoke grid click handlers by reflection. The register and statement tests share one set of
 * vouchers, which Seed posts on Day the first time Report runs. Settings toggles the shared
 * settings row, and each test that turns the split or cost centres on turns them off again in a
 * finally block.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace CampusAutomation.Tests
{
    /// <summary>
    /// Accounting: groups, accounts, receipt/payment, journal and contra vouchers (driven through
    /// their screens), then the registers and statements over what those vouchers posted.
    /// </summary>
    public class AccountingTests
    {
        /// <summary>
        /// Drops the first eight digits of the tick count, which change slowest, and keeps the rest
        /// as a per-run suffix. It is fixed once per class load, so every test in a run shares it.
        /// </summary>
        static readonly string Tag = DateTime.Now.Ticks.ToString().Substring(8);
        /// <summary>
        /// The single date used by every voucher and report. The reports set all their date pickers
        /// to it, so the seeded vouchers fall inside their range.
        /// </summary>
        static readonly DateTime Day = new DateTime(2020, 2, 2);

        /// <summary>
        /// First throws if no row matches. The handler is found by the naming pattern grid name +
        /// "_CellClick" as a private instance method and invoked with column 0 of the matched row.
        /// This skips DataGridView's own event, so a form whose handler is named otherwise cannot
        /// be driven this way.
        /// </summary>
        static void ClickRow(Form form, string grid, Func<DataGridViewRow, bool> match)
        {
            DataGridView dgv = Ui.Get<DataGridView>(form, grid);
            int row = dgv.Rows.Cast<DataGridViewRow>().First(match).Index;
            form.GetType().GetMethod(grid + "_CellClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(form, new object[] { dgv, new DataGridViewCellEventArgs(0, row) });
        }

        /// <summary>
        /// A cell matches only when its whole text equals the value; Convert.ToString turns null
        /// and DBNull into "". So "G" + Tag matches a cell holding exactly that description, not a
        /// longer one.
        /// </summary>
        static bool HasText(DataGridView dgv, string text)
        {
            return dgv.Rows.Cast<DataGridViewRow>().Any(r => r.Cells.Cast<DataGridViewCell>().Any(c => Convert.ToString(c.Value) == text));
        }

        /// <summary>Switches the settings row's government/management split and cost centres.</summary>
        static void Settings(bool split, bool costCentre)
        {
            SettingsSP spSettings = new SettingsSP();
            // Loads the settings row whose id is the first column of the first row. Both flags are
            // written on every call, so each call sets the whole pair.
            SettingsInfo info = spSettings.SettingsView(spSettings.SettingsViewAll().Rows[0][0].ToString());
            info.AccountType = split;
            info.CostCentre = costCentre;
            spSettings.SettingsEdit(info);
        }

        static string NewAccount(string name, string groupId)
        {
            // Every optional text field is set to "" and the name gets Tag. The tests use the
            // return value of AccountAdd as the new account's id.
            AccountInfo info = new AccountInfo { AccountGroupId = groupId, AccountName = name + Tag, Address = "", PhoneNumber = "", Email = "", BankName = "", AccountNumber = "", ContactNumber = "", Description = "" };
            return new AccountSP().AccountAdd(info);
        }

        static T Open<T>(string menuItem) where T : Form
        {
            // Closes every MDI child except the quick launch window, so each screen opens fresh
            // and keeps no state from an earlier step.
            foreach (Form child in App.Main.MdiChildren)
                if (!(child is frmQuickLaunch))
                    child.Close();
            T form = App.Open<T>(menuItem);
            return form;
        }

        static void Fill(Form form, params string[] nameValues)
        {
            // Arguments come in pairs of control name and value. An odd count makes nameValues[i +
            // 1] run past the end and throw.
            for (int i = 0; i < nameValues.Length; i += 2)
                Ui.Set(form, nameValues[i], nameValues[i + 1]);
        }

        /// <summary>
        /// Receipts and payments share frmReceiptVoucher, and the menu item picks which one opens.
        /// The voucher number is read from the box before saving, so it is the number the screen
        /// offered.
        /// </summary>
        static string SaveVoucher(string menuItem, string type, string account, string cashBank, string amount, string costCentre = "", string description = "")
        {
            frmReceiptVoucher form = Open<frmReceiptVoucher>(menuItem);
            string number = Ui.Get<TextBox>(form, "txtVoucherNo").Text;
            Ui.Get<DateTimePicker>(form, "dtpVoucherDate").Value = Day;
            // Account and cash/bank names get Tag, but the cost centre and description are passed
            // as given. An empty costCentre still sets the combo to "".
            Fill(form, "cmbAccountType", type, "cmbAccount", account + Tag, "cmbCashBank", cashBank + Tag, "txtAmount", amount, "cmbCostCentre", costCentre, "txtDescription", description);
            Ui.Click(form, "btnSave");
            return number;
        }

        static DataTable Postings(string voucher, string particular)
        {
            return new AccountPostingSP().AccountPostingViewByVoucher(voucher, particular);
        }

        [Fact]
        public void AccountGroupScreen_AddsGroupsAndKeepsBuiltInOnesAndUsedOnes()
        {
            Ui.Reset();
            frmAccountGroupCreation form = Open<frmAccountGroupCreation>("accountGroupToolStripMenuItem");
            Fill(form, "txtGroupName", "Grants" + Tag, "cmbUnder", "Indirect Income");
            Ui.Click(form, "btnSave");
            DataRow group = new AccountGroupSP().AccountGroupViewAll().Rows.Cast<DataRow>().Single(r => r["AccountGroupName"].ToString() == "Grants" + Tag);
            // The test expects the parent id stored for the group chosen under "Indirect Income"
            // to be "8".
            Assert.Equal("8", group["AccountGroupUnder"].ToString());

            // Saving the same name again is refused with the duplicate message. Otherwise Single
            // at the lookup above would find two rows on a later run.
            Fill(form, "txtGroupName", "Grants" + Tag, "cmbUnder", "Indirect Income");
            Ui.Click(form, "btnSave");
            Assert.Equal("A group of that name already exists.", Ui.Messages.Last());

            // An account under the new group puts it in use, so both the built-in "Income" and
            // this group are refused by the loop.
            NewAccount("GrantAccount", group[0].ToString());
            foreach (string name in new[] { "Income", "Grants" + Tag })
            {
                ClickRow(form, "dgvGroups", r => r.Cells["Group Name"].Value.ToString() == name);
                Ui.Click(form, "btnDelete");
                Assert.Equal("The group is built in or in use and cannot be deleted.", Ui.Messages.Last());
            }
            Assert.True(new AccountGroupSP().AccountGroupCheckExistency("Income"));
        }

        [Fact]
        public void AccountScreen_SavesEditsAndRefusesDeletingAccountsWithPostings()
        {
            Ui.Reset();
            frmAccoutCreation form = Open<frmAccoutCreation>("accountToolStripMenuItem");
            // A save with nothing filled in is refused with the validation message.
            Ui.Click(form, "btnSave");
            Assert.Equal("Enter the account name, its group and a valid opening balance.", Ui.Messages.Last());
            Fill(form, "txtAccountName", "Stationer" + Tag, "cmbAccountGroup", "Sundry Creditors", "txtOpeningBalance", "250", "txtBankName", "City Bank");
            Ui.Get<CheckBox>(form, "chkCredit").Checked = true;
            Ui.Click(form, "btnSave");
            DataRow row = new AccountSP().AccountViewAll().Rows.Cast<DataRow>().Single(r => r["AccountName"].ToString() == "Stationer" + Tag);
            AccountInfo saved = new AccountSP().AccountView(row[0].ToString());
            // The test expects "Sundry Creditors" to be stored as group id "16", the opening
            // balance as decimal 250, the credit box as Credit true, and the bank name as typed.
            Assert.Equal(new object[] { "16", 250m, true, "City Bank" }, new object[] { saved.AccountGroupId, saved.OpeningBalance, saved.Credit, saved.BankName });

            // The row click puts the form into edit mode for this account, so the save updates it
            // and adds no second account.
            ClickRow(form, "dgvAccounts", r => r.Cells["AccountId"].Value.ToString() == saved.AccountId);
            Fill(form, "txtPhoneNumber", "555");
            Ui.Click(form, "btnSave");
            Assert.Equal("555", new AccountSP().AccountView(saved.AccountId).PhoneNumber);

            NewAccount("Cash", "11");
            // A 10 payment from Cash gives the account a posting. The screen is opened again
            // because SaveVoucher closed this one.
            SaveVoucher("paymentToolStripMenuItem", "NA", "Stationer", "Cash", "10");
            form = Open<frmAccoutCreation>("accountToolStripMenuItem");
            ClickRow(form, "dgvAccounts", r => r.Cells["AccountId"].Value.ToString() == saved.AccountId);
            Ui.Click(form, "btnDelete");
            Assert.Equal("The account has postings and cannot be deleted.", Ui.Messages.Last());
        }

        [Fact]
        public void ReceiptAndPayment_AreNumberedAndPostBothSides()
        {
            Ui.Reset();
            NewAccount("Donor", "8");
            NewAccount("Bank", "12");
            string receipt = SaveVoucher("receiptToolStripMenuItem", "NA", "Donor", "Bank", "500");
            string payment = SaveVoucher("paymentToolStripMenuItem", "NA", "Donor", "Bank", "120");
            // Receipt and payment numbers come from one sequence: a receipt numbered 41 makes the
            // next payment 42. This holds as long as no other voucher is saved in between.
            Assert.Equal(int.Parse(receipt) + 1, int.Parse(payment));
            Assert.False(new PaymentReceiptSP().PaymentReceiptView(receipt).Payment);
            Assert.True(new PaymentReceiptSP().PaymentReceiptView(payment).Payment);
            // receipt: bank debited, donor credited; payment the other way round
            DataTable posted = Postings(receipt, "Receipt");
            // Two posting rows in order: the first debits 500, the second credits 500.
            Assert.Equal(new[] { "500.00/0.00", "0.00/500.00" }, posted.Rows.Cast<DataRow>().Select(r => r["Debit"] + "/" + r["Credit"]));
            // The first, debit posting is on the voucher's AccountIdTo.
            Assert.Equal(new PaymentReceiptSP().PaymentReceiptView(receipt).AccountIdTo, posted.Rows[0]["AccountId"].ToString());
            // The payment's second posting carries the 120 as a credit, the mirror of the
            // receipt's second row.
            Assert.Equal("0.00/120.00", Postings(payment, "Payment").Rows[1]["Debit"] + "/" + Postings(payment, "Payment").Rows[1]["Credit"]);

            frmReceiptVoucher form = Open<frmReceiptVoucher>("receiptToolStripMenuItem");
            Ui.Click(form, "btnSave");
            // A save with no accounts and no amount is refused.
            Assert.Equal("Select both accounts and enter the amount.", Ui.Messages.Last());
            ClickRow(form, "dgvVouchers", r => r.Cells["Voucher No"].Value.ToString() == receipt);
            Ui.Click(form, "btnDelete");
            // After the delete, PaymentReceiptView returns an object with a null VoucherNumber,
            // and no postings remain.
            Assert.Null(new PaymentReceiptSP().PaymentReceiptView(receipt).VoucherNumber);
            Assert.Equal(0, Postings(receipt, "Receipt").Rows.Count);
        }

        [Fact]
        public void Vouchers_TakeTheSettingsAccountTypeAndCostCentre()
        {
            Ui.Reset();
            NewAccount("Canteen", "7");
            NewAccount("Till", "11");
            // The finally block turns the split and cost centres off even when an assertion fails,
            // so later tests see the default settings.
            try
            {
                Settings(true, true);
                // With the split on, the voucher is saved as "Management" with an 80 cost-centre
                // entry named "Canteen" + Tag.
                string voucher = SaveVoucher("receiptToolStripMenuItem", "Management", "Canteen", "Till", "80", "Canteen" + Tag);
                Assert.Equal("Management", new PaymentReceiptSP().PaymentReceiptView(voucher).AccountType);
                // Each posting row carries the voucher's account type, not only the voucher
                // itself.
                Assert.All(Postings(voucher, "Receipt").Rows.Cast<DataRow>(), r => Assert.Equal("Management", r["AccountType"].ToString()));
                DataTable centre = new CostCentreDetailsSP().CostCentreDetailsViewAllByVoucher(voucher, "Receipt");
                Assert.Equal("Canteen" + Tag + "/80.00", centre.Rows[0]["CostCentreName"] + "/" + centre.Rows[0]["Amount"]);
                Assert.Equal(1, new CostCentreDetailsSP().CostCentreDetailsViewReport(voucher, "Receipt").Rows.Count);

                Settings(false, false);
                // With both settings off, the type "NA" is used, and the cost centre passed in
                // records no cost-centre row.
                voucher = SaveVoucher("receiptToolStripMenuItem", "NA", "Canteen", "Till", "5", "Ignored" + Tag);
                Assert.Equal("NA", new PaymentReceiptSP().PaymentReceiptView(voucher).AccountType);
                Assert.Equal(0, new CostCentreDetailsSP().CostCentreDetailsViewAllByVoucher(voucher, "Receipt").Rows.Count);
            }
            finally
            {
                Settings(false, false);
            }
        }

        [Fact]
        public void JournalScreen_SavesOnlyBalancedLines()
        {
            Ui.Reset();
            NewAccount("Rent", "6");
            NewAccount("Landlord", "16");
            frmJournelVoucher form = Open<frmJournelVoucher>("journelToolStripMenuItem");
            string voucher = Ui.Get<TextBox>(form, "txtVoucherNo").Text;
            Ui.Get<DateTimePicker>(form, "dtpVoucherDate").Value = Day;
            // The first line is Rent debited 300.
            Fill(form, "txtNarration", "Rent due", "cmbAccount", "Rent" + Tag, "txtDebit", "300");
            Ui.Click(form, "btnAdd");
            // A line with both a debit and a credit is refused.
            Fill(form, "cmbAccount", "Landlord" + Tag, "txtDebit", "5", "txtCredit", "5");
            Ui.Click(form, "btnAdd");
            Assert.Equal("Select the account and enter either a debit or a credit amount.", Ui.Messages.Last());
            // With the debit emptied, Landlord credited 250 is accepted. Debits are then 300 and
            // credits 250.
            Fill(form, "txtDebit", "", "txtCredit", "250");
            Ui.Click(form, "btnAdd");
            Ui.Click(form, "btnSave");
            // Saving unbalanced lines is refused and stores no journal master.
            Assert.Equal("Add lines whose debits and credits are equal.", Ui.Messages.Last());
            Assert.Null(new JournalMasterSP().JournalMasterView(voucher).VoucherNumber);

            // A second Landlord credit of 50 brings the credits to 250 + 50 = 300, equal to the
            // 300 debit, so the save goes through with three detail lines.
            Fill(form, "cmbAccount", "Landlord" + Tag, "txtCredit", "50");
            Ui.Click(form, "btnAdd");
            Ui.Click(form, "btnSave");
            Assert.Equal("Rent due", new JournalMasterSP().JournalMasterView(voucher).Narration);
            Assert.Equal(3, new JournalDetailsSP().JournalDetailsViewByVoucherNumber(voucher).Rows.Count);
            DataTable posted = Postings(voucher, "Journal");
            // The postings balance: both the debit and credit columns sum to 300.
            Assert.Equal(new[] { 300m, 300m }, new[] { posted.Rows.Cast<DataRow>().Sum(r => (decimal)r["Debit"]), posted.Rows.Cast<DataRow>().Sum(r => (decimal)r["Credit"]) });

            ClickRow(form, "dgvVouchers", r => r.Cells["Voucher No"].Value.ToString() == voucher);
            Ui.Click(form, "btnDelete");
            // Deleting the voucher removes both its postings and its detail lines, so the combined
            // count is 0.
            Assert.Equal(0, Postings(voucher, "Journal").Rows.Count + new JournalDetailsSP().JournalDetailsViewByVoucherNumber(voucher).Rows.Count);
        }

        [Fact]
        public void ContraScreen_DepositDebitsTheBankAndEditMovesThePostings()
        {
            Ui.Reset();
            string bank = NewAccount("Deposits", "12");
            string cash = NewAccount("Drawer", "11");
            frmContraVoucher form = Open<frmContraVoucher>("contraToolStripMenuItem");
            string voucher = Ui.Get<TextBox>(form, "txtVoucherNo").Text;
            Fill(form, "cmbBankAccount", "Deposits" + Tag, "cmbAccount", "Drawer" + Tag, "txtAmount", "900");
            Ui.Click(form, "btnSave");
            // A deposit, which the screen starts with, posts the bank row first with debit 900 and
            // the cash row with debit 0.
            Assert.Equal(new[] { bank + " 900.00", cash + " 0.00" }, Postings(voucher, "Contra").Rows.Cast<DataRow>().Select(r => r["AccountId"] + " " + r["Debit"]));

            ClickRow(form, "dgvVouchers", r => r.Cells["Voucher No"].Value.ToString() == voucher);
            // Unchecking deposit and saving the loaded voucher edits it. The debit moves to the
            // cash account and no second voucher is made.
            Ui.Get<CheckBox>(form, "chkDeposit").Checked = false;
            Ui.Click(form, "btnSave");
            Assert.False(new ContraSP().ContraView(voucher).Deposit);
            Assert.Equal(new[] { cash + " 900.00", bank + " 0.00" }, Postings(voucher, "Contra").Rows.Cast<DataRow>().Select(r => r["AccountId"] + " " + r["Debit"]));
        }
    
        // ------------------------------------------------------------ registers and statements

        static bool seeded;

        /// <summary>
        /// Vouchers of each account type on Day, entered through the voucher screens: described
        /// N (no split), G (government) and M (management) with the run's tag; Fees is the only
        /// account of the income group Fund.
        /// </summary>
        static void Seed()
        {
            // The flag is set before anything is posted.
            if (seeded)
                return;
            seeded = true;
            AccountGroupInfo fund = new AccountGroupInfo { AccountGroupId = "", AccountGroupUnder = "2", AccountGroupName = "Fund" + Tag, Description = "" };
            new AccountGroupSP().AccountGroupAdd(fund);
            // Fees is created under the new Fund group, found by its tagged name with Single, so
            // the name must be unique.
            NewAccount("Fees", new AccountGroupSP().AccountGroupViewAll().Rows.Cast<DataRow>().Single(r => r["AccountGroupName"].ToString() == "Fund" + Tag)[0].ToString());
            NewAccount("Wages", "6");
            NewAccount("Safe", "11");
            NewAccount("Vault", "12");
            try
            {
                // The N voucher is saved while the split is off, with type "NA". Its only voucher
                // is this 700 receipt, so the payment, contra, journal and cost-centre registers
                // must not show N.
                SaveVoucher("receiptToolStripMenuItem", "NA", "Fees", "Safe", "700", "", "N" + Tag);
                Settings(true, true);
                foreach (string type in new[] { "Government", "Management" })
                {
                    // The description is "G" or "M" followed by Tag, which is the text the
                    // register tests look for.
                    string description = type.Substring(0, 1) + Tag;
                    // Fees receives 300 under Government and 200 under Management. Together with
                    // the N receipt that totals 700 + 300 + 200 = 1200, the figure the trial
                    // balance and income tests expect.
                    SaveVoucher("receiptToolStripMenuItem", type, "Fees", type == "Government" ? "Safe" : "Vault", type == "Government" ? "300" : "200", "Hall" + Tag, description);
                    // Each type also gets a 40 Wages payment from Vault with no cost centre, a 100
                    // contra from Safe to Vault, and a 10 journal from Wages to Safe.
                    SaveVoucher("paymentToolStripMenuItem", type, "Wages", "Vault", "40", "", description);
                    frmContraVoucher contra = Open<frmContraVoucher>("contraToolStripMenuItem");
                    Ui.Get<DateTimePicker>(contra, "dtpVoucherDate").Value = Day;
                    Fill(contra, "cmbAccountType", type, "cmbBankAccount", "Vault" + Tag, "cmbAccount", "Safe" + Tag, "txtAmount", "100", "txtDescription", description);
                    Ui.Click(contra, "btnSave");
                    frmJournelVoucher journal = Open<frmJournelVoucher>("journelToolStripMenuItem");
                    Ui.Get<DateTimePicker>(journal, "dtpVoucherDate").Value = Day;
                    Fill(journal, "cmbAccountType", type, "txtNarration", description, "cmbAccount", "Wages" + Tag, "txtDebit", "10");
                    Ui.Click(journal, "btnAdd");
                    Fill(journal, "cmbAccount", "Safe" + Tag, "txtCredit", "10");
                    Ui.Click(journal, "btnAdd");
                    Ui.Click(journal, "btnSave");
                }
            }
            finally
            {
                Settings(false, false);
            }
        }

        /// <summary>
        /// Opens the report through its menu item (with the settings split as given, so the
        /// government and management items show), sets its dates to Day and refreshes it.
        /// </summary>
        static DataGridView Report(string menuItem, bool split)
        {
            Seed();
            // Cost centres stay off. Only the split is set, and the menu is refreshed from it so
            // the government and management items are enabled before their click.
            Settings(split, false);
            App.Main.DisableMenuItemAccordingToSettings();
            try
            {
                Form form = Open<Form>(menuItem);
                foreach (string dtp in new[] { "dtpDate", "dtpFromDate", "dtpToDate" })
                {
                    // Each report has only some of these pickers, so a missing one is skipped.
                    Control found = form.Controls.Find(dtp, true).FirstOrDefault();
                    if (found != null)
                        ((DateTimePicker)found).Value = Day;
                }
                // Reports without a refresh button fill themselves when they open.
                if (form.Controls.Find("btnRefresh", true).Length > 0)
                    Ui.Click(form, "btnRefresh");
                return Ui.Get<DataGridView>(form, "dgvReport");
            }
            finally
            {
                // Settings are restored before the test reads the grid. The grid was already
                // filled above, so its rows reflect the requested split.
                Settings(false, false);
                App.Main.DisableMenuItemAccordingToSettings();
            }
        }

        [Theory]
        [InlineData("dayBookToolStripMenuItem", false, "NGM", "")]
        [InlineData("govToolStripMenuItem", true, "G", "NM")]
        [InlineData("managementToolStripMenuItem6", true, "M", "NG")]
        [InlineData("paymentRegisterToolStripMenuItem", false, "GM", "N")]
        [InlineData("governmentRegisterToolStripMenuItem", true, "G", "M")]
        [InlineData("managementRegisterToolStripMenuItem", true, "M", "G")]
        [InlineData("receiptRegisterToolStripMenuItem", false, "NGM", "")]
        [InlineData("governmentToolStripMenuItem1", true, "G", "NM")]
        [InlineData("managementToolStripMenuItem1", true, "M", "NG")]
        [InlineData("contraRegisterToolStripMenuItem", false, "GM", "N")]
        [InlineData("governmentToolStripMenuItem", true, "G", "M")]
        [InlineData("managementToolStripMenuItem", true, "M", "G")]
        [InlineData("journalRegisterToolStripMenuItem", false, "GM", "N")]
        [InlineData("costCentreRegisterToolStripMenuItem", false, "GM", "N")]
        [InlineData("governmentToolStripMenuItem4", true, "G", "M")]
        [InlineData("managementToolStripMenuItem3", true, "M", "G")]
        public void Registers_ShowTheVouchersOfTheirAccountType(string menuItem, bool split, string shown, string hidden)
        {
            Ui.Reset();
            DataGridView dgv = Report(menuItem, split);
            // Each letter in shown must appear as a whole cell with Tag, and each letter in hidden
            // must not. For example, the Government payment register must show "G" + Tag and not
            // "M" + Tag.
            Assert.All(shown, c => Assert.True(HasText(dgv, c + Tag), menuItem + " lacks " + c));
            Assert.All(hidden, c => Assert.False(HasText(dgv, c + Tag), menuItem + " shows " + c));
        }

        [Fact]
        public void IncomeStatement_BothTotalsReadTheSameAndExportOpensTheHtmlFile()
        {
            Ui.Reset();
            // Sets the academic year's end to Day before the statement opens.
            AcademicYearInfo._toDate = Day;
            DataGridView dgv = Report("incomeExpenditureStatementToolStripMenuItem", false);
            DataGridViewRow total = dgv.Rows[dgv.Rows.Count - 1];
            // The last grid row is the TOTAL row, and its second and fourth cells hold equal
            // totals.
            Assert.Equal("TOTAL", total.Cells[0].Value);
            Assert.Equal(total.Cells[1].Value, total.Cells[3].Value);
            Form form = dgv.FindForm();
            Ui.Get<ComboBox>(form, "cmbExportType").SelectedItem = "Html";
            // The test expects Ui.Started to give the path the export passes to IExplore.exe, and
            // that file to exist.
            Assert.True(File.Exists(Ui.Started("IExplore.exe", () => Ui.Click(form, "btnExport"))));
        }

        [Theory]
        [InlineData("trialBalanceToolStripMenuItem", false, "Fees", "1200.00")]
        [InlineData("governmentToolStripMenuItem5", true, "Fees", "300.00")]
        [InlineData("managementToolStripMenuItem4", true, "Fees", "200.00")]
        [InlineData("incomeExpenditureStatementToolStripMenuItem", false, "Fund", "1200.00")]
        [InlineData("governmentToolStripMenuItem6", true, "Fund", "300.00")]
        [InlineData("managementToolStripMenuItem5", true, "Fund", "200.00")]
        public void TrialBalanceAndIncome_SumTheIncomeOfTheirAccountType(string menuItem, bool split, string account, string income)
        {
            Ui.Reset();
            AcademicYearInfo._toDate = Day;
            DataGridView dgv = Report(menuItem, split);
            string name = account + Tag;
            // Each grid row becomes its cell texts joined by "|". If the assertion fails, all rows
            // are printed.
            string[] rows = dgv.Rows.Cast<DataGridViewRow>().Select(r => string.Join("|", r.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value)))).ToArray();
            // One row must hold both the tagged name and the income as separate cells. From the
            // seed that is 1200.00 with no split, 300.00 for Government and 200.00 for Management.
            Assert.True(rows.Any(r => r.Split('|').Contains(name) && r.Split('|').Contains(income)), string.Join("\n", rows));
        }
    }
}
