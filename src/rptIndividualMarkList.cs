/*
 * Builds and shows one student's mark sheet for a chosen exam in a read-only grid, and can print
 * it. The course, semester, division, exam and student combo boxes form a cascade: each selection
 * handler clears the levels below it and calls the next Fill method. While a combo is being bound,
 * one of the is...Fill flags is set so that combo's own handler ignores the change events the
 * binding raises. Once a student is chosen, LoadGridData queries the marks, lays out header,
 * subject and summary rows, and grades each percentage with FindGrade. The grid's first row
 * doubles as the column header, and printDoc1_PrintPages reads it the same way when it draws pages
 * from the grid's contents.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Data;
using System.Windows.Forms;
using PrintC;

namespace CampusAutomation
{
    public partial class rptIndividualMarkList : Form
    {
        /// <summary>
        /// Print document whose PrintPages and QueryPageSettings events are wired in the
        /// constructor; printDoc1_PrintPages draws whatever rows dgvReport holds at that moment.
        /// </summary>
        private PrintDoc printDoc1 = new PrintC.PrintDoc();
        public rptIndividualMarkList()
        {
            // InitializeComponent must run first because it creates the controls and wires the
            // designer handlers. The print handlers are attached here because printDoc1 is created
            // in a field initializer, not by the designer code.
            InitializeComponent();
            printDoc1.PrintPages += new PrintDoc.PrintPagesEventHandler(printDoc1_PrintPages);
            printDoc1.QueryPageSettings += new QueryPageSettingsEventHandler(printDoc1_QueryPageSettings);
        }

        #region ClassObjects

        /// <summary>
        /// Shared data-access helper, used by FillSemOrYear and by LoadGridData to fetch the exam's
        /// full subject list; other methods create their own helpers on each call.
        /// </summary>
        ExamMarkEntrySP exammarksp = new ExamMarkEntrySP();
        /// <summary>
        /// Used by FillCourse to list courses and by FillSemOrYear to look up the selected course's
        /// type.
        /// </summary>
        CourseSP coursesp = new CourseSP();

        #endregion

        #region Declarations

        /// <summary>
        /// Export format read by bwrk1_DoWork, where only "Excel" and "Html" produce output;
        /// ClearAll resets it to empty.
        /// </summary>
        string strFormat = "";

        /// <summary>
        /// Name of the student last laid out by LoadGridData, used in the exported sheet's title.
        /// ClearAll empties it, and LoadGridColumns calls ClearAll before the student rows set it
        /// again.
        /// </summary>
        string Name1 = "";

        /// <summary>
        /// Fixed 25-slot arrays that ClearAll wipes with Array.Clear over exactly 25 slots, so
        /// resizing them means changing those counts as well.
        /// </summary>
        string[] ColumnNames = new string[25];
        string[] ExamName = new string[25];

        /// <summary>
        /// Set while FillSemOrYear binds cmbSemester, so cmbSemester_SelectedIndexChanged skips the
        /// selection changes that the binding raises.
        /// </summary>
        bool isFillSemorYear = false;
        /// <summary>
        /// The same guard for cmbDivision during FillDivision, checked by
        /// cmbDivision_SelectedIndexChanged.
        /// </summary>
        bool isFill = false;
        /// <summary>
        /// The same guard for cmbStudent during FillStudents, checked by
        /// cmbStudent_SelectedIndexChanged.
        /// </summary>
        bool isStudentsFilled = false;
        /// <summary>
        /// The same guard for cmbCourse during FillCourse, checked by
        /// cmbCourse_SelectedIndexChanged.
        /// </summary>
        bool isFillCourse = false;
        /// <summary>
        /// Set while FillExamName binds cmbExamName. Both the exam handler and the student handler
        /// check it.
        /// </summary>
        bool isExamFill = false;

        /// <summary>
        /// Loading window that bwrk1_RunWorkerCompleted closes if it is showing.
        /// </summary>
        frmLoading frmloading = new frmLoading();

        /// <summary>
        /// Print state is kept in fields. _page counts the rows on the current page, inRow is the
        /// grid row being drawn, _pageNo is the number printed in the corner, and nextPage tells
        /// the row loop to repeat the column header after a break. printDoc1_PrintPages resets the
        /// first three of these at its start, and its for loop resets inRow.
        /// </summary>
        int _page = 0;
        int inRow = 0;
        int _pageNo = 1;
        bool nextPage = false;

        #endregion

        #region Functions

        /// <summary>
        /// Copies the institute name, place and phone from the first row returned by
        /// InstituteViewAll into the header labels, taking positions 2, 5 and 8 of that row. An
        /// empty result leaves the designer's placeholder text in place, and any error is
        /// swallowed.
        /// </summary>
        public void LoadInstituteDetails()
        {
            try
            {
                InstituteSP instituteSP = new InstituteSP();
                DataTable dtbl = new DataTable();
                dtbl = instituteSP.InstituteViewAll();
                if (dtbl.Rows.Count != 0)
                {
                    lblInstitute.Text = dtbl.Rows[0].ItemArray[2].ToString();
                    lblPlace.Text = dtbl.Rows[0].ItemArray[5].ToString();
                    lblPhone.Text = "Phone :" + dtbl.Rows[0].ItemArray[8].ToString();
                }
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Rebuilds the grid with nine blank-titled columns and one caption row. The designer hides
        /// the real column headers, so row 0 holds the captions and is frozen so it stays in view
        /// while scrolling; printDoc1_PrintPages also reads row 0 as its header. ClearAll is called
        /// here, which resets Name1 and the fill flags, so this must run before LoadGridData writes
        /// Name1.
        /// </summary>
        private void LoadGridColumns()
        {
            try
            {
                DataTable dtblCollege = new DataTable();

                // Columns are cleared first so that a second run, such as a refresh, still ends
                // with nine columns rather than eighteen.
                dgvReport.Columns.Clear();
                dgvReport.Rows.Clear();
                ClearAll();

                // This column order fixes the meaning used by every other method: 0 is a label, 1
                // a value or subject name, 2-3 the external obtained and maximum marks, 4-5 the
                // internal obtained and maximum marks, 6-7 the total obtained and maximum marks,
                // and 8 the grade.
                dgvReport.Columns.Add("Column0", "");
                dgvReport.Columns.Add("Column1", "");
                dgvReport.Columns.Add("Column2", "");
                dgvReport.Columns.Add("Column3", "");
                dgvReport.Columns.Add("Column4", "");
                dgvReport.Columns.Add("Column5", "");
                dgvReport.Columns.Add("Column6", "");
                dgvReport.Columns.Add("Column7", "");
                dgvReport.Columns.Add("Column8", "");

                dgvReport.Columns[0].Width = 100;
                dgvReport.Columns[1].Width = 200;

                // Adds the caption row. Because it is the only row, Rows.Count - 1 below is 0.
                dgvReport.Rows.Add(1);
                dgvReport.Rows[0].Frozen = true;

                dgvReport[0, dgvReport.Rows.Count - 1].Value = "";
                dgvReport[1, dgvReport.Rows.Count - 1].Value = "";
                dgvReport[2, dgvReport.Rows.Count - 1].Value = "obt. External";
                dgvReport[3, dgvReport.Rows.Count - 1].Value = "Max External";
                dgvReport[4, dgvReport.Rows.Count - 1].Value = "obt. Internal";
                dgvReport[5, dgvReport.Rows.Count - 1].Value = "Max Internal";
                dgvReport[6, dgvReport.Rows.Count - 1].Value = "obt. Total";
                dgvReport[7, dgvReport.Rows.Count - 1].Value = "Max Total";
                dgvReport[8, dgvReport.Rows.Count - 1].Value = "Grade";

                // A bold font and a blue background set row 0 apart as the header inside the grid.
                Font fnt = new Font(dgvReport.Font, FontStyle.Bold);
                this.dgvReport.Rows[0].DefaultCellStyle.Font = fnt;
                this.dgvReport.Rows[0].DefaultCellStyle.BackColor = Color.LightSkyBlue;

            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Builds the whole mark sheet for the selected division, exam and student. All three
        /// combos must have text; otherwise it only clears the grid. By position, the query rows
        /// give the student name (0), subject (1), obtained and maximum external marks (2, 3),
        /// obtained and maximum internal marks (4, 5), admission number (6) and the exam's mark
        /// type (7). Rows are laid out in this order: caption, exam name, course, student name,
        /// admission number, "Subjects:", one row per marked subject, one row per subject with no
        /// marks, then total, percentage and overall grade.
        /// </summary>
        private void LoadGridData()
        {
            try
            {
                // PrevStudent and PrevSub hold the last student and subject seen, so consecutive
                // query rows for the same subject add only one grid row. A repeat that is not next
                // to its earlier row is not caught by this check.
                string PrevStudent = "";
                string PrevSub = "";
                string PrevRegExam = "";
                string[] Temp = new string[20];
                int j = 0;
                // Despite its name, this sums the rounded obtained totals of the marked subjects.
                // The maximum used for the percentage comes from MaxTot below.
                decimal dMaxTotal = 0;
                Font fnt = new Font(dgvReport.Font, FontStyle.Bold);
                DataTable dt = new DataTable();
                ExamMarkEntrySP examentrysp = new ExamMarkEntrySP();
                ExamMasterSP exammastersp = new ExamMasterSP();

                // Rows are cleared up front so that an incomplete or empty selection leaves an
                // empty grid.
                dgvReport.Rows.Clear();
                this.dgvReport.BorderStyle = BorderStyle.Fixed3D;

                // cmbDivision is tested even when it is hidden. For semesters without divisions,
                // cmbSemester_SelectedIndexChanged selects its first entry, so this check and
                // SelectedValue still work.
                if (cmbDivision.Text != "" && cmbExamName.Text != "" && cmbStudent.Text != "")
                {
                    dt = examentrysp.ExamMarkEntryGetDetailsforReport(cmbDivision.SelectedValue.ToString(), cmbExamName.SelectedValue.ToString(), cmbStudent.SelectedValue.ToString());
                    if (dt.Rows.Count > 0)
                    {
                        // Reallocates Temp to the query's row count plus one, replacing the
                        // initial 20-slot array.
                        Temp = new string[dt.Rows.Count + 1];
                        // LoadGridColumns runs only after the query has returned rows, so a
                        // selection with no marks never adds the caption row.
                        LoadGridColumns();
                        // The border is removed while content is shown, and it is set back to
                        // Fixed3D whenever the grid is emptied.
                        this.dgvReport.BorderStyle = BorderStyle.None;

                        dgvReport.Rows.Add();
                        dgvReport[0, dgvReport.Rows.Count - 1].Value = "Exam Name: ";
                        dgvReport[1, dgvReport.Rows.Count - 1].Value = cmbExamName.Text;
                        dgvReport[2, dgvReport.Rows.Count - 1].Value = "";
                        dgvReport[3, dgvReport.Rows.Count - 1].Value = "";
                        dgvReport[4, dgvReport.Rows.Count - 1].Value = "";
                        dgvReport[5, dgvReport.Rows.Count - 1].Value = "";
                        dgvReport[6, dgvReport.Rows.Count - 1].Value = "";
                        dgvReport[7, dgvReport.Rows.Count - 1].Value = "";
                        dgvReport[8, dgvReport.Rows.Count - 1].Value = "";
                        this.dgvReport.Rows[dgvReport.Rows.Count - 1].DefaultCellStyle.Font = fnt;

                        // The course row joins course and semester and adds the division only when
                        // cmbDivision is visible, so a semester without divisions shows "Course -
                        // Sem" and not the hidden division's name.
                        dgvReport.Rows.Add();
                        dgvReport[0, dgvReport.Rows.Count - 1].Value = "Course Name: ";
                        if (cmbDivision.Visible == true)
                        {
                            dgvReport[1, dgvReport.Rows.Count - 1].Value = cmbCourse.Text + " - " + cmbSemester.Text + " - " + cmbDivision.Text;
                        }
                        else
                        {
                            dgvReport[1, dgvReport.Rows.Count - 1].Value = cmbCourse.Text + " - " + cmbSemester.Text;
                        }
                        dgvReport[2, dgvReport.Rows.Count - 1].Value = "";
                        dgvReport[3, dgvReport.Rows.Count - 1].Value = "";
                        dgvReport[4, dgvReport.Rows.Count - 1].Value = "";
                        dgvReport[5, dgvReport.Rows.Count - 1].Value = "";
                        dgvReport[6, dgvReport.Rows.Count - 1].Value = "";
                        dgvReport[7, dgvReport.Rows.Count - 1].Value = "";
                        dgvReport[8, dgvReport.Rows.Count - 1].Value = "";
                        this.dgvReport.Rows[dgvReport.Rows.Count - 1].DefaultCellStyle.Font = fnt;

                        foreach (DataRow dtr in dt.Rows)
                        {
                            // The query is filtered to one student, so this branch runs on the
                            // first row. It writes the student block and the first subject, and
                            // later rows for the same student go to the else branch.
                            if (PrevStudent != dtr.ItemArray[0].ToString())
                            {
                                PrevStudent = dtr.ItemArray[0].ToString();

                                Name1 = dtr.ItemArray[0].ToString();

                                // The mark type taken from this row decides, after the loop,
                                // whether the external columns are shown.
                                PrevRegExam = dtr.ItemArray[7].ToString();
                                dgvReport.Rows.Add();
                                dgvReport[0, dgvReport.Rows.Count - 1].Value = "Student Name: ";
                                dgvReport[1, dgvReport.Rows.Count - 1].Value = dtr.ItemArray[0];
                                dgvReport[2, dgvReport.Rows.Count - 1].Value = "";
                                dgvReport[3, dgvReport.Rows.Count - 1].Value = "";
                                dgvReport[4, dgvReport.Rows.Count - 1].Value = "";
                                dgvReport[5, dgvReport.Rows.Count - 1].Value = "";
                                dgvReport[6, dgvReport.Rows.Count - 1].Value = "";
                                dgvReport[7, dgvReport.Rows.Count - 1].Value = "";
                                dgvReport[8, dgvReport.Rows.Count - 1].Value = "";
                                this.dgvReport.Rows[dgvReport.Rows.Count - 1].DefaultCellStyle.Font = fnt;
                                this.dgvReport.Rows[dgvReport.Rows.Count - 1].DefaultCellStyle.BackColor = Color.LightCyan;

                                dgvReport.Rows.Add();
                                dgvReport[0, dgvReport.Rows.Count - 1].Value = "Admission No: ";
                                dgvReport[1, dgvReport.Rows.Count - 1].Value = dtr.ItemArray[6].ToString();
                                dgvReport[2, dgvReport.Rows.Count - 1].Value = "";
                                dgvReport[3, dgvReport.Rows.Count - 1].Value = "";
                                dgvReport[4, dgvReport.Rows.Count - 1].Value = "";
                                dgvReport[5, dgvReport.Rows.Count - 1].Value = "";
                                dgvReport[6, dgvReport.Rows.Count - 1].Value = "";
                                dgvReport[7, dgvReport.Rows.Count - 1].Value = "";
                                dgvReport[8, dgvReport.Rows.Count - 1].Value = "";
                                this.dgvReport.Rows[dgvReport.Rows.Count - 1].DefaultCellStyle.Font = fnt;


                                dgvReport.Rows.Add();
                                dgvReport[0, dgvReport.Rows.Count - 1].Value = "Subjects: ";
                                dgvReport[1, dgvReport.Rows.Count - 1].Value = "";
                                dgvReport[2, dgvReport.Rows.Count - 1].Value = "";
                                dgvReport[3, dgvReport.Rows.Count - 1].Value = "";
                                dgvReport[4, dgvReport.Rows.Count - 1].Value = "";
                                dgvReport[5, dgvReport.Rows.Count - 1].Value = "";
                                dgvReport[6, dgvReport.Rows.Count - 1].Value = "";
                                dgvReport[7, dgvReport.Rows.Count - 1].Value = "";
                                dgvReport[8, dgvReport.Rows.Count - 1].Value = "";
                                this.dgvReport.Rows[dgvReport.Rows.Count - 1].DefaultCellStyle.Font = fnt;
                                this.dgvReport.Rows[dgvReport.Rows.Count - 1].DefaultCellStyle.BackColor = Color.Azure;

                                PrevSub = dtr.ItemArray[1].ToString();

                                dgvReport.Rows.Add();
                                dgvReport[0, dgvReport.Rows.Count - 1].Value = "";
                                dgvReport[1, dgvReport.Rows.Count - 1].Value = dtr.ItemArray[1];
                                dgvReport[1, dgvReport.Rows.Count - 1].Style.Font = fnt;

                                // Temp records every subject that got marks. It has one slot more
                                // than the query rows. The unmarked-subject pass below depends on
                                // its first null slot to know where the list ends.
                                Temp[j] = dtr.ItemArray[1].ToString();
                                j++;

                                // Obtained and maximum are external plus internal. For example,
                                // 45.6 + 18 = 63.6 obtained and 80 + 20 = 100 maximum, shown as 64
                                // and 100. Each column text must parse as a decimal; otherwise the
                                // catch ends the whole build with the grid half filled and shows
                                // the error.
                                decimal obt = decimal.Parse(dtr.ItemArray[2].ToString()) + decimal.Parse(dtr.ItemArray[4].ToString());
                                decimal toal = decimal.Parse(dtr.ItemArray[3].ToString()) + decimal.Parse(dtr.ItemArray[5].ToString());

                                // Each part is rounded on its own for display, while obt and toal
                                // are rounded only after adding, so the shown parts need not add
                                // up to the shown total. For example, 45.5 and 17.5 display as 46
                                // and 18, because Math.Round on a decimal rounds halves to the
                                // even neighbour, but the total 63.0 displays as 63.
                                dgvReport[2, dgvReport.Rows.Count - 1].Value = Math.Round(decimal.Parse(dtr.ItemArray[2].ToString()));
                                dgvReport[3, dgvReport.Rows.Count - 1].Value = Math.Round(decimal.Parse(dtr.ItemArray[3].ToString()));
                                dgvReport[4, dgvReport.Rows.Count - 1].Value = Math.Round(decimal.Parse(dtr.ItemArray[4].ToString()));
                                dgvReport[5, dgvReport.Rows.Count - 1].Value = Math.Round(decimal.Parse(dtr.ItemArray[5].ToString()));
                                obt = Math.Round(obt);
                                toal = Math.Round(toal);
                                dgvReport[6, dgvReport.Rows.Count - 1].Value = obt.ToString();

                                // The value is read back from the cell text just written, so the
                                // running sum uses the rounded obtained total, for example 64
                                // rather than 63.6.
                                dMaxTotal += decimal.Parse(dgvReport[6, dgvReport.Rows.Count - 1].Value.ToString());

                                dgvReport[7, dgvReport.Rows.Count - 1].Value = toal.ToString();

                                // If a subject's maximum rounds to zero, this division throws
                                // DivideByZeroException. The catch below then drops every later
                                // row, including the totals, and shows the error.
                                decimal perc = (obt / toal) * 100;
                                // FindGrade queries the grade table again for every subject row.
                                string rg = FindGrade(perc);

                                dgvReport[8, dgvReport.Rows.Count - 1].Value = rg;
                            }
                            else
                            {
                                // A row with the same student and the same subject as the row
                                // before it is skipped, so only the first row of such a run
                                // counts. The block below repeats the subject arithmetic of the
                                // first branch, so any change to how marks are calculated must be
                                // made in both places.
                                if (PrevSub != dtr.ItemArray[1].ToString())
                                {
                                    dgvReport.Rows.Add();
                                    dgvReport[0, dgvReport.Rows.Count - 1].Value = "";
                                    dgvReport[1, dgvReport.Rows.Count - 1].Value = dtr.ItemArray[1];
                                    dgvReport[1, dgvReport.Rows.Count - 1].Style.Font = fnt;
                                    Temp[j] = dtr.ItemArray[1].ToString();
                                    j++;
                                    PrevSub = dtr.ItemArray[1].ToString();

                                    decimal obt = decimal.Parse(dtr.ItemArray[2].ToString()) + decimal.Parse(dtr.ItemArray[4].ToString());
                                    decimal total = decimal.Parse(dtr.ItemArray[3].ToString()) + decimal.Parse(dtr.ItemArray[5].ToString());

                                    dgvReport[2, dgvReport.Rows.Count - 1].Value = Math.Round(decimal.Parse(dtr.ItemArray[2].ToString()));
                                    dgvReport[3, dgvReport.Rows.Count - 1].Value = Math.Round(decimal.Parse(dtr.ItemArray[3].ToString()));
                                    dgvReport[4, dgvReport.Rows.Count - 1].Value = Math.Round(decimal.Parse(dtr.ItemArray[4].ToString()));
                                    dgvReport[5, dgvReport.Rows.Count - 1].Value = Math.Round(decimal.Parse(dtr.ItemArray[5].ToString()));

                                    obt = Math.Round(obt);
                                    total = Math.Round(total);
                                    dgvReport[6, dgvReport.Rows.Count - 1].Value = obt.ToString();

                                    dMaxTotal += decimal.Parse(dgvReport[6, dgvReport.Rows.Count - 1].Value.ToString());
                                    dgvReport[7, dgvReport.Rows.Count - 1].Value = total.ToString();

                                    decimal perc = (obt / total) * 100;

                                    string rg = FindGrade(perc);

                                    dgvReport[8, dgvReport.Rows.Count - 1].Value = rg;
                                }
                            }
                        }
                        // After the loop, the exam's full subject list is fetched so that subjects
                        // with no marks for this student still appear, scored zero.
                        decimal MaxTot = 0;
                        DataTable dtb1 = new DataTable();
                        dtb1 = exammarksp.ExamMarkEntryGetsubjects(cmbExamName.SelectedValue.ToString());

                        // Clone copies only the schema, giving an empty table of the same shape to
                        // collect the unmarked subjects.
                        DataTable dt1 = dtb1.Clone();

                        foreach (DataRow dr in dtb1.Rows)
                        {
                            bool flag1 = false;
                            // A linear search of Temp that compares each entry with the subject
                            // name at position 1 using exact, case-sensitive string equality. A
                            // subject spelled differently in the two queries therefore counts as
                            // unmarked.
                            for (int i = 0; Temp[i] != null; i++)
                            {
                                if (Temp[i] == dr.ItemArray[1].ToString())
                                {
                                    flag1 = true;
                                    break;
                                }
                            }
                            if (!flag1)
                            {
                                dt1.ImportRow(dr);
                            }
                        }
                        // Unmarked subjects show zero obtained marks and the grade FindGrade(0).
                        // In this subject list, position 4 fills the external maximum column and
                        // position 3 the internal maximum, the reverse of the marks query's order.
                        foreach (DataRow dr1 in dt1.Rows)
                        {
                            dgvReport.Rows.Add();
                            dgvReport[0, dgvReport.Rows.Count - 1].Value = "";
                            dgvReport[1, dgvReport.Rows.Count - 1].Value = dr1.ItemArray[1];
                            dgvReport[1, dgvReport.Rows.Count - 1].Style.Font = fnt;
                            dgvReport[2, dgvReport.Rows.Count - 1].Value = "0";
                            dgvReport[3, dgvReport.Rows.Count - 1].Value = Math.Round(decimal.Parse(dr1.ItemArray[4].ToString()));
                            dgvReport[4, dgvReport.Rows.Count - 1].Value = "0";
                            dgvReport[5, dgvReport.Rows.Count - 1].Value = Math.Round(decimal.Parse(dr1.ItemArray[3].ToString()));
                            dgvReport[6, dgvReport.Rows.Count - 1].Value = "0";
                            dgvReport[7, dgvReport.Rows.Count - 1].Value = Math.Round(decimal.Parse(dr1.ItemArray[3].ToString()) + decimal.Parse(dr1.ItemArray[4].ToString()));
                            string STR1 = FindGrade(0);
                            dgvReport[8, dgvReport.Rows.Count - 1].Value = STR1;
                        }
                        // MaxTot adds the maximum marks of every subject in the exam, marked or
                        // not, so unmarked subjects lower the percentage. For example, 64 out of
                        // 100 in one subject plus one unmarked subject worth 100 gives 64 out of
                        // 200.
                        foreach (DataRow dro in dtb1.Rows)
                        {
                            MaxTot += decimal.Parse(dro.ItemArray[3].ToString()) + decimal.Parse(dro.ItemArray[4].ToString());
                        }
                        dgvReport.Rows.Add();
                        dgvReport[0, dgvReport.Rows.Count - 1].Value = "";
                        dgvReport[1, dgvReport.Rows.Count - 1].Value = "";
                        dgvReport[2, dgvReport.Rows.Count - 1].Value = "";
                        dgvReport[3, dgvReport.Rows.Count - 1].Value = "";
                        dgvReport[4, dgvReport.Rows.Count - 1].Value = "";
                        dgvReport[5, dgvReport.Rows.Count - 1].Value = "Total: ";
                        dMaxTotal = Math.Round(dMaxTotal);
                        MaxTot = Math.Round(MaxTot);
                        dgvReport[6, dgvReport.Rows.Count - 1].Value = dMaxTotal.ToString();
                        dgvReport[7, dgvReport.Rows.Count - 1].Value = MaxTot.ToString();
                        dgvReport[8, dgvReport.Rows.Count - 1].Value = "";
                        this.dgvReport.Rows[dgvReport.Rows.Count - 1].DefaultCellStyle.Font = fnt;
                        this.dgvReport.Rows[dgvReport.Rows.Count - 1].DefaultCellStyle.BackColor = Color.Azure;

                        dgvReport.Rows.Add();
                        dgvReport[0, dgvReport.Rows.Count - 1].Value = "Percentage: ";
                        // The percentage of the rounded sums, rounded to a whole number: 114 out
                        // of 200 gives 57%, while 115 out of 200 is 57.5, which rounds to 58. A
                        // MaxTot of zero throws DivideByZeroException here, and the catch shows
                        // the message with the summary rows incomplete.
                        decimal res1 = (dMaxTotal / MaxTot) * 100;
                        res1 = Math.Round(res1, 0);
                        dgvReport[1, dgvReport.Rows.Count - 1].Value = res1.ToString() + "%";
                        dgvReport[2, dgvReport.Rows.Count - 1].Value = "";
                        dgvReport[3, dgvReport.Rows.Count - 1].Value = "";
                        dgvReport[4, dgvReport.Rows.Count - 1].Value = "";
                        dgvReport[5, dgvReport.Rows.Count - 1].Value = "";
                        dgvReport[6, dgvReport.Rows.Count - 1].Value = "";
                        dgvReport[7, dgvReport.Rows.Count - 1].Value = "";
                        dgvReport[8, dgvReport.Rows.Count - 1].Value = "";
                        this.dgvReport.Rows[dgvReport.Rows.Count - 1].DefaultCellStyle.Font = fnt;
                        this.dgvReport.Rows[dgvReport.Rows.Count - 1].DefaultCellStyle.BackColor = Color.Azure;

                        dgvReport.Rows.Add();
                        dgvReport[0, dgvReport.Rows.Count - 1].Value = "Overall Grade: ";
                        // The overall grade uses the rounded percentage, so 57.5 is graded as 58.
                        String str2 = FindGrade(res1);
                        dgvReport[1, dgvReport.Rows.Count - 1].Value = str2.ToString();
                        dgvReport[2, dgvReport.Rows.Count - 1].Value = "";
                        dgvReport[3, dgvReport.Rows.Count - 1].Value = "";
                        dgvReport[4, dgvReport.Rows.Count - 1].Value = "";
                        dgvReport[5, dgvReport.Rows.Count - 1].Value = "";
                        dgvReport[6, dgvReport.Rows.Count - 1].Value = "";
                        dgvReport[7, dgvReport.Rows.Count - 1].Value = "";
                        dgvReport[8, dgvReport.Rows.Count - 1].Value = "";
                        this.dgvReport.Rows[dgvReport.Rows.Count - 1].DefaultCellStyle.Font = fnt;
                        this.dgvReport.Rows[dgvReport.Rows.Count - 1].DefaultCellStyle.BackColor = Color.Azure;

                        // Columns 2 and 3 are shown only when the mark type is exactly "External";
                        // any other value hides them. The totals include the external parts either
                        // way.
                        if (PrevRegExam == "External")
                        {
                            dgvReport.Columns[2].Visible = true;
                            dgvReport.Columns[3].Visible = true;
                        }
                        else
                        {
                            dgvReport.Columns[2].Visible = false;
                            dgvReport.Columns[3].Visible = false;
                        }
                    }
                    else
                    {
                        // The selection has no mark rows, so the grid stays empty with the sunken
                        // border.
                        dgvReport.Rows.Clear();
                        dgvReport.BorderStyle = BorderStyle.Fixed3D;
                    }

                }
                // Focusing the grid and then clearing CurrentCell leaves no cell highlighted after
                // the rebuild.
                dgvReport.Focus();

                DataGridViewCell cell = dgvReport.CurrentCell;
                dgvReport.CurrentCell = null;
            }

            catch (Exception ex)
            {
                // Any failure, such as a mark that does not parse, ends the build here, and the
                // grid keeps the rows written so far.
                MessageBox.Show(ex.Message, "Campus Automation");
            }
        }
        /// <summary>
        /// Returns the name at position 1 of the grade row whose bounds, at positions 2 and 3,
        /// contain the value, with both ends included. Every row is checked and a later match
        /// overwrites an earlier one, so with overlapping bands the last one listed wins. No match,
        /// an empty table or any error gives an empty string; with bands of 40-59 and 60-79, for
        /// example, a value of 59.5 matches neither.
        /// </summary>
        public string FindGrade(decimal perentage)
        {
            string grd = "";
            try
            {
                GradeMasterSP grdmastersp = new GradeMasterSP();
                DataTable dt = new DataTable();
                dt = grdmastersp.GradeMasterViewAll();
                if (dt.Rows.Count > 0)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (perentage >= decimal.Parse(dr.ItemArray[2].ToString()) && perentage <= decimal.Parse(dr.ItemArray[3].ToString()))
                        {
                            grd = dr.ItemArray[1].ToString();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }
            return grd;
        }

        /// <summary>
        /// Binds the exams for the selected semester to cmbExamName, with isExamFill set during
        /// binding so its handler ignores the change, and leaves no exam selected. If no exams come
        /// back, the flag stays set, which also stops cmbStudent_SelectedIndexChanged from loading
        /// a report until a later fill resets it.
        /// </summary>
        public void FillExamName()
        {
            try
            {
                DataTable dtbl = new DataTable();
                ExamMasterSP exammasterSP = new ExamMasterSP();
                if (cmbSemester.Text != "")
                {
                    dtbl = exammasterSP.ExamMasterGetAccCourseandSem(cmbSemester.SelectedValue.ToString());
                    isExamFill = true;
                    cmbExamName.DataSource = dtbl;
                    if (dtbl.Rows.Count > 0)
                    {
                        cmbExamName.DisplayMember = "examName";
                        cmbExamName.ValueMember = "examMasterId";
                        cmbExamName.SelectedIndex = -1;
                        isExamFill = false;
                    }
                }

            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Lists the courses for the current academic year as of today into cmbCourse, guarded by
        /// isFillCourse. An empty result leaves the combo as it was.
        /// </summary>
        public void FillCourse()
        {
            try
            {
                DataTable dtbl = new DataTable();

                dtbl = coursesp.CourseViewAllByAcademicYearId(AcademicYearInfo._academicYearId, DateTime.Today);
                if (dtbl.Rows.Count > 0)
                {
                    isFillCourse = true;
                    this.cmbCourse.DataSource = dtbl;
                    this.cmbCourse.DisplayMember = "Course Name";
                    this.cmbCourse.ValueMember = "Course Id";
                    // Clearing the selection after binding keeps the first course from being
                    // chosen automatically, so the cascade starts only when the user picks one.
                    cmbCourse.SelectedIndex = -1;
                    isFillCourse = false;
                }
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Looks up the selected course's type, loads the semesters or years for that type, and
        /// binds them to cmbSemester, with isFillSemorYear guarding its handler. Both branches bind
        /// the same column names and end with nothing selected.
        /// </summary>
        public void FillSemOrYear()
        {
            try
            {
                CourseInfo courseInfo = new CourseInfo();

                DataTable dtbl = new DataTable();

                if (cmbCourse.Text != "")
                {
                    courseInfo = coursesp.CourseView(cmbCourse.SelectedValue.ToString());
                    string coursetype = courseInfo.CourseType;
                    dtbl = exammarksp.ExamMarkEntryGetsenbyCurseType(coursetype, cmbCourse.SelectedValue.ToString());
                    isFillSemorYear = true;
                    this.cmbSemester.DataSource = dtbl;
                    if (dtbl.Rows.Count > 0)
                    {
                        if (coursetype == "sem")
                        {
                            this.cmbSemester.DisplayMember = "course Semester Name";
                            this.cmbSemester.ValueMember = "course Semester Id";
                            cmbSemester.SelectedIndex = -1;
                            isFillSemorYear = false;

                        }
                        else
                        {
                            isFillSemorYear = true;
                            this.cmbSemester.DisplayMember = "course Semester Name";
                            this.cmbSemester.ValueMember = "course Semester Id";
                            cmbSemester.SelectedIndex = -1;
                            isFillSemorYear = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Binds the selected semester's divisions to cmbDivision, with isFill guarding the
        /// division handler. It must run before cmbSemester_SelectedIndexChanged selects index 0
        /// for semesters without divisions.
        /// </summary>
        public void FillDivision()
        {
            try
            {
                DataTable dtbl = new DataTable();
                SemesterDivisionSP semdivisionSp = new SemesterDivisionSP();
                if (cmbSemester.Text != "")
                {
                    dtbl = semdivisionSp.CourseDivisionNameAccSemesterId(cmbSemester.SelectedValue.ToString());
                    isFill = true;
                    cmbDivision.DataSource = dtbl;
                    if (dtbl.Rows.Count > 0)
                    {
                        this.cmbDivision.DisplayMember = "semesterDivisionName";
                        this.cmbDivision.ValueMember = "semesterDivisionId";
                        cmbDivision.SelectedIndex = -1;
                        isFill = false;
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Needs both an exam and a division. It binds the matching students to cmbStudent, with
        /// isStudentsFilled guarding its handler, and leaves no student selected so the report
        /// waits for the user to pick one.
        /// </summary>
        public void FillStudents()
        {
            try
            {

                ExamMasterSP exammasterSP = new ExamMasterSP();
                DataTable dtbl = new DataTable();
                if (cmbExamName.Text != "" && cmbDivision.Text != "")
                {
                    dtbl = exammasterSP.ExamMarkEntryGetStudents(cmbExamName.SelectedValue.ToString(), cmbDivision.SelectedValue.ToString());
                    isStudentsFilled = true;
                    this.cmbStudent.DataSource = dtbl;
                    if (dtbl.Rows.Count > 0)
                    {
                        this.cmbStudent.DisplayMember = "Name";
                        this.cmbStudent.ValueMember = "studentId";
                        cmbStudent.SelectedIndex = -1;
                        isStudentsFilled = false;
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Resets the export format, the name used in export titles, the 25-slot arrays and four of
        /// the fill flags; isExamFill is not among them. LoadGridColumns calls this on every
        /// rebuild.
        /// </summary>
        public void ClearAll()
        {
            try
            {
                strFormat = "";
                Array.Clear(ColumnNames, 0, 25);
                Array.Clear(ExamName, 0, 25);
                isFillSemorYear = false;
                isFill = false;
                isFillCourse = false;
                Name1 = "";
                isStudentsFilled = false;
            }
            catch (Exception ex)
            {
            }
        }


        #endregion

        #region Events

        //for close btn click event
        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                // btnClose is a PictureBox, because the form has no border or control box;
                // clicking it closes the form.
                this.Close();
            }
            catch (Exception ex)
            {
            }
        }

        //for form load event
        private void rptIndividualMarkList_Load(object sender, EventArgs e)
        {
            try
            {
                // Loads the institute labels first. LoadGridData comes next, and with every combo
                // still empty it only clears and focuses the grid. FillCourse then loads the
                // courses, which starts the selection cascade.
                LoadInstituteDetails();
                LoadGridData();
                FillCourse();
            }
            catch (Exception ex)
            {
            }
        }



        //for key press event
        private void rptIndividualMarkList_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // KeyPreview is on, so Escape closes the form wherever the focus is.
                if (e.KeyChar == (char)Keys.Escape)
                {
                    this.Close();
                }
            }
            catch (Exception ex)
            {
            }
        }


        //clear button click event
        private void btnClear_Click(object sender, EventArgs e)
        {
            try
            {
                // Resets each selection combo through ClassPicker.Unselect, then empties the grid,
                // restores its border and clears the export choice.
                ClassPicker.Unselect(cmbExamName);
                ClassPicker.Unselect(cmbCourse);
                ClassPicker.Unselect(cmbSemester);
                ClassPicker.Unselect(cmbDivision);
                ClassPicker.Unselect(cmbStudent);
                dgvReport.Rows.Clear();
                this.dgvReport.BorderStyle = BorderStyle.Fixed3D;
                cmbExportType.SelectedIndex = -1;
            }
            catch (Exception ex)
            {
            }
        }

        //for refresh button click event
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            try
            {
                // Rebuilds the grid from the current selections, picking up any marks changed
                // since the last load.
                this.LoadGridData();
            }
            catch (Exception ex)
            {
            }
        }

        //for export button click event
        private void btnExport_Click(object sender, EventArgs e)
        {
            // Shows a fixed information message and returns. No export runs, and bwrk1 is not
            // started here.
            MessageBox.Show(" Thank you for using EldeRen demo." + "\n" + " To gain access please buy full version.", "EldeRen Demo", MessageBoxButtons.OK, MessageBoxIcon.Information);   
        }

        //for background worker event
        private void bwrk1_DoWork(object sender, DoWorkEventArgs e)
        {
            // Exports the grid in the format named by strFormat, with a title of the student's
            // name followed by "'s Mark List". Any other value, including the empty string that
            // ClearAll sets, does nothing, and errors are swallowed.
            try
            {
                ExportToExcel exp = new ExportToExcel();
                if (strFormat == "Excel")
                {
                    exp.ExportExcel(this.dgvReport, Name1 + "'s Mark List".ToString(), 0, 0, "Excel");

                }
                else if (strFormat == "Html")
                {
                    exp.ExportExcel(this.dgvReport, Name1 + "'s Mark List".ToString(), 0, 0, "Html");
                }

                else
                { }
            }
            catch (Exception ex)
            {
            }
        }

        //for background worker event
        private void bwrk1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // Closes the loading window only if it exists and is showing, so a completion
                // without the window open does nothing.
                if (frmloading != null && frmloading.Visible == true)
                    frmloading.Close();
            }
            catch (Exception ex)
            {
            }
        }

        //for logo image click event
        private void imgA2z_Click(object sender, EventArgs e)
        {
            try
            {
                // Starts an external browser process at a fixed address; if the process cannot be
                // started, the error is swallowed.
                System.Diagnostics.Process.Start("IExplore.exe", "http://www.campus-vendor.example/");
            }

            catch (Exception ex)
            {
            }
        }

        //for print doc query page setting event
        private void printDoc1_QueryPageSettings(object sender, QueryPageSettingsEventArgs e)
        {
            // Landscape A4 at 826 by 1169 hundredths of an inch. In landscape the page is as wide
            // as PaperSize.Height, which is why the print code centres text at Height / 2 = 584
            // and places the page number at Height - 80 = 1089.
            e.PageSettings.Landscape = true;
            e.PageSettings.PaperSize = new PaperSize("PaperA4", 826, 1169);
        }

        //for print page event
        private void printDoc1_PrintPages(object sender, ref PrintPageEventArgs e)
        {
            // Draws the institute block and then every grid row as text at fixed x offsets
            // starting from 100. Row 0 is drawn as the column header with a step of 30, and later
            // rows step by 20. Data columns 2 to 8 sit 5 units to the right of their headers, for
            // example at 230 against 225.
            try
            {
                int x = 100;
                int yPos = 0;
                _page = 0;
                _pageNo = 1;
                nextPage = false;

                InstituteInfo instituteinfo = new InstituteInfo();
                InstituteSP institutesp = new InstituteSP();
                // Sets the shared static institute id before loading, so the header comes from
                // this lookup rather than from the form's labels.
                InstituteInfo._instituteId = "1";
                instituteinfo = institutesp.InstituteView(InstituteInfo._instituteId);


                Font fntheader = new Font("Arial", 16, FontStyle.Bold);
                Font fntheaderSmall = new Font("Arial", 12, FontStyle.Bold | FontStyle.Underline);
                Font fntheader2 = new Font("Arial", 11, FontStyle.Bold);
                Font fntTextBold = new Font("Arial", 10, FontStyle.Regular);
                Font fntPageNo = new Font("Arial", 8, FontStyle.Regular);

                // This local StringFormat hides the strFormat export field for the rest of the
                // method. It centres each header string on the x given to DrawString.
                StringFormat strFormat = new StringFormat();
                strFormat.Alignment = StringAlignment.Center;


                // The header lines sit at y 100, 130, 150 and 180, which leaves the grid to start
                // at 230.
                yPos = yPos + 100;
                e.Graphics.DrawString(instituteinfo.InstituteName, fntheader, Brushes.Black, e.PageSettings.PaperSize.Height / 2, yPos, strFormat);
                yPos = yPos + 30;
                e.Graphics.DrawString(instituteinfo.Address, fntTextBold, Brushes.Black, e.PageSettings.PaperSize.Height / 2, yPos, strFormat);
                yPos = yPos + 20;
                e.Graphics.DrawString("Phone No : " + instituteinfo.PhoneNumber1, fntTextBold, Brushes.Black, e.PageSettings.PaperSize.Height / 2, yPos, strFormat);
                yPos = yPos + 30;
                e.Graphics.DrawString("Department Report", fntheaderSmall, Brushes.Black, e.PageSettings.PaperSize.Height / 2, yPos, strFormat);
                yPos = yPos + 50;

                for (inRow = 0; inRow < dgvReport.Rows.Count; inRow++)
                {
                    // A page holds 30 grid rows. The counter and page number are fields, reset at
                    // the start of each print job.
                    if (_page == 30)
                    {
                        // After a break the header is redrawn and _page restarts at 1 instead of
                        // 0, because the column header drawn with the next row takes up a line.
                        // Later pages therefore hold 29 grid rows: page two has rows 30 to 58, and
                        // the next break comes before row 59.
                        printDoc1.NextPage();
                        nextPage = true; x = 100; yPos = 0;
                        //Print header in the next page
                        yPos = yPos + 100;
                        e.Graphics.DrawString(instituteinfo.InstituteName, fntheader, Brushes.Black, e.PageSettings.PaperSize.Height / 2, yPos, strFormat);
                        yPos = yPos + 30;
                        e.Graphics.DrawString(instituteinfo.Address, fntTextBold, Brushes.Black, e.PageSettings.PaperSize.Height / 2, yPos, strFormat);
                        yPos = yPos + 20;
                        e.Graphics.DrawString("Phone No : " + instituteinfo.PhoneNumber1, fntTextBold, Brushes.Black, e.PageSettings.PaperSize.Height / 2, yPos, strFormat);
                        yPos = yPos + 30;
                        e.Graphics.DrawString("Department Report", fntheaderSmall, Brushes.Black, e.PageSettings.PaperSize.Height / 2, yPos, strFormat);
                        yPos = yPos + 50;

                        _page = 1;
                    }
                    // Row 0 is the caption row from LoadGridColumns. It is drawn in the bold
                    // header font together with the page number for page one.
                    if (inRow == 0)
                    {
                        
                        {

                            e.Graphics.DrawString(dgvReport[0, 0].Value.ToString(), fntheader2, Brushes.Black, x, yPos);
                            e.Graphics.DrawString(dgvReport[1, 0].Value.ToString(), fntheader2, Brushes.Black, x + 100, yPos);
                            e.Graphics.DrawString(dgvReport[2, 0].Value.ToString(), fntheader2, Brushes.Black, x + 225, yPos);
                            e.Graphics.DrawString(dgvReport[3, 0].Value.ToString(), fntheader2, Brushes.Black, x + 325, yPos);
                            e.Graphics.DrawString(dgvReport[4, 0].Value.ToString(), fntheader2, Brushes.Black, x + 425, yPos);
                            e.Graphics.DrawString(dgvReport[5, 0].Value.ToString(), fntheader2, Brushes.Black, x + 525, yPos);
                            e.Graphics.DrawString(dgvReport[6, 0].Value.ToString(), fntheader2, Brushes.Black, x + 625, yPos);
                            e.Graphics.DrawString(dgvReport[7, 0].Value.ToString(), fntheader2, Brushes.Black, x + 725, yPos);
                            e.Graphics.DrawString(dgvReport[8, 0].Value.ToString(), fntheader2, Brushes.Black, x + 825, yPos);

                            e.Graphics.DrawString("Page No :" + _pageNo, fntPageNo, Brushes.Black, e.PageSettings.PaperSize.Height - 80, 10);
                            
                            yPos = yPos + 30;

                        }
                    }
                    else
                    {
                        // This is the first row after a break: the page number is increased, the
                        // captions from row 0 are drawn again, and the current row is drawn
                        // beneath them.
                        if (nextPage)
                        {
                            _pageNo++;
                            e.Graphics.DrawString("Page No :" + _pageNo, fntPageNo, Brushes.Black, e.PageSettings.PaperSize.Height - 80, 10);
                            

                            e.Graphics.DrawString(dgvReport[0, 0].Value.ToString(), fntheader2, Brushes.Black, x, yPos);
                            e.Graphics.DrawString(dgvReport[1, 0].Value.ToString(), fntheader2, Brushes.Black, x + 100, yPos);
                            e.Graphics.DrawString(dgvReport[2, 0].Value.ToString(), fntheader2, Brushes.Black, x + 225, yPos);
                            e.Graphics.DrawString(dgvReport[3, 0].Value.ToString(), fntheader2, Brushes.Black, x + 325, yPos);
                            e.Graphics.DrawString(dgvReport[4, 0].Value.ToString(), fntheader2, Brushes.Black, x + 425, yPos);
                            e.Graphics.DrawString(dgvReport[5, 0].Value.ToString(), fntheader2, Brushes.Black, x + 525, yPos);
                            e.Graphics.DrawString(dgvReport[6, 0].Value.ToString(), fntheader2, Brushes.Black, x + 625, yPos);
                            e.Graphics.DrawString(dgvReport[7, 0].Value.ToString(), fntheader2, Brushes.Black, x + 725, yPos);
                            e.Graphics.DrawString(dgvReport[8, 0].Value.ToString(), fntheader2, Brushes.Black, x + 825, yPos);

                            nextPage = false;
                            yPos = yPos + 30;
                            e.Graphics.DrawString(dgvReport[0, inRow].Value.ToString(), fntTextBold, Brushes.Black, x + 1, yPos);
                            e.Graphics.DrawString(dgvReport[1, inRow].Value.ToString(), fntTextBold, Brushes.Black, x + 100, yPos);
                            e.Graphics.DrawString(dgvReport[2, inRow].Value.ToString(), fntTextBold, Brushes.Black, x + 230, yPos);
                            e.Graphics.DrawString(dgvReport[3, inRow].Value.ToString(), fntTextBold, Brushes.Black, x + 330, yPos);
                            e.Graphics.DrawString(dgvReport[4, inRow].Value.ToString(), fntTextBold, Brushes.Black, x + 430, yPos);
                            e.Graphics.DrawString(dgvReport[5, inRow].Value.ToString(), fntTextBold, Brushes.Black, x + 530, yPos);
                            e.Graphics.DrawString(dgvReport[6, inRow].Value.ToString(), fntTextBold, Brushes.Black, x + 630, yPos);
                            e.Graphics.DrawString(dgvReport[7, inRow].Value.ToString(), fntTextBold, Brushes.Black, x + 730, yPos);
                            e.Graphics.DrawString(dgvReport[8, inRow].Value.ToString(), fntTextBold, Brushes.Black, x + 830, yPos);
                            yPos = yPos + 20;
                            
                        }
                        else
                        {
                            e.Graphics.DrawString(dgvReport[0, inRow].Value.ToString(), fntTextBold, Brushes.Black, x + 1, yPos);
                            e.Graphics.DrawString(dgvReport[1, inRow].Value.ToString(), fntTextBold, Brushes.Black, x + 100, yPos);
                            e.Graphics.DrawString(dgvReport[2, inRow].Value.ToString(), fntTextBold, Brushes.Black, x + 230, yPos);
                            e.Graphics.DrawString(dgvReport[3, inRow].Value.ToString(), fntTextBold, Brushes.Black, x + 330, yPos);
                            e.Graphics.DrawString(dgvReport[4, inRow].Value.ToString(), fntTextBold, Brushes.Black, x + 430, yPos);
                            e.Graphics.DrawString(dgvReport[5, inRow].Value.ToString(), fntTextBold, Brushes.Black, x + 530, yPos);
                            e.Graphics.DrawString(dgvReport[6, inRow].Value.ToString(), fntTextBold, Brushes.Black, x + 630, yPos);
                            e.Graphics.DrawString(dgvReport[7, inRow].Value.ToString(), fntTextBold, Brushes.Black, x + 730, yPos);
                            e.Graphics.DrawString(dgvReport[8, inRow].Value.ToString(), fntTextBold, Brushes.Black, x + 830, yPos);
                            yPos = yPos + 20;
                        }
                    }
                    // Every drawn grid row counts toward the 30-row break, including row 0.
                    _page++;
                }

            }
            catch (Exception ex)
            { }
        }

        //for examname selected index changed event
        private void cmbExamName_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Clearing the student first drops a stale choice before the student list is
                // refilled.
                this.cmbStudent.SelectedIndex = -1;
                // Only a user's choice rebuilds, since isExamFill is set while FillExamName binds.
                // Rows and columns are dropped so no old report stays visible under the new exam.
                if (cmbExamName.Text != "" && !isExamFill)
                {
                    this.dgvReport.Rows.Clear();
                    dgvReport.Columns.Clear();
                    this.FillStudents();
                }
            }

            catch (Exception ex)
            {
            }
        }

        //for course selected index changed event
        private void cmbCourse_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Resets every lower level and unbinds its list. Any of these changes that alters
                // a selection raises that combo's own handler, which finds empty text and stops
                // after its own clearing.
                cmbSemester.SelectedIndex = -1;
                cmbDivision.SelectedIndex = -1;
                cmbExamName.SelectedIndex = -1;
                cmbStudent.SelectedIndex = -1;
                cmbDivision.Visible = false;
                dgvReport.Rows.Clear();
                dgvReport.Columns.Clear();
                this.cmbSemester.DataSource = null;
                this.cmbDivision.DataSource = null;
                this.cmbExamName.DataSource = null;
                this.cmbStudent.DataSource = null;

                // Skipped while FillCourse is binding, so semesters load only after the user
                // chooses a course.
                if (cmbCourse.Text != "" && !isFillCourse)
                {
                    FillSemOrYear();
                }
            }


            catch (Exception ex)
            {
            }
        }

        //for semester selected index changed event
        private void cmbSemester_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                cmbDivision.SelectedIndex = -1;
                cmbExamName.SelectedIndex = -1;
                cmbStudent.SelectedIndex = -1;
                cmbDivision.Visible = false;
                dgvReport.Rows.Clear();
                dgvReport.Columns.Clear();
                this.cmbStudent.DataSource = null;
                this.cmbExamName.DataSource = null;


                // The whole lookup is skipped while FillSemOrYear is binding. Otherwise divisions
                // are filled first, so that index 0 exists when the semester has no divisions.
                if (!isFillSemorYear)
                {
                    if (cmbSemester.Text != "")
                    {
                        FillDivision();

                        CourseSemesterSP courseSemesterSP = new CourseSemesterSP();
                        CourseSemesterInfo courseSemesterInfo = new CourseSemesterInfo();
                        courseSemesterInfo = courseSemesterSP.CourseSemesterView(cmbSemester.SelectedValue.ToString());
                        // Without divisions, the hidden cmbDivision is set to its first entry so
                        // the student and mark queries still get a division id. That selection
                        // also raises cmbDivision_SelectedIndexChanged, which calls FillExamName
                        // before the call below. If the division list is empty, setting index 0
                        // throws and the catch leaves the exam list unfilled.
                        if (courseSemesterInfo.CourseDivision == false)
                        {
                            cmbDivision.SelectedIndex = 0;
                            cmbDivision.Visible = false;
                            FillExamName();
                        }
                        else
                        {
                            // With divisions, the user must pick one, and
                            // cmbDivision_SelectedIndexChanged then fills the exams.
                            cmbDivision.Visible = true;
                        }
                    }
                }
            }

            catch (Exception ex)
            {
            }
        }

        //for division selected index changed event
        private void cmbDivision_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Skips the events raised while FillDivision binds. Only rows are cleared here,
                // because the exam list is about to change; the columns stay.
                if (cmbDivision.Text != "" && !isFill)
                {
                    this.dgvReport.Rows.Clear();
                    FillExamName();
                }

            }
            catch (Exception ex)
            {
            }
        }

        //for student selected index changed event
        private void cmbStudent_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The "System.Data.DataRowView" check filters out the text a bound combo shows
                // before its DisplayMember is set. isExamFill also blocks loading while the exam
                // list is being rebound.
                if (cmbStudent.Text != "" && !isStudentsFilled && cmbStudent.Text != "System.Data.DataRowView" && !isExamFill)
                {
                    LoadGridData();
                }
            }

            catch (Exception ex)
            {
            }
        }

        //for datagridview mouse click event
        private void dgvReport_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (dgvReport.Rows.Count > 0)
                {
                    // Copies the row's own back colour into its selection colour, so a click
                    // leaves the row's colour unchanged, for example LightCyan on the student-name
                    // row. Errors, such as there being no current row, are ignored.
                    this.dgvReport.CurrentRow.DefaultCellStyle.SelectionBackColor = this.dgvReport.CurrentRow.DefaultCellStyle.BackColor;
                }

            }
            catch { }
        }

        #endregion
    }
}
