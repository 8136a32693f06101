/*
 * Builds a column of shortcut buttons from the selected-screen rows and a checked list of every
 * screen. Save writes each checkbox state back by form id, then rebuilds both. A shortcut click
 * brings back an open form with that name, or creates one by reflection from the name in the
 * button's Tag and opens it under the same MDI parent. The screens table is shared state: its row
 * order must match the item order of clbScreens.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace CampusAutomation
{
    /// <summary>
    /// The quick launch window beside the menus: a button for each screen chosen as a shortcut
    /// (tbl_Customization, with its image), and the list where the shortcuts are chosen.
    /// The main window keeps it disabled until a login.
    /// </summary>
    public partial class frmQuickLaunch : Form
    {
        CustomizationSP customizationSP = new CustomizationSP();
        /// <summary>
        /// Holds every screen row from the last FillShortcuts; row i is item i of clbScreens, which
        /// is how btnSave_Click pairs a checkbox with its formId.
        /// </summary>
        DataTable screens;

        public frmQuickLaunch()
        {
            InitializeComponent();
        }

        private void frmQuickLaunch_Load(object sender, EventArgs e)
        {
            FillShortcuts();
        }

        void FillShortcuts()
        {
            // Clearing first keeps Save and Refresh from adding a second copy of each button.
            pnlShortcuts.Controls.Clear();
            foreach (DataRow row in customizationSP.CustomizationSelectedViewAll().Rows)
            {
                Button button = new Button();
                button.Name = "btn" + row["formName"];
                button.Text = row["description"].ToString();
                // Tag holds the bare form name that Shortcut_Click resolves, while Name carries a
                // "btn" prefix.
                button.Tag = row["formName"].ToString();
                button.Size = new Size(195, 40);
                button.ImageAlign = ContentAlignment.MiddleLeft;
                // Rows with no stored image get a button with text only.
                if (row["formImage"] != DBNull.Value)
                    button.Image = Image.FromStream(new MemoryStream((byte[])row["formImage"]));
                button.Click += Shortcut_Click;
                pnlShortcuts.Controls.Add(button);
            }
            screens = customizationSP.FormCustomizationViewAll();
            clbScreens.Items.Clear();
            foreach (DataRow row in screens.Rows)
                clbScreens.Items.Add(row["description"].ToString(), (bool)row["selected"]);
        }

        /// <summary>Opens the screen of that form name once, as the menu handlers do.</summary>
        void Shortcut_Click(object sender, EventArgs e)
        {
            string formName = (string)((Button)sender).Tag;
            // OpenForms is searched by the form's Name, so a screen already shown is restored and
            // activated instead of opened twice.
            Form open = Application.OpenForms[formName];
            if (open != null)
            {
                if (open.WindowState == FormWindowState.Minimized)
                    open.WindowState = FormWindowState.Normal;
                open.Activate();
                return;
            }
            // The class is found by prefixing the namespace to the stored name; if no class
            // matches, the click does nothing.
            Type type = GetType().Assembly.GetType("CampusAutomation." + formName);
            if (type == null)
                return;
            Form form = (Form)Activator.CreateInstance(type);
            form.MdiParent = MdiParent;
            form.Show();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Every row is written back, checked or not, so unchecking a screen removes its button
            // after the rebuild below.
            for (int i = 0; i < screens.Rows.Count; i++)
            {
                CustomizationInfo info = new CustomizationInfo();
                info.formId = screens.Rows[i]["formId"].ToString();
                info.selected = clbScreens.GetItemChecked(i);
                customizationSP.CustomizationEditByBit(info);
            }
            FillShortcuts();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            FillShortcuts();
        }
    }
}
