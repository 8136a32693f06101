/*
 * Loads a division's numbering setting into the text boxes and its register into the grid whenever
 * the picker changes. Save first stores the setting, adding it when no setting id exists and
 * editing it otherwise. It then adds register entries for the division's students that have none
 * yet. Finally it renumbers the current entries in name order from prefix, index and suffix, and
 * reloads. Delete removes the selected register entry and reloads.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace CampusAutomation
{
    /// <summary>
    /// The class register of a division: its numbering setting (prefix, starting index, suffix:
    /// ClassRegisterSettingSP) and the roll numbers that Save gives its current students in name
    /// order (ClassRegisterSP); active students of the division not yet in it are entered first.
    /// </summary>
    public partial class frmClassRegister : Form
    {
        ClassRegisterSP registerSP = new ClassRegisterSP();
        ClassRegisterSettingSP settingSP = new ClassRegisterSettingSP();
        ClassPicker picker;

        public frmClassRegister()
        {
            InitializeComponent();
            picker = new ClassPicker(cmbCourse, cmbSemester, cmbDivision);
            picker.Changed += delegate { LoadDivision(); };
        }

        private void frmClassRegister_Load(object sender, EventArgs e)
        {
            picker.Load();
        }

        void LoadDivision()
        {
            ClassRegisterSettingInfo setting = settingSP.ClassRegisterSettingsView(picker.DivisionId);
            txtPrefix.Text = setting.Prefix;
            txtSuffix.Text = setting.Suffix;
            // A division without a stored setting shows 1 as the starting index. The prefix and
            // suffix are taken from the returned setting as they are.
            txtStartingIndex.Text = setting.ClassRegisterSettingId == null ? "1" : setting.StartingIndex.ToString();
            StudentScreens.Show(dgvRegister, picker.DivisionId == "" ? null : registerSP.ClassRegisterViewAllBySemesterId(picker.DivisionId),
                "ClassRegisterId", "StudentId", "SemesterDivisionId");
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            int start;
            // An empty or non-numeric index such as "A1" stops the save, and nothing is written.
            if (picker.DivisionId == "" || !int.TryParse(txtStartingIndex.Text, out start))
            {
                StudentScreens.Msg("Select the division and enter the starting index.");
                return;
            }
            string division = picker.DivisionId;
            // The setting is fetched again rather than reused from LoadDivision, and a null
            // ClassRegisterSettingId means it must be added.
            ClassRegisterSettingInfo setting = settingSP.ClassRegisterSettingsView(division);
            bool isNew = setting.ClassRegisterSettingId == null;
            setting.SemesterDivisionId = division;
            setting.Prefix = txtPrefix.Text.Trim();
            setting.Suffix = txtSuffix.Text.Trim();
            setting.StartingIndex = start;
            // An existing description is kept, and a missing one becomes "".
            setting.Description = setting.Description ?? "";
            if (isNew) settingSP.ClassRegisterSettingAdd(setting); else settingSP.ClassRegisterSettingEdit(setting);
            foreach (DataRow student in new StudentSP().StudentViewAllBySemesterDivisionId(division).Rows)
            {
                string id = student["StudentId"].ToString();
                // Students already counted in this division are skipped, so saving twice does not
                // add duplicate entries.
                if (registerSP.ClassregisterCountCheck(id, division) > 0) continue;
                ClassRegisterInfo register = new ClassRegisterInfo();
                register.StudentId = id;
                register.SemesterDivisionId = division;
                // The roll number is left blank here and filled by the renumbering loop below.
                register.RollNumber = "";
                register.CurrentClass = true;
                register.Description = "";
                registerSP.ClassRegisterAdd(register);
            }
            DataView current = registerSP.ClassRegisterViewAllTrueAccSemId(division).DefaultView;
            // Sorting by StudentName decides the numbers. With prefix "A", start 5 and suffix
            // "/X", three students get A5/X, A6/X and A7/X in name order. The parentheses around
            // start + i make it a numeric sum; without them the result for i = 0 would be "A50/X".
            current.Sort = "StudentName";
            for (int i = 0; i < current.Count; i++)
                registerSP.ClassRegisterEditRollNo(current[i]["ClassRegisterId"].ToString(), setting.Prefix + (start + i) + setting.Suffix);
            StudentScreens.Msg("Saved successfully.");
            LoadDivision();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // The id comes from the ClassRegisterId column of the current row, and it is "" when
            // no row is current.
            string id = dgvRegister.CurrentRow == null ? "" : StudentScreens.Cell(dgvRegister, dgvRegister.CurrentRow.Index, "ClassRegisterId");
            if (id == "")
            {
                StudentScreens.Msg("Select a student of the register.");
                return;
            }
            if (!StudentScreens.Confirm("Do you want to delete?")) return;
            registerSP.ClassRegisterDelete(id);
            LoadDivision();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            picker.Clear();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
