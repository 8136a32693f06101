/*
 * Drives the front office screens (prospectus sale, visitors enquiry, phone register, calendar
 * planning, reminders) from the main window's menu and checks what they stored by reading it back
 * through the SP classes and the report screens. Each test first calls Year, which resets Ui,
 * makes sure the main window exists and then overwrites the static AcademicYearInfo fields, so
 * every screen opened afterwards sees year "FO" spanning 2000 to 2099. Saved records carry the
 * Stamp suffix. Row finds a record by exact column text, Pick selects a record by invoking the
 * form's private CellClick handler, and Report sets a report's date range, refreshes it and
 * returns the bound table.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CampusAutomation;
using Xunit;

namespace CampusAutomation.Tests
{
    /// <summary>Front office screens driven from the main window, checked through the SP classes.</summary>
    public class FrontOfficeTests
    {
        /// <summary>
        /// The tick count as text with its first eight characters dropped, leaving the
        /// fast-changing tail; appended to names and numbers so this run's rows differ from rows
        /// already in the database, which Row's SingleOrDefault needs.
        /// </summary>
        static readonly string Stamp = DateTime.Now.Ticks.ToString().Substring(8);

        /// <summary>The logged-in year that the screens read (set after the main window's Load): a whole century, id "FO".</summary>
        internal static void Year()
        {
            Ui.Reset();
            // Touching App.Main makes sure the main window exists and has loaded before the fields
            // below are written, so its Load cannot replace them.
            App.Main.ToString();
            AcademicYearInfo._academicYearId = "FO";
            // The range 2000 to 2099 covers every date these tests save (2031 to 2035), so queries
            // bounded by the year keep them.
            AcademicYearInfo._fromDate = new DateTime(2000, 1, 1);
            AcademicYearInfo._toDate = new DateTime(2099, 12, 31);
        }

        /// <summary>
        /// Returns the one row whose column, as text, equals value exactly, or null when none does;
        /// SingleOrDefault throws if two rows match, which is why values carry Stamp.
        /// </summary>
        internal static DataRow Row(DataTable dtbl, string column, string value)
        {
            return dtbl.Rows.Cast<DataRow>().SingleOrDefault(r => r[column].ToString() == value);
        }

        /// <summary>Clicks the grid row whose column holds the value, as a user picking a record.</summary>
        internal static void Pick(Form form, string grid, string column, string value)
        {
            DataGridView dgv = Ui.Get<DataGridView>(form, grid);
            // Single throws unless exactly one grid row holds the value; only the row index
            // matters, and column 0 is passed in the event args.
            int index = dgv.Rows.Cast<DataGridViewRow>().Single(r => r.Cells[column].Value.ToString() == value).Index;
            // The handler is private, so it is looked up by reflection under the name grid +
            // "_CellClick"; if the form has no such method GetMethod returns null and the Invoke
            // call throws.
            form.GetType().GetMethod(grid + "_CellClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(form, new object[] { dgv, new DataGridViewCellEventArgs(0, index) });
        }

        internal static DataTable Report(Form form, DateTime from, DateTime to)
        {
            // Both pickers are set before the refresh click, which reads them; the grid's
            // DataSource is then returned as the DataTable the refresh bound.
            Ui.Get<DateTimePicker>(form, "dtpFromDate").Value = from;
            Ui.Get<DateTimePicker>(form, "dtpToDate").Value = to;
            Ui.Click(form, "btnRefresh");
            return (DataTable)Ui.Get<DataGridView>(form, "dgvReport").DataSource;
        }

        [Fact]
        public void ProspectusSaleIsSavedEditedReportedAndDeleted()
        {
            Year();
            frmProspectusSale form = App.Open<frmProspectusSale>("prospectusSaleToolStripMenuItem");
            Ui.Set(form, "txtFormNumber", "PS" + Stamp);
            Ui.Set(form, "txtAmount", "150");
            Ui.Click(form, "btnSave");
            // A form number and an amount alone are not enough: without a first name the save is
            // refused with this message.
            Assert.Equal("Enter the form number and the first name.", Ui.Messages.Last());
            Ui.Set(form, "txtFirstName", "Anu");
            // A prospectus type typed into the combo rather than picked, later expected in
            // ProspectusViewAllDistinct.
            Ui.Set(form, "cmbProspectusType", "MBA" + Stamp);
            Ui.Get<DateTimePicker>(form, "dtpSaleDate").Value = new DateTime(2031, 5, 4);
            Ui.Click(form, "btnSave");
            // The new sale is found by its stamped form number to get the id used by the grid
            // pick, the edit check and the delete check.
            string id = Row(new ProspectusSaleSP().ProspectusSaleViewAll("FO"), "Form Number", "PS" + Stamp)["Id"].ToString();

            // Selecting the row loads the sale into the form, so the next save changes the amount
            // of this sale instead of adding another.
            Pick(form, "dgvProspectusSale", "Id", id);
            Assert.Equal("Anu", Ui.Get<TextBox>(form, "txtFirstName").Text);
            Ui.Set(form, "txtAmount", "175.50");
            Ui.Click(form, "btnSave");
            ProspectusSaleInfo info = new ProspectusSaleSP().ProspectusSaleView(id);
            Assert.Equal(175.50m, info.Amount);
            Assert.Equal("MBA" + Stamp, info.ProspectusType);
            Assert.Contains("MBA" + Stamp, new ProspectusSaleSP().ProspectusViewAllDistinct().Rows.Cast<DataRow>().Select(r => r[0].ToString()));

            rptProspectusSale report = App.Open<rptProspectusSale>("prospectusSaleToolStripMenuItem1");
            // The sale date, 4 May 2031, is both ends of the first range and outside 5 May to 1
            // June, so the report must include its end days and filter on the sale date.
            Assert.NotNull(Row(Report(report, new DateTime(2031, 5, 4), new DateTime(2031, 5, 4)), "Form Number", "PS" + Stamp));
            Assert.Null(Row(Report(report, new DateTime(2031, 5, 5), new DateTime(2031, 6, 1)), "Form Number", "PS" + Stamp));

            // The sale is selected again so that btnDelete acts on it.
            Pick(form, "dgvProspectusSale", "Id", id);
            Ui.Click(form, "btnDelete");
            Assert.Null(Row(new ProspectusSaleSP().ProspectusSaleViewAll("FO"), "Id", id));
        }

        [Fact]
        public void VisitorIsSavedAndReportedWithinTheYear()
        {
            Year();
            frmVisitorsEnquiry form = App.Open<frmVisitorsEnquiry>("visitorsToolStripMenuItem");
            Ui.Set(form, "txtVisitorsName", "Visitor" + Stamp);
            Ui.Set(form, "txtEnquiryDescription", "Admission");
            Ui.Get<DateTimePicker>(form, "dtpVisitorsEnquiryDate").Value = new DateTime(2032, 2, 3);
            Ui.Click(form, "btnSave");
            // VisitorsEnquiryViewAll is bounded by the year's dates; 3 Feb 2032 lies inside 2000
            // to 2099.
            DataRow row = Row(new VisitorsEnquirySP().VisitorsEnquiryViewAll(AcademicYearInfo._fromDate, AcademicYearInfo._toDate), "Visitor", "Visitor" + Stamp);
            Assert.Equal("Admission", new VisitorsEnquirySP().VisitorsEnquiryView(row["Id"].ToString()).EnquiryDescription);

            rptVisitorsEnquiry report = App.Open<rptVisitorsEnquiry>("visitorsEnquieryToolStripMenuItem");
            // The report's Date column holds text in day/abbreviated month/year form, e.g.
            // "03/Feb/2032".
            Assert.Equal("03/Feb/2032", Row(Report(report, new DateTime(2032, 2, 1), new DateTime(2032, 2, 3)), "Visitor", "Visitor" + Stamp)["Date"]);
            // Moving the year's end to 2 Feb 2032 makes the same report drop the 3 Feb visit
            // although its pickers still cover that day, so the report is bounded by the academic
            // year as well as by its pickers.
            AcademicYearInfo._toDate = new DateTime(2032, 2, 2);
            Assert.Null(Row(Report(report, new DateTime(2032, 2, 1), new DateTime(2032, 2, 3)), "Visitor", "Visitor" + Stamp));
        }

        [Fact]
        public void VisitWithNoStaffChosenAfterOneWithStaffStoresNoStaff()
        {
            Year();
            // Two staff are created so that SelectedIndex 1 exists in cmbStaff.
            Data.Staff(Data.Unique("Desk"));
            Data.Staff(Data.Unique("Desk"));
            // Earlier visitor screens are closed so the screen opened next fills cmbStaff after
            // the two staff exist.
            foreach (frmVisitorsEnquiry open in App.Main.MdiChildren.OfType<frmVisitorsEnquiry>().ToList())
                open.Close();
            frmVisitorsEnquiry form = App.Open<frmVisitorsEnquiry>("visitorsToolStripMenuItem");
            Ui.Get<ComboBox>(form, "cmbStaff").SelectedIndex = 1;
            Ui.Set(form, "txtVisitorsName", "Guest" + Stamp);
            Ui.Click(form, "btnSave");
            // No staff is chosen for the second visit; its stored StaffId must be empty, not the
            // staff of the visit saved before it.
            Ui.Set(form, "txtVisitorsName", "Courier" + Stamp);
            Ui.Click(form, "btnSave");
            DataTable visits = new VisitorsEnquirySP().VisitorsEnquiryViewAll(AcademicYearInfo._fromDate, AcademicYearInfo._toDate);
            // Finds a visit by its stamped name in the list read once above and loads its StaffId
            // through VisitorsEnquiryView.
            Func<string, string> staffOf = name => new VisitorsEnquirySP().VisitorsEnquiryView(Row(visits, "Visitor", name + Stamp)["Id"].ToString()).StaffId;
            Assert.NotEqual("", staffOf("Guest"));
            Assert.Equal("", staffOf("Courier"));
        }

        [Fact]
        public void PhoneCallIsSavedAndListedByStatusNameAndDates()
        {
            Year();
            frmPhoneRegister form = App.Open<frmPhoneRegister>("phoneRegisterToolStripMenuItem");
            Ui.Set(form, "txtReferencePersonName", "Caller" + Stamp);
            Ui.Set(form, "txtPhoneNumber", "0471 2345");
            Ui.Set(form, "cmbPhoneStatus", "Outgoing");
            Ui.Get<DateTimePicker>(form, "dtpPhoneRegisterDate").Value = new DateTime(2033, 7, 8);
            Ui.Click(form, "btnSave");
            PhoneRegisterSP sp = new PhoneRegisterSP();
            DateTime from = AcademicYearInfo._fromDate, to = AcademicYearInfo._toDate;
            // The status filter lists the call under "Outgoing" and not under "Incoming".
            Assert.NotNull(Row(sp.PhoneRegisterViewAllAccStatusAccYr(from, to, "Outgoing"), "Name", "Caller" + Stamp));
            Assert.Null(Row(sp.PhoneRegisterViewAllAccStatusAccYr(from, to, "Incoming"), "Name", "Caller" + Stamp));
            // Searching by "aller" + Stamp still finds "Caller" + Stamp, so the name search
            // matches part of a name.
            Assert.Equal("0471 2345", Row(sp.PhoneRegisterViewAllByNamewiseAccYr(from, to, "aller" + Stamp), "Name", "Caller" + Stamp)["Phone"]);
            // A call that cannot be stored, here one with no date, is reported instead of being taken as saved.
            Assert.ThrowsAny<Exception>(() => sp.PhoneRegisterAdd(new PhoneRegisterInfo { ReferencePersonName = "Undated" + Stamp }));

            rptPhoneRegister report = App.Open<rptPhoneRegister>("phoneRegisterToolStripMenuItem1");
            Assert.NotNull(Row(Report(report, new DateTime(2033, 7, 8), new DateTime(2033, 7, 8)), "Name", "Caller" + Stamp));
        }

        [Fact]
        public void CalendarPlanIsSavedEditedAndRefusedWhenItEndsBeforeItStarts()
        {
            Year();
            frmCalanderPlanning form = App.Open<frmCalanderPlanning>("calanderPlanningToolStripMenuItem");
            Ui.Set(form, "txtDayDescription", "Onam" + Stamp);
            // From 1 Sep to 30 Aug 2034: the end precedes the start, so the save is refused.
            Ui.Get<DateTimePicker>(form, "dtpFromDate").Value = new DateTime(2034, 9, 1);
            Ui.Get<DateTimePicker>(form, "dtpToDate").Value = new DateTime(2034, 8, 30);
            Ui.Click(form, "btnSave");
            Assert.Equal("The to date is before the from date.", Ui.Messages.Last());
            // Moving the end to 3 Sep gives a three-day plan that saves.
            Ui.Get<DateTimePicker>(form, "dtpToDate").Value = new DateTime(2034, 9, 3);
            Ui.Click(form, "btnSave");
            string id = Row(new CalendarPlanningSP().CalendarPlanningViewAll(), "Day", "Onam" + Stamp)["Id"].ToString();

            // Loading the saved plan into the form makes the next save edit it.
            Pick(form, "dgvCalendarPlanning", "Id", id);
            Ui.Set(form, "cmbCalendarplanningType", "Event");
            Ui.Get<CheckBox>(form, "chkDayType").Checked = false;
            Ui.Click(form, "btnSave");
            CalendarPlanningInfo info = new CalendarPlanningSP().CalendarPlanningView(id);
            Assert.Equal("Event", info.CalendarplanningType);
            Assert.False(info.DayType);
            // The edit changed only the type and the day type; the to date keeps the value first
            // saved.
            Assert.Equal(new DateTime(2034, 9, 3), info.ToDate);
        }

        [Fact]
        public void ReminderIsSavedAndFoundByItsDate()
        {
            Year();
            frmReminder form = App.Open<frmReminder>("remindersToolStripMenuItem");
            Ui.Set(form, "txtReminderDescription", "Fees due " + Stamp);
            Ui.Get<DateTimePicker>(form, "dtpReminderDate").Value = new DateTime(2035, 1, 10);
            Ui.Click(form, "btnSave");
            // The lookup time of 15:00 differs from the saved date's time, yet the reminder is
            // found, so ReminderViewByReminderDate matches on the day.
            Assert.NotNull(Row(new ReminderSP().ReminderViewByReminderDate(new DateTime(2035, 1, 10, 15, 0, 0)), "Reminder", "Fees due " + Stamp));

            rptReminder report = App.Open<rptReminder>("reminderReportToolStripMenuItem");
            Assert.NotNull(Row(Report(report, new DateTime(2035, 1, 10), new DateTime(2035, 1, 10)), "Reminder", "Fees due " + Stamp));
        }
    }
}
