/*
 * Tests the fee module from end to end: fee heads and currencies, a fee structure with its
 * installments, collection with receipt numbers, the collection and due reports, and caution
 * refunds. Each test opens forms from the main window with Open and fills them through Ui and the
 * FrontOfficeTests helpers Pick, Row and Report. Data.Class and Data.Student supply the class and
 * the student, and stored rows are checked through the SP classes. Names carry the run's suffix S,
 * so Id's single-match lookups by name find exactly this run's row.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CampusAutomation;
using Xunit;
using static CampusAutomation.Tests.FrontOfficeTests;

namespace CampusAutomation.Tests
{
    /// <summary>Fee screens driven from the main window, over a class and a student made here.</summary>
    public class FeeTests
    {
        /// <summary>
        /// "F" followed by the digits of the current tick count from the tenth digit on, appended
        /// to names and codes below so that each run's values differ.
        /// </summary>
        static readonly string S = "F" + DateTime.Now.Ticks.ToString().Substring(9);

        static string Id(DataTable dtbl, int column, string value, int id = 0)
        {
            // Returns column id of the only row whose column holds value; Single throws when no
            // row or several rows match.
            return dtbl.Rows.Cast<DataRow>().Single(r => r[column].ToString() == value)[id].ToString();
        }

        /// <summary>Opens the screen afresh: with one open, the menu handlers only bring it forward.</summary>
        static T Open<T>(string item) where T : Form
        {
            // Every open instance of T is closed first, so the screen comes up freshly loaded.
            foreach (T open in App.Main.MdiChildren.OfType<T>().ToList())
                open.Close();
            return App.Open<T>(item);
        }

        [Fact]
        public void FeeHeadAndCurrencyAreSavedAndDuplicatesRefused()
        {
            Year();
            frmFeeHead head = Open<frmFeeHead>("feeHeadToolStripMenuItem");
            Ui.Set(head, "txtFeeHeadName", "Library" + S);
            Ui.Get<ComboBox>(head, "cmbAccount").SelectedValue = "1";
            Ui.Click(head, "btnSave");
            Ui.Set(head, "txtFeeHeadName", "Library" + S);
            Ui.Click(head, "btnSave");
            // The second save under the same name is refused, and the head saved first keeps
            // account "1".
            Assert.Equal("This fee head already exists.", Ui.Messages.Last());
            Assert.Equal("1", new FeeHeadSP().FeeHeadView(Id(new FeeHeadSP().FeeHeadViewAll(), 1, "Library" + S)).AccountId);

            frmCurrencyMaster currency = Open<frmCurrencyMaster>("currencyCreationToolStripMenuItem");
            Ui.Set(currency, "txtCurrencyName", "Dollar" + S);
            Ui.Set(currency, "txtCurrencySymbol", "$" + S);
            Ui.Set(currency, "txtConversionRate", "80");
            Ui.Get<DateTimePicker>(currency, "dtpConversionDate").Value = new DateTime(2030, 1, 1);
            Ui.Click(currency, "btnSave");
            string id = Id(new CurrencySP().CurrencyViewAll(), 1, "Dollar" + S);
            // Editing the currency with rate 82.5 from a later date keeps the rate 80 saved first.
            // ViewByDate returns the rate in force on a day: 80 on the day before the second date,
            // 82.5 from that date on, and none before the first date.
            Pick(currency, "dgvCurrency", "Id", id);
            Ui.Set(currency, "txtConversionRate", "82.5");
            Ui.Get<DateTimePicker>(currency, "dtpConversionDate").Value = new DateTime(2030, 6, 1);
            Ui.Click(currency, "btnSave");
            ConversionRateSP rates = new ConversionRateSP();
            Assert.Equal(80m, rates.ConversionRateViewByDate(id, new DateTime(2030, 5, 31)).ConversionRate);
            Assert.Equal(82.5m, rates.ConversionRateViewByDate(id, new DateTime(2030, 6, 1)).ConversionRate);
            Assert.Null(rates.ConversionRateViewByDate(id, new DateTime(2029, 12, 31)).ConversionRateId);
            // A different name that reuses a symbol already taken is refused too.
            Ui.Set(currency, "txtCurrencyName", "Other" + S);
            Ui.Set(currency, "txtCurrencySymbol", "$" + S);
            Ui.Click(currency, "btnSave");
            Assert.Equal("This currency or symbol already exists.", Ui.Messages.Last());
        }

        [Fact]
        public void StructureIsCollectedWithNumberedReceiptsReportedAndRefunded()
        {
            Year();
            string[] cls = Data.Class();
            FeeHeadSP heads = new FeeHeadSP();
            // Both heads are on account "ACC"+S, which the collection row is later expected to
            // carry.
            heads.FeeHeadAdd(new FeeHeadInfo { FeeHeadId = "", AccountId = "ACC" + S, FeeHeadName = "Tuition" + S, Description = "" });
            heads.FeeHeadAdd(new FeeHeadInfo { FeeHeadId = "", AccountId = "ACC" + S, FeeHeadName = "Caution" + S, Description = "" });
            new CurrencySP().CurrencyAdd(new CurrencyInfo { CurrencyId = "", CurrencyName = "Euro" + S, CurrencySymbol = "E" + S, Description = "" });
            string euro = Id(new CurrencySP().CurrencyViewAll(), 1, "Euro" + S);
            // The euro rate of 2 is dated in the past, so it applies to today's collections.
            new ConversionRateSP().ConversionRateAdd(new ConversionRateInfo { ConversionRateId = "", CurrencyId = euro, ConversionRate = 2m, ConversionDate = new DateTime(2000, 1, 1), Description = "" });

            frmFeeStructure structure = Open<frmFeeStructure>("feeStructureToolStripMenuItem");
            Ui.Get<ComboBox>(structure, "cmbCourse").SelectedValue = cls[0];
            Ui.Get<ComboBox>(structure, "cmbCurrency").SelectedValue = euro;
            Ui.Set(structure, "txtFeeStructureName", "Regular" + S);
            // Each line is head:amount:fine:refundable; Tuition carries a fine of 50 and no
            // refund, Caution no fine but a refund.
            foreach (string line in new[] { "Tuition:1000:50:False", "Caution:500:0:True" })
            {
                string[] f = line.Split(':');
                Ui.Get<ComboBox>(structure, "cmbFeeHead").SelectedValue = Id(heads.FeeHeadViewAll(), 1, f[0] + S);
                Ui.Get<ComboBox>(structure, "cmbCourseSemester").SelectedValue = cls[1];
                Ui.Set(structure, "txtAmount", f[1]);
                Ui.Set(structure, "txtFineAmount", f[2]);
                // A past fine date, so the fine is due at collection and shows as 50.00 there.
                Ui.Get<DateTimePicker>(structure, "dtpFineDate").Value = new DateTime(2001, 1, 1);
                Ui.Get<CheckBox>(structure, "chkRefund").Checked = bool.Parse(f[3]);
                Ui.Click(structure, "btnSave");
            }
            string fs = Id(new FeeStructureSP().FeestructureNameAccCourseId(cls[0]), 1, "Regular" + S);
            DataTable details = new FeeStructureDetailsSP().FeeStructureDetailsViewAllByFeeStructureId(fs);
            // Each head was saved with a single installment.
            Assert.Equal(new[] { 1, 1 }, details.Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["NumberOfInstallment"])));
            rptFeeStructure structureReport = Open<rptFeeStructure>("feeStructureToolStripMenuItem1");
            Ui.Get<ComboBox>(structureReport, "cmbCourse").SelectedValue = cls[0];
            Ui.Click(structureReport, "btnRefresh");
            Assert.Equal(2, ((DataTable)Ui.Get<DataGridView>(structureReport, "dgvReport").DataSource).Rows.Count);

            // The student is put on this structure so that its dues appear on the collection
            // screen.
            Data.Student(cls[2], "Ravi" + S, "K", "ADM" + S, fs);
            frmFeeCollection collection = Open<frmFeeCollection>("feeCollectionToolStripMenuItem");
            Ui.Get<ComboBox>(collection, "cmbCourse").SelectedValue = cls[0];
            Ui.Get<ComboBox>(collection, "cmbCourseSemester").SelectedValue = cls[1];
            Ui.Get<ComboBox>(collection, "cmbSemesterDivision").SelectedValue = cls[2];
            Pick(collection, "dgvDue", "Fee Head", "Tuition" + S);
            Assert.Equal("50.00", Ui.Get<TextBox>(collection, "txtFineAmount").Text);
            // Tuition is collected under Government and Caution under Management, for the
            // account-type filter checked below.
            Ui.Set(collection, "cmbAccountType", "Government");
            Ui.Click(collection, "btnSave");
            Pick(collection, "dgvDue", "Fee Head", "Caution" + S);
            Ui.Set(collection, "cmbAccountType", "Management");
            Ui.Click(collection, "btnSave");
            // After both saves nothing is unpaid in the division, each collection has its own
            // receipt number, and the message after the second save names Caution's receipt.
            DataTable paid = new FeeCollectionSP().FeeCollectionDtlsView(cls[2], true);
            Assert.Equal(0, new FeeCollectionSP().FeeCollectionDtlsView(cls[2], false).Rows.Count);
            Func<string, DataRow> paidFor = head => Row(paid, "Fee Head", head + S);
            Assert.NotEqual(paidFor("Tuition")["Receipt No"], paidFor("Caution")["Receipt No"]);
            Assert.Contains("Saved. Receipt number " + paidFor("Caution")["Receipt No"] + ".", Ui.Messages);
            Assert.Equal("ACC" + S, new FeeCollectionSP().FeeCollectionView(paidFor("Tuition")["FeeCollectionId"].ToString()).AccountId);
            collection.Close();

            // The same "none" value is passed to DailyFeeCollectionViewAll below.
            InstituteInfo._currencyId = "none";
            rptDailyFeeCollection daily = Open<rptDailyFeeCollection>("dailyToolStripMenuItem");
            Ui.Click(daily, "btnRefresh");
            DataRow tuition = Row((DataTable)Ui.Get<DataGridView>(daily, "dgvReport").DataSource, "Fee Head", "Tuition" + S);
            // The euro amounts are multiplied by the rate of 2: 1000 × 2 = 2000, and the fine 50 ×
            // 2 = 100.
            Assert.Equal(2000m, (decimal)tuition["Amount"]);
            Assert.Equal(100m, (decimal)tuition["Fine Amount"]);
            // Filtered to Management, only Caution appears, since it was the head collected under
            // that account type.
            DataTable management = new FeeCollectionSP().DailyFeeCollectionViewAll(DateTime.Today, "none", "Management");
            Assert.Null(Row(management, "Fee Head", "Tuition" + S));
            Assert.NotNull(Row(management, "Fee Head", "Caution" + S));
            rptFeeCollection fcr = Open<rptFeeCollection>("fCRToolStripMenuItem");
            Ui.Get<ComboBox>(fcr, "cmbFeeHead").SelectedValue = Id(heads.FeeHeadViewAll(), 1, "Caution" + S);
            Ui.Click(fcr, "btnRefresh");
            Assert.Equal("Caution" + S, ((DataTable)Ui.Get<DataGridView>(fcr, "dgvReport").DataSource).Rows.Cast<DataRow>().Single(r => r["Admission No"].ToString() == "ADM" + S)["Fee Head"]);

            rptFeeRefundPendingList pending = Open<rptFeeRefundPendingList>("feeRefundPendingListToolStripMenuItem");
            Ui.Set(pending, "txtAdmissionNo", "ADM" + S);
            // Only Caution, the refundable head, is pending for this student; after the refund
            // nothing is pending, and the refunded report lists it.
            Assert.Equal("Caution" + S, Report(pending, DateTime.Today, DateTime.Today).Rows.Cast<DataRow>().Single()["Fee Head"]);
            frmCautionRefund refund = Open<frmCautionRefund>("feeRefundToolStripMenuItem");
            Pick(refund, "dgvPending", "Admission No", "ADM" + S);
            Ui.Click(refund, "btnSave");
            Assert.Equal(0, Report(pending, DateTime.Today, DateTime.Today).Rows.Count);
            rptFeeRefundedStudents refunded = Open<rptFeeRefundedStudents>("feeRefundedStudentReportToolStripMenuItem");
            Ui.Set(refunded, "txtFirstName", "Ravi" + S);
            Ui.Click(refunded, "btnRefresh");
            Assert.Equal("Caution" + S, ((DataView)Ui.Get<DataGridView>(refunded, "dgvReport").DataSource)[0]["Fee Head"]);
        }

        [Fact]
        public void ReceiptNumbersStepPastNumbersTakenAndDuesShrinkAsFeesArePaid()
        {
            Year();
            frmFeeCollection collection = Open<frmFeeCollection>("feeCollectionToolStripMenuItem");
            FeeCollectionSP sp = new FeeCollectionSP();
            // The number the receipt count alone would give next is taken by a row added directly,
            // so the form's next receipt number must step past it.
            string next = (sp.FeeCollectionReceiptNoCount() + 1).ToString();
            sp.FeeCollectionAdd(new FeeCollectionInfo { FeeCollectionId = "", StudentId = "X" + S, FeeInstallmentId = "X" + S, ReceiptNumber = next, CollectionDate = new DateTime(2001, 1, 1), PaymentMode = "Cash", AccountType = "", Description = "" });
            Assert.True(sp.receiptNumberCheckExistency(next));
            Assert.NotEqual(next, collection.NextReceiptNumber());
            // With no fee chosen, Save only shows the message.
            Ui.Click(collection, "btnSave");
            Assert.Equal("Choose a fee from the list.", Ui.Messages.Last());
            collection.Close();

            string[] cls = Data.Class();
            new FeeStructureDetailsSP().FeeStructureDetailsAdd(new FeeStructureDetailsInfo { FeeStructureDetailsId = "FD" + S, FeeHeadId = "H" + S, FeeStructureId = "FS" + S, NumberOfInstallment = 1 });
            // One installment of 300, of which 120 is paid directly below, leaves 300 − 120 = 180
            // due.
            new InstallmentDetailsSP().InstallmentDetailsAdd(new InstallmentDetailsInfo { FeeInstallmentId = "I" + S, FeeStructureDetailsId = "FD" + S, CourseSemesterId = cls[1], Amount = 300m, FineDate = new DateTime(1753, 1, 1) });
            // Passing null explicitly replaces the default last name "Pupil".
            string student = Data.Student(cls[2], "Mini", null, "AD" + S, "FS" + S);
            sp.FeeCollectionAdd(new FeeCollectionInfo { FeeCollectionId = "", StudentId = student, FeeInstallmentId = "I" + S, PaidAmount = 120m, ReceiptNumber = "R" + S, CollectionDate = DateTime.Today, PaymentMode = "Cash", AccountType = "", Description = "" });
            rptCourseFeeDueList due = Open<rptCourseFeeDueList>("courseFeeDueReportToolStripMenuItem");
            // Refresh with no class chosen only shows the message, so the due amount is checked
            // through the SP instead.
            Ui.Click(due, "btnRefresh");
            Assert.Equal("Choose the course, semester and division.", Ui.Messages.Last());
            Assert.Equal(180m, (decimal)sp.CourseFeeDueViewAll(cls[2]).Rows.Cast<DataRow>().Single()["Due"]);
        }
    }
}
