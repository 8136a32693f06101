/*
 * Draws transfer and conduct certificates with GDI+ onto the Graphics of a print page. Each page
 * starts with the institute heading from Heading, and the TC continues with label and value rows
 * from Line. Coordinates are in hundredths of an inch on the A4 page that Preview sets, and x =
 * 413 is the centre of that page. DrawTc fetches the student record for the guardian's name and
 * the birth date. DrawCc builds one wrapped paragraph.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace CampusAutomation
{
    /// <summary>
    /// Draws the transfer and conduct certificates, one a page, with the institute's heading,
    /// and shows a PrintC.PrintDoc in a print preview as the screens in the tree do.
    /// </summary>
    internal static class CertificatePrint
    {
        /// <summary>
        /// Four fonts, created once and shared by every page drawn.
        /// </summary>
        static readonly Font title = new Font("Arial", 16, FontStyle.Bold), heading = new Font("Arial", 13, FontStyle.Bold | FontStyle.Underline),
            text = new Font("Arial", 11, FontStyle.Regular), bold = new Font("Arial", 11, FontStyle.Bold);

        /// <summary>
        /// Sets the A4 size on the document, then shows it modally in a maximized preview; the
        /// using block disposes the dialog once it is closed.
        /// </summary>
        public static void Preview(PrintC.PrintDoc doc, string caption)
        {
            // PaperSize is measured in hundredths of an inch, so 826 × 1169 is 8.26 × 11.69
            // inches, the A4 size.
            doc.DefaultPageSettings.PaperSize = new PaperSize("PaperA4", 826, 1169);
            using (PrintPreviewDialog dlg = new PrintPreviewDialog())
            {
                dlg.Document = doc;
                dlg.WindowState = FormWindowState.Maximized;
                dlg.Text = caption;
                dlg.ShowDialog();
            }
        }

        /// <summary>The institute's name, address and phone centred at the top; returns the line below the title.</summary>
        static float Heading(Graphics g, string name)
        {
            // Falls back to institute "1" when no institute id is set.
            InstituteInfo institute = new InstituteSP().InstituteView(InstituteInfo._instituteId ?? "1");
            StringFormat centre = new StringFormat { Alignment = StringAlignment.Center };
            g.DrawString(institute.InstituteName ?? "", title, Brushes.Black, 413, 60, centre);
            g.DrawString(institute.Address ?? "", text, Brushes.Black, 413, 90, centre);
            g.DrawString("Phone : " + institute.PhoneNumber1, text, Brushes.Black, 413, 110, centre);
            // Draws a rule across the page from x 60 to 766, leaving a 60 margin on each side of
            // the 826 width.
            g.DrawLine(Pens.Black, 60, 135, 766, 135);
            g.DrawString(name, heading, Brushes.Black, 413, 155, centre);
            // A fixed start for the body, 55 below the certificate name drawn at 155.
            return 210;
        }

        /// <summary>
        /// Draws the label at x 80 and the value, after a colon, in bold at x 360. Returns y moved
        /// down 32 for the next row.
        /// </summary>
        static float Line(Graphics g, float y, string label, string value)
        {
            g.DrawString(label, text, Brushes.Black, 80, y);
            g.DrawString(": " + value, bold, Brushes.Black, 360, y);
            return y + 32;
        }

        /// <summary>
        /// Any value whose text is not exactly "True" prints "No", DBNull included, since it gives
        /// "".
        /// </summary>
        static string YesNo(object value) { return value.ToString() == "True" ? "Yes" : "No"; }

        /// <summary>One TC (a row as TCGenerationView returns it).</summary>
        public static void DrawTc(Graphics g, DataRow tc)
        {
            StudentInfo student = new StudentSP().StudentView(tc["StudentId"].ToString());
            // The TC No row is drawn at 210 and item 1 at 260. Thirteen rows of 32 end at 676, so
            // the signature lands at 756.
            float y = Heading(g, "TRANSFER CERTIFICATE");
            g.DrawString("TC No : " + tc["TcNumber"], bold, Brushes.Black, 80, y);
            g.DrawString("Date : " + StudentScreens.Date(tc["IssuedDate"]), bold, Brushes.Black, 560, y);
            y += 50;
            y = Line(g, y, "1. Name of the student", tc["StudentName"].ToString());
            y = Line(g, y, "2. Admission number", tc["AdmissionNumber"].ToString());
            y = Line(g, y, "3. Name of parent / guardian", student.FatherOrGuardianName);
            y = Line(g, y, "4. Date of birth", StudentScreens.Date(student.DateOfBirth));
            // Trim drops the spaces left over when the semester or division name is empty.
            y = Line(g, y, "5. Class last studied", (tc["CourseName"] + " " + tc["CourseSemesterName"] + " " + tc["SemesterDivisionName"]).Trim());
            y = Line(g, y, "6. Date of last attendance", StudentScreens.Date(tc["LastAttendedDate"]));
            y = Line(g, y, "7. Date of leaving", StudentScreens.Date(tc["DateOfLeaving"]));
            y = Line(g, y, "8. Reason for leaving", tc["ReasonOfLeaving"].ToString());
            y = Line(g, y, "9. Qualified for promotion", YesNo(tc["Qualified"]));
            y = Line(g, y, "10. Last examination taken", tc["LastExamination"].ToString());
            y = Line(g, y, "11. Institution proceeding to", tc["ProceedingInstitute"].ToString());
            y = Line(g, y, "12. Fee dues, if any", YesNo(tc["FeeDue"]));
            y = Line(g, y, "13. Remarks", tc["Description"].ToString());
            g.DrawString("Principal", bold, Brushes.Black, 620, y + 80);
        }

        /// <summary>The conduct certificate of one student.</summary>
        public static void DrawCc(Graphics g, StudentInfo student, string className, string conduct)
        {
            float y = Heading(g, "CONDUCT CERTIFICATE");
            // Replace collapses the double space left by an empty middle name, so "A  B" becomes
            // "A B"; Trim removes the spaces at the edges.
            string name = (student.FirstName + " " + student.MiddleName + " " + student.LastName).Replace("  ", " ").Trim();
            string body = "This is to certify that " + name + " (Admission No. " + student.AdmissionNumber + "), "
                + (student.Gender ? "son" : "daughter") + " of " + student.FatherOrGuardianName + ", has been a bonafide student of this institution in "
                + className + " since " + StudentScreens.Date(student.AdmissionDate) + ". " + (student.Gender ? "His" : "Her")
                + " conduct and character during this period have been " + conduct + ".";
            // Wraps the paragraph in a box 666 wide (x 80 to 746) and 200 high, starting 20 below
            // the heading.
            g.DrawString(body, text, Brushes.Black, new RectangleF(80, y + 20, 666, 200));
            g.DrawString("Date : " + DateTime.Today.ToString("dd/MMM/yyyy"), text, Brushes.Black, 80, y + 260);
            g.DrawString("Principal", bold, Brushes.Black, 620, y + 260);
        }
    }
}
