-- Student records: the procedures of StudentSP, StudentQualificationSP,
-- StudentDocumentsSP, ClassRegisterSP, ClassRegisterSettingSP and TCGenerationSP.
-- tbl_Student.Status is 'Active' or 'Inactive' (left: TC issued, terminated, year out).
-- Student lists share one column order: StudentId, AdmissionNumber, StudentName, SemesterDivisionId,
-- CourseName, CourseSemesterName, SemesterDivisionName, AdmissionDate, Status, FeeStructureId,
-- AcademicYearId, CourseId, CourseSemesterId. The ...ForReport procedures share the order that
-- rptOldStudentList reads (StudentName, AdmissionNumber, AdmissionDate, CourseName, ...).
-- Add procedures make the new id themselves (largest id + 1).

DELIMITER $$

DROP PROCEDURE IF EXISTS StudentAdd$$
CREATE PROCEDURE StudentAdd(
    IN p_studentId VARCHAR(255),
    IN p_semesterDivisionId VARCHAR(255),
    IN p_feeStructureId VARCHAR(255),
    IN p_admissionNumber VARCHAR(255),
    IN p_admissionDate DATETIME,
    IN p_photo LONGBLOB,
    IN p_gender TINYINT(1),
    IN p_firstName VARCHAR(255),
    IN p_middleName VARCHAR(255),
    IN p_lastName VARCHAR(255),
    IN p_nationality VARCHAR(255),
    IN p_fatherOrGuardianName VARCHAR(255),
    IN p_relationship VARCHAR(255),
    IN p_occupation VARCHAR(255),
    IN p_mothersName VARCHAR(255),
    IN p_dateOfBirth DATETIME,
    IN p_bloodGroup VARCHAR(255),
    IN p_religion VARCHAR(255),
    IN p_caste VARCHAR(255),
    IN p_category VARCHAR(255),
    IN p_quota VARCHAR(255),
    IN p_status VARCHAR(255),
    IN p_permanentAddress VARCHAR(2000),
    IN p_permanentPostalCode VARCHAR(255),
    IN p_permanentCountry VARCHAR(255),
    IN p_temporaryAddress VARCHAR(2000),
    IN p_temporaryPostalCode VARCHAR(255),
    IN p_temporaryCountry VARCHAR(255),
    IN p_phoneNumber VARCHAR(255),
    IN p_mobileNumber VARCHAR(255),
    IN p_studentEmail VARCHAR(255),
    IN p_parentEmail VARCHAR(255),
    IN p_hostelOpted TINYINT(1),
    IN p_transportOpted TINYINT(1),
    IN p_applicationFormNumber VARCHAR(255),
    IN p_anualIncome DECIMAL(18,2),
    IN p_feeConssesion TINYINT(1),
    IN p_readmission TINYINT(1),
    IN p_academicYearId VARCHAR(255),
    IN p_description VARCHAR(2000))
BEGIN
    DECLARE v_id VARCHAR(255);
    SELECT IFNULL(MAX(CAST(StudentId AS UNSIGNED)), 0) + 1 INTO v_id FROM tbl_Student;
    INSERT INTO tbl_Student (StudentId, SemesterDivisionId, FeeStructureId, AdmissionNumber, AdmissionDate, Photo, Gender, FirstName, MiddleName, LastName, Nationality, FatherOrGuardianName, Relationship, Occupation, MothersName, DateOfBirth, BloodGroup, Religion, Caste, Category, Quota, Status, PermanentAddress, PermanentPostalCode, PermanentCountry, TemporaryAddress, TemporaryPostalCode, TemporaryCountry, PhoneNumber, MobileNumber, StudentEmail, ParentEmail, HostelOpted, TransportOpted, ApplicationFormNumber, AnualIncome, FeeConssesion, Readmission, AcademicYearId, Description)
    VALUES (v_id, p_semesterDivisionId, p_feeStructureId, p_admissionNumber, p_admissionDate, p_photo, IFNULL(p_gender, 0), p_firstName, p_middleName, p_lastName, p_nationality, p_fatherOrGuardianName, p_relationship, p_occupation, p_mothersName, p_dateOfBirth, p_bloodGroup, p_religion, p_caste, p_category, p_quota, IFNULL(NULLIF(p_status, ''), 'Active'), p_permanentAddress, p_permanentPostalCode, p_permanentCountry, p_temporaryAddress, p_temporaryPostalCode, p_temporaryCountry, p_phoneNumber, p_mobileNumber, p_studentEmail, p_parentEmail, IFNULL(p_hostelOpted, 0), IFNULL(p_transportOpted, 0), p_applicationFormNumber, IFNULL(p_anualIncome, 0), IFNULL(p_feeConssesion, 0), IFNULL(p_readmission, 0), p_academicYearId, p_description);
END$$

DROP PROCEDURE IF EXISTS StudentAddWithoutPhoto$$
CREATE PROCEDURE StudentAddWithoutPhoto(
    IN p_studentId VARCHAR(255),
    IN p_semesterDivisionId VARCHAR(255),
    IN p_feeStructureId VARCHAR(255),
    IN p_admissionNumber VARCHAR(255),
    IN p_admissionDate DATETIME,
    IN p_gender TINYINT(1),
    IN p_firstName VARCHAR(255),
    IN p_middleName VARCHAR(255),
    IN p_lastName VARCHAR(255),
    IN p_nationality VARCHAR(255),
    IN p_fatherOrGuardianName VARCHAR(255),
    IN p_relationship VARCHAR(255),
    IN p_occupation VARCHAR(255),
    IN p_mothersName VARCHAR(255),
    IN p_dateOfBirth DATETIME,
    IN p_bloodGroup VARCHAR(255),
    IN p_religion VARCHAR(255),
    IN p_caste VARCHAR(255),
    IN p_category VARCHAR(255),
    IN p_quota VARCHAR(255),
    IN p_status VARCHAR(255),
    IN p_permanentAddress VARCHAR(2000),
    IN p_permanentPostalCode VARCHAR(255),
    IN p_permanentCountry VARCHAR(255),
    IN p_temporaryAddress VARCHAR(2000),
    IN p_temporaryPostalCode VARCHAR(255),
    IN p_temporaryCountry VARCHAR(255),
    IN p_phoneNumber VARCHAR(255),
    IN p_mobileNumber VARCHAR(255),
    IN p_studentEmail VARCHAR(255),
    IN p_parentEmail VARCHAR(255),
    IN p_hostelOpted TINYINT(1),
    IN p_transportOpted TINYINT(1),
    IN p_applicationFormNumber VARCHAR(255),
    IN p_anualIncome DECIMAL(18,2),
    IN p_feeConssesion TINYINT(1),
    IN p_readmission TINYINT(1),
    IN p_academicYearId VARCHAR(255),
    IN p_description VARCHAR(2000))
BEGIN
    DECLARE v_id VARCHAR(255);
    SELECT IFNULL(MAX(CAST(StudentId AS UNSIGNED)), 0) + 1 INTO v_id FROM tbl_Student;
    INSERT INTO tbl_Student (StudentId, SemesterDivisionId, FeeStructureId, AdmissionNumber, AdmissionDate, Photo, Gender, FirstName, MiddleName, LastName, Nationality, FatherOrGuardianName, Relationship, Occupation, MothersName, DateOfBirth, BloodGroup, Religion, Caste, Category, Quota, Status, PermanentAddress, PermanentPostalCode, PermanentCountry, TemporaryAddress, TemporaryPostalCode, TemporaryCountry, PhoneNumber, MobileNumber, StudentEmail, ParentEmail, HostelOpted, TransportOpted, ApplicationFormNumber, AnualIncome, FeeConssesion, Readmission, AcademicYearId, Description)
    VALUES (v_id, p_semesterDivisionId, p_feeStructureId, p_admissionNumber, p_admissionDate, NULL, IFNULL(p_gender, 0), p_firstName, p_middleName, p_lastName, p_nationality, p_fatherOrGuardianName, p_relationship, p_occupation, p_mothersName, p_dateOfBirth, p_bloodGroup, p_religion, p_caste, p_category, p_quota, IFNULL(NULLIF(p_status, ''), 'Active'), p_permanentAddress, p_permanentPostalCode, p_permanentCountry, p_temporaryAddress, p_temporaryPostalCode, p_temporaryCountry, p_phoneNumber, p_mobileNumber, p_studentEmail, p_parentEmail, IFNULL(p_hostelOpted, 0), IFNULL(p_transportOpted, 0), p_applicationFormNumber, IFNULL(p_anualIncome, 0), IFNULL(p_feeConssesion, 0), IFNULL(p_readmission, 0), p_academicYearId, p_description);
END$$

DROP PROCEDURE IF EXISTS StudentEdit$$
CREATE PROCEDURE StudentEdit(
    IN p_studentId VARCHAR(255),
    IN p_semesterDivisionId VARCHAR(255),
    IN p_feeStructureId VARCHAR(255),
    IN p_admissionNumber VARCHAR(255),
    IN p_admissionDate DATETIME,
    IN p_photo LONGBLOB,
    IN p_gender TINYINT(1),
    IN p_firstName VARCHAR(255),
    IN p_middleName VARCHAR(255),
    IN p_lastName VARCHAR(255),
    IN p_nationality VARCHAR(255),
    IN p_fatherOrGuardianName VARCHAR(255),
    IN p_relationship VARCHAR(255),
    IN p_occupation VARCHAR(255),
    IN p_mothersName VARCHAR(255),
    IN p_dateOfBirth DATETIME,
    IN p_bloodGroup VARCHAR(255),
    IN p_religion VARCHAR(255),
    IN p_caste VARCHAR(255),
    IN p_category VARCHAR(255),
    IN p_quota VARCHAR(255),
    IN p_status VARCHAR(255),
    IN p_permanentAddress VARCHAR(2000),
    IN p_permanentPostalCode VARCHAR(255),
    IN p_permanentCountry VARCHAR(255),
    IN p_temporaryAddress VARCHAR(2000),
    IN p_temporaryPostalCode VARCHAR(255),
    IN p_temporaryCountry VARCHAR(255),
    IN p_phoneNumber VARCHAR(255),
    IN p_mobileNumber VARCHAR(255),
    IN p_studentEmail VARCHAR(255),
    IN p_parentEmail VARCHAR(255),
    IN p_hostelOpted TINYINT(1),
    IN p_transportOpted TINYINT(1),
    IN p_applicationFormNumber VARCHAR(255),
    IN p_anualIncome DECIMAL(18,2),
    IN p_feeConssesion TINYINT(1),
    IN p_readmission TINYINT(1),
    IN p_academicYearId VARCHAR(255),
    IN p_description VARCHAR(2000))
BEGIN
    UPDATE tbl_Student SET SemesterDivisionId = p_semesterDivisionId, FeeStructureId = p_feeStructureId, AdmissionNumber = p_admissionNumber, AdmissionDate = p_admissionDate, Photo = p_photo, Gender = IFNULL(p_gender, 0), FirstName = p_firstName, MiddleName = p_middleName, LastName = p_lastName, Nationality = p_nationality, FatherOrGuardianName = p_fatherOrGuardianName, Relationship = p_relationship, Occupation = p_occupation, MothersName = p_mothersName, DateOfBirth = p_dateOfBirth, BloodGroup = p_bloodGroup, Religion = p_religion, Caste = p_caste, Category = p_category, Quota = p_quota, Status = IFNULL(NULLIF(p_status, ''), 'Active'), PermanentAddress = p_permanentAddress, PermanentPostalCode = p_permanentPostalCode, PermanentCountry = p_permanentCountry, TemporaryAddress = p_temporaryAddress, TemporaryPostalCode = p_temporaryPostalCode, TemporaryCountry = p_temporaryCountry, PhoneNumber = p_phoneNumber, MobileNumber = p_mobileNumber, StudentEmail = p_studentEmail, ParentEmail = p_parentEmail, HostelOpted = IFNULL(p_hostelOpted, 0), TransportOpted = IFNULL(p_transportOpted, 0), ApplicationFormNumber = p_applicationFormNumber, AnualIncome = IFNULL(p_anualIncome, 0), FeeConssesion = IFNULL(p_feeConssesion, 0), Readmission = IFNULL(p_readmission, 0), AcademicYearId = p_academicYearId, Description = p_description
    WHERE StudentId = p_studentId;
END$$

DROP PROCEDURE IF EXISTS StudentEditWithoutPhoto$$
CREATE PROCEDURE StudentEditWithoutPhoto(
    IN p_studentId VARCHAR(255),
    IN p_semesterDivisionId VARCHAR(255),
    IN p_feeStructureId VARCHAR(255),
    IN p_admissionNumber VARCHAR(255),
    IN p_admissionDate DATETIME,
    IN p_gender TINYINT(1),
    IN p_firstName VARCHAR(255),
    IN p_middleName VARCHAR(255),
    IN p_lastName VARCHAR(255),
    IN p_nationality VARCHAR(255),
    IN p_fatherOrGuardianName VARCHAR(255),
    IN p_relationship VARCHAR(255),
    IN p_occupation VARCHAR(255),
    IN p_mothersName VARCHAR(255),
    IN p_dateOfBirth DATETIME,
    IN p_bloodGroup VARCHAR(255),
    IN p_religion VARCHAR(255),
    IN p_caste VARCHAR(255),
    IN p_category VARCHAR(255),
    IN p_quota VARCHAR(255),
    IN p_status VARCHAR(255),
    IN p_permanentAddress VARCHAR(2000),
    IN p_permanentPostalCode VARCHAR(255),
    IN p_permanentCountry VARCHAR(255),
    IN p_temporaryAddress VARCHAR(2000),
    IN p_temporaryPostalCode VARCHAR(255),
    IN p_temporaryCountry VARCHAR(255),
    IN p_phoneNumber VARCHAR(255),
    IN p_mobileNumber VARCHAR(255),
    IN p_studentEmail VARCHAR(255),
    IN p_parentEmail VARCHAR(255),
    IN p_hostelOpted TINYINT(1),
    IN p_transportOpted TINYINT(1),
    IN p_applicationFormNumber VARCHAR(255),
    IN p_anualIncome DECIMAL(18,2),
    IN p_feeConssesion TINYINT(1),
    IN p_readmission TINYINT(1),
    IN p_academicYearId VARCHAR(255),
    IN p_description VARCHAR(2000))
BEGIN
    UPDATE tbl_Student SET SemesterDivisionId = p_semesterDivisionId, FeeStructureId = p_feeStructureId, AdmissionNumber = p_admissionNumber, AdmissionDate = p_admissionDate, Gender = IFNULL(p_gender, 0), FirstName = p_firstName, MiddleName = p_middleName, LastName = p_lastName, Nationality = p_nationality, FatherOrGuardianName = p_fatherOrGuardianName, Relationship = p_relationship, Occupation = p_occupation, MothersName = p_mothersName, DateOfBirth = p_dateOfBirth, BloodGroup = p_bloodGroup, Religion = p_religion, Caste = p_caste, Category = p_category, Quota = p_quota, Status = IFNULL(NULLIF(p_status, ''), 'Active'), PermanentAddress = p_permanentAddress, PermanentPostalCode = p_permanentPostalCode, PermanentCountry = p_permanentCountry, TemporaryAddress = p_temporaryAddress, TemporaryPostalCode = p_temporaryPostalCode, TemporaryCountry = p_temporaryCountry, PhoneNumber = p_phoneNumber, MobileNumber = p_mobileNumber, StudentEmail = p_studentEmail, ParentEmail = p_parentEmail, HostelOpted = IFNULL(p_hostelOpted, 0), TransportOpted = IFNULL(p_transportOpted, 0), ApplicationFormNumber = p_applicationFormNumber, AnualIncome = IFNULL(p_anualIncome, 0), FeeConssesion = IFNULL(p_feeConssesion, 0), Readmission = IFNULL(p_readmission, 0), AcademicYearId = p_academicYearId, Description = p_description
    WHERE StudentId = p_studentId;
END$$

DROP PROCEDURE IF EXISTS StudentEditStatus$$
CREATE PROCEDURE StudentEditStatus(
    IN p_studentId VARCHAR(255),
    IN p_status VARCHAR(255))
BEGIN
    UPDATE tbl_Student SET Status = p_status WHERE StudentId = p_studentId;
END$$

DROP PROCEDURE IF EXISTS StudentEditFeeStructure$$
CREATE PROCEDURE StudentEditFeeStructure(
    IN p_studentId VARCHAR(255),
    IN p_feeStuctureId VARCHAR(255))
BEGIN
    UPDATE tbl_Student SET FeeStructureId = p_feeStuctureId WHERE StudentId = p_studentId;
END$$

DROP PROCEDURE IF EXISTS StudentViewAll$$
CREATE PROCEDURE StudentViewAll()
BEGIN
    SELECT s.StudentId, s.AdmissionNumber, CONCAT_WS(' ', s.FirstName, NULLIF(s.MiddleName, ''), NULLIF(s.LastName, '')) AS StudentName, s.SemesterDivisionId,
        c.CourseName, cs.CourseSemesterName, d.SemesterDivisionName, s.AdmissionDate, s.Status,
        s.FeeStructureId, s.AcademicYearId, c.CourseId, cs.CourseSemesterId
    FROM tbl_Student s
    LEFT JOIN tbl_SemesterDivision d ON d.SemesterDivisionId = s.SemesterDivisionId
    LEFT JOIN tbl_CourseSemester cs ON cs.CourseSemesterId = d.CourseSemesterId
    LEFT JOIN tbl_Course c ON c.CourseId = cs.CourseId
    WHERE 1 = 1
    ORDER BY StudentName;
END$$

DROP PROCEDURE IF EXISTS StudentView$$
CREATE PROCEDURE StudentView(
    IN p_studentId VARCHAR(255))
BEGIN
    SELECT StudentId, SemesterDivisionId, FeeStructureId, AdmissionNumber, AdmissionDate, Photo, Gender, FirstName, MiddleName, LastName, Nationality, FatherOrGuardianName, Relationship, Occupation, MothersName, DateOfBirth, BloodGroup, Religion, Caste, Category, Quota, Status, PermanentAddress, PermanentPostalCode, PermanentCountry, TemporaryAddress, TemporaryPostalCode, TemporaryCountry, PhoneNumber, MobileNumber, StudentEmail, ParentEmail, HostelOpted, TransportOpted, ApplicationFormNumber, AnualIncome, FeeConssesion, Readmission, Description
    FROM tbl_Student WHERE StudentId = p_studentId;
END$$

DROP PROCEDURE IF EXISTS StudentViewNew$$
CREATE PROCEDURE StudentViewNew(
    IN p_studentId VARCHAR(255))
BEGIN
    SELECT s.*, CONCAT_WS(' ', s.FirstName, NULLIF(s.MiddleName, ''), NULLIF(s.LastName, '')) AS StudentName, c.CourseId, c.CourseName, cs.CourseSemesterId,
        cs.CourseSemesterName, d.SemesterDivisionName, f.FeeStructureName
    FROM tbl_Student s
    LEFT JOIN tbl_SemesterDivision d ON d.SemesterDivisionId = s.SemesterDivisionId
    LEFT JOIN tbl_CourseSemester cs ON cs.CourseSemesterId = d.CourseSemesterId
    LEFT JOIN tbl_Course c ON c.CourseId = cs.CourseId
    LEFT JOIN tbl_FeeStructure f ON f.FeeStructureId = s.FeeStructureId
    WHERE s.StudentId = p_studentId;
END$$

DROP PROCEDURE IF EXISTS StudentDelete$$
CREATE PROCEDURE StudentDelete(
    IN p_studentId VARCHAR(255))
BEGIN
    DELETE FROM tbl_Student WHERE StudentId = p_studentId;
END$$

DROP PROCEDURE IF EXISTS StudentDeleteAll$$
CREATE PROCEDURE StudentDeleteAll(
    IN p_studentId VARCHAR(255))
BEGIN
    DELETE FROM tbl_StudentQualification WHERE StudentId = p_studentId;
    DELETE FROM tbl_StudentDocuments WHERE StudentId = p_studentId;
    DELETE FROM tbl_ClassRegister WHERE StudentId = p_studentId;
    DELETE FROM tbl_Student WHERE StudentId = p_studentId;
END$$

DROP PROCEDURE IF EXISTS StudentCount$$
CREATE PROCEDURE StudentCount()
BEGIN
    SELECT COUNT(*) FROM tbl_Student;
END$$

DROP PROCEDURE IF EXISTS StudentViewAllByNamewise$$
CREATE PROCEDURE StudentViewAllByNamewise(
    IN p_firstName VARCHAR(255),
    IN p_status VARCHAR(255))
BEGIN
    SELECT s.StudentId, s.AdmissionNumber, CONCAT_WS(' ', s.FirstName, NULLIF(s.MiddleName, ''), NULLIF(s.LastName, '')) AS StudentName, s.SemesterDivisionId,
        c.CourseName, cs.CourseSemesterName, d.SemesterDivisionName, s.AdmissionDate, s.Status,
        s.FeeStructureId, s.AcademicYearId, c.CourseId, cs.CourseSemesterId
    FROM tbl_Student s
    LEFT JOIN tbl_SemesterDivision d ON d.SemesterDivisionId = s.SemesterDivisionId
    LEFT JOIN tbl_CourseSemester cs ON cs.CourseSemesterId = d.CourseSemesterId
    LEFT JOIN tbl_Course c ON c.CourseId = cs.CourseId
    WHERE s.Status = p_status AND CONCAT_WS(' ', s.FirstName, NULLIF(s.MiddleName, ''), NULLIF(s.LastName, '')) LIKE CONCAT('%', IFNULL(p_firstName, ''), '%')
    ORDER BY StudentName;
END$$

DROP PROCEDURE IF EXISTS StudentViewAllByNamewiseInActive$$
CREATE PROCEDURE StudentViewAllByNamewiseInActive(
    IN p_firstName VARCHAR(255))
BEGIN
    SELECT s.StudentId, s.AdmissionNumber, CONCAT_WS(' ', s.FirstName, NULLIF(s.MiddleName, ''), NULLIF(s.LastName, '')) AS StudentName, s.SemesterDivisionId,
        c.CourseName, cs.CourseSemesterName, d.SemesterDivisionName, s.AdmissionDate, s.Status,
        s.FeeStructureId, s.AcademicYearId, c.CourseId, cs.CourseSemesterId
    FROM tbl_Student s
    LEFT JOIN tbl_SemesterDivision d ON d.SemesterDivisionId = s.SemesterDivisionId
    LEFT JOIN tbl_CourseSemester cs ON cs.CourseSemesterId = d.CourseSemesterId
    LEFT JOIN tbl_Course c ON c.CourseId = cs.CourseId
    WHERE s.Status = 'Inactive' AND CONCAT_WS(' ', s.FirstName, NULLIF(s.MiddleName, ''), NULLIF(s.LastName, '')) LIKE CONCAT('%', IFNULL(p_firstName, ''), '%')
    ORDER BY StudentName;
END$$

DROP PROCEDURE IF EXISTS StudentViewAllByAdmissionDatewise$$
CREATE PROCEDURE StudentViewAllByAdmissionDatewise(
    IN p_dateFrom DATETIME,
    IN p_dateto DATETIME,
    IN p_status VARCHAR(255))
BEGIN
    SELECT s.StudentId, s.AdmissionNumber, CONCAT_WS(' ', s.FirstName, NULLIF(s.MiddleName, ''), NULLIF(s.LastName, '')) AS StudentName, s.SemesterDivisionId,
        c.CourseName, cs.CourseSemesterName, d.SemesterDivisionName, s.AdmissionDate, s.Status,
        s.FeeStructureId, s.AcademicYearId, c.CourseId, cs.CourseSemesterId
    FROM tbl_Student s
    LEFT JOIN tbl_SemesterDivision d ON d.SemesterDivisionId = s.SemesterDivisionId
    LEFT JOIN tbl_CourseSemester cs ON cs.CourseSemesterId = d.CourseSemesterId
    LEFT JOIN tbl_Course c ON c.CourseId = cs.CourseId
    WHERE s.Status = p_status AND DATE(s.AdmissionDate) BETWEEN DATE(p_dateFrom) AND DATE(p_dateto)
    ORDER BY s.AdmissionDate, StudentName;
END$$

DROP PROCEDURE IF EXISTS StudentViewAllByAdmissionDatewiseInActive$$
CREATE PROCEDURE StudentViewAllByAdmissionDatewiseInActive(
    IN p_dateFrom DATETIME,
    IN p_dateto DATETIME)
BEGIN
    SELECT s.StudentId, s.AdmissionNumber, CONCAT_WS(' ', s.FirstName, NULLIF(s.MiddleName, ''), NULLIF(s.LastName, '')) AS StudentName, s.SemesterDivisionId,
        c.CourseName, cs.CourseSemesterName, d.SemesterDivisionName, s.AdmissionDate, s.Status,
        s.FeeStructureId, s.AcademicYearId, c.CourseId, cs.CourseSemesterId
    FROM tbl_Student s
    LEFT JOIN tbl_SemesterDivision d ON d.SemesterDivisionId = s.SemesterDivisionId
    LEFT JOIN tbl_CourseSemester cs ON cs.CourseSemesterId = d.CourseSemesterId
    LEFT JOIN tbl_Course c ON c.CourseId = cs.CourseId
    WHERE s.Status = 'Inactive' AND DATE(s.AdmissionDate) BETWEEN DATE(p_dateFrom) AND DATE(p_dateto)
    ORDER BY s.AdmissionDate, StudentName;
END$$

DROP PROCEDURE IF EXISTS StudentViewAllByAdmissionNumberWise$$
CREATE PROCEDURE StudentViewAllByAdmissionNumberWise(
    IN p_admissionNumber VARCHAR(255),
    IN p_status VARCHAR(255))
BEGIN
    SELECT s.StudentId, s.AdmissionNumber, CONCAT_WS(' ', s.FirstName, NULLIF(s.MiddleName, ''), NULLIF(s.LastName, '')) AS StudentName, s.SemesterDivisionId,
        c.CourseName, cs.CourseSemesterName, d.SemesterDivisionName, s.AdmissionDate, s.Status,
        s.FeeStructureId, s.AcademicYearId, c.CourseId, cs.CourseSemesterId
    FROM tbl_Student s
    LEFT JOIN tbl_SemesterDivision d ON d.SemesterDivisionId = s.SemesterDivisionId
    LEFT JOIN tbl_CourseSemester cs ON cs.CourseSemesterId = d.CourseSemesterId
    LEFT JOIN tbl_Course c ON c.CourseId = cs.CourseId
    WHERE s.Status = p_status AND s.AdmissionNumber = p_admissionNumber
    ORDER BY StudentName;
END$$

DROP PROCEDURE IF EXISTS StudentViewAllByAdmissionNumberWiseInActive$$
CREATE PROCEDURE StudentViewAllByAdmissionNumberWiseInActive(
    IN p_admissionNumber VARCHAR(255))
BEGIN
    SELECT s.StudentId, s.AdmissionNumber, CONCAT_WS(' ', s.FirstName, NULLIF(s.MiddleName, ''), NULLIF(s.LastName, '')) AS StudentName, s.SemesterDivisionId,
        c.CourseName, cs.CourseSemesterName, d.SemesterDivisionName, s.AdmissionDate, s.Status,
        s.FeeStructureId, s.AcademicYearId, c.CourseId, cs.CourseSemesterId
    FROM tbl_Student s
    LEFT JOIN tbl_SemesterDivision d ON d.SemesterDivisionId = s.SemesterDivisionId
    LEFT JOIN tbl_CourseSemester cs ON cs.CourseSemesterId = d.CourseSemesterId
    LEFT JOIN tbl_Course c ON c.CourseId = cs.CourseId
    WHERE s.Status = 'Inactive' AND s.AdmissionNumber = p_admissionNumber
    ORDER BY StudentName;
END$$

DROP PROCEDURE IF EXISTS StudentVehicleDetailsByStudent$$
CREATE PROCEDURE StudentVehicleDetailsByStudent(
    IN p_studentId VARCHAR(255))
BEGIN
    SELECT va.VehicleAllocationId, va.StudentId, va.RouteBoardingPointId, va.AllocationDate, va.Allocation,
        bp.BoardingPointName, bp.Amount, r.VehicleRouteId, r.RouteName, v.VehicleId, v.VehicleName
    FROM tbl_VehicleAllocation va
    LEFT JOIN tbl_RouteBoardingPoint bp ON bp.RouteBoardingPointId = va.RouteBoardingPointId
    LEFT JOIN tbl_VehicleRoute r ON r.VehicleRouteId = bp.VehicleRouteId
    LEFT JOIN tbl_Vehicle v ON v.VehicleId = r.VehicleId
    WHERE va.StudentId = p_studentId
    ORDER BY va.AllocationDate;
END$$

DROP PROCEDURE IF EXISTS StudentViewAllByCourseWise$$
CREATE PROCEDURE StudentViewAllByCourseWise(
    IN p_semesterDivisionId VARCHAR(255))
BEGIN
    SELECT s.StudentId, s.AdmissionNumber, CONCAT_WS(' ', s.FirstName, NULLIF(s.MiddleName, ''), NULLIF(s.LastName, '')) AS StudentName, s.SemesterDivisionId,
        c.CourseName, cs.CourseSemesterName, d.SemesterDivisionName, s.AdmissionDate, s.Status,
        s.FeeStructureId, s.AcademicYearId, c.CourseId, cs.CourseSemesterId
    FROM tbl_Student s
    LEFT JOIN tbl_SemesterDivision d ON d.SemesterDivisionId = s.SemesterDivisionId
    LEFT JOIN tbl_CourseSemester cs ON cs.CourseSemesterId = d.CourseSemesterId
    LEFT JOIN tbl_Course c ON c.CourseId = cs.CourseId
    WHERE s.Status = 'Active' AND s.SemesterDivisionId = p_semesterDivisionId
    ORDER BY StudentName;
END$$

DROP PROCEDURE IF EXISTS StudentViewAllForTcGenerationByCourseWise$$
CREATE PROCEDURE StudentViewAllForTcGenerationByCourseWise(
    IN p_semesterDivisionId VARCHAR(255))
BEGIN
    SELECT s.StudentId, s.AdmissionNumber, CONCAT_WS(' ', s.FirstName, NULLIF(s.MiddleName, ''), NULLIF(s.LastName, '')) AS StudentName, s.SemesterDivisionId,
        c.CourseName, cs.CourseSemesterName, d.SemesterDivisionName, s.AdmissionDate, s.Status,
        s.FeeStructureId, s.AcademicYearId, c.CourseId, cs.CourseSemesterId
    FROM tbl_Student s
    LEFT JOIN tbl_SemesterDivision d ON d.SemesterDivisionId = s.SemesterDivisionId
    LEFT JOIN tbl_CourseSemester cs ON cs.CourseSemesterId = d.CourseSemesterId
    LEFT JOIN tbl_Course c ON c.CourseId = cs.CourseId
    WHERE s.SemesterDivisionId = p_semesterDivisionId AND NOT EXISTS (SELECT 1 FROM tbl_TCGeneration t WHERE t.StudentId = s.StudentId)
    ORDER BY StudentName;
END$$

DROP PROCEDURE IF EXISTS StudentViewAllForTcGenerationAll$$
CREATE PROCEDURE StudentViewAllForTcGenerationAll()
BEGIN
    SELECT s.StudentId, s.AdmissionNumber, CONCAT_WS(' ', s.FirstName, NULLIF(s.MiddleName, ''), NULLIF(s.LastName, '')) AS StudentName, s.SemesterDivisionId,
        c.CourseName, cs.CourseSemesterName, d.SemesterDivisionName, s.AdmissionDate, s.Status,
        s.FeeStructureId, s.AcademicYearId, c.CourseId, cs.CourseSemesterId
    FROM tbl_Student s
    LEFT JOIN tbl_SemesterDivision d ON d.SemesterDivisionId = s.SemesterDivisionId
    LEFT JOIN tbl_CourseSemester cs ON cs.CourseSemesterId = d.CourseSemesterId
    LEFT JOIN tbl_Course c ON c.CourseId = cs.CourseId
    WHERE NOT EXISTS (SELECT 1 FROM tbl_TCGeneration t WHERE t.StudentId = s.StudentId)
    ORDER BY StudentName;
END$$

DROP PROCEDURE IF EXISTS StudentViewAllForTcGenerationByNamewise$$
CREATE PROCEDURE StudentViewAllForTcGenerationByNamewise(
    IN p_firstName VARCHAR(255),
    IN p_academicYearId VARCHAR(255))
BEGIN
    SELECT s.StudentId, s.AdmissionNumber, CONCAT_WS(' ', s.FirstName, NULLIF(s.MiddleName, ''), NULLIF(s.LastName, '')) AS StudentName, s.SemesterDivisionId,
        c.CourseName, cs.CourseSemesterName, d.SemesterDivisionName, s.AdmissionDate, s.Status,
        s.FeeStructureId, s.AcademicYearId, c.CourseId, cs.CourseSemesterId
    FROM tbl_Student s
    LEFT JOIN tbl_SemesterDivision d ON d.SemesterDivisionId = s.SemesterDivisionId
    LEFT JOIN tbl_CourseSemester cs ON cs.CourseSemesterId = d.CourseSemesterId
    LEFT JOIN tbl_Course c ON c.CourseId = cs.CourseId
    WHERE (IFNULL(p_academicYearId, '') = '' OR s.AcademicYearId = p_academicYearId) AND CONCAT_WS(' ', s.FirstName, NULLIF(s.MiddleName, ''), NULLIF(s.LastName, '')) LIKE CONCAT('%', IFNULL(p_firstName, ''), '%') AND NOT EXISTS (SELECT 1 FROM tbl_TCGeneration t WHERE t.StudentId = s.StudentId)
    ORDER BY StudentName;
END$$

DROP PROCEDURE IF EXISTS StudentViewAllDistinctQuota$$
CREATE PROCEDURE StudentViewAllDistinctQuota()
BEGIN
    SELECT DISTINCT Quota FROM tbl_Student WHERE IFNULL(Quota, '') <> '' ORDER BY Quota;
END$$

DROP PROCEDURE IF EXISTS StudentViewAllDistinctRelegion$$
CREATE PROCEDURE StudentViewAllDistinctRelegion()
BEGIN
    SELECT DISTINCT Religion FROM tbl_Student WHERE IFNULL(Religion, '') <> '' ORDER BY Religion;
END$$

DROP PROCEDURE IF EXISTS StudentViewAllDistinctCaste$$
CREATE PROCEDURE StudentViewAllDistinctCaste()
BEGIN
    SELECT DISTINCT Caste FROM tbl_Student WHERE IFNULL(Caste, '') <> '' ORDER BY Caste;
END$$

DROP PROCEDURE IF EXISTS StudentViewAllDistinctCategory$$
CREATE PROCEDURE StudentViewAllDistinctCategory()
BEGIN
    SELECT DISTINCT Category FROM tbl_Student WHERE IFNULL(Category, '') <> '' ORDER BY Category;
END$$

DROP PROCEDURE IF EXISTS StudentViewAllDistinctPCountry$$
CREATE PROCEDURE StudentViewAllDistinctPCountry()
BEGIN
    SELECT DISTINCT PermanentCountry FROM tbl_Student WHERE IFNULL(PermanentCountry, '') <> '' ORDER BY PermanentCountry;
END$$

DROP PROCEDURE IF EXISTS StudentCourseSemDetail$$
CREATE PROCEDURE StudentCourseSemDetail(
    IN p_studentId VARCHAR(255))
BEGIN
    SELECT c.CourseId, c.CourseName, cs.CourseSemesterId, cs.CourseSemesterName, s.SemesterDivisionId,
        d.SemesterDivisionName, s.AdmissionNumber, CONCAT_WS(' ', s.FirstName, NULLIF(s.MiddleName, ''), NULLIF(s.LastName, '')) AS StudentName
    FROM tbl_Student s
    LEFT JOIN tbl_SemesterDivision d ON d.SemesterDivisionId = s.SemesterDivisionId
    LEFT JOIN tbl_CourseSemester cs ON cs.CourseSemesterId = d.CourseSemesterId
    LEFT JOIN tbl_Course c ON c.CourseId = cs.CourseId
    WHERE s.StudentId = p_studentId;
END$$

DROP PROCEDURE IF EXISTS StudentCourseNameByStudentId$$
CREATE PROCEDURE StudentCourseNameByStudentId(
    IN p_studentId VARCHAR(255))
BEGIN
    SELECT c.CourseName, cs.CourseSemesterName, d.SemesterDivisionName, c.CourseId, cs.CourseSemesterId, s.SemesterDivisionId
    FROM tbl_Student s
    LEFT JOIN tbl_SemesterDivision d ON d.SemesterDivisionId = s.SemesterDivisionId
    LEFT JOIN tbl_CourseSemester cs ON cs.CourseSemesterId = d.CourseSemesterId
    LEFT JOIN tbl_Course c ON c.CourseId = cs.CourseId
    WHERE s.StudentId = p_studentId;
END$$

DROP PROCEDURE IF EXISTS StudentViewAllByNamewiseActive$$
CREATE PROCEDURE StudentViewAllByNamewiseActive(
    IN p_firstName VARCHAR(255),
    IN p_academicYearId VARCHAR(255))
BEGIN
    SELECT s.StudentId, s.AdmissionNumber, CONCAT_WS(' ', s.FirstName, NULLIF(s.MiddleName, ''), NULLIF(s.LastName, '')) AS StudentName, s.SemesterDivisionId,
        c.CourseName, cs.CourseSemesterName, d.SemesterDivisionName, s.AdmissionDate, s.Status,
        s.FeeStructureId, s.AcademicYearId, c.CourseId, cs.CourseSemesterId
    FROM tbl_Student s
    LEFT JOIN tbl_SemesterDivision d ON d.SemesterDivisionId = s.SemesterDivisionId
    LEFT JOIN tbl_CourseSemester cs ON cs.CourseSemesterId = d.CourseSemesterId
    LEFT JOIN tbl_Course c ON c.CourseId = cs.CourseId
    WHERE s.Status = 'Active' AND (IFNULL(p_academicYearId, '') = '' OR s.AcademicYearId = p_academicYearId) AND CONCAT_WS(' ', s.FirstName, NULLIF(s.MiddleName, ''), NULLIF(s.LastName, '')) LIKE CONCAT('%', IFNULL(p_firstName, ''), '%')
    ORDER BY StudentName;
END$$

DROP PROCEDURE IF EXISTS StudentViewAllByStatus$$
CREATE PROCEDURE StudentViewAllByStatus(
    IN p_status VARCHAR(255))
BEGIN
    SELECT s.StudentId, s.AdmissionNumber, CONCAT_WS(' ', s.FirstName, NULLIF(s.MiddleName, ''), NULLIF(s.LastName, '')) AS StudentName, s.SemesterDivisionId,
        c.CourseName, cs.CourseSemesterName, d.SemesterDivisionName, s.AdmissionDate, s.Status,
        s.FeeStructureId, s.AcademicYearId, c.CourseId, cs.CourseSemesterId
    FROM tbl_Student s
    LEFT JOIN tbl_SemesterDivision d ON d.SemesterDivisionId = s.SemesterDivisionId
    LEFT JOIN tbl_CourseSemester cs ON cs.CourseSemesterId = d.CourseSemesterId
    LEFT JOIN tbl_Course c ON c.CourseId = cs.CourseId
    WHERE s.Status = p_status
    ORDER BY StudentName;
END$$

DROP PROCEDURE IF EXISTS StudentViewAllInActive$$
CREATE PROCEDURE StudentViewAllInActive()
BEGIN
    SELECT s.StudentId, s.AdmissionNumber, CONCAT_WS(' ', s.FirstName, NULLIF(s.MiddleName, ''), NULLIF(s.LastName, '')) AS StudentName, s.SemesterDivisionId,
        c.CourseName, cs.CourseSemesterName, d.SemesterDivisionName, s.AdmissionDate, s.Status,
        s.FeeStructureId, s.AcademicYearId, c.CourseId, cs.CourseSemesterId
    FROM tbl_Student s
    LEFT JOIN tbl_SemesterDivision d ON d.SemesterDivisionId = s.SemesterDivisionId
    LEFT JOIN tbl_CourseSemester cs ON cs.CourseSemesterId = d.CourseSemesterId
    LEFT JOIN tbl_Course c ON c.CourseId = cs.CourseId
    WHERE s.Status = 'Inactive'
    ORDER BY StudentName;
END$$

DROP PROCEDURE IF EXISTS StudentGetAddmissionnumber$$
CREATE PROCEDURE StudentGetAddmissionnumber(
    IN p_admissionNumber VARCHAR(255))
BEGIN
    SELECT s.StudentId, s.AdmissionNumber, CONCAT_WS(' ', s.FirstName, NULLIF(s.MiddleName, ''), NULLIF(s.LastName, '')) AS StudentName, s.SemesterDivisionId,
        c.CourseName, cs.CourseSemesterName, d.SemesterDivisionName, s.AdmissionDate, s.Status,
        s.FeeStructureId, s.AcademicYearId, c.CourseId, cs.CourseSemesterId
    FROM tbl_Student s
    LEFT JOIN tbl_SemesterDivision d ON d.SemesterDivisionId = s.SemesterDivisionId
    LEFT JOIN tbl_CourseSemester cs ON cs.CourseSemesterId = d.CourseSemesterId
    LEFT JOIN tbl_Course c ON c.CourseId = cs.CourseId
    WHERE s.AdmissionNumber = p_admissionNumber
    ORDER BY StudentName;
END$$

DROP PROCEDURE IF EXISTS StudentCheckExistency$$
CREATE PROCEDURE StudentCheckExistency(
    IN p_studentId VARCHAR(255),
    IN p_semesterDivisionId VARCHAR(255))
BEGIN
    SELECT cr.ClassRegisterId, cr.StudentId, cr.SemesterDivisionId, cr.RollNumber, cr.CurrentClass
    FROM tbl_ClassRegister cr WHERE cr.StudentId = p_studentId AND cr.SemesterDivisionId = p_semesterDivisionId;
END$$

DROP PROCEDURE IF EXISTS StudentCheckExistencyForFeeStructure$$
CREATE PROCEDURE StudentCheckExistencyForFeeStructure(
    IN p_studentId VARCHAR(255),
    IN p_semesterDivisionId VARCHAR(255))
BEGIN
    SELECT s.StudentId, s.AdmissionNumber, CONCAT_WS(' ', s.FirstName, NULLIF(s.MiddleName, ''), NULLIF(s.LastName, '')) AS StudentName, s.SemesterDivisionId,
        c.CourseName, cs.CourseSemesterName, d.SemesterDivisionName, s.AdmissionDate, s.Status,
        s.FeeStructureId, s.AcademicYearId, c.CourseId, cs.CourseSemesterId
    FROM tbl_Student s
    LEFT JOIN tbl_SemesterDivision d ON d.SemesterDivisionId = s.SemesterDivisionId
    LEFT JOIN tbl_CourseSemester cs ON cs.CourseSemesterId = d.CourseSemesterId
    LEFT JOIN tbl_Course c ON c.CourseId = cs.CourseId
    WHERE s.StudentId = p_studentId AND s.SemesterDivisionId = p_semesterDivisionId AND IFNULL(s.FeeStructureId, '') <> ''
    ORDER BY StudentName;
END$$

DROP PROCEDURE IF EXISTS StudentCheckExistencyInRegistration$$
CREATE PROCEDURE StudentCheckExistencyInRegistration(
    IN p_studentId VARCHAR(255),
    IN p_semesterDivisionId VARCHAR(255))
BEGIN
    SELECT s.StudentId, s.AdmissionNumber, CONCAT_WS(' ', s.FirstName, NULLIF(s.MiddleName, ''), NULLIF(s.LastName, '')) AS StudentName, s.SemesterDivisionId,
        c.CourseName, cs.CourseSemesterName, d.SemesterDivisionName, s.AdmissionDate, s.Status,
        s.FeeStructureId, s.AcademicYearId, c.CourseId, cs.CourseSemesterId
    FROM tbl_Student s
    LEFT JOIN tbl_SemesterDivision d ON d.SemesterDivisionId = s.SemesterDivisionId
    LEFT JOIN tbl_CourseSemester cs ON cs.CourseSemesterId = d.CourseSemesterId
    LEFT JOIN tbl_Course c ON c.CourseId = cs.CourseId
    WHERE s.StudentId = p_studentId AND s.SemesterDivisionId = p_semesterDivisionId
    ORDER BY StudentName;
END$$

DROP PROCEDURE IF EXISTS StudentViewAllForReadmissionByAccYr$$
CREATE PROCEDURE StudentViewAllForReadmissionByAccYr(
    IN p_academicYearId VARCHAR(255))
BEGIN
    SELECT s.StudentId, s.AdmissionNumber, CONCAT_WS(' ', s.FirstName, NULLIF(s.MiddleName, ''), NULLIF(s.LastName, '')) AS StudentName, s.SemesterDivisionId,
        c.CourseName, cs.CourseSemesterName, d.SemesterDivisionName, s.AdmissionDate, s.Status,
        s.FeeStructureId, s.AcademicYearId, c.CourseId, cs.CourseSemesterId
    FROM tbl_Student s
    LEFT JOIN tbl_SemesterDivision d ON d.SemesterDivisionId = s.SemesterDivisionId
    LEFT JOIN tbl_CourseSemester cs ON cs.CourseSemesterId = d.CourseSemesterId
    LEFT JOIN tbl_Course c ON c.CourseId = cs.CourseId
    WHERE s.Status = 'Inactive'
    ORDER BY StudentName;
END$$

DROP PROCEDURE IF EXISTS StudentViewAllByStudentNameForReadmission$$
CREATE PROCEDURE StudentViewAllByStudentNameForReadmission(
    IN p_firstName VARCHAR(255),
    IN p_academicYearId VARCHAR(255))
BEGIN
    SELECT s.StudentId, s.AdmissionNumber, CONCAT_WS(' ', s.FirstName, NULLIF(s.MiddleName, ''), NULLIF(s.LastName, '')) AS StudentName, s.SemesterDivisionId,
        c.CourseName, cs.CourseSemesterName, d.SemesterDivisionName, s.AdmissionDate, s.Status,
        s.FeeStructureId, s.AcademicYearId, c.CourseId, cs.CourseSemesterId
    FROM tbl_Student s
    LEFT JOIN tbl_SemesterDivision d ON d.SemesterDivisionId = s.SemesterDivisionId
    LEFT JOIN tbl_CourseSemester cs ON cs.CourseSemesterId = d.CourseSemesterId
    LEFT JOIN tbl_Course c ON c.CourseId = cs.CourseId
    WHERE s.Status = 'Inactive' AND CONCAT_WS(' ', s.FirstName, NULLIF(s.MiddleName, ''), NULLIF(s.LastName, '')) LIKE CONCAT('%', IFNULL(p_firstName, ''), '%')
    ORDER BY StudentName;
END$$

DROP PROCEDURE IF EXISTS StudentViewAllByAdmissionNoWiseForReadmission$$
CREATE PROCEDURE StudentViewAllByAdmissionNoWiseForReadmission(
    IN p_admissionNumber VARCHAR(255),
    IN p_academicYearId VARCHAR(255))
BEGIN
    SELECT s.StudentId, s.AdmissionNumber, CONCAT_WS(' ', s.FirstName, NULLIF(s.MiddleName, ''), NULLIF(s.LastName, '')) AS StudentName, s.SemesterDivisionId,
        c.CourseName, cs.CourseSemesterName, d.SemesterDivisionName, s.AdmissionDate, s.Status,
        s.FeeStructureId, s.AcademicYearId, c.CourseId, cs.CourseSemesterId
    FROM tbl_Student s
    LEFT JOIN tbl_SemesterDivision d ON d.SemesterDivisionId = s.SemesterDivisionId
    LEFT JOIN tbl_CourseSemester cs ON cs.CourseSemesterId = d.CourseSemesterId
    LEFT JOIN tbl_Course c ON c.CourseId = cs.CourseId
    WHERE s.Status = 'Inactive' AND s.AdmissionNumber = p_admissionNumber
    ORDER BY StudentName;
END$$

DROP PROCEDURE IF EXISTS StudentViewAllByAdmissionDateWiseForReadmission$$
CREATE PROCEDURE StudentViewAllByAdmissionDateWiseForReadmission(
    IN p_dateFrom DATETIME,
    IN p_dateto DATETIME,
    IN p_academicYearId VARCHAR(255))
BEGIN
    SELECT s.StudentId, s.AdmissionNumber, CONCAT_WS(' ', s.FirstName, NULLIF(s.MiddleName, ''), NULLIF(s.LastName, '')) AS StudentName, s.SemesterDivisionId,
        c.CourseName, cs.CourseSemesterName, d.SemesterDivisionName, s.AdmissionDate, s.Status,
        s.FeeStructureId, s.AcademicYearId, c.CourseId, cs.CourseSemesterId
    FROM tbl_Student s
    LEFT JOIN tbl_SemesterDivision d ON d.SemesterDivisionId = s.SemesterDivisionId
    LEFT JOIN tbl_CourseSemester cs ON cs.CourseSemesterId = d.CourseSemesterId
    LEFT JOIN tbl_Course c ON c.CourseId = cs.CourseId
    WHERE s.Status = 'Inactive' AND DATE(s.AdmissionDate) BETWEEN DATE(p_dateFrom) AND DATE(p_dateto)
    ORDER BY StudentName;
END$$

DROP PROCEDURE IF EXISTS StudentViewByFeeStructure$$
CREATE PROCEDURE StudentViewByFeeStructure(
    IN p_feeStructureId VARCHAR(255))
BEGIN
    SELECT s.StudentId, s.AdmissionNumber, CONCAT_WS(' ', s.FirstName, NULLIF(s.MiddleName, ''), NULLIF(s.LastName, '')) AS StudentName, s.SemesterDivisionId,
        c.CourseName, cs.CourseSemesterName, d.SemesterDivisionName, s.AdmissionDate, s.Status,
        s.FeeStructureId, s.AcademicYearId, c.CourseId, cs.CourseSemesterId
    FROM tbl_Student s
    LEFT JOIN tbl_SemesterDivision d ON d.SemesterDivisionId = s.SemesterDivisionId
    LEFT JOIN tbl_CourseSemester cs ON cs.CourseSemesterId = d.CourseSemesterId
    LEFT JOIN tbl_Course c ON c.CourseId = cs.CourseId
    WHERE s.FeeStructureId = p_feeStructureId
    ORDER BY StudentName;
END$$

DROP PROCEDURE IF EXISTS StudentViewAllReadmittedTrueAccAccYear$$
CREATE PROCEDURE StudentViewAllReadmittedTrueAccAccYear(
    IN p_academicYearId VARCHAR(255))
BEGIN
    SELECT s.StudentId, s.AdmissionNumber, CONCAT_WS(' ', s.FirstName, NULLIF(s.MiddleName, ''), NULLIF(s.LastName, '')) AS StudentName, s.SemesterDivisionId,
        c.CourseName, cs.CourseSemesterName, d.SemesterDivisionName, s.AdmissionDate, s.Status,
        s.FeeStructureId, s.AcademicYearId, c.CourseId, cs.CourseSemesterId
    FROM tbl_Student s
    LEFT JOIN tbl_SemesterDivision d ON d.SemesterDivisionId = s.SemesterDivisionId
    LEFT JOIN tbl_CourseSemester cs ON cs.CourseSemesterId = d.CourseSemesterId
    LEFT JOIN tbl_Course c ON c.CourseId = cs.CourseId
    WHERE s.Readmission = 1 AND (IFNULL(p_academicYearId, '') = '' OR s.AcademicYearId = p_academicYearId)
    ORDER BY StudentName;
END$$

DROP PROCEDURE IF EXISTS StudentViewAllAdmissionNumberAccAccYr$$
CREATE PROCEDURE StudentViewAllAdmissionNumberAccAccYr(
    IN p_academicYearId VARCHAR(255),
    IN p_status VARCHAR(255))
BEGIN
    SELECT s.AdmissionNumber, s.StudentId FROM tbl_Student s
    WHERE s.Status = p_status AND (IFNULL(p_academicYearId, '') = '' OR s.AcademicYearId = p_academicYearId) ORDER BY s.AdmissionNumber;
END$$

DROP PROCEDURE IF EXISTS StudentNameGetAccAdmissionNumber$$
CREATE PROCEDURE StudentNameGetAccAdmissionNumber(
    IN p_admissionNumber VARCHAR(255))
BEGIN
    SELECT CONCAT_WS(' ', s.FirstName, NULLIF(s.MiddleName, ''), NULLIF(s.LastName, '')) AS StudentName, s.StudentId FROM tbl_Student s WHERE s.AdmissionNumber = p_admissionNumber;
END$$

DROP PROCEDURE IF EXISTS StudentReportRows$$
-- The rows of the student list reports: the students of a status (and year, when one is given),
-- narrowed by one filter; the ...ForReport procedures below call it with theirs.
CREATE PROCEDURE StudentReportRows(
    IN p_academicYearId VARCHAR(255),
    IN p_status VARCHAR(255),
    IN p_filter VARCHAR(255),
    IN p_value VARCHAR(255),
    IN p_dateFrom DATETIME,
    IN p_dateTo DATETIME)
BEGIN
    SELECT CONCAT_WS(' ', s.FirstName, NULLIF(s.MiddleName, ''), NULLIF(s.LastName, '')) AS StudentName, s.AdmissionNumber, s.AdmissionDate, c.CourseName,
        cs.CourseSemesterName, d.SemesterDivisionName, s.StudentId, f.FeeStructureName, s.Gender,
        s.BloodGroup, s.DateOfBirth, s.FatherOrGuardianName, s.Relationship, s.Occupation,
        s.AnualIncome, s.MothersName, s.Nationality, s.Religion, s.Caste, s.Category, s.Quota,
        s.PhoneNumber, s.MobileNumber, s.StudentEmail, s.ParentEmail, s.PermanentAddress,
        s.PermanentPostalCode, s.PermanentCountry, s.TemporaryAddress, s.TemporaryPostalCode,
        s.TemporaryCountry
    FROM tbl_Student s
    LEFT JOIN tbl_SemesterDivision d ON d.SemesterDivisionId = s.SemesterDivisionId
    LEFT JOIN tbl_CourseSemester cs ON cs.CourseSemesterId = d.CourseSemesterId
    LEFT JOIN tbl_Course c ON c.CourseId = cs.CourseId
    LEFT JOIN tbl_FeeStructure f ON f.FeeStructureId = s.FeeStructureId
    WHERE s.Status = p_status AND (IFNULL(p_academicYearId, '') = '' OR s.AcademicYearId = p_academicYearId) AND CASE p_filter
        WHEN 'Name' THEN CONCAT_WS(' ', s.FirstName, NULLIF(s.MiddleName, ''), NULLIF(s.LastName, '')) LIKE CONCAT('%', IFNULL(p_value, ''), '%')
        WHEN 'AdmissionNumber' THEN s.AdmissionNumber = p_value
        WHEN 'Date' THEN DATE(s.AdmissionDate) BETWEEN DATE(p_dateFrom) AND DATE(p_dateTo)
        WHEN 'Gender' THEN s.Gender = (p_value IN ('1', 'True', 'Male', 'Yes'))
        WHEN 'Category' THEN s.Category = p_value
        WHEN 'Quota' THEN s.Quota = p_value
        WHEN 'BloodGroup' THEN s.BloodGroup = p_value
        WHEN 'FeeConcession' THEN s.FeeConssesion = (p_value IN ('1', 'True', 'Male', 'Yes'))
        ELSE TRUE END
    ORDER BY StudentName;
END$$

DROP PROCEDURE IF EXISTS StudentViewAllForReport$$
CREATE PROCEDURE StudentViewAllForReport(
    IN p_academicYearId VARCHAR(255),
    IN p_status VARCHAR(255))
BEGIN
    CALL StudentReportRows(p_academicYearId, p_status, '', NULL, NULL, NULL);
END$$

DROP PROCEDURE IF EXISTS StudentViewAllNameForReport$$
CREATE PROCEDURE StudentViewAllNameForReport(
    IN p_academicYearId VARCHAR(255),
    IN p_status VARCHAR(255),
    IN p_firstName VARCHAR(255))
BEGIN
    CALL StudentReportRows(p_academicYearId, p_status, 'Name', p_firstName, NULL, NULL);
END$$

DROP PROCEDURE IF EXISTS StudentViewAllAdmissionNoForReport$$
CREATE PROCEDURE StudentViewAllAdmissionNoForReport(
    IN p_academicYearId VARCHAR(255),
    IN p_status VARCHAR(255),
    IN p_admissionNumber VARCHAR(255))
BEGIN
    CALL StudentReportRows(p_academicYearId, p_status, 'AdmissionNumber', p_admissionNumber, NULL, NULL);
END$$

DROP PROCEDURE IF EXISTS StudentViewAllStudentDatewiseForReport$$
CREATE PROCEDURE StudentViewAllStudentDatewiseForReport(
    IN p_academicYearId VARCHAR(255),
    IN p_status VARCHAR(255),
    IN p_dateFrom DATETIME,
    IN p_dateto DATETIME)
BEGIN
    CALL StudentReportRows(p_academicYearId, p_status, 'Date', NULL, p_dateFrom, p_dateto);
END$$

DROP PROCEDURE IF EXISTS StudentViewAllGenderwiseForReport$$
CREATE PROCEDURE StudentViewAllGenderwiseForReport(
    IN p_academicYearId VARCHAR(255),
    IN p_status VARCHAR(255),
    IN p_gender VARCHAR(255))
BEGIN
    CALL StudentReportRows(p_academicYearId, p_status, 'Gender', p_gender, NULL, NULL);
END$$

DROP PROCEDURE IF EXISTS StudentViewAllCategorywiseForReport$$
CREATE PROCEDURE StudentViewAllCategorywiseForReport(
    IN p_academicYearId VARCHAR(255),
    IN p_status VARCHAR(255),
    IN p_category VARCHAR(255))
BEGIN
    CALL StudentReportRows(p_academicYearId, p_status, 'Category', p_category, NULL, NULL);
END$$

DROP PROCEDURE IF EXISTS StudentViewAllQuotawiseForReport$$
CREATE PROCEDURE StudentViewAllQuotawiseForReport(
    IN p_academicYearId VARCHAR(255),
    IN p_status VARCHAR(255),
    IN p_quota VARCHAR(255))
BEGIN
    CALL StudentReportRows(p_academicYearId, p_status, 'Quota', p_quota, NULL, NULL);
END$$

DROP PROCEDURE IF EXISTS StudentViewAllBloodGroupwiseForReport$$
CREATE PROCEDURE StudentViewAllBloodGroupwiseForReport(
    IN p_academicYearId VARCHAR(255),
    IN p_status VARCHAR(255),
    IN p_bloodGroup VARCHAR(255))
BEGIN
    CALL StudentReportRows(p_academicYearId, p_status, 'BloodGroup', p_bloodGroup, NULL, NULL);
END$$

DROP PROCEDURE IF EXISTS StudentViewAllFeeConcessionwiseForReport$$
CREATE PROCEDURE StudentViewAllFeeConcessionwiseForReport(
    IN p_academicYearId VARCHAR(255),
    IN p_status VARCHAR(255),
    IN p_feeConssesion VARCHAR(255))
BEGIN
    CALL StudentReportRows(p_academicYearId, p_status, 'FeeConcession', p_feeConssesion, NULL, NULL);
END$$

DROP PROCEDURE IF EXISTS studentViewAllForMail$$
CREATE PROCEDURE studentViewAllForMail(
    IN p_student TINYINT(1))
BEGIN
    -- The students' addresses, or with p_student off the addresses of the staff in service.
    IF p_student = 1 THEN
        SELECT s.StudentId, CONCAT_WS(' ', s.FirstName, NULLIF(s.MiddleName, ''), NULLIF(s.LastName, '')) AS StudentName,
            s.StudentEmail AS Email, s.AdmissionNumber
        FROM tbl_Student s
        WHERE s.Status = 'Active' AND IFNULL(s.StudentEmail, '') <> ''
        ORDER BY StudentName;
    ELSE
        SELECT StaffId, StaffName, EmailId AS Email, Designation
        FROM tbl_Staff
        WHERE TerminationDate IS NULL AND IFNULL(EmailId, '') <> ''
        ORDER BY StaffName;
    END IF;
END$$

DROP PROCEDURE IF EXISTS StudentQualificationAdd$$
CREATE PROCEDURE StudentQualificationAdd(
    IN p_qualificationId VARCHAR(255),
    IN p_studentId VARCHAR(255),
    IN p_previousInstitue VARCHAR(255),
    IN p_courseName VARCHAR(255),
    IN p_boardOrUniversity VARCHAR(255),
    IN p_yearOfPassing VARCHAR(255),
    IN p_percentage DECIMAL(18,2),
    IN p_description VARCHAR(2000))
BEGIN
    DECLARE v_id VARCHAR(255);
    SELECT IFNULL(MAX(CAST(QualificationId AS UNSIGNED)), 0) + 1 INTO v_id FROM tbl_StudentQualification;
    INSERT INTO tbl_StudentQualification (QualificationId, StudentId, PreviousInstitue, CourseName, BoardOrUniversity, YearOfPassing, Percentage, Description)
    VALUES (v_id, p_studentId, p_previousInstitue, p_courseName, p_boardOrUniversity, p_yearOfPassing, IFNULL(p_percentage, 0), p_description);
END$$

DROP PROCEDURE IF EXISTS StudentQualificationEdit$$
CREATE PROCEDURE StudentQualificationEdit(
    IN p_qualificationId VARCHAR(255),
    IN p_studentId VARCHAR(255),
    IN p_previousInstitue VARCHAR(255),
    IN p_courseName VARCHAR(255),
    IN p_boardOrUniversity VARCHAR(255),
    IN p_yearOfPassing VARCHAR(255),
    IN p_percentage DECIMAL(18,2),
    IN p_description VARCHAR(2000))
BEGIN
    UPDATE tbl_StudentQualification SET StudentId = p_studentId, PreviousInstitue = p_previousInstitue, CourseName = p_courseName, BoardOrUniversity = p_boardOrUniversity, YearOfPassing = p_yearOfPassing, Percentage = p_percentage, Description = p_description
    WHERE QualificationId = p_qualificationId;
END$$

DROP PROCEDURE IF EXISTS StudentQualificationViewAll$$
CREATE PROCEDURE StudentQualificationViewAll()
BEGIN
    SELECT s.AdmissionNumber, CONCAT_WS(' ', s.FirstName, NULLIF(s.MiddleName, ''), NULLIF(s.LastName, '')) AS StudentName, q.PreviousInstitue, q.CourseName, q.BoardOrUniversity,
        q.YearOfPassing, q.Percentage, q.Description, q.QualificationId, q.StudentId
    FROM tbl_StudentQualification q JOIN tbl_Student s ON s.StudentId = q.StudentId
    ORDER BY StudentName, q.YearOfPassing;
END$$

DROP PROCEDURE IF EXISTS StudentQualificationView$$
CREATE PROCEDURE StudentQualificationView(
    IN p_qualificationId VARCHAR(255))
BEGIN
    SELECT QualificationId, StudentId, PreviousInstitue, CourseName, BoardOrUniversity, YearOfPassing, Percentage, Description FROM tbl_StudentQualification WHERE QualificationId = p_qualificationId;
END$$

DROP PROCEDURE IF EXISTS StudentQualificationDelete$$
CREATE PROCEDURE StudentQualificationDelete(
    IN p_qualificationId VARCHAR(255))
BEGIN
    DELETE FROM tbl_StudentQualification WHERE QualificationId = p_qualificationId;
END$$

DROP PROCEDURE IF EXISTS StudentQualificationCount$$
CREATE PROCEDURE StudentQualificationCount()
BEGIN
    SELECT COUNT(*) FROM tbl_StudentQualification;
END$$

DROP PROCEDURE IF EXISTS StudentQualificationViewByStudentId$$
CREATE PROCEDURE StudentQualificationViewByStudentId(
    IN p_studentId VARCHAR(255))
BEGIN
    SELECT QualificationId, StudentId, PreviousInstitue, CourseName, BoardOrUniversity, YearOfPassing, Percentage, Description FROM tbl_StudentQualification WHERE StudentId = p_studentId ORDER BY YearOfPassing;
END$$

DROP PROCEDURE IF EXISTS StudentQualificationViewByStudentIdStatus$$
CREATE PROCEDURE StudentQualificationViewByStudentIdStatus(
    IN p_studentId VARCHAR(255))
BEGIN
    SELECT q.QualificationId, q.StudentId, q.PreviousInstitue, q.CourseName, q.BoardOrUniversity, q.YearOfPassing, q.Percentage, q.Description FROM tbl_StudentQualification q
    WHERE q.StudentId = p_studentId AND EXISTS (SELECT 1 FROM tbl_Student s WHERE s.StudentId = q.StudentId AND s.Status = 'Active')
    ORDER BY q.YearOfPassing;
END$$

DROP PROCEDURE IF EXISTS StudentQualificationDeleteBYStudentId$$
CREATE PROCEDURE StudentQualificationDeleteBYStudentId(
    IN p_studentId VARCHAR(255))
BEGIN
    DELETE FROM tbl_StudentQualification WHERE StudentId = p_studentId;
END$$

DROP PROCEDURE IF EXISTS StudentDocumentsAdd$$
CREATE PROCEDURE StudentDocumentsAdd(
    IN p_studentDocumentId VARCHAR(255),
    IN p_studentId VARCHAR(255),
    IN p_documentName VARCHAR(255),
    IN p_status TINYINT(1),
    IN p_description VARCHAR(2000))
BEGIN
    DECLARE v_id VARCHAR(255);
    SELECT IFNULL(MAX(CAST(StudentDocumentId AS UNSIGNED)), 0) + 1 INTO v_id FROM tbl_StudentDocuments;
    INSERT INTO tbl_StudentDocuments (StudentDocumentId, StudentId, DocumentName, Status, Description)
    VALUES (v_id, p_studentId, p_documentName, IFNULL(p_status, 0), p_description);
END$$

DROP PROCEDURE IF EXISTS StudentDocumentsEdit$$
CREATE PROCEDURE StudentDocumentsEdit(
    IN p_studentDocumentId VARCHAR(255),
    IN p_studentId VARCHAR(255),
    IN p_documentName VARCHAR(255),
    IN p_status TINYINT(1),
    IN p_description VARCHAR(2000))
BEGIN
    UPDATE tbl_StudentDocuments SET StudentId = p_studentId, DocumentName = p_documentName,
        Status = IFNULL(p_status, 0), Description = p_description
    WHERE StudentDocumentId = p_studentDocumentId;
END$$

DROP PROCEDURE IF EXISTS StudentDocumentsViewAll$$
CREATE PROCEDURE StudentDocumentsViewAll()
BEGIN
    SELECT s.AdmissionNumber, CONCAT_WS(' ', s.FirstName, NULLIF(s.MiddleName, ''), NULLIF(s.LastName, '')) AS StudentName, sd.DocumentName, sd.Status, sd.Description,
        sd.StudentDocumentId, sd.StudentId
    FROM tbl_StudentDocuments sd JOIN tbl_Student s ON s.StudentId = sd.StudentId
    ORDER BY StudentName, sd.DocumentName;
END$$

DROP PROCEDURE IF EXISTS StudentDocumentsView$$
CREATE PROCEDURE StudentDocumentsView(
    IN p_studentDocumentId VARCHAR(255))
BEGIN
    SELECT StudentDocumentId, StudentId, DocumentName, Status, Description FROM tbl_StudentDocuments WHERE StudentDocumentId = p_studentDocumentId;
END$$

DROP PROCEDURE IF EXISTS StudentDocumentsDelete$$
CREATE PROCEDURE StudentDocumentsDelete(
    IN p_studentDocumentId VARCHAR(255))
BEGIN
    DELETE FROM tbl_StudentDocuments WHERE StudentDocumentId = p_studentDocumentId;
END$$

DROP PROCEDURE IF EXISTS StudentDocumentsCount$$
CREATE PROCEDURE StudentDocumentsCount()
BEGIN
    SELECT COUNT(*) FROM tbl_StudentDocuments;
END$$

DROP PROCEDURE IF EXISTS StudentDocumentNamesViewAll$$
CREATE PROCEDURE StudentDocumentNamesViewAll()
BEGIN
    SELECT DISTINCT DocumentName FROM tbl_StudentDocuments WHERE IFNULL(DocumentName, '') <> '' ORDER BY DocumentName;
END$$

DROP PROCEDURE IF EXISTS StudentDocumentViewByStudentId$$
CREATE PROCEDURE StudentDocumentViewByStudentId(
    IN p_studentId VARCHAR(255))
BEGIN
    SELECT StudentDocumentId, StudentId, DocumentName, Status, Description FROM tbl_StudentDocuments WHERE StudentId = p_studentId ORDER BY DocumentName;
END$$

DROP PROCEDURE IF EXISTS StudentDocumentsDeleteByStudentId$$
CREATE PROCEDURE StudentDocumentsDeleteByStudentId(
    IN p_studentId VARCHAR(255))
BEGIN
    DELETE FROM tbl_StudentDocuments WHERE StudentId = p_studentId;
END$$

DROP PROCEDURE IF EXISTS StudentDocumentViewByStudentIdStatus$$
CREATE PROCEDURE StudentDocumentViewByStudentIdStatus(
    IN p_studentId VARCHAR(255))
BEGIN
    SELECT StudentDocumentId, StudentId, DocumentName, Status, Description FROM tbl_StudentDocuments WHERE StudentId = p_studentId AND Status = 1 ORDER BY DocumentName;
END$$

DROP PROCEDURE IF EXISTS ClassRegisterAdd$$
CREATE PROCEDURE ClassRegisterAdd(
    IN p_classRegisterId VARCHAR(255),
    IN p_studentId VARCHAR(255),
    IN p_semesterDivisionId VARCHAR(255),
    IN p_rollNumber VARCHAR(255),
    IN p_currentClass TINYINT(1),
    IN p_description VARCHAR(2000))
BEGIN
    DECLARE v_id VARCHAR(255);
    SELECT IFNULL(MAX(CAST(ClassRegisterId AS UNSIGNED)), 0) + 1 INTO v_id FROM tbl_ClassRegister;
    INSERT INTO tbl_ClassRegister (ClassRegisterId, StudentId, SemesterDivisionId, RollNumber, CurrentClass, Description)
    VALUES (v_id, p_studentId, p_semesterDivisionId, p_rollNumber, IFNULL(p_currentClass, 0), p_description);
END$$

DROP PROCEDURE IF EXISTS ClassRegisterEdit$$
CREATE PROCEDURE ClassRegisterEdit(
    IN p_classRegisterId VARCHAR(255),
    IN p_studentId VARCHAR(255),
    IN p_semesterDivisionId VARCHAR(255),
    IN p_rollNumber VARCHAR(255),
    IN p_currentClass TINYINT(1),
    IN p_description VARCHAR(2000))
BEGIN
    UPDATE tbl_ClassRegister SET StudentId = p_studentId, SemesterDivisionId = p_semesterDivisionId,
        RollNumber = p_rollNumber, CurrentClass = IFNULL(p_currentClass, 0), Description = p_description
    WHERE ClassRegisterId = p_classRegisterId;
END$$

DROP PROCEDURE IF EXISTS ClassRegisterEditStatus$$
CREATE PROCEDURE ClassRegisterEditStatus(
    IN p_studentId VARCHAR(255),
    IN p_semesterDivisionId VARCHAR(255),
    IN p_currentClass TINYINT(1))
BEGIN
    UPDATE tbl_ClassRegister SET CurrentClass = IFNULL(p_currentClass, 0)
    WHERE StudentId = p_studentId AND SemesterDivisionId = p_semesterDivisionId;
END$$

DROP PROCEDURE IF EXISTS ClassRegisterDeleteByStudent$$
CREATE PROCEDURE ClassRegisterDeleteByStudent(
    IN p_studentId VARCHAR(255),
    IN p_semesterDivisionId VARCHAR(255))
BEGIN
    DELETE FROM tbl_ClassRegister WHERE StudentId = p_studentId AND SemesterDivisionId = p_semesterDivisionId;
END$$

DROP PROCEDURE IF EXISTS ClassRegisterViewAll$$
CREATE PROCEDURE ClassRegisterViewAll()
BEGIN
    SELECT cr.ClassRegisterId, cr.StudentId, cr.SemesterDivisionId, cr.RollNumber, cr.CurrentClass, cr.Description,
        s.AdmissionNumber, CONCAT_WS(' ', s.FirstName, NULLIF(s.MiddleName, ''), NULLIF(s.LastName, '')) AS StudentName
    FROM tbl_ClassRegister cr JOIN tbl_Student s ON s.StudentId = cr.StudentId
    WHERE 1 = 1
    ORDER BY IFNULL(cr.RollNumber, '') = '', LENGTH(cr.RollNumber), cr.RollNumber, StudentName;
END$$

DROP PROCEDURE IF EXISTS ClassRegisterView$$
CREATE PROCEDURE ClassRegisterView(
    IN p_classRegisterId VARCHAR(255))
BEGIN
    SELECT ClassRegisterId, StudentId, SemesterDivisionId, RollNumber, CurrentClass, Description FROM tbl_ClassRegister WHERE ClassRegisterId = p_classRegisterId;
END$$

DROP PROCEDURE IF EXISTS ClassRegisterViewBySemesterDivisionId$$
CREATE PROCEDURE ClassRegisterViewBySemesterDivisionId(
    IN p_semesterDivisionId VARCHAR(255))
BEGIN
    SELECT cr.ClassRegisterId, cr.StudentId, cr.SemesterDivisionId, cr.RollNumber, cr.CurrentClass, cr.Description,
        s.AdmissionNumber, CONCAT_WS(' ', s.FirstName, NULLIF(s.MiddleName, ''), NULLIF(s.LastName, '')) AS StudentName
    FROM tbl_ClassRegister cr JOIN tbl_Student s ON s.StudentId = cr.StudentId
    WHERE cr.SemesterDivisionId = p_semesterDivisionId
    ORDER BY IFNULL(cr.RollNumber, '') = '', LENGTH(cr.RollNumber), cr.RollNumber, StudentName;
END$$

DROP PROCEDURE IF EXISTS ClassRegisterDelete$$
CREATE PROCEDURE ClassRegisterDelete(
    IN p_classRegisterId VARCHAR(255))
BEGIN
    DELETE FROM tbl_ClassRegister WHERE ClassRegisterId = p_classRegisterId;
END$$

DROP PROCEDURE IF EXISTS ClassRegisterCount$$
CREATE PROCEDURE ClassRegisterCount()
BEGIN
    SELECT COUNT(*) FROM tbl_ClassRegister;
END$$

DROP PROCEDURE IF EXISTS ClassRegisterIdByStudentId$$
CREATE PROCEDURE ClassRegisterIdByStudentId(
    IN p_studentId VARCHAR(255),
    IN p_semesterDivisionId VARCHAR(255))
BEGIN
    SELECT cr.ClassRegisterId, cr.StudentId, cr.SemesterDivisionId, cr.RollNumber, cr.CurrentClass, cr.Description,
        s.AdmissionNumber, CONCAT_WS(' ', s.FirstName, NULLIF(s.MiddleName, ''), NULLIF(s.LastName, '')) AS StudentName
    FROM tbl_ClassRegister cr JOIN tbl_Student s ON s.StudentId = cr.StudentId
    WHERE cr.StudentId = p_studentId AND cr.SemesterDivisionId = p_semesterDivisionId
    ORDER BY IFNULL(cr.RollNumber, '') = '', LENGTH(cr.RollNumber), cr.RollNumber, StudentName;
END$$

DROP PROCEDURE IF EXISTS ClassRegisterViewByStatus$$
CREATE PROCEDURE ClassRegisterViewByStatus(
    IN p_semesterDivisionId VARCHAR(255))
BEGIN
    SELECT s.FirstName, s.MiddleName, s.LastName, cr.RollNumber, s.AdmissionNumber, cr.ClassRegisterId, s.StudentId
    FROM tbl_ClassRegister cr JOIN tbl_Student s ON s.StudentId = cr.StudentId
    WHERE cr.SemesterDivisionId = p_semesterDivisionId AND cr.CurrentClass = 1 AND s.Status = 'Active'
    ORDER BY IFNULL(cr.RollNumber, '') = '', LENGTH(cr.RollNumber), cr.RollNumber, s.FirstName;
END$$

DROP PROCEDURE IF EXISTS ClassRegisterEditRollNo$$
CREATE PROCEDURE ClassRegisterEditRollNo(
    IN p_classRegisterId VARCHAR(255),
    IN p_rollNumber VARCHAR(255))
BEGIN
    UPDATE tbl_ClassRegister SET RollNumber = p_rollNumber WHERE ClassRegisterId = p_classRegisterId;
END$$

DROP PROCEDURE IF EXISTS ClassRegisterViewBySemesterId$$
CREATE PROCEDURE ClassRegisterViewBySemesterId(
    IN p_semesterDivisionId VARCHAR(255))
BEGIN
    SELECT cr.ClassRegisterId, cr.StudentId, cr.SemesterDivisionId, cr.RollNumber, cr.CurrentClass, cr.Description,
        s.AdmissionNumber, CONCAT_WS(' ', s.FirstName, NULLIF(s.MiddleName, ''), NULLIF(s.LastName, '')) AS StudentName
    FROM tbl_ClassRegister cr JOIN tbl_Student s ON s.StudentId = cr.StudentId
    WHERE cr.SemesterDivisionId = p_semesterDivisionId AND cr.CurrentClass = 1 AND s.Status = 'Active'
    ORDER BY IFNULL(cr.RollNumber, '') = '', LENGTH(cr.RollNumber), cr.RollNumber, StudentName;
END$$

DROP PROCEDURE IF EXISTS DisciplineEditClassRegisterCurrentClass$$
CREATE PROCEDURE DisciplineEditClassRegisterCurrentClass(
    IN p_classRegisterId VARCHAR(255),
    IN p_currentClass TINYINT(1))
BEGIN
    UPDATE tbl_ClassRegister SET CurrentClass = IFNULL(p_currentClass, 0) WHERE ClassRegisterId = p_classRegisterId;
END$$

DROP PROCEDURE IF EXISTS ClassRegisterViewAllTrueAccSemId$$
CREATE PROCEDURE ClassRegisterViewAllTrueAccSemId(
    IN p_semesterDivisionId VARCHAR(255))
BEGIN
    SELECT cr.ClassRegisterId, cr.StudentId, cr.SemesterDivisionId, cr.RollNumber, cr.CurrentClass, cr.Description,
        s.AdmissionNumber, CONCAT_WS(' ', s.FirstName, NULLIF(s.MiddleName, ''), NULLIF(s.LastName, '')) AS StudentName
    FROM tbl_ClassRegister cr JOIN tbl_Student s ON s.StudentId = cr.StudentId
    WHERE cr.SemesterDivisionId = p_semesterDivisionId AND cr.CurrentClass = 1
    ORDER BY IFNULL(cr.RollNumber, '') = '', LENGTH(cr.RollNumber), cr.RollNumber, StudentName;
END$$

DROP PROCEDURE IF EXISTS ClassRegisterCountCheck$$
CREATE PROCEDURE ClassRegisterCountCheck(
    IN p_studentId VARCHAR(255),
    IN p_semesterDivisionId VARCHAR(255))
BEGIN
    SELECT COUNT(*) FROM tbl_ClassRegister WHERE StudentId = p_studentId AND SemesterDivisionId = p_semesterDivisionId;
END$$

DROP PROCEDURE IF EXISTS ClassRegisterSettingAdd$$
CREATE PROCEDURE ClassRegisterSettingAdd(
    IN p_classRegisterSettingId VARCHAR(255),
    IN p_semesterDivisionId VARCHAR(255),
    IN p_suffix VARCHAR(255),
    IN p_prefix VARCHAR(255),
    IN p_startingIndex INT,
    IN p_description VARCHAR(2000))
BEGIN
    DECLARE v_id VARCHAR(255);
    SELECT IFNULL(MAX(CAST(ClassRegisterSettingId AS UNSIGNED)), 0) + 1 INTO v_id FROM tbl_ClassRegisterSetting;
    INSERT INTO tbl_ClassRegisterSetting (ClassRegisterSettingId, SemesterDivisionId, Suffix, Prefix, StartingIndex, Description)
    VALUES (v_id, p_semesterDivisionId, p_suffix, p_prefix, IFNULL(p_startingIndex, 1), p_description);
END$$

DROP PROCEDURE IF EXISTS ClassRegisterSettingEdit$$
CREATE PROCEDURE ClassRegisterSettingEdit(
    IN p_classRegisterSettingId VARCHAR(255),
    IN p_semesterDivisionId VARCHAR(255),
    IN p_suffix VARCHAR(255),
    IN p_prefix VARCHAR(255),
    IN p_startingIndex INT,
    IN p_description VARCHAR(2000))
BEGIN
    UPDATE tbl_ClassRegisterSetting SET SemesterDivisionId = p_semesterDivisionId, Suffix = p_suffix,
        Prefix = p_prefix, StartingIndex = IFNULL(p_startingIndex, 1), Description = p_description
    WHERE ClassRegisterSettingId = p_classRegisterSettingId;
END$$

DROP PROCEDURE IF EXISTS ClassRegisterSettingViewAll$$
CREATE PROCEDURE ClassRegisterSettingViewAll()
BEGIN
    SELECT rs.ClassRegisterSettingId, rs.SemesterDivisionId, rs.Suffix, rs.Prefix, rs.StartingIndex, rs.Description,
        d.SemesterDivisionName
    FROM tbl_ClassRegisterSetting rs LEFT JOIN tbl_SemesterDivision d ON d.SemesterDivisionId = rs.SemesterDivisionId;
END$$

DROP PROCEDURE IF EXISTS ClassRegisterSettingView$$
CREATE PROCEDURE ClassRegisterSettingView(
    IN p_semesterDivisionId VARCHAR(255))
BEGIN
    SELECT ClassRegisterSettingId, SemesterDivisionId, Suffix, Prefix, StartingIndex, Description FROM tbl_ClassRegisterSetting WHERE SemesterDivisionId = p_semesterDivisionId;
END$$

DROP PROCEDURE IF EXISTS ClassRegisterSettingCount$$
CREATE PROCEDURE ClassRegisterSettingCount()
BEGIN
    SELECT COUNT(*) FROM tbl_ClassRegisterSetting;
END$$

DROP PROCEDURE IF EXISTS ClassRegisterSettingDelete$$
CREATE PROCEDURE ClassRegisterSettingDelete(
    IN p_classRegisterSettingId VARCHAR(255))
BEGIN
    DELETE FROM tbl_ClassRegisterSetting WHERE ClassRegisterSettingId = p_classRegisterSettingId;
END$$

DROP PROCEDURE IF EXISTS TCGenerationAdd$$
CREATE PROCEDURE TCGenerationAdd(
    IN p_tcId VARCHAR(255),
    IN p_studentId VARCHAR(255),
    IN p_accademicYearId VARCHAR(255),
    IN p_tcNumber VARCHAR(255),
    IN p_issuedDate DATETIME,
    IN p_lastAttendedDate DATETIME,
    IN p_dateOfLeaving DATETIME,
    IN p_reasonOfLeaving VARCHAR(255),
    IN p_qualified TINYINT(1),
    IN p_proceedingInstitute VARCHAR(255),
    IN p_lastExamination VARCHAR(255),
    IN p_description VARCHAR(2000),
    IN p_printed TINYINT(1),
    IN p_feeDue TINYINT(1))
BEGIN
    DECLARE v_id VARCHAR(255);
    SELECT IFNULL(MAX(CAST(TcId AS UNSIGNED)), 0) + 1 INTO v_id FROM tbl_TCGeneration;
    INSERT INTO tbl_TCGeneration (TcId, StudentId, AccademicYearId, TcNumber, IssuedDate, LastAttendedDate, DateOfLeaving, ReasonOfLeaving, Qualified, ProceedingInstitute, LastExamination, Description, Printed, FeeDue)
    VALUES (v_id, p_studentId, p_accademicYearId, p_tcNumber, p_issuedDate, p_lastAttendedDate, p_dateOfLeaving, p_reasonOfLeaving, IFNULL(p_qualified, 0), p_proceedingInstitute, p_lastExamination, p_description, IFNULL(p_printed, 0), IFNULL(p_feeDue, 0));
    -- a student given a TC has left the institute
    UPDATE tbl_Student SET Status = 'Inactive' WHERE StudentId = p_studentId;
END$$

DROP PROCEDURE IF EXISTS TCGenerationEdit$$
CREATE PROCEDURE TCGenerationEdit(
    IN p_tcId VARCHAR(255),
    IN p_studentId VARCHAR(255),
    IN p_accademicYearId VARCHAR(255),
    IN p_tcNumber VARCHAR(255),
    IN p_issuedDate DATETIME,
    IN p_lastAttendedDate DATETIME,
    IN p_dateOfLeaving DATETIME,
    IN p_reasonOfLeaving VARCHAR(255),
    IN p_qualified TINYINT(1),
    IN p_proceedingInstitute VARCHAR(255),
    IN p_lastExamination VARCHAR(255),
    IN p_description VARCHAR(2000),
    IN p_printed TINYINT(1),
    IN p_feeDue TINYINT(1))
BEGIN
    UPDATE tbl_TCGeneration SET StudentId = p_studentId, AccademicYearId = p_accademicYearId, TcNumber = p_tcNumber, IssuedDate = p_issuedDate, LastAttendedDate = p_lastAttendedDate, DateOfLeaving = p_dateOfLeaving, ReasonOfLeaving = p_reasonOfLeaving, Qualified = IFNULL(p_qualified, 0), ProceedingInstitute = p_proceedingInstitute, LastExamination = p_lastExamination, Description = p_description, Printed = IFNULL(p_printed, 0), FeeDue = IFNULL(p_feeDue, 0)
    WHERE TcId = p_tcId;
END$$

DROP PROCEDURE IF EXISTS TCGenerationViewAll$$
CREATE PROCEDURE TCGenerationViewAll()
BEGIN
    SELECT t.TcId, t.StudentId, t.AccademicYearId, t.TcNumber, t.IssuedDate, t.LastAttendedDate, t.DateOfLeaving, t.ReasonOfLeaving, t.Qualified, t.ProceedingInstitute, t.LastExamination, t.Description, t.Printed, t.FeeDue,
        s.AdmissionNumber, CONCAT_WS(' ', s.FirstName, NULLIF(s.MiddleName, ''), NULLIF(s.LastName, '')) AS StudentName, c.CourseName, cs.CourseSemesterName, d.SemesterDivisionName
    FROM tbl_TCGeneration t JOIN tbl_Student s ON s.StudentId = t.StudentId
    LEFT JOIN tbl_SemesterDivision d ON d.SemesterDivisionId = s.SemesterDivisionId
    LEFT JOIN tbl_CourseSemester cs ON cs.CourseSemesterId = d.CourseSemesterId
    LEFT JOIN tbl_Course c ON c.CourseId = cs.CourseId
    WHERE 1 = 1
    ORDER BY t.IssuedDate, LENGTH(t.TcNumber), t.TcNumber;
END$$

DROP PROCEDURE IF EXISTS TCGenerationView$$
CREATE PROCEDURE TCGenerationView(
    IN p_tcID VARCHAR(255))
BEGIN
    SELECT t.TcId, t.StudentId, t.AccademicYearId, t.TcNumber, t.IssuedDate, t.LastAttendedDate, t.DateOfLeaving, t.ReasonOfLeaving, t.Qualified, t.ProceedingInstitute, t.LastExamination, t.Description, t.Printed, t.FeeDue,
        s.AdmissionNumber, CONCAT_WS(' ', s.FirstName, NULLIF(s.MiddleName, ''), NULLIF(s.LastName, '')) AS StudentName, c.CourseName, cs.CourseSemesterName, d.SemesterDivisionName
    FROM tbl_TCGeneration t JOIN tbl_Student s ON s.StudentId = t.StudentId
    LEFT JOIN tbl_SemesterDivision d ON d.SemesterDivisionId = s.SemesterDivisionId
    LEFT JOIN tbl_CourseSemester cs ON cs.CourseSemesterId = d.CourseSemesterId
    LEFT JOIN tbl_Course c ON c.CourseId = cs.CourseId
    WHERE t.TcId = p_tcID
    ORDER BY t.IssuedDate, LENGTH(t.TcNumber), t.TcNumber;
END$$

DROP PROCEDURE IF EXISTS TCGenerationDelete$$
CREATE PROCEDURE TCGenerationDelete(
    IN p_tcId VARCHAR(255))
BEGIN
    UPDATE tbl_Student SET Status = 'Active' WHERE StudentId = (SELECT StudentId FROM tbl_TCGeneration WHERE TcId = p_tcId);
    DELETE FROM tbl_TCGeneration WHERE TcId = p_tcId;
END$$

DROP PROCEDURE IF EXISTS TCGenerationEditPrinted$$
CREATE PROCEDURE TCGenerationEditPrinted(
    IN p_tcId VARCHAR(255),
    IN p_printed TINYINT(1))
BEGIN
    UPDATE tbl_TCGeneration SET Printed = IFNULL(p_printed, 0) WHERE TcId = p_tcId;
END$$

DROP PROCEDURE IF EXISTS TCGenerationCount$$
CREATE PROCEDURE TCGenerationCount()
BEGIN
    SELECT COUNT(*) FROM tbl_TCGeneration;
END$$

DROP PROCEDURE IF EXISTS TCNumberView$$
CREATE PROCEDURE TCNumberView(
    IN p_academicYearId VARCHAR(255))
BEGIN
    -- the next TC number of the year: prefix, (starting index + TCs already issued that year), suffix,
    -- stepping past numbers the year already holds
    DECLARE v_prefix VARCHAR(255) DEFAULT '';
    DECLARE v_suffix VARCHAR(255) DEFAULT '';
    DECLARE v_index INT DEFAULT 1;
    DECLARE v_count INT DEFAULT 0;
    SELECT IFNULL(TcPrefix, ''), IFNULL(TcSuffix, ''), IFNULL(CAST(NULLIF(TcIndex, '') AS SIGNED), 1)
        INTO v_prefix, v_suffix, v_index
    FROM tbl_AcademicYear WHERE AcademicYearId = p_academicYearId LIMIT 1;
    SELECT COUNT(*) INTO v_count FROM tbl_TCGeneration WHERE AccademicYearId = p_academicYearId;
    WHILE EXISTS (SELECT 1 FROM tbl_TCGeneration WHERE AccademicYearId = p_academicYearId AND TcNumber = CONCAT(v_prefix, v_index + v_count, v_suffix)) DO
        SET v_count = v_count + 1;
    END WHILE;
    SELECT CONCAT(v_prefix, v_index + v_count, v_suffix);
END$$

DROP PROCEDURE IF EXISTS TcGeneratedStudentByAcademicYear$$
CREATE PROCEDURE TcGeneratedStudentByAcademicYear(
    IN p_academicYearId VARCHAR(255))
BEGIN
    SELECT t.TcId, t.StudentId, t.AccademicYearId, t.TcNumber, t.IssuedDate, t.LastAttendedDate, t.DateOfLeaving, t.ReasonOfLeaving, t.Qualified, t.ProceedingInstitute, t.LastExamination, t.Description, t.Printed, t.FeeDue,
        s.AdmissionNumber, CONCAT_WS(' ', s.FirstName, NULLIF(s.MiddleName, ''), NULLIF(s.LastName, '')) AS StudentName, c.CourseName, cs.CourseSemesterName, d.SemesterDivisionName
    FROM tbl_TCGeneration t JOIN tbl_Student s ON s.StudentId = t.StudentId
    LEFT JOIN tbl_SemesterDivision d ON d.SemesterDivisionId = s.SemesterDivisionId
    LEFT JOIN tbl_CourseSemester cs ON cs.CourseSemesterId = d.CourseSemesterId
    LEFT JOIN tbl_Course c ON c.CourseId = cs.CourseId
    WHERE t.AccademicYearId = p_academicYearId
    ORDER BY t.IssuedDate, LENGTH(t.TcNumber), t.TcNumber;
END$$

DROP PROCEDURE IF EXISTS TCGenerationViewByTCNo$$
CREATE PROCEDURE TCGenerationViewByTCNo(
    IN p_tcNumber VARCHAR(255))
BEGIN
    SELECT t.TcId, t.StudentId, t.AccademicYearId, t.TcNumber, t.IssuedDate, t.LastAttendedDate, t.DateOfLeaving, t.ReasonOfLeaving, t.Qualified, t.ProceedingInstitute, t.LastExamination, t.Description, t.Printed, t.FeeDue,
        s.AdmissionNumber, CONCAT_WS(' ', s.FirstName, NULLIF(s.MiddleName, ''), NULLIF(s.LastName, '')) AS StudentName, c.CourseName, cs.CourseSemesterName, d.SemesterDivisionName
    FROM tbl_TCGeneration t JOIN tbl_Student s ON s.StudentId = t.StudentId
    LEFT JOIN tbl_SemesterDivision d ON d.SemesterDivisionId = s.SemesterDivisionId
    LEFT JOIN tbl_CourseSemester cs ON cs.CourseSemesterId = d.CourseSemesterId
    LEFT JOIN tbl_Course c ON c.CourseId = cs.CourseId
    WHERE t.TcNumber = p_tcNumber
    ORDER BY t.IssuedDate, LENGTH(t.TcNumber), t.TcNumber;
END$$

DROP PROCEDURE IF EXISTS TCGenerationSearch$$
CREATE PROCEDURE TCGenerationSearch(
    IN p_fieldName VARCHAR(255),
    IN p_fieldValue VARCHAR(255))
BEGIN
    SELECT t.TcId, t.StudentId, t.AccademicYearId, t.TcNumber, t.IssuedDate, t.LastAttendedDate, t.DateOfLeaving, t.ReasonOfLeaving, t.Qualified, t.ProceedingInstitute, t.LastExamination, t.Description, t.Printed, t.FeeDue,
        s.AdmissionNumber, CONCAT_WS(' ', s.FirstName, NULLIF(s.MiddleName, ''), NULLIF(s.LastName, '')) AS StudentName, c.CourseName, cs.CourseSemesterName, d.SemesterDivisionName
    FROM tbl_TCGeneration t JOIN tbl_Student s ON s.StudentId = t.StudentId
    LEFT JOIN tbl_SemesterDivision d ON d.SemesterDivisionId = s.SemesterDivisionId
    LEFT JOIN tbl_CourseSemester cs ON cs.CourseSemesterId = d.CourseSemesterId
    LEFT JOIN tbl_Course c ON c.CourseId = cs.CourseId
    WHERE (CASE p_fieldName WHEN 'TcNumber' THEN t.TcNumber
        WHEN 'AdmissionNumber' THEN s.AdmissionNumber ELSE CONCAT_WS(' ', s.FirstName, NULLIF(s.MiddleName, ''), NULLIF(s.LastName, '')) END) LIKE CONCAT('%', IFNULL(p_fieldValue, ''), '%')
    ORDER BY t.IssuedDate, LENGTH(t.TcNumber), t.TcNumber;
END$$

DROP PROCEDURE IF EXISTS TCGenerationSearchByIssueDate$$
CREATE PROCEDURE TCGenerationSearchByIssueDate(
    IN p_dtFrm DATETIME,
    IN p_dtTo DATETIME)
BEGIN
    SELECT t.TcId, t.StudentId, t.AccademicYearId, t.TcNumber, t.IssuedDate, t.LastAttendedDate, t.DateOfLeaving, t.ReasonOfLeaving, t.Qualified, t.ProceedingInstitute, t.LastExamination, t.Description, t.Printed, t.FeeDue,
        s.AdmissionNumber, CONCAT_WS(' ', s.FirstName, NULLIF(s.MiddleName, ''), NULLIF(s.LastName, '')) AS StudentName, c.CourseName, cs.CourseSemesterName, d.SemesterDivisionName
    FROM tbl_TCGeneration t JOIN tbl_Student s ON s.StudentId = t.StudentId
    LEFT JOIN tbl_SemesterDivision d ON d.SemesterDivisionId = s.SemesterDivisionId
    LEFT JOIN tbl_CourseSemester cs ON cs.CourseSemesterId = d.CourseSemesterId
    LEFT JOIN tbl_Course c ON c.CourseId = cs.CourseId
    WHERE DATE(t.IssuedDate) BETWEEN DATE(p_dtFrm) AND DATE(p_dtTo)
    ORDER BY t.IssuedDate, LENGTH(t.TcNumber), t.TcNumber;
END$$

DROP PROCEDURE IF EXISTS TCGEnerationCheck$$
CREATE PROCEDURE TCGEnerationCheck(
    IN p_accademicYearId VARCHAR(255))
BEGIN
    SELECT t.TcId, t.StudentId, t.AccademicYearId, t.TcNumber, t.IssuedDate, t.LastAttendedDate, t.DateOfLeaving, t.ReasonOfLeaving, t.Qualified, t.ProceedingInstitute, t.LastExamination, t.Description, t.Printed, t.FeeDue,
        s.AdmissionNumber, CONCAT_WS(' ', s.FirstName, NULLIF(s.MiddleName, ''), NULLIF(s.LastName, '')) AS StudentName, c.CourseName, cs.CourseSemesterName, d.SemesterDivisionName
    FROM tbl_TCGeneration t JOIN tbl_Student s ON s.StudentId = t.StudentId
    LEFT JOIN tbl_SemesterDivision d ON d.SemesterDivisionId = s.SemesterDivisionId
    LEFT JOIN tbl_CourseSemester cs ON cs.CourseSemesterId = d.CourseSemesterId
    LEFT JOIN tbl_Course c ON c.CourseId = cs.CourseId
    WHERE t.AccademicYearId = p_accademicYearId
    ORDER BY t.IssuedDate, LENGTH(t.TcNumber), t.TcNumber;
END$$

DROP PROCEDURE IF EXISTS TcGeneratedStudent$$
CREATE PROCEDURE TcGeneratedStudent()
BEGIN
    SELECT t.TcId, t.StudentId, t.AccademicYearId, t.TcNumber, t.IssuedDate, t.LastAttendedDate, t.DateOfLeaving, t.ReasonOfLeaving, t.Qualified, t.ProceedingInstitute, t.LastExamination, t.Description, t.Printed, t.FeeDue,
        s.AdmissionNumber, CONCAT_WS(' ', s.FirstName, NULLIF(s.MiddleName, ''), NULLIF(s.LastName, '')) AS StudentName, c.CourseName, cs.CourseSemesterName, d.SemesterDivisionName
    FROM tbl_TCGeneration t JOIN tbl_Student s ON s.StudentId = t.StudentId
    LEFT JOIN tbl_SemesterDivision d ON d.SemesterDivisionId = s.SemesterDivisionId
    LEFT JOIN tbl_CourseSemester cs ON cs.CourseSemesterId = d.CourseSemesterId
    LEFT JOIN tbl_Course c ON c.CourseId = cs.CourseId
    WHERE 1 = 1
    ORDER BY t.IssuedDate, LENGTH(t.TcNumber), t.TcNumber;
END$$

DROP PROCEDURE IF EXISTS StudentListForTcIssueAll$$
CREATE PROCEDURE StudentListForTcIssueAll(
    IN p_Type VARCHAR(255),
    IN p_firstName VARCHAR(255),
    IN p_semesterDivisionId VARCHAR(255))
BEGIN
    -- Type 'Issued': students holding a TC; anything else: students still without one (pending)
    SELECT s.StudentId, s.AdmissionNumber, CONCAT_WS(' ', s.FirstName, NULLIF(s.MiddleName, ''), NULLIF(s.LastName, '')) AS StudentName, c.CourseName, cs.CourseSemesterName,
        d.SemesterDivisionName, s.Status, t.TcNumber, t.IssuedDate
    FROM tbl_Student s
    LEFT JOIN tbl_SemesterDivision d ON d.SemesterDivisionId = s.SemesterDivisionId
    LEFT JOIN tbl_CourseSemester cs ON cs.CourseSemesterId = d.CourseSemesterId
    LEFT JOIN tbl_Course c ON c.CourseId = cs.CourseId
    LEFT JOIN tbl_TCGeneration t ON t.StudentId = s.StudentId
    WHERE (t.TcId IS NOT NULL) = (IFNULL(p_Type, '') = 'Issued') AND CONCAT_WS(' ', s.FirstName, NULLIF(s.MiddleName, ''), NULLIF(s.LastName, '')) LIKE CONCAT('%', IFNULL(p_firstName, ''), '%')
        AND (IFNULL(p_semesterDivisionId, '') = '' OR s.SemesterDivisionId = p_semesterDivisionId)
    ORDER BY StudentName;
END$$

DROP PROCEDURE IF EXISTS ReportTCIssuedStudents$$
CREATE PROCEDURE ReportTCIssuedStudents(
    IN p_Type VARCHAR(255),
    IN p_firstName VARCHAR(255),
    IN p_dtFrm DATETIME,
    IN p_dtTo DATETIME,
    IN p_admissionNo VARCHAR(255))
BEGIN
    -- Type 'Datewise' limits to the issue dates; a name or admission number given limits further
    SELECT t.TcNumber, t.IssuedDate, s.AdmissionNumber, CONCAT_WS(' ', s.FirstName, NULLIF(s.MiddleName, ''), NULLIF(s.LastName, '')) AS StudentName, c.CourseName, cs.CourseSemesterName,
        d.SemesterDivisionName, t.DateOfLeaving, t.ReasonOfLeaving, t.Printed, t.TcId, t.StudentId
    FROM tbl_TCGeneration t JOIN tbl_Student s ON s.StudentId = t.StudentId
    LEFT JOIN tbl_SemesterDivision d ON d.SemesterDivisionId = s.SemesterDivisionId
    LEFT JOIN tbl_CourseSemester cs ON cs.CourseSemesterId = d.CourseSemesterId
    LEFT JOIN tbl_Course c ON c.CourseId = cs.CourseId
    WHERE (IFNULL(p_Type, '') <> 'Datewise' OR DATE(t.IssuedDate) BETWEEN DATE(p_dtFrm) AND DATE(p_dtTo))
        AND CONCAT_WS(' ', s.FirstName, NULLIF(s.MiddleName, ''), NULLIF(s.LastName, '')) LIKE CONCAT('%', IFNULL(p_firstName, ''), '%') AND (IFNULL(p_admissionNo, '') = '' OR s.AdmissionNumber = p_admissionNo)
    ORDER BY t.IssuedDate, StudentName;
END$$

DELIMITER ;
