-- Staff registration, staff attendance and discipline: the procedures of StaffSP,
-- StaffAttendanceSP and DesciplineSP (src/Desciplinesp.cs).
DELIMITER $$

-- A date that the C# sends through a VarChar parameter (ISO 8601, DateTime.ToString("s")) read back as DATETIME.
DROP FUNCTION IF EXISTS StaffTextDate $$
CREATE FUNCTION StaffTextDate(p VARCHAR(255)) RETURNS DATETIME DETERMINISTIC
BEGIN
    RETURN STR_TO_DATE(p, '%Y-%m-%dT%H:%i:%s');
END $$

-- ---------------------------------------------------------------- StaffSP
DROP PROCEDURE IF EXISTS StaffAdd $$
CREATE PROCEDURE StaffAdd(p_staffId VARCHAR(255), p_departmentId VARCHAR(255), p_staffName VARCHAR(255),
    p_designation VARCHAR(255), p_dateOfBirth DATETIME, p_employeeType VARCHAR(255), p_jobType VARCHAR(255),
    p_address VARCHAR(2000), p_country VARCHAR(255), p_postalCode VARCHAR(255), p_nationality VARCHAR(255),
    p_emailId VARCHAR(255), p_mobileNumber VARCHAR(255), p_phoneNumber VARCHAR(255), p_gender TINYINT(1),
    p_joiningDate DATETIME, p_terminationDate DATETIME, p_photo LONGBLOB, p_hostelOpted TINYINT(1),
    p_transportOpted TINYINT(1), p_description VARCHAR(2000))
BEGIN
    INSERT INTO tbl_Staff VALUES (IFNULL(NULLIF(p_staffId, ''),
        (SELECT IFNULL(MAX(CAST(StaffId AS UNSIGNED)), 0) + 1 FROM tbl_Staff s)), p_departmentId, p_staffName,
        p_designation, p_dateOfBirth, p_employeeType, p_jobType, p_address, p_country, p_postalCode, p_nationality,
        p_emailId, p_mobileNumber, p_phoneNumber, p_gender, p_joiningDate, p_terminationDate, p_photo,
        p_hostelOpted, p_transportOpted, p_description);
END $$

DROP PROCEDURE IF EXISTS StaffAddWithoutPhoto $$
CREATE PROCEDURE StaffAddWithoutPhoto(p_staffId VARCHAR(255), p_departmentId VARCHAR(255), p_staffName VARCHAR(255),
    p_designation VARCHAR(255), p_dateOfBirth DATETIME, p_employeeType VARCHAR(255), p_jobType VARCHAR(255),
    p_address VARCHAR(2000), p_country VARCHAR(255), p_postalCode VARCHAR(255), p_nationality VARCHAR(255),
    p_emailId VARCHAR(255), p_mobileNumber VARCHAR(255), p_phoneNumber VARCHAR(255), p_gender TINYINT(1),
    p_joiningDate DATETIME, p_terminationDate DATETIME, p_hostelOpted TINYINT(1),
    p_transportOpted TINYINT(1), p_description VARCHAR(2000))
BEGIN
    CALL StaffAdd(p_staffId, p_departmentId, p_staffName, p_designation, p_dateOfBirth, p_employeeType, p_jobType,
        p_address, p_country, p_postalCode, p_nationality, p_emailId, p_mobileNumber, p_phoneNumber, p_gender,
        p_joiningDate, p_terminationDate, NULL, p_hostelOpted, p_transportOpted, p_description);
END $$

DROP PROCEDURE IF EXISTS StaffEditWithoutPhoto $$
CREATE PROCEDURE StaffEditWithoutPhoto(p_staffId VARCHAR(255), p_departmentId VARCHAR(255), p_staffName VARCHAR(255),
    p_designation VARCHAR(255), p_dateOfBirth DATETIME, p_employeeType VARCHAR(255), p_jobType VARCHAR(255),
    p_address VARCHAR(2000), p_country VARCHAR(255), p_postalCode VARCHAR(255), p_nationality VARCHAR(255),
    p_emailId VARCHAR(255), p_mobileNumber VARCHAR(255), p_phoneNumber VARCHAR(255), p_gender TINYINT(1),
    p_joiningDate DATETIME, p_terminationDate DATETIME, p_hostelOpted TINYINT(1),
    p_transportOpted TINYINT(1), p_description VARCHAR(2000))
BEGIN
    UPDATE tbl_Staff SET DepartmentId = p_departmentId, StaffName = p_staffName, Designation = p_designation,
        DateOfBirth = p_dateOfBirth, EmployeeType = p_employeeType, JobType = p_jobType, Address = p_address,
        Country = p_country, PostalCode = p_postalCode, Nationality = p_nationality, EmailId = p_emailId,
        MobileNumber = p_mobileNumber, PhoneNumber = p_phoneNumber, Gender = p_gender, JoiningDate = p_joiningDate,
        TerminationDate = p_terminationDate, HostelOpted = p_hostelOpted, TransportOpted = p_transportOpted,
        Description = p_description
    WHERE StaffId = p_staffId;
END $$

DROP PROCEDURE IF EXISTS StaffEdit $$
CREATE PROCEDURE StaffEdit(p_staffId VARCHAR(255), p_departmentId VARCHAR(255), p_staffName VARCHAR(255),
    p_designation VARCHAR(255), p_dateOfBirth DATETIME, p_employeeType VARCHAR(255), p_jobType VARCHAR(255),
    p_address VARCHAR(2000), p_country VARCHAR(255), p_postalCode VARCHAR(255), p_nationality VARCHAR(255),
    p_emailId VARCHAR(255), p_mobileNumber VARCHAR(255), p_phoneNumber VARCHAR(255), p_gender TINYINT(1),
    p_joiningDate DATETIME, p_terminationDate DATETIME, p_photo LONGBLOB, p_hostelOpted TINYINT(1),
    p_transportOpted TINYINT(1), p_description VARCHAR(2000))
BEGIN
    CALL StaffEditWithoutPhoto(p_staffId, p_departmentId, p_staffName, p_designation, p_dateOfBirth, p_employeeType,
        p_jobType, p_address, p_country, p_postalCode, p_nationality, p_emailId, p_mobileNumber, p_phoneNumber,
        p_gender, p_joiningDate, p_terminationDate, p_hostelOpted, p_transportOpted, p_description);
    UPDATE tbl_Staff SET Photo = p_photo WHERE StaffId = p_staffId;
END $$

-- Every staff list below returns the tbl_Staff columns in their order (callers read ItemArray[n]).
DROP PROCEDURE IF EXISTS StaffViewAll $$
CREATE PROCEDURE StaffViewAll() BEGIN SELECT * FROM tbl_Staff ORDER BY StaffName; END $$

DROP PROCEDURE IF EXISTS StaffView $$
CREATE PROCEDURE StaffView(p_staffId VARCHAR(255)) BEGIN SELECT * FROM tbl_Staff WHERE StaffId = p_staffId; END $$

DROP PROCEDURE IF EXISTS StaffDelete $$
CREATE PROCEDURE StaffDelete(p_staffId VARCHAR(255)) BEGIN DELETE FROM tbl_Staff WHERE StaffId = p_staffId; END $$

DROP PROCEDURE IF EXISTS StaffCount $$
CREATE PROCEDURE StaffCount() BEGIN SELECT COUNT(*) FROM tbl_Staff; END $$

DROP PROCEDURE IF EXISTS StaffDesignation $$
CREATE PROCEDURE StaffDesignation()
BEGIN
    SELECT DISTINCT Designation AS designation FROM tbl_Staff WHERE IFNULL(Designation, '') <> '' ORDER BY 1;
END $$

DROP PROCEDURE IF EXISTS StaffViewAllTerminationNull $$
CREATE PROCEDURE StaffViewAllTerminationNull()
BEGIN SELECT * FROM tbl_Staff WHERE TerminationDate IS NULL ORDER BY StaffName; END $$

DROP PROCEDURE IF EXISTS StaffViewAllTerminationNotNull $$
CREATE PROCEDURE StaffViewAllTerminationNotNull()
BEGIN SELECT * FROM tbl_Staff WHERE TerminationDate IS NOT NULL ORDER BY StaffName; END $$

DROP PROCEDURE IF EXISTS DismissedStaffs $$
CREATE PROCEDURE DismissedStaffs()
BEGIN SELECT * FROM tbl_Staff WHERE TerminationDate IS NOT NULL ORDER BY TerminationDate; END $$

DROP PROCEDURE IF EXISTS StaffViewByDesignationNullTermination $$
CREATE PROCEDURE StaffViewByDesignationNullTermination(p_designation VARCHAR(255))
BEGIN SELECT * FROM tbl_Staff WHERE TerminationDate IS NULL AND Designation = p_designation ORDER BY StaffName; END $$

DROP PROCEDURE IF EXISTS StaffViewByDesignationNotNullTermination $$
CREATE PROCEDURE StaffViewByDesignationNotNullTermination(p_designation VARCHAR(255))
BEGIN SELECT * FROM tbl_Staff WHERE TerminationDate IS NOT NULL AND Designation = p_designation ORDER BY StaffName; END $$

DROP PROCEDURE IF EXISTS StaffViewAllTerminationNullDepartment $$
CREATE PROCEDURE StaffViewAllTerminationNullDepartment(p_departmentId VARCHAR(255))
BEGIN SELECT * FROM tbl_Staff WHERE TerminationDate IS NULL AND DepartmentId = p_departmentId ORDER BY StaffName; END $$

DROP PROCEDURE IF EXISTS StaffViewAllTerminationNotNullDepartment $$
CREATE PROCEDURE StaffViewAllTerminationNotNullDepartment(p_departmentId VARCHAR(255))
BEGIN SELECT * FROM tbl_Staff WHERE TerminationDate IS NOT NULL AND DepartmentId = p_departmentId ORDER BY StaffName; END $$

DROP PROCEDURE IF EXISTS StaffViewByJobTypeNullTermination $$
CREATE PROCEDURE StaffViewByJobTypeNullTermination(p_jobType VARCHAR(255))
BEGIN SELECT * FROM tbl_Staff WHERE TerminationDate IS NULL AND JobType = p_jobType ORDER BY StaffName; END $$

DROP PROCEDURE IF EXISTS StaffViewByEmpTypeNullTermination $$
CREATE PROCEDURE StaffViewByEmpTypeNullTermination(p_employeeType VARCHAR(255))
BEGIN SELECT * FROM tbl_Staff WHERE TerminationDate IS NULL AND EmployeeType = p_employeeType ORDER BY StaffName; END $$

-- The gender comes as the text of a bool ("True"/"False") through a VarChar parameter.
DROP PROCEDURE IF EXISTS StaffActiveViewByGender $$
CREATE PROCEDURE StaffActiveViewByGender(p_gender VARCHAR(255))
BEGIN
    SELECT * FROM tbl_Staff WHERE TerminationDate IS NULL AND Gender = (p_gender IN ('True', '1')) ORDER BY StaffName;
END $$

DROP PROCEDURE IF EXISTS StaffViewAllByNameActive $$
CREATE PROCEDURE StaffViewAllByNameActive(p_staffName VARCHAR(255))
BEGIN
    SELECT * FROM tbl_Staff WHERE TerminationDate IS NULL AND StaffName LIKE CONCAT(p_staffName, '%') ORDER BY StaffName;
END $$

-- The number of records that refer to the staff member: "0" when it can be deleted.
DROP PROCEDURE IF EXISTS StaffExistancetoDelete $$
CREATE PROCEDURE StaffExistancetoDelete(p_staffId VARCHAR(255))
BEGIN
    SELECT CAST((SELECT COUNT(*) FROM tbl_Descipline WHERE StaffId = p_staffId OR StaffInCharge = p_staffId)
        + (SELECT COUNT(*) FROM tbl_StaffAttendance WHERE StaffId = p_staffId)
        + (SELECT COUNT(*) FROM tbl_VehicleAllocation WHERE StaffId = p_staffId)
        + (SELECT COUNT(*) FROM tbl_HostelAllocation WHERE StaffId = p_staffId) AS CHAR);
END $$

DROP PROCEDURE IF EXISTS CheckExistenceinVallocation $$
CREATE PROCEDURE CheckExistenceinVallocation(p_staffId VARCHAR(255))
BEGIN SELECT * FROM tbl_VehicleAllocation WHERE StaffId = p_staffId; END $$

DROP PROCEDURE IF EXISTS CheckExistenceinHallocation $$
CREATE PROCEDURE CheckExistenceinHallocation(p_staffId VARCHAR(255))
BEGIN SELECT * FROM tbl_HostelAllocation WHERE StaffId = p_staffId; END $$

DROP PROCEDURE IF EXISTS StaffVehicleAllocation $$
CREATE PROCEDURE StaffVehicleAllocation(p_staffId VARCHAR(255))
BEGIN SELECT * FROM tbl_VehicleAllocation WHERE StaffId = p_staffId ORDER BY AllocationDate; END $$

DROP PROCEDURE IF EXISTS staffHostelAllocation $$
CREATE PROCEDURE staffHostelAllocation(p_staffId VARCHAR(255))
BEGIN SELECT * FROM tbl_HostelAllocation WHERE StaffId = p_staffId ORDER BY AllocationDate; END $$

-- Allocations that the staff member has not left yet.
DROP PROCEDURE IF EXISTS VehicleAllocationStaffExistance $$
CREATE PROCEDURE VehicleAllocationStaffExistance(p_staffId VARCHAR(255))
BEGIN
    SELECT a.* FROM tbl_VehicleAllocation a WHERE a.StaffId = p_staffId
        AND NOT EXISTS (SELECT 1 FROM tbl_VehicleLeaving l WHERE l.VehicleAllocationId = a.VehicleAllocationId);
END $$

DROP PROCEDURE IF EXISTS HostelAllocationStaffExistance $$
CREATE PROCEDURE HostelAllocationStaffExistance(p_staffId VARCHAR(255))
BEGIN
    SELECT a.* FROM tbl_HostelAllocation a WHERE a.StaffId = p_staffId
        AND NOT EXISTS (SELECT 1 FROM tbl_HostelLeaving l WHERE l.HostelAllocationId = a.HostelAllocationId);
END $$

-- Vehicle fee collections of the staff member's vehicle allocations.
DROP PROCEDURE IF EXISTS VehicleAllocationCheckinFee $$
CREATE PROCEDURE VehicleAllocationCheckinFee(p_staffId VARCHAR(255))
BEGIN
    SELECT f.* FROM tbl_VehicleFeeCollection f
        JOIN tbl_VehicleAllocation a ON a.VehicleAllocationId = f.VehicleAllocationId
    WHERE a.StaffId = p_staffId;
END $$

-- ---------------------------------------------------------------- StaffAttendanceSP
DROP PROCEDURE IF EXISTS StaffAttendanceAdd $$
CREATE PROCEDURE StaffAttendanceAdd(p_attendanceId VARCHAR(255), p_staffId VARCHAR(255), p_leaveType VARCHAR(255),
    p_attendanceDate DATETIME, p_description VARCHAR(2000))
BEGIN
    INSERT INTO tbl_StaffAttendance VALUES (IFNULL(NULLIF(p_attendanceId, ''),
        (SELECT IFNULL(MAX(CAST(AttendanceId AS UNSIGNED)), 0) + 1 FROM tbl_StaffAttendance a)),
        p_staffId, p_leaveType, DATE(p_attendanceDate), p_description);
END $$

DROP PROCEDURE IF EXISTS StaffAttendanceEdit $$
CREATE PROCEDURE StaffAttendanceEdit(p_attendanceId VARCHAR(255), p_staffId VARCHAR(255), p_leaveType VARCHAR(255),
    p_attendanceDate DATETIME, p_description VARCHAR(2000))
BEGIN
    UPDATE tbl_StaffAttendance SET StaffId = p_staffId, LeaveType = p_leaveType,
        AttendanceDate = DATE(p_attendanceDate), Description = p_description
    WHERE AttendanceId = p_attendanceId;
END $$

DROP PROCEDURE IF EXISTS StaffAttendanceViewAll $$
CREATE PROCEDURE StaffAttendanceViewAll()
BEGIN SELECT * FROM tbl_StaffAttendance ORDER BY AttendanceDate, StaffId; END $$

DROP PROCEDURE IF EXISTS StaffAttendanceView $$
CREATE PROCEDURE StaffAttendanceView(p_attendanceId VARCHAR(255))
BEGIN SELECT * FROM tbl_StaffAttendance WHERE AttendanceId = p_attendanceId; END $$

DROP PROCEDURE IF EXISTS StaffAttendanceDelete $$
CREATE PROCEDURE StaffAttendanceDelete(p_attendanceId VARCHAR(255))
BEGIN DELETE FROM tbl_StaffAttendance WHERE AttendanceId = p_attendanceId; END $$

DROP PROCEDURE IF EXISTS StaffAttendanceDeleteByDate $$
CREATE PROCEDURE StaffAttendanceDeleteByDate(p_attendanceDate DATETIME)
BEGIN DELETE FROM tbl_StaffAttendance WHERE DATE(AttendanceDate) = DATE(p_attendanceDate); END $$

DROP PROCEDURE IF EXISTS StaffAttendanceCount $$
CREATE PROCEDURE StaffAttendanceCount() BEGIN SELECT COUNT(*) FROM tbl_StaffAttendance; END $$

-- The day's entries: the record's columns, then the staff name.
DROP PROCEDURE IF EXISTS StaffAttendanceViewViaDate $$
CREATE PROCEDURE StaffAttendanceViewViaDate(p_attendanceDate DATETIME)
BEGIN
    SELECT a.AttendanceId, a.StaffId, a.LeaveType, a.AttendanceDate, a.Description, s.StaffName AS `Staff Name`
    FROM tbl_StaffAttendance a JOIN tbl_Staff s ON s.StaffId = a.StaffId
    WHERE DATE(a.AttendanceDate) = DATE(p_attendanceDate) ORDER BY s.StaffName;
END $$

DROP PROCEDURE IF EXISTS StaffViewByDepartment $$
CREATE PROCEDURE StaffViewByDepartment(p_departmentId VARCHAR(255))
BEGIN SELECT * FROM tbl_Staff WHERE TerminationDate IS NULL AND DepartmentId = p_departmentId ORDER BY StaffName; END $$

DROP PROCEDURE IF EXISTS StaffAttendanceViewbyStaff $$
CREATE PROCEDURE StaffAttendanceViewbyStaff(p_staffId VARCHAR(255))
BEGIN SELECT * FROM tbl_StaffAttendance WHERE StaffId = p_staffId ORDER BY AttendanceDate; END $$

-- Days on which any attendance was taken between the two dates.
DROP PROCEDURE IF EXISTS StaffAttendanceTotalWorkingDays $$
CREATE PROCEDURE StaffAttendanceTotalWorkingDays(p_startdate VARCHAR(255), p_enddate VARCHAR(255))
BEGIN
    SELECT COUNT(DISTINCT DATE(AttendanceDate)) FROM tbl_StaffAttendance
    WHERE DATE(AttendanceDate) BETWEEN DATE(StaffTextDate(p_startdate)) AND DATE(StaffTextDate(p_enddate));
END $$

-- One row a staff member with the days marked present and on leave between the two dates.
DROP PROCEDURE IF EXISTS StaffAttendanceforReport $$
CREATE PROCEDURE StaffAttendanceforReport(p_toDate VARCHAR(255), p_fromDate VARCHAR(255))
BEGIN
    SELECT s.StaffName AS `Staff Name`, s.Designation,
        CAST(SUM(a.LeaveType = 'Present') AS SIGNED) AS `Present`,
        CAST(SUM(a.LeaveType <> 'Present') AS SIGNED) AS `Leave`
    FROM tbl_StaffAttendance a JOIN tbl_Staff s ON s.StaffId = a.StaffId
    WHERE DATE(a.AttendanceDate) BETWEEN DATE(StaffTextDate(p_fromDate)) AND DATE(StaffTextDate(p_toDate))
    GROUP BY s.StaffId, s.StaffName, s.Designation ORDER BY s.StaffName;
END $$

-- One staff member's leave days between the two dates.
DROP PROCEDURE IF EXISTS StaffAttendanceforIndividualStaffReport $$
CREATE PROCEDURE StaffAttendanceforIndividualStaffReport(p_toDate DATETIME, p_fromDate DATETIME, p_staffId1 VARCHAR(255))
BEGIN
    SELECT DATE_FORMAT(AttendanceDate, '%d-%b-%Y') AS `Date`, LeaveType AS `Leave Type`, Description
    FROM tbl_StaffAttendance
    WHERE StaffId = p_staffId1 AND LeaveType <> 'Present'
        AND DATE(AttendanceDate) BETWEEN DATE(p_fromDate) AND DATE(p_toDate)
    ORDER BY AttendanceDate;
END $$

-- ---------------------------------------------------------------- DesciplineSP
DROP PROCEDURE IF EXISTS DesciplineAdd $$
CREATE PROCEDURE DesciplineAdd(p_desciplineId VARCHAR(255), p_studentId VARCHAR(255), p_staffId VARCHAR(255),
    p_staffInCharge VARCHAR(255), p_desciplineDate DATETIME, p_actionTaken VARCHAR(255), p_suspensionFrom DATETIME,
    p_suspensionTo DATETIME, p_fineAmount DECIMAL(18,2), p_paid TINYINT(1), p_description VARCHAR(2000))
BEGIN
    INSERT INTO tbl_Descipline VALUES (IFNULL(NULLIF(p_desciplineId, ''),
        (SELECT IFNULL(MAX(CAST(DesciplineId AS UNSIGNED)), 0) + 1 FROM tbl_Descipline d)),
        p_studentId, p_staffId, p_staffInCharge, p_desciplineDate, p_actionTaken, p_suspensionFrom, p_suspensionTo,
        p_fineAmount, p_paid, p_description);
END $$

DROP PROCEDURE IF EXISTS DesciplineEdit $$
CREATE PROCEDURE DesciplineEdit(p_desciplineId VARCHAR(255), p_studentId VARCHAR(255), p_staffId VARCHAR(255),
    p_staffInCharge VARCHAR(255), p_desciplineDate DATETIME, p_actionTaken VARCHAR(255), p_suspensionFrom DATETIME,
    p_suspensionTo DATETIME, p_fineAmount DECIMAL(18,2), p_paid TINYINT(1), p_description VARCHAR(2000))
BEGIN
    UPDATE tbl_Descipline SET StudentId = p_studentId, StaffId = p_staffId, StaffInCharge = p_staffInCharge,
        DesciplineDate = p_desciplineDate, ActionTaken = p_actionTaken, SuspensionFrom = p_suspensionFrom,
        SuspensionTo = p_suspensionTo, FineAmount = p_fineAmount, Paid = p_paid, Description = p_description
    WHERE DesciplineId = p_desciplineId;
END $$

-- Every entry: the record's columns, then the name of the student or staff member.
DROP PROCEDURE IF EXISTS DesciplineViewAll $$
CREATE PROCEDURE DesciplineViewAll()
BEGIN
    SELECT d.*, IFNULL(s.StaffName, CONCAT_WS(' ', st.FirstName, st.MiddleName, st.LastName)) AS `Name`
    FROM tbl_Descipline d LEFT JOIN tbl_Staff s ON s.StaffId = d.StaffId AND IFNULL(d.StaffId, '') <> ''
        LEFT JOIN tbl_Student st ON st.StudentId = d.StudentId
    ORDER BY d.DesciplineDate, d.DesciplineId;
END $$

DROP PROCEDURE IF EXISTS DesciplineView $$
CREATE PROCEDURE DesciplineView(p_desciplineId VARCHAR(255))
BEGIN SELECT * FROM tbl_Descipline WHERE DesciplineId = p_desciplineId; END $$

DROP PROCEDURE IF EXISTS DesciplineDelete $$
CREATE PROCEDURE DesciplineDelete(p_desciplineId VARCHAR(255))
BEGIN DELETE FROM tbl_Descipline WHERE DesciplineId = p_desciplineId; END $$

DROP PROCEDURE IF EXISTS DesciplineCount $$
CREATE PROCEDURE DesciplineCount() BEGIN SELECT COUNT(*) FROM tbl_Descipline; END $$

-- Student entries of an academic year (those dated within it; all of them for an unknown year).
-- Columns as the student discipline report reads them: first, middle and last name, date, action,
-- suspension from and to, fine, paid, staff in charge, description, then the entry's id.
DROP PROCEDURE IF EXISTS DisciplineStudentReport $$
CREATE PROCEDURE DisciplineStudentReport(p_academicYearId VARCHAR(255))
BEGIN
    DECLARE f DATETIME DEFAULT (SELECT FromDate FROM tbl_AcademicYear WHERE AcademicYearId = p_academicYearId);
    DECLARE t DATETIME DEFAULT (SELECT ToDate FROM tbl_AcademicYear WHERE AcademicYearId = p_academicYearId);
    SELECT s.FirstName, s.MiddleName, s.LastName, d.DesciplineDate, d.ActionTaken, d.SuspensionFrom,
        d.SuspensionTo, d.FineAmount, d.Paid, d.StaffInCharge, d.Description, d.DesciplineId
    FROM tbl_Descipline d JOIN tbl_Student s ON s.StudentId = d.StudentId
    WHERE f IS NULL OR DATE(d.DesciplineDate) BETWEEN DATE(f) AND DATE(t)
    ORDER BY d.DesciplineDate;
END $$

-- "OTHER" stands for every action but Suspension and Dismiss.
DROP PROCEDURE IF EXISTS DisciplineViewStudSuspensionacctoAccYear $$
CREATE PROCEDURE DisciplineViewStudSuspensionacctoAccYear(p_actionTaken VARCHAR(255), p_academicYearId VARCHAR(255))
BEGIN
    DECLARE f DATETIME DEFAULT (SELECT FromDate FROM tbl_AcademicYear WHERE AcademicYearId = p_academicYearId);
    DECLARE t DATETIME DEFAULT (SELECT ToDate FROM tbl_AcademicYear WHERE AcademicYearId = p_academicYearId);
    SELECT s.FirstName, s.MiddleName, s.LastName, d.DesciplineDate, d.ActionTaken, d.SuspensionFrom,
        d.SuspensionTo, d.FineAmount, d.Paid, d.StaffInCharge, d.Description, d.DesciplineId
    FROM tbl_Descipline d JOIN tbl_Student s ON s.StudentId = d.StudentId
    WHERE (f IS NULL OR DATE(d.DesciplineDate) BETWEEN DATE(f) AND DATE(t))
        AND (d.ActionTaken = p_actionTaken OR (p_actionTaken = 'OTHER' AND d.ActionTaken NOT IN ('Suspension', 'Dismiss')))
    ORDER BY d.DesciplineDate;
END $$

DROP PROCEDURE IF EXISTS DesciplineViewAllStudent $$
CREATE PROCEDURE DesciplineViewAllStudent(p_academicYearId VARCHAR(255))
BEGIN CALL DisciplineStudentReport(p_academicYearId); END $$

DROP PROCEDURE IF EXISTS DisciplineViewStudSuspension $$
CREATE PROCEDURE DisciplineViewStudSuspension(p_actionTaken VARCHAR(255), p_academicYearId VARCHAR(255))
BEGIN CALL DisciplineViewStudSuspensionacctoAccYear(p_actionTaken, p_academicYearId); END $$

DROP PROCEDURE IF EXISTS DisciplineViewbyStudentName $$
CREATE PROCEDURE DisciplineViewbyStudentName(p_firstName VARCHAR(255), p_academicYearId VARCHAR(255))
BEGIN
    DECLARE f DATETIME DEFAULT (SELECT FromDate FROM tbl_AcademicYear WHERE AcademicYearId = p_academicYearId);
    DECLARE t DATETIME DEFAULT (SELECT ToDate FROM tbl_AcademicYear WHERE AcademicYearId = p_academicYearId);
    SELECT s.FirstName, s.MiddleName, s.LastName, d.DesciplineDate, d.ActionTaken, d.SuspensionFrom,
        d.SuspensionTo, d.FineAmount, d.Paid, d.StaffInCharge, d.Description, d.DesciplineId
    FROM tbl_Descipline d JOIN tbl_Student s ON s.StudentId = d.StudentId
    WHERE (f IS NULL OR DATE(d.DesciplineDate) BETWEEN DATE(f) AND DATE(t))
        AND s.FirstName LIKE CONCAT(p_firstName, '%')
    ORDER BY d.DesciplineDate;
END $$

-- The student's current class register entry.
DROP PROCEDURE IF EXISTS DisciplineEditClassRegister $$
CREATE PROCEDURE DisciplineEditClassRegister(p_studentId VARCHAR(255))
BEGIN
    SELECT ClassRegisterId FROM tbl_ClassRegister WHERE StudentId = p_studentId
    ORDER BY CurrentClass DESC, ClassRegisterId DESC LIMIT 1;
END $$

-- Staff entries between two dates. Columns as the staff discipline report reads them: staff name,
-- date, action, suspension from and to, fine, paid, staff in charge, description, then the id.
DROP PROCEDURE IF EXISTS DisciplineViewStaffSuspension $$
CREATE PROCEDURE DisciplineViewStaffSuspension(p_actionTaken VARCHAR(255), p_fromDate DATETIME, p_toDate DATETIME)
BEGIN
    SELECT s.StaffName, d.DesciplineDate, d.ActionTaken, d.SuspensionFrom, d.SuspensionTo, d.FineAmount,
        d.Paid, d.StaffInCharge, d.Description, d.DesciplineId
    FROM tbl_Descipline d JOIN tbl_Staff s ON s.StaffId = d.StaffId
    WHERE DATE(d.DesciplineDate) BETWEEN DATE(p_fromDate) AND DATE(p_toDate)
        AND (p_actionTaken IS NULL OR d.ActionTaken = p_actionTaken
            OR (p_actionTaken = 'OTHER' AND d.ActionTaken NOT IN ('Suspension', 'Dismiss')))
    ORDER BY d.DesciplineDate;
END $$

DROP PROCEDURE IF EXISTS DesciplineViewAllStaff $$
CREATE PROCEDURE DesciplineViewAllStaff(p_fromDate DATETIME, p_toDate DATETIME)
BEGIN CALL DisciplineViewStaffSuspension(NULL, p_fromDate, p_toDate); END $$

DROP PROCEDURE IF EXISTS DisciplineStaffReport $$
CREATE PROCEDURE DisciplineStaffReport(p_toDate VARCHAR(255), p_fromDate VARCHAR(255))
BEGIN CALL DisciplineViewStaffSuspension(NULL, StaffTextDate(p_fromDate), StaffTextDate(p_toDate)); END $$

DROP PROCEDURE IF EXISTS DisciplineViewStaffSuspensionacctoAccYear $$
CREATE PROCEDURE DisciplineViewStaffSuspensionacctoAccYear(p_toDate VARCHAR(255), p_fromDate VARCHAR(255),
    p_actionTaken VARCHAR(255))
BEGIN CALL DisciplineViewStaffSuspension(p_actionTaken, StaffTextDate(p_fromDate), StaffTextDate(p_toDate)); END $$

DROP PROCEDURE IF EXISTS DisciplineViewbyStaffName $$
CREATE PROCEDURE DisciplineViewbyStaffName(p_staffName VARCHAR(255), p_fromDate VARCHAR(255), p_toDate VARCHAR(255))
BEGIN
    SELECT s.StaffName, d.DesciplineDate, d.ActionTaken, d.SuspensionFrom, d.SuspensionTo, d.FineAmount,
        d.Paid, d.StaffInCharge, d.Description, d.DesciplineId
    FROM tbl_Descipline d JOIN tbl_Staff s ON s.StaffId = d.StaffId
    WHERE DATE(d.DesciplineDate) BETWEEN DATE(StaffTextDate(p_fromDate)) AND DATE(StaffTextDate(p_toDate))
        AND s.StaffName LIKE CONCAT(p_staffName, '%')
    ORDER BY d.DesciplineDate;
END $$

DROP PROCEDURE IF EXISTS StaffEditTerminationDuringDiscipline $$
CREATE PROCEDURE StaffEditTerminationDuringDiscipline(p_staffId VARCHAR(255), p_terminationDate DATETIME)
BEGIN UPDATE tbl_Staff SET TerminationDate = p_terminationDate WHERE StaffId = p_staffId; END $$

DELIMITER ;
