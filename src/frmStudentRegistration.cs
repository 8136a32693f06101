/*
 * Registers a student, or edits one picked in the student grid, together with the student's
 * qualifications and documents, and enters the student in the class register of the chosen
 * division. The studentId and loaded fields carry the picked student from the grid click into save
 * and delete. An empty studentId marks a new entry. Saving writes the student record first, then
 * the class register, then the two detail grids, since both of the later steps need the student's
 * ID. Clear resets every piece of state and relists all students after each save, delete or clear.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace CampusAutomation
{
    /// <summary>
    /// Registers a student (StudentSP) with photo, previous qualifications (StudentQualificationSP)
    /// and documents handed in (StudentDocumentsSP), and enters the student in the class register
    /// of the chosen division.
    /// </summary>
    public partial class frmStudentRegistration : Form
    {
        /// <summary>
        /// Shared data access for student records, used by the list, the load, the save and the
        /// delete.
        /// </summary>
        StudentSP studentSP = new StudentSP();
        /// <summary>
        /// Links the course, semester and division combo boxes; its DivisionId is the division a
        /// saved student is entered in.
        /// </summary>
        ClassPicker picker;
        /// <summary>
        /// The student as read on the last grid click, or null for a new entry; save takes its
        /// status, readmission flag and previous division from here.
        /// </summary>
        StudentInfo loaded;
        /// <summary>
        /// The ID of the student being edited; the empty string means the next save adds a new
        /// student.
        /// </summary>
        string studentId = "";

        public frmStudentRegistration()
        {
            InitializeComponent();
            picker = new ClassPicker(cmbCourse, cmbSemester, cmbDivision);
            // Each change of course reloads the fee-structure list for that course; with no course
            // chosen, the list is bound to null instead.
            cmbCourse.SelectedIndexChanged += delegate
            {
                ClassPicker.Bind(cmbFeeStructure, picker.CourseId == "" ? null : new FeeStructureSP().FeestructureNameAccCourseId(picker.CourseId), 1, 0);
            };
            // The order matters: index 0 is Male and index 1 is Female, which the gender mapping
            // in save and in the grid click relies on.
            cmbGender.Items.AddRange(new object[] { "Male", "Female" });
            dgvQualification.ReadOnly = dgvDocuments.ReadOnly = false;
            // Mono's grid puts what is typed into its new-row line in a row of its own, not in the
            // table: the tables keep a blank row at their end for the next entry instead.
            dgvQualification.AllowUserToAddRows = dgvDocuments.AllowUserToAddRows = false;
            // After every cell edit the grid gets a new blank row if the user has just filled in
            // the last one.
            dgvQualification.CellEndEdit += BlankRow;
            dgvDocuments.CellEndEdit += BlankRow;
            dgvQualification.AllowUserToDeleteRows = dgvDocuments.AllowUserToDeleteRows = true;
        }

        private void frmStudentRegistration_Load(object sender, EventArgs e)
        {
            // The picker's lists are filled before Clear resets the form to a new entry.
            picker.Load();
            Clear();
        }

        void Clear()
        {
            studentId = "";
            loaded = null;
            // Controls holds only the form's direct children, so this loop resets only the text
            // boxes and check boxes placed straight on the form.
            foreach (Control c in Controls)
            {
                if (c is TextBox) c.Text = "";
                if (c is CheckBox) ((CheckBox)c).Checked = false;
            }
            picker.Clear();
            cmbGender.SelectedIndex = 0;
            dtpAdmissionDate.Value = dtpDateOfBirth.Value = DateTime.Today;
            picPhoto.Image = null;
            // The empty ID loads empty detail tables, and each one then gets a single blank row
            // for input.
            LoadDetails("");
            StudentScreens.Show(dgvStudents, studentSP.StudentViewAll(), "StudentId", "SemesterDivisionId", "FeeStructureId", "AcademicYearId", "CourseId", "CourseSemesterId");
        }

        /// <summary>The qualifications and documents of a student (none for a new one) in their editable grids.</summary>
        void LoadDetails(string id)
        {
            StudentScreens.Show(dgvQualification, new StudentQualificationSP().StudentQualificationViewByStudentId(id), "QualificationId", "StudentId");
            StudentScreens.Show(dgvDocuments, new StudentDocumentsSP().StudentDocumentViewByStudentId(id), "StudentDocumentId", "StudentId");
            // Called with a null event argument, because BlankRow reads only the sender.
            BlankRow(dgvQualification, null);
            BlankRow(dgvDocuments, null);
        }

        /// <summary>Adds a blank row at the end of a grid's table unless its last row is blank.</summary>
        void BlankRow(object sender, DataGridViewCellEventArgs e)
        {
            DataTable table = ((DataGridView)sender).DataSource as DataTable;
            // A row counts as blank when every value in it is DBNull. For example, an empty table
            // gets one row, and a table whose last row has CourseName filled gets a third row
            // after its two existing rows; a table already ending in a blank row is left as it is.
            if (table != null && (table.Rows.Count == 0 || Array.Exists(table.Rows[table.Rows.Count - 1].ItemArray, v => v != DBNull.Value)))
                table.Rows.Add();
        }

        private void btnPhoto_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Filter = "Images|*.jpg;*.jpeg;*.png;*.bmp;*.gif";
                if (dlg.ShowDialog() == DialogResult.OK)
                    picPhoto.Image = System.Drawing.Image.FromFile(dlg.FileName);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            string admissionNumber = txtAdmissionNumber.Text.Trim();
            // The admission number, the first name and a chosen division are the minimum a save
            // needs; anything else may stay empty.
            if (admissionNumber == "" || txtFirstName.Text.Trim() == "" || picker.DivisionId == "")
            {
                StudentScreens.Msg("Enter the admission number, the first name and the division.");
                return;
            }
            // Any row with this admission number that belongs to a different student blocks the
            // save. For example, if "A1" belongs to student 7, editing student 7 passes this
            // check, but a new entry with "A1" is stopped, because its studentId is "".
            foreach (DataRow row in studentSP.GetAddmissionnumber(admissionNumber).Rows)
            {
                if (row["StudentId"].ToString() != studentId)
                {
                    StudentScreens.Msg("Admission number already exists.");
                    return;
                }
            }
            decimal income;
            // If the text does not parse, TryParse leaves income at 0, so the income is saved as 0
            // rather than rejected.
            decimal.TryParse(txtAnualIncome.Text, out income);
            StudentInfo info = new StudentInfo();
            info.StudentId = studentId;
            info.SemesterDivisionId = picker.DivisionId;
            // When no fee structure is selected, it is stored as the empty string.
            info.FeeStructureId = cmbFeeStructure.SelectedIndex < 0 ? "" : cmbFeeStructure.SelectedValue.ToString();
            info.AdmissionNumber = admissionNumber;
            info.AdmissionDate = dtpAdmissionDate.Value.Date;
            info.Photo = picPhoto.Image == null ? null : StudentScreens.Bytes(picPhoto.Image);
            // True stands for Male, matching the item order set in the constructor.
            info.Gender = cmbGender.Text == "Male";
            info.FirstName = txtFirstName.Text.Trim();
            info.MiddleName = txtMiddleName.Text.Trim();
            info.LastName = txtLastName.Text.Trim();
            info.Nationality = txtNationality.Text;
            info.FatherOrGuardianName = txtFatherOrGuardianName.Text;
            info.Relationship = txtRelationship.Text;
            info.Occupation = txtOccupation.Text;
            info.MothersName = txtMothersName.Text;
            info.DateOfBirth = dtpDateOfBirth.Value.Date;
            info.BloodGroup = txtBloodGroup.Text;
            info.Religion = txtReligion.Text;
            info.Caste = txtCaste.Text;
            info.Category = txtCategory.Text;
            info.Quota = txtQuota.Text;
            // A new student starts as Active; an edit keeps the stored status, because the form
            // has no field for it.
            info.Status = loaded == null ? "Active" : loaded.Status;
            info.PermanentAddress = txtPermanentAddress.Text;
            info.PermanentPostalCode = txtPermanentPostalCode.Text;
            info.PermanentCountry = txtPermanentCountry.Text;
            info.TemporaryAddress = txtTemporaryAddress.Text;
            info.TemporaryPostalCode = txtTemporaryPostalCode.Text;
            info.TemporaryCountry = txtTemporaryCountry.Text;
            info.PhoneNumber = txtPhoneNumber.Text;
            info.MobileNumber = txtMobileNumber.Text;
            info.StudentEmail = txtStudentEmail.Text;
            info.ParentEmail = txtParentEmail.Text;
            info.HostelOpted = chkHostelOpted.Checked;
            info.TransportOpted = chkTransportOpted.Checked;
            info.ApplicationFormNumber = txtApplicationFormNumber.Text;
            info.AnualIncome = income;
            info.FeeConssesion = chkFeeConssesion.Checked;
            // The readmission flag is never set on this form; it carries over from the loaded
            // student and is false for a new one.
            info.Readmission = loaded != null && loaded.Readmission;
            info.AcademicYearId = AcademicYearInfo._academicYearId;
            info.Description = txtDescription.Text;
            if (studentId == "")
            {
                // A student without a picture goes through the separate without-photo call, both
                // when adding and when editing.
                if (info.Photo != null) studentSP.StudentAdd(info); else studentSP.StudentAddWithoutPhoto(info);
                // The add does not hand back an ID here, so the new student is found again by its
                // admission number, which the check above keeps from being shared with any other
                // student.
                DataTable added = studentSP.GetAddmissionnumber(admissionNumber);
                if (added.Rows.Count == 0)
                {
                    StudentScreens.Msg("The student could not be saved.");
                    return;
                }
                studentId = added.Rows[0]["StudentId"].ToString();
            }
            else if (info.Photo != null) studentSP.StudentEdit(info);
            else studentSP.StudentEditWithoutPhoto(info);
            // This must run after the student's ID is known. The old division comes from the
            // loaded record, so a new student has none to retire.
            SaveClassRegister(loaded == null ? "" : loaded.SemesterDivisionId, info.SemesterDivisionId);
            SaveDetails();
            StudentScreens.Msg("Saved successfully.");
            // Clearing resets studentId and loaded, so the next save starts a new student.
            Clear();
        }

        /// <summary>The student is in the register of the new division only (rows of an earlier division stay, marked not current).</summary>
        void SaveClassRegister(string oldDivision, string division)
        {
            ClassRegisterSP registerSP = new ClassRegisterSP();
            // When an edited student changes division, the register row for the old division is
            // kept but marked not current.
            if (oldDivision != "" && oldDivision != division) registerSP.ClassRegisterEditStatus(false, studentId, oldDivision);
            // A student who returns to a division already in the register has that row made
            // current again, instead of getting a duplicate row.
            if (registerSP.ClassregisterCountCheck(studentId, division) > 0)
            {
                registerSP.ClassRegisterEditStatus(true, studentId, division);
                return;
            }
            ClassRegisterInfo register = new ClassRegisterInfo();
            register.StudentId = studentId;
            register.SemesterDivisionId = division;
            // New register entries start with no roll number and no description.
            register.RollNumber = "";
            register.CurrentClass = true;
            register.Description = "";
            registerSP.ClassRegisterAdd(register);
        }

        /// <summary>The grids' rows replace the student's qualifications and documents.</summary>
        void SaveDetails()
        {
            // Ending the edit commits any cell still being typed into the table before it is read.
            dgvQualification.EndEdit();
            dgvDocuments.EndEdit();
            StudentQualificationSP qualificationSP = new StudentQualificationSP();
            // Deleting first and then adding every filled row replaces the whole set each time, so
            // removing a row from the grid removes it from the store.
            qualificationSP.StudentQualificationDeleteBYStudentId(studentId);
            // Only rows with a course name are saved, which drops the blank row kept at the end of
            // the grid.
            foreach (DataRow row in Rows(dgvQualification, "CourseName"))
            {
                StudentQualificationInfo q = new StudentQualificationInfo();
                decimal percentage;
                // A percentage that does not parse is saved as 0.
                decimal.TryParse(row["Percentage"].ToString(), out percentage);
                q.StudentId = studentId;
                q.PreviousInstitue = row["PreviousInstitue"].ToString();
                q.CourseName = row["CourseName"].ToString();
                q.BoardOrUniversity = row["BoardOrUniversity"].ToString();
                q.YearOfPassing = row["YearOfPassing"].ToString();
                q.Percentage = percentage;
                q.Description = row["Description"].ToString();
                qualificationSP.StudentQualificationAdd(q);
            }
            StudentDocumentsSP documentsSP = new StudentDocumentsSP();
            documentsSP.StudentDocumentsDeleteBYStudentId(studentId);
            foreach (DataRow row in Rows(dgvDocuments, "DocumentName"))
            {
                StudentDocumentsInfo d = new StudentDocumentsInfo();
                d.StudentId = studentId;
                d.DocumentName = row["DocumentName"].ToString();
                // Only a cell holding a bool true counts as handed in; DBNull and every other
                // value give false.
                d.Status = row["Status"] is bool && (bool)row["Status"];
                d.Description = row["Description"].ToString();
                documentsSP.StudentDocumentsAdd(d);
            }
        }

        /// <summary>The rows of a grid's table that have the key column filled in.</summary>
        static DataRow[] Rows(DataGridView dgv, string key)
        {
            DataTable table = dgv.DataSource as DataTable;
            // The filter keeps rows whose key column is neither null nor empty. A grid with no
            // table, or a table without that column, yields no rows, and the save then only
            // deletes.
            return table == null || !table.Columns.Contains(key) ? new DataRow[0] : table.Select("ISNULL(" + key + ", '') <> ''");
        }

        private void dgvStudents_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            string id = StudentScreens.Cell(dgvStudents, e.RowIndex, "StudentId");
            // An empty ID ends the click without loading anything.
            if (id == "") return;
            StudentInfo info = studentSP.StudentView(id);
            DataTable course = studentSP.StudentViewCoursedetailsbyId(id);
            // The course and semester are chosen only when the course lookup returns a row;
            // otherwise the picker keeps its current choice.
            if (course.Rows.Count > 0)
                picker.Select(course.Rows[0]["CourseId"].ToString(), course.Rows[0]["CourseSemesterId"].ToString(), info.SemesterDivisionId);
            ClassPicker.Choose(cmbFeeStructure, info.FeeStructureId);
            txtAdmissionNumber.Text = info.AdmissionNumber;
            dtpAdmissionDate.Value = info.AdmissionDate;
            picPhoto.Image = StudentScreens.ToImage(info.Photo);
            // Maps true to index 0 (Male) and false to index 1 (Female), the reverse of the
            // mapping used when saving.
            cmbGender.SelectedIndex = info.Gender ? 0 : 1;
            txtFirstName.Text = info.FirstName;
            txtMiddleName.Text = info.MiddleName;
            txtLastName.Text = info.LastName;
            txtNationality.Text = info.Nationality;
            txtFatherOrGuardianName.Text = info.FatherOrGuardianName;
            txtRelationship.Text = info.Relationship;
            txtOccupation.Text = info.Occupation;
            txtMothersName.Text = info.MothersName;
            dtpDateOfBirth.Value = info.DateOfBirth;
            txtBloodGroup.Text = info.BloodGroup;
            txtReligion.Text = info.Religion;
            txtCaste.Text = info.Caste;
            txtCategory.Text = info.Category;
            txtQuota.Text = info.Quota;
            txtPermanentAddress.Text = info.PermanentAddress;
            txtPermanentPostalCode.Text = info.PermanentPostalCode;
            txtPermanentCountry.Text = info.PermanentCountry;
            txtTemporaryAddress.Text = info.TemporaryAddress;
            txtTemporaryPostalCode.Text = info.TemporaryPostalCode;
            txtTemporaryCountry.Text = info.TemporaryCountry;
            txtPhoneNumber.Text = info.PhoneNumber;
            txtMobileNumber.Text = info.MobileNumber;
            txtStudentEmail.Text = info.StudentEmail;
            txtParentEmail.Text = info.ParentEmail;
            chkHostelOpted.Checked = info.HostelOpted;
            chkTransportOpted.Checked = info.TransportOpted;
            txtApplicationFormNumber.Text = info.ApplicationFormNumber;
            txtAnualIncome.Text = info.AnualIncome.ToString();
            chkFeeConssesion.Checked = info.FeeConssesion;
            txtDescription.Text = info.Description;
            LoadDetails(id);
            // The ID and the loaded record are set last, after all the fields are filled, and save
            // reads both of them.
            studentId = id;
            loaded = info;
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Delete needs a student picked in the grid first.
            if (studentId == "")
            {
                StudentScreens.Msg("Select a student to delete.");
                return;
            }
            if (!StudentScreens.Confirm("Do you want to delete?")) return;
            // A single call removes the student by ID; the form is then reset, because the record
            // shown no longer exists.
            studentSP.StudentDeleteAll(studentId);
            Clear();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            Clear();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
