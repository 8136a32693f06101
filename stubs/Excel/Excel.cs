// Stand-in for Microsoft Office Excel (Microsoft.Office.Interop.Excel), which does not run here:
// only what ExportToExcel calls. It keeps the cells written to it; SaveAs with xlHtml writes the
// sheet as an HTML table, and Visible = true writes it the same way to a temporary file and prints
// that file's path.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlSheetType { xlWorksheet = -4167 }
    public enum XlHAlign { xlHAlignCenter = -4108, xlHAlignLeft = -4131, xlHAlignRight = -4152 }
    public enum XlVAlign { xlVAlignCenter = -4108, xlVAlignTop = -4160, xlVAlignBottom = -4107 }
    public enum XlLineStyle { xlContinuous = 1 }
    public enum XlBorderWeight { xlThin = 2 }
    public enum XlColorIndex { xlColorIndexAutomatic = -4105 }
    public enum XlFileFormat { xlHtml = 44 }

    public class Application
    {
        bool visible;

        public Application() { Workbooks = new Workbooks(this); }
        public Workbooks Workbooks { get; private set; }
        public object ActiveSheet { get; internal set; }

        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                if (value && ActiveSheet != null)
                {
                    string path = Path.Combine(Path.GetTempPath(), "Workbook" + Guid.NewGuid().ToString("N") + ".html");
                    ((_Worksheet)ActiveSheet).WriteHtml(path);
                    Console.WriteLine(path);
                }
            }
        }

        /// <summary>
        /// Does nothing in this stub, whereas Excel's Quit closes the Excel application.
        /// </summary>
        public void Quit() { }
    }

    public class Workbooks
    {
        readonly Application application;

        internal Workbooks(Application application) { this.application = application; }

        public object Add(object template)
        {
            _Workbook workbook = new _Workbook();
            application.ActiveSheet = workbook.Sheet;
            return workbook;
        }
    }

    public class _Workbook
    {
        internal readonly _Worksheet Sheet = new _Worksheet();
    }

    public class _Worksheet
    {
        internal readonly SortedDictionary<int, SortedDictionary<int, string>> Values = new SortedDictionary<int, SortedDictionary<int, string>>();

        public _Worksheet() { Cells = new CellsIndexer(this); Columns = new Range(this, 1, 1, 1, 1); }
        public CellsIndexer Cells { get; private set; }
        public Range Columns { get; private set; }

        public Range get_Range(object cell1, object cell2)
        {
            int row1, col1, row2, col2;
            Parse(cell1.ToString(), out row1, out col1);
            Parse(cell2.ToString(), out row2, out col2);
            return new Range(this, row1, col1, row2, col2);
        }

        /// <summary>
        /// Every argument but filename is ignored and the sheet is always written as an HTML table,
        /// whereas Excel saves in the format that fileFormat names.
        /// </summary>
        public void SaveAs(string filename, object fileFormat, object password, object writeResPassword, object readOnlyRecommended, object createBackup, object addToMru, object textCodepage, object textVisualLayout, object local)
        {
            WriteHtml(filename);
        }

        internal void WriteHtml(string filename)
        {
            StringBuilder html = new StringBuilder("<html><body><table border=\"1\">\n");
            foreach (SortedDictionary<int, string> row in Values.Values)
            {
                html.Append("<tr>");
                foreach (string value in row.Values)
                    html.Append("<td>").Append(WebUtility.HtmlEncode(value)).Append("</td>");
                html.Append("</tr>\n");
            }
            html.Append("</table></body></html>\n");
            File.WriteAllText(filename, html.ToString());
        }

        static void Parse(string cell, out int row, out int col)
        {
            col = 0;
            int i = 0;
            for (; i < cell.Length && char.IsLetter(cell[i]); i++)
                col = col * 26 + char.ToUpperInvariant(cell[i]) - 'A' + 1;
            row = int.Parse(cell.Substring(i));
        }
    }

    public class CellsIndexer
    {
        readonly _Worksheet sheet;

        internal CellsIndexer(_Worksheet sheet) { this.sheet = sheet; }

        public object this[int row, int col] { get { return new Range(sheet, row, col, row, col); } }
    }

    public class Font
    {
        public object Size { get; set; }
        public object Bold { get; set; }
        public object Underline { get; set; }
    }

    public class Interior
    {
        public object Color { get; set; }
    }

    public class Range
    {
        readonly _Worksheet sheet;
        readonly int row, col;

        /// <summary>
        /// row2 and col2 are dropped, so a range stands for its top-left cell only, and setting
        /// Value2 writes that one cell, whereas Excel fills every cell of the range.
        /// </summary>
        internal Range(_Worksheet sheet, int row1, int col1, int row2, int col2)
        {
            this.sheet = sheet;
            row = row1;
            col = col1;
            Font = new Font();
            Interior = new Interior();
        }

        public Font Font { get; private set; }
        public Interior Interior { get; private set; }
        public object MergeCells { get; set; }
        public object RowHeight { get; set; }
        public object HorizontalAlignment { get; set; }
        public object VerticalAlignment { get; set; }
        public object NumberFormat { get; set; }
        public Range Cells { get { return this; } }

        public object Value2
        {
            get
            {
                SortedDictionary<int, string> cells;
                string value;
                return sheet.Values.TryGetValue(row, out cells) && cells.TryGetValue(col, out value) ? value : null;
            }
            set
            {
                if (!sheet.Values.ContainsKey(row))
                    sheet.Values[row] = new SortedDictionary<int, string>();
                sheet.Values[row][col] = value == null ? "" : value.ToString();
            }
        }

        /// <summary>
        /// BorderAround and AutoFit change nothing here, whereas in Excel they draw a border round
        /// the range and fit column widths or row heights to the contents.
        /// </summary>
        public object BorderAround(object lineStyle, XlBorderWeight weight, XlColorIndex colorIndex, object color) { return null; }
        public object AutoFit() { return null; }
    }
}
