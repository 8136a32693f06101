/*
 * Static helpers that the student screens call instead of repeating WinForms code: message boxes
 * under one caption, reading a grid cell as a string, binding a table to a grid while hiding
 * columns, converting images to and from PNG bytes, and formatting a date value.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace CampusAutomation
{
    /// <summary>Small helpers shared by the student record screens.</summary>
    internal static class StudentScreens
    {
        public const string Caption = "Campus Automation";

        public static void Msg(string text)
        {
            MessageBox.Show(text, Caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static bool Confirm(string text)
        {
            return MessageBox.Show(text, Caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }

        /// <summary>The cell of that column in the clicked row, or "" for a header click.</summary>
        public static string Cell(DataGridView dgv, int row, string column)
        {
            // A header click (row -1), a row past the end and an unknown column name each return
            // "", so callers test for an empty string instead of catching.
            if (row < 0 || row >= dgv.Rows.Count || !dgv.Columns.Contains(column)) return "";
            object value = dgv.Rows[row].Cells[column].Value;
            // A null cell gives ""; a DBNull cell also gives "" through ToString.
            return value == null ? "" : value.ToString();
        }

        public static void Show(DataGridView dgv, DataTable table, params string[] hidden)
        {
            dgv.DataSource = table;
            foreach (string column in hidden)
                if (dgv.Columns.Contains(column)) dgv.Columns[column].Visible = false;
        }

        public static byte[] Bytes(Image image)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                // Copying into a new Bitmap lets an image of any source format be written as PNG.
                new Bitmap(image).Save(ms, ImageFormat.Png);
                return ms.ToArray();
            }
        }

        public static Image ToImage(byte[] bytes)
        {
            // Null or empty bytes give null instead of an exception; the stream stays open because
            // Image.FromStream needs it for the image's lifetime.
            return bytes == null || bytes.Length == 0 ? null : Image.FromStream(new MemoryStream(bytes));
        }

        public static string Date(object value)
        {
            DateTime date;
            // Any text that TryParse accepts under the current culture is shown as day,
            // abbreviated month and four-digit year with slashes; null or unparsable input gives
            // "".
            return value != null && DateTime.TryParse(value.ToString(), out date) ? date.ToString("dd/MMM/yyyy") : "";
        }
    }
}
