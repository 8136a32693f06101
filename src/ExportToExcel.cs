/*
 * Builds an Excel worksheet from a DataGridView through Office interop, then either shows it in
 * Excel or saves it as HTML and opens that file in a browser. ExportExcel first writes a header
 * block in rows 1 to 6: the institute name, address and phone from the first row of
 * InstituteSP.InstituteViewAll, the report name, the academic year from AcademicYearInfo and
 * today's date. It then copies grid cells starting at sheet row 8. Only visible columns receive
 * values and borders, and they are packed leftwards from column A. Any exception during the export
 * ends in a single information message box.
 */
using System;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Diagnostics;



namespace CampusAutomation
{
    class ExportToExcel
    {
        /// <summary>
        /// inFirstRow and inFirstCol skip leading grid rows and columns, and Format selects either
        /// "Excel" or "Html" output.
        /// </summary>
        public void ExportExcel(DataGridView dgv, string rptName, int inFirstRow, int inFirstCol,string Format)
        {

            try
            {
                // This is the 1-based sheet column for the next visible grid cell, and it is reset
                // after each row so every row starts in column A.
                int incnt = 1;
                Cursor.Current = Cursors.WaitCursor;

                string instituteName = "";
                string instituteAddress = "";
                string instituteContractNo = "";

                Range rng = null;
                Microsoft.Office.Interop.Excel.Application oXL;
                Microsoft.Office.Interop.Excel._Workbook oWB;
                Microsoft.Office.Interop.Excel._Worksheet oSheet;


                oXL = new Microsoft.Office.Interop.Excel.Application();
                oWB = (_Workbook)(oXL.Workbooks.Add(Microsoft.Office.Interop.Excel.XlSheetType.xlWorksheet));
                oSheet = (_Worksheet)oXL.ActiveSheet;

                InstituteSP objInst = new InstituteSP();
                System.Data.DataTable dtInst = new System.Data.DataTable();

                dtInst = objInst.InstituteViewAll();

                // Columns 2, 5 and 8 of the first row supply the name, address and phone. With no
                // rows, the header lines stay empty apart from their labels.
                if (dtInst.Rows.Count != 0)
                {

                    instituteName = dtInst.Rows[0].ItemArray[2].ToString();
                    instituteAddress = dtInst.Rows[0].ItemArray[5].ToString();
                    instituteContractNo = dtInst.Rows[0].ItemArray[8].ToString();

                }

                //header
                rng = oSheet.get_Range("A1", "I1");
                // The title spans A1:I1, merged into one centred, grey-shaded cell.
                rng.MergeCells = true;
                rng.Font.Size = 15;
                rng.RowHeight = 27;
                rng.Interior.Color = System.Drawing.ColorTranslator.ToWin32(System.Drawing.Color.LightGray);
                rng.Cells.HorizontalAlignment = XlHAlign.xlHAlignCenter;
                rng.Cells.VerticalAlignment = XlVAlign.xlVAlignCenter;
                rng.Value2 = instituteName;

                rng = oSheet.get_Range("A2", "I2");
                rng.MergeCells = true;
                rng.Font.Size = 10;
                rng.Cells.HorizontalAlignment = XlHAlign.xlHAlignCenter;
                rng.Value2 = instituteAddress;
                rng = oSheet.get_Range("A3", "I3");
                rng.MergeCells = true;
                rng.Font.Size = 10;
                rng.Cells.HorizontalAlignment = XlHAlign.xlHAlignCenter;
                rng.Value2 = "Phone No :" + instituteContractNo ;
                // The report name and academic year sit in A5:G5 and A6:G6, which leaves H5:I5 for
                // the date label and value.
                rng = oSheet.get_Range("A5", "G5");
                rng.MergeCells = true;
                rng.Font.Size = 11;
                rng.Value2 = rptName;
                rng.Font.Underline = true;
                rng.Font.Bold = true;
                rng = oSheet.get_Range("A6", "G6");
                rng.MergeCells = true;
                rng.Font.Size = 11;
                rng.Value2 = "(" + AcademicYearInfo._academicYearName + ")";
                rng.Font.Bold = true;
                rng = oSheet.get_Range("H5", "H5");
                rng.Value2 = "Date :";
                rng.Font.Bold =true;
                rng = oSheet.get_Range("I5", "I5");

                rng.Value2 = DateTime.Now.Date.ToString("dd/MM/yy");
                rng.Font.Bold = true;


                // Grid row i lands on sheet row i + 8. With inFirstRow 0 the first grid row fills
                // row 8, leaving row 7 blank under the header; with inFirstRow 2, data starts at
                // row 10.
                for (int i = inFirstRow; i < dgv.Rows.Count; i++)
                {
                    for (int j = inFirstCol; j < dgv.Columns.Count; j++)
                    {

                        rng = (Range)oSheet.Cells[i + 8, incnt];
                        if (dgv[j, i].Style.Font != null)
                        {
                            if (dgv[j, i].Style.Font.Bold)
                            {
                                rng.Font.Bold = true;
                            }
                        }
                        // Rows whose default back colour is LightSkyBlue are rendered bold on
                        // grey, matching the title shading.
                        if ((dgv.Rows[i].DefaultCellStyle.BackColor == Color.LightSkyBlue))
                        {
                            rng.Font.Bold = true;
                            rng.Interior.Color = System.Drawing.ColorTranslator.ToWin32(System.Drawing.Color.LightGray);
                        }
                        // Hidden columns get no border and do not advance incnt, so visible grid
                        // columns 0, 2 and 3 go to sheet columns A, B and C.
                        if (dgv.Columns[j].Visible)
                        {
                            rng.BorderAround(Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin, Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, 1);
                            string strvalue = dgv[j, i].Value == null ? "" : dgv[j, i].Value.ToString();
                            // The parse only tests the text. A value such as "05/03/2020" that
                            // parses gets a date number format, and anything else, including an
                            // empty string, gets General. Either way the cell still receives the
                            // text itself.
                            try
                            {
                                DateTime d = DateTime.Parse(strvalue);
                                rng.NumberFormat = "MM/DD/YYYY";
                            }
                            catch (Exception ex)
                            {
                                rng.NumberFormat = "General";
                            }
                            rng.Value2 = strvalue;
                            incnt = incnt + 1;
                        }
                    }
                    incnt = 1;
                }

                // Widths are fitted after all values are written so they reflect the longest
                // content in each column.
                oSheet.Columns.AutoFit();
                if (Format == "Excel")
                {
                    oXL.Visible = true;
                   

                }
                else if (Format == "Html")
                {

                    
                    oSheet.Columns.AutoFit();
                    // The report goes to a fixed path under the application's startup folder, and
                    // any previous report there is deleted before saving.
                    FileInfo newFile = new FileInfo(System.Windows.Forms.Application.StartupPath + "\\Report.html");
                    if (newFile.Exists)
                    {
                        newFile.Delete();
                    
                    }

                    oSheet.SaveAs(System.Windows.Forms.Application.StartupPath + "\\Report.html", Microsoft.Office.Interop.Excel.XlFileFormat.xlHtml,
                        Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                    // Excel is closed once the HTML is written, and the saved file is then opened
                    // in a separate browser process.
                    oXL.Quit();
                    System.Diagnostics.Process.Start("IExplore.exe", System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "Report.html"));
                }


                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Export needs microsoft office excel 2003",
                                  "PrinolioCampus Demo", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
