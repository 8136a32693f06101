-- Student attendance, promotion, termination and year out: the procedures of
-- StudentAttendanceMasterSP, StudentAttendanceDetailsSP, WorkingDaysSP, PromotionSP and
-- PromotionDetailsSP. A promotion row's StudentStatus says what it records: Promoted, PassOut,
-- Termination or YearOut; its details name the students.

-- The days of the week, Monday to Saturday working.
INSERT IGNORE INTO tbl_WorkingDays VALUES ('1', 'Monday', 1, ''), ('2', 'Tuesday', 1, ''), ('3', 'Wednesday', 1, ''),
    ('4', 'Thursday', 1, ''), ('5', 'Friday', 1, ''), ('6', 'Saturday', 1, ''), ('7', 'Sunday', 0, '');

DELIMITER $$

-- ---------------------------------------------------------------- WorkingDaysSP
DROP PROCEDURE IF EXISTS WorkingDaysAdd $$
CREATE PROCEDURE WorkingDaysAdd(p_workingDaysId VARCHAR(255), p_workingDayName VARCHAR(255), p_status TINYINT(1),
    p_description VARCHAR(2000))
BEGIN
    INSERT INTO tbl_WorkingDays VALUES (IFNULL(NULLIF(p_workingDaysId, ''),
        (SELECT IFNULL(MAX(CAST(WorkingDaysId AS UNSIGNED)), 0) + 1 FROM tbl_WorkingDays w)),
        p_workingDayName, p_status, p_description);
END $$

DROP PROCEDURE IF EXISTS WorkingDaysEdit $$
CREATE PROCEDURE WorkingDaysEdit(p_workingDaysId VARCHAR(255), p_workingDayName VARCHAR(255), p_status TINYINT(1),
    p_description VARCHAR(2000))
BEGIN
    UPDATE tbl_WorkingDays SET WorkingDayName = p_workingDayName, Status = p_status, Description = p_description
    WHERE WorkingDaysId = p_workingDaysId;
END $$

DROP PROCEDURE IF EXISTS WorkingDaysViewAll $$
CREATE PROCEDURE WorkingDaysViewAll() BEGIN SELECT * FROM tbl_WorkingDays ORDER BY CAST(WorkingDaysId AS UNSIGNED); END $$

DROP PROCEDURE IF EXISTS WorkingDaysView $$
CREATE PROCEDURE WorkingDaysView(p_workingDaysId VARCHAR(255))
BEGIN SELECT * FROM tbl_WorkingDays WHERE WorkingDaysId = p_workingDaysId; END $$

DROP PROCEDURE IF EXISTS WorkingDaysViewName $$
CREATE PROCEDURE WorkingDaysViewName(p_workingDays VARCHAR(255))
BEGIN SELECT * FROM tbl_WorkingDays WHERE WorkingDayName = p_workingDays; END $$

DROP PROCEDURE IF EXISTS WorkingDaysDelete $$
CREATE PROCEDURE WorkingDaysDelete() BEGIN DELETE FROM tbl_WorkingDays; END $$

DROP PROCEDURE IF EXISTS WorkingDaysCount $$
CREATE PROCEDURE WorkingDaysCount() BEGIN SELECT COUNT(*) FROM tbl_WorkingDays; END $$

DROP PROCEDURE IF EXISTS WorkingDaysStatus $$
CREATE PROCEDURE WorkingDaysStatus()
BEGIN SELECT * FROM tbl_WorkingDays WHERE Status = 1 ORDER BY CAST(WorkingDaysId AS UNSIGNED); END $$

-- ---------------------------------------------------------------- StudentAttendanceMasterSP
DROP PROCEDURE IF EXISTS StudentAttendanceMasterAdd $$
CREATE PROCEDURE StudentAttendanceMasterAdd(p_studentAttendanceMasterId VARCHAR(255), p_semesterDivisionId VARCHAR(255),
    p_semesterSubjectId VARCHAR(255), p_academicYearId VARCHAR(255), p_studentAttendanceDate DATETIME,
    p_periodNumber INT, p_attendanceType VARCHAR(255), p_description VARCHAR(2000))
BEGIN
    INSERT INTO tbl_StudentAttendanceMaster VALUES (IFNULL(NULLIF(p_studentAttendanceMasterId, ''),
        (SELECT IFNULL(MAX(CAST(StudentAttendanceMasterId AS UNSIGNED)), 0) + 1 FROM tbl_StudentAttendanceMaster m)),
        p_semesterDivisionId, p_semesterSubjectId, p_academicYearId, DATE(p_studentAttendanceDate), p_periodNumber,
        p_attendanceType, p_description);
END $$

DROP PROCEDURE IF EXISTS StudentAttendanceMasterEdit $$
CREATE PROCEDURE StudentAttendanceMasterEdit(p_studentAttendanceMasterId VARCHAR(255), p_semesterDivisionId VARCHAR(255),
    p_semesterSubjectId VARCHAR(255), p_academicYearId VARCHAR(255), p_studentAttendanceDate DATETIME,
    p_periodNumber INT, p_attendanceType VARCHAR(255), p_description VARCHAR(2000))
BEGIN
    UPDATE tbl_StudentAttendanceMaster SET SemesterDivisionId = p_semesterDivisionId,
        SemesterSubjectId = p_semesterSubjectId, AcademicYearId = p_academicYearId,
        StudentAttendanceDate = DATE(p_studentAttendanceDate), PeriodNumber = p_periodNumber,
        AttendanceType = p_attendanceType, Description = p_description
    WHERE StudentAttendanceMasterId = p_studentAttendanceMasterId;
END $$

DROP PROCEDURE IF EXISTS StudentAttendanceMasterViewAll $$
CREATE PROCEDURE StudentAttendanceMasterViewAll()
BEGIN SELECT * FROM tbl_StudentAttendanceMaster ORDER BY StudentAttendanceDate, PeriodNumber; END $$

DROP PROCEDURE IF EXISTS StudentAttendanceMasterViewByDate $$
CREATE PROCEDURE StudentAttendanceMasterViewByDate(p_dateFrom DATETIME, p_dateTo DATETIME, p_semesterDivisionId VARCHAR(255))
BEGIN
    SELECT * FROM tbl_StudentAttendanceMaster WHERE SemesterDivisionId = p_semesterDivisionId
        AND StudentAttendanceDate BETWEEN DATE(p_dateFrom) AND DATE(p_dateTo)
    ORDER BY StudentAttendanceDate, PeriodNumber;
END $$

DROP PROCEDURE IF EXISTS StudentAttendanceMasterViewForEdit $$
CREATE PROCEDURE StudentAttendanceMasterViewForEdit(p_date DATETIME, p_period INT, p_semesterDivisionid VARCHAR(255))
BEGIN
    SELECT * FROM tbl_StudentAttendanceMaster WHERE SemesterDivisionId = p_semesterDivisionid
        AND StudentAttendanceDate = DATE(p_date) AND PeriodNumber = p_period;
END $$

DROP PROCEDURE IF EXISTS StudentAttendanceCheck $$
CREATE PROCEDURE StudentAttendanceCheck(p_date DATETIME, p_period INT, p_semesterDivisionid VARCHAR(255))
BEGIN
    SELECT COUNT(*) FROM tbl_StudentAttendanceMaster WHERE SemesterDivisionId = p_semesterDivisionid
        AND StudentAttendanceDate = DATE(p_date) AND PeriodNumber = p_period;
END $$

DROP PROCEDURE IF EXISTS StudentAttendanceMasterView $$
CREATE PROCEDURE StudentAttendanceMasterView(p_studentAttendanceMasterId VARCHAR(255))
BEGIN SELECT * FROM tbl_StudentAttendanceMaster WHERE StudentAttendanceMasterId = p_studentAttendanceMasterId; END $$

DROP PROCEDURE IF EXISTS StudentAttendanceMasterDelete $$
CREATE PROCEDURE StudentAttendanceMasterDelete(p_studentAttendanceMasterId VARCHAR(255))
BEGIN
    DELETE FROM tbl_StudentAttendanceDetails WHERE StudentAttendanceMasterId = p_studentAttendanceMasterId;
    DELETE FROM tbl_StudentAttendanceMaster WHERE StudentAttendanceMasterId = p_studentAttendanceMasterId;
END $$

DROP PROCEDURE IF EXISTS StudentAttendanceMasterCount $$
CREATE PROCEDURE StudentAttendanceMasterCount() BEGIN SELECT COUNT(*) FROM tbl_StudentAttendanceMaster; END $$

-- The division's current students (not made Inactive by termination or year out) with their
-- attendance between the two dates: classes taken, present, absent and the percentage.
DROP PROCEDURE IF EXISTS student $$
CREATE PROCEDURE student(p_semesterDivisionId VARCHAR(255), p_from DATETIME, p_to DATETIME)
BEGIN
    SELECT s.StudentId, CONCAT_WS(' ', s.FirstName, NULLIF(s.MiddleName, ''), NULLIF(s.LastName, '')) AS `Student Name`,
        COUNT(d.StudentAttendanceDetailsId) AS `Classes`, CAST(IFNULL(SUM(d.Present), 0) AS SIGNED) AS `Present`,
        CAST(COUNT(d.StudentAttendanceDetailsId) - IFNULL(SUM(d.Present), 0) AS SIGNED) AS `Absent`,
        ROUND(IFNULL(100 * SUM(d.Present) / NULLIF(COUNT(d.StudentAttendanceDetailsId), 0), 0), 2) AS `Percentage`
    FROM tbl_Student s
        LEFT JOIN tbl_StudentAttendanceMaster m ON m.SemesterDivisionId = p_semesterDivisionId
            AND m.StudentAttendanceDate BETWEEN DATE(p_from) AND DATE(p_to)
        LEFT JOIN tbl_StudentAttendanceDetails d ON d.StudentAttendanceMasterId = m.StudentAttendanceMasterId
            AND d.StudentId = s.StudentId
    WHERE s.SemesterDivisionId = p_semesterDivisionId AND IFNULL(s.Status, '') <> 'Inactive'
    GROUP BY s.StudentId, s.FirstName, s.MiddleName, s.LastName
    ORDER BY `Student Name`;
END $$

-- One student's attendance, class by class, between the two dates.
DROP PROCEDURE IF EXISTS rptAttendanceIndividual $$
CREATE PROCEDURE rptAttendanceIndividual(p_semesterDivisionId VARCHAR(255), p_studentId VARCHAR(255), p_from DATETIME,
    p_to DATETIME)
BEGIN
    SELECT m.StudentAttendanceDate AS `Date`, m.PeriodNumber AS `Period`, sb.SubjectName AS `Subject`,
        IF(d.Present = 1, 'Present', 'Absent') AS `Attendance`
    FROM tbl_StudentAttendanceMaster m
        JOIN tbl_StudentAttendanceDetails d ON d.StudentAttendanceMasterId = m.StudentAttendanceMasterId
        LEFT JOIN tbl_SemesterSubject ss ON ss.SemesterSubjectId = m.SemesterSubjectId
        LEFT JOIN tbl_Subject sb ON sb.SubjectId = ss.SubjectId
    WHERE m.SemesterDivisionId = p_semesterDivisionId AND d.StudentId = p_studentId
        AND m.StudentAttendanceDate BETWEEN DATE(p_from) AND DATE(p_to)
    ORDER BY m.StudentAttendanceDate, m.PeriodNumber;
END $$

-- Periods of a subject (every subject for an empty id) taken by each student (every student of
-- the division for an empty id) between the two dates.
DROP PROCEDURE IF EXISTS StudentSubjectwiseAttendenceByDates $$
CREATE PROCEDURE StudentSubjectwiseAttendenceByDates(p_dateFrom DATETIME, p_dateTo DATETIME,
    p_semesterDivisionId VARCHAR(255), p_studentId VARCHAR(255), p_semesterSubjectId VARCHAR(255))
BEGIN
    SELECT s.StudentId, CONCAT_WS(' ', s.FirstName, NULLIF(s.MiddleName, ''), NULLIF(s.LastName, '')) AS `Student Name`,
        sb.SubjectName AS `Subject`, COUNT(*) AS `Periods`, CAST(SUM(d.Present) AS SIGNED) AS `Present`,
        CAST(COUNT(*) - SUM(d.Present) AS SIGNED) AS `Absent`
    FROM tbl_StudentAttendanceMaster m
        JOIN tbl_StudentAttendanceDetails d ON d.StudentAttendanceMasterId = m.StudentAttendanceMasterId
        JOIN tbl_Student s ON s.StudentId = d.StudentId
        LEFT JOIN tbl_SemesterSubject ss ON ss.SemesterSubjectId = m.SemesterSubjectId
        LEFT JOIN tbl_Subject sb ON sb.SubjectId = ss.SubjectId
    WHERE m.SemesterDivisionId = p_semesterDivisionId
        AND m.StudentAttendanceDate BETWEEN DATE(p_dateFrom) AND DATE(p_dateTo)
        AND (IFNULL(p_studentId, '') = '' OR d.StudentId = p_studentId)
        AND (IFNULL(p_semesterSubjectId, '') = '' OR m.SemesterSubjectId = p_semesterSubjectId)
    GROUP BY s.StudentId, s.FirstName, s.MiddleName, s.LastName, m.SemesterSubjectId, sb.SubjectName
    ORDER BY `Student Name`, sb.SubjectName;
END $$

-- ---------------------------------------------------------------- StudentAttendanceDetailsSP
DROP PROCEDURE IF EXISTS StudentAttendanceDetailsAdd $$
CREATE PROCEDURE StudentAttendanceDetailsAdd(p_studentAttendanceDetailsId VARCHAR(255),
    p_studentAttendanceMasterId VARCHAR(255), p_studentId VARCHAR(255), p_present TINYINT(1), p_description VARCHAR(2000))
BEGIN
    INSERT INTO tbl_StudentAttendanceDetails VALUES (IFNULL(NULLIF(p_studentAttendanceDetailsId, ''),
        (SELECT IFNULL(MAX(CAST(StudentAttendanceDetailsId AS UNSIGNED)), 0) + 1 FROM tbl_StudentAttendanceDetails d)),
        p_studentAttendanceMasterId, p_studentId, p_present, p_description);
END $$

DROP PROCEDURE IF EXISTS StudentAttendanceDetailsEdit $$
CREATE PROCEDURE StudentAttendanceDetailsEdit(p_studentAttendanceDetailsId VARCHAR(255),
    p_studentAttendanceMasterId VARCHAR(255), p_studentId VARCHAR(255), p_present TINYINT(1), p_description VARCHAR(2000))
BEGIN
    UPDATE tbl_StudentAttendanceDetails SET StudentAttendanceMasterId = p_studentAttendanceMasterId,
        StudentId = p_studentId, Present = p_present, Description = p_description
    WHERE StudentAttendanceDetailsId = p_studentAttendanceDetailsId;
END $$

DROP PROCEDURE IF EXISTS StudentAttendanceDetailsViewAll $$
CREATE PROCEDURE StudentAttendanceDetailsViewAll() BEGIN SELECT * FROM tbl_StudentAttendanceDetails; END $$

DROP PROCEDURE IF EXISTS StudentAttendanceDetailsViewByMasterId $$
CREATE PROCEDURE StudentAttendanceDetailsViewByMasterId(p_studentAttendanceMasterId VARCHAR(255))
BEGIN SELECT * FROM tbl_StudentAttendanceDetails WHERE StudentAttendanceMasterId = p_studentAttendanceMasterId; END $$

DROP PROCEDURE IF EXISTS StudentAttendanceDetailsView $$
CREATE PROCEDURE StudentAttendanceDetailsView(p_studentAttendanceDetailsId VARCHAR(255))
BEGIN SELECT * FROM tbl_StudentAttendanceDetails WHERE StudentAttendanceDetailsId = p_studentAttendanceDetailsId; END $$

DROP PROCEDURE IF EXISTS StudentAttendanceDetailsDelete $$
CREATE PROCEDURE StudentAttendanceDetailsDelete(p_studentAttendanceDetailsId VARCHAR(255))
BEGIN DELETE FROM tbl_StudentAttendanceDetails WHERE StudentAttendanceDetailsId = p_studentAttendanceDetailsId; END $$

DROP PROCEDURE IF EXISTS StudentAttendanceDetailsCount $$
CREATE PROCEDURE StudentAttendanceDetailsCount() BEGIN SELECT COUNT(*) FROM tbl_StudentAttendanceDetails; END $$

-- ---------------------------------------------------------------- PromotionSP
DROP FUNCTION IF EXISTS PromotionClassName $$
CREATE FUNCTION PromotionClassName(p_semesterDivisionId VARCHAR(255)) RETURNS VARCHAR(800) READS SQL DATA
BEGIN
    RETURN (SELECT CONCAT_WS(' ', c.CourseName, cs.CourseSemesterName, sd.SemesterDivisionName)
        FROM tbl_SemesterDivision sd LEFT JOIN tbl_CourseSemester cs ON cs.CourseSemesterId = sd.CourseSemesterId
            LEFT JOIN tbl_Course c ON c.CourseId = cs.CourseId
        WHERE sd.SemesterDivisionId = p_semesterDivisionId);
END $$

DROP FUNCTION IF EXISTS PromotionCourseOf $$
CREATE FUNCTION PromotionCourseOf(p_semesterDivisionId VARCHAR(255)) RETURNS VARCHAR(255) READS SQL DATA
BEGIN
    RETURN (SELECT cs.CourseId FROM tbl_SemesterDivision sd JOIN tbl_CourseSemester cs ON cs.CourseSemesterId = sd.CourseSemesterId
        WHERE sd.SemesterDivisionId = p_semesterDivisionId);
END $$

DROP PROCEDURE IF EXISTS PromotionAdd $$
CREATE PROCEDURE PromotionAdd(p_promotionId VARCHAR(255), p_semesterDivisionIdFrom VARCHAR(255),
    p_semesterDivisionIdTo VARCHAR(255), p_promotionDate DATETIME, p_studentStatus VARCHAR(255), p_description VARCHAR(2000))
BEGIN
    INSERT INTO tbl_Promotion VALUES (IFNULL(NULLIF(p_promotionId, ''),
        (SELECT IFNULL(MAX(CAST(PromotionId AS UNSIGNED)), 0) + 1 FROM tbl_Promotion p)),
        p_semesterDivisionIdFrom, p_semesterDivisionIdTo, DATE(p_promotionDate), p_studentStatus, p_description);
END $$

DROP PROCEDURE IF EXISTS PromotionEdit $$
CREATE PROCEDURE PromotionEdit(p_promotionId VARCHAR(255), p_semesterDivisionIdFrom VARCHAR(255),
    p_semesterDivisionIdTo VARCHAR(255), p_promotionDate DATETIME, p_studentStatus VARCHAR(255), p_description VARCHAR(2000))
BEGIN
    UPDATE tbl_Promotion SET SemesterDivisionIdFrom = p_semesterDivisionIdFrom, SemesterDivisionIdTo = p_semesterDivisionIdTo,
        PromotionDate = DATE(p_promotionDate), StudentStatus = p_studentStatus, Description = p_description
    WHERE PromotionId = p_promotionId;
END $$

-- Promotions and pass-outs: the record's columns, then the class names and the number of students.
DROP PROCEDURE IF EXISTS PromotionViewAll $$
CREATE PROCEDURE PromotionViewAll()
BEGIN
    SELECT p.*, PromotionClassName(p.SemesterDivisionIdFrom) AS `From Class`,
        IFNULL(PromotionClassName(p.SemesterDivisionIdTo), '') AS `To Class`,
        (SELECT COUNT(*) FROM tbl_PromotionDetails d WHERE d.PromotionId = p.PromotionId) AS `Students`
    FROM tbl_Promotion p WHERE p.StudentStatus IN ('Promoted', 'PassOut')
    ORDER BY CAST(p.PromotionId AS UNSIGNED) DESC;
END $$

-- Every record made from the division, the newest first.
DROP PROCEDURE IF EXISTS PromotionViewByDivision $$
CREATE PROCEDURE PromotionViewByDivision(p_semesterDivisionId VARCHAR(255))
BEGIN
    SELECT * FROM tbl_Promotion WHERE SemesterDivisionIdFrom = p_semesterDivisionId
    ORDER BY CAST(PromotionId AS UNSIGNED) DESC;
END $$

DROP PROCEDURE IF EXISTS PromotionView $$
CREATE PROCEDURE PromotionView(p_promotionId VARCHAR(255)) BEGIN SELECT * FROM tbl_Promotion WHERE PromotionId = p_promotionId; END $$

DROP PROCEDURE IF EXISTS PromotionViewById $$
CREATE PROCEDURE PromotionViewById(p_promotionId VARCHAR(255)) BEGIN SELECT * FROM tbl_Promotion WHERE PromotionId = p_promotionId; END $$

-- Students who left the division with a status: promotion id, student id, name, date, reason.
DROP PROCEDURE IF EXISTS PromotionLeavers $$
CREATE PROCEDURE PromotionLeavers(p_semesterDivisionIdFrom VARCHAR(255), p_status VARCHAR(255))
BEGIN
    SELECT p.PromotionId, d.StudentId, CONCAT_WS(' ', s.FirstName, NULLIF(s.MiddleName, ''), NULLIF(s.LastName, '')) AS `Student Name`,
        p.PromotionDate AS `Date`, p.Description AS `Reason`
    FROM tbl_Promotion p JOIN tbl_PromotionDetails d ON d.PromotionId = p.PromotionId
        LEFT JOIN tbl_Student s ON s.StudentId = d.StudentId
    WHERE p.SemesterDivisionIdFrom = p_semesterDivisionIdFrom AND p.StudentStatus = p_status
    ORDER BY p.PromotionDate, `Student Name`;
END $$

DROP PROCEDURE IF EXISTS PromotionViewForPassOut $$
CREATE PROCEDURE PromotionViewForPassOut(p_semesterDivisionIdFrom VARCHAR(255))
BEGIN CALL PromotionLeavers(p_semesterDivisionIdFrom, 'PassOut'); END $$

DROP PROCEDURE IF EXISTS PromotionViewForTermination $$
CREATE PROCEDURE PromotionViewForTermination(p_semesterDivisionIdFrom VARCHAR(255))
BEGIN CALL PromotionLeavers(p_semesterDivisionIdFrom, 'Termination'); END $$

DROP PROCEDURE IF EXISTS PromotionViewForYearOut $$
CREATE PROCEDURE PromotionViewForYearOut(p_semesterDivisionIdFrom VARCHAR(255))
BEGIN CALL PromotionLeavers(p_semesterDivisionIdFrom, 'YearOut'); END $$

-- A promotion undone: its students go back to the division they were promoted from.
DROP PROCEDURE IF EXISTS PromotionDelete $$
CREATE PROCEDURE PromotionDelete(p_promotionId VARCHAR(255))
BEGIN
    UPDATE tbl_Student s JOIN tbl_PromotionDetails d ON d.StudentId = s.StudentId
        JOIN tbl_Promotion p ON p.PromotionId = d.PromotionId
    SET s.SemesterDivisionId = p.SemesterDivisionIdFrom
    WHERE p.PromotionId = p_promotionId AND p.StudentStatus = 'Promoted';
    DELETE FROM tbl_PromotionDetails WHERE PromotionId = p_promotionId;
    DELETE FROM tbl_Promotion WHERE PromotionId = p_promotionId;
END $$

DROP PROCEDURE IF EXISTS PromotionCount $$
CREATE PROCEDURE PromotionCount() BEGIN SELECT COUNT(*) FROM tbl_Promotion; END $$

-- Promotions (status true) or pass-outs (false) from the classes of a course (every course for an empty id).
DROP PROCEDURE IF EXISTS rptPromotionConsole $$
CREATE PROCEDURE rptPromotionConsole(p_courseId VARCHAR(255), p_status TINYINT(1))
BEGIN
    SELECT p.PromotionId, p.PromotionDate AS `Date`, PromotionClassName(p.SemesterDivisionIdFrom) AS `From Class`,
        IFNULL(PromotionClassName(p.SemesterDivisionIdTo), '') AS `To Class`,
        (SELECT COUNT(*) FROM tbl_PromotionDetails d WHERE d.PromotionId = p.PromotionId) AS `Students`
    FROM tbl_Promotion p
    WHERE p.StudentStatus = IF(p_status, 'Promoted', 'PassOut')
        AND (IFNULL(p_courseId, '') = '' OR PromotionCourseOf(p.SemesterDivisionIdFrom) = p_courseId)
    ORDER BY p.PromotionDate;
END $$

-- The students of one promotion record with the given status.
DROP PROCEDURE IF EXISTS rptPromotionDetailed $$
CREATE PROCEDURE rptPromotionDetailed(p_promotionId VARCHAR(255), p_status VARCHAR(255))
BEGIN
    SELECT d.StudentId, s.AdmissionNumber AS `Admission Number`,
        CONCAT_WS(' ', s.FirstName, NULLIF(s.MiddleName, ''), NULLIF(s.LastName, '')) AS `Student Name`
    FROM tbl_PromotionDetails d JOIN tbl_Promotion p ON p.PromotionId = d.PromotionId
        LEFT JOIN tbl_Student s ON s.StudentId = d.StudentId
    WHERE d.PromotionId = p_promotionId AND p.StudentStatus = p_status
    ORDER BY `Student Name`;
END $$

-- Students who left with a status from the classes of a course (every course for an empty id).
DROP PROCEDURE IF EXISTS PromotionLeaversReport $$
CREATE PROCEDURE PromotionLeaversReport(p_courseId VARCHAR(255), p_status VARCHAR(255))
BEGIN
    SELECT s.AdmissionNumber AS `Admission Number`,
        CONCAT_WS(' ', s.FirstName, NULLIF(s.MiddleName, ''), NULLIF(s.LastName, '')) AS `Student Name`,
        PromotionClassName(p.SemesterDivisionIdFrom) AS `Class`, p.PromotionDate AS `Date`, p.Description AS `Reason`
    FROM tbl_Promotion p JOIN tbl_PromotionDetails d ON d.PromotionId = p.PromotionId
        LEFT JOIN tbl_Student s ON s.StudentId = d.StudentId
    WHERE p.StudentStatus = p_status
        AND (IFNULL(p_courseId, '') = '' OR PromotionCourseOf(p.SemesterDivisionIdFrom) = p_courseId)
    ORDER BY p.PromotionDate, `Student Name`;
END $$

DROP PROCEDURE IF EXISTS rptTermination $$
CREATE PROCEDURE rptTermination(p_courseId VARCHAR(255)) BEGIN CALL PromotionLeaversReport(p_courseId, 'Termination'); END $$

DROP PROCEDURE IF EXISTS rptYearOut $$
CREATE PROCEDURE rptYearOut(p_courseId VARCHAR(255)) BEGIN CALL PromotionLeaversReport(p_courseId, 'YearOut'); END $$

-- ---------------------------------------------------------------- PromotionDetailsSP
-- A student added to a promotion moves to the division that it promotes to.
DROP PROCEDURE IF EXISTS PromotionDetailsAdd $$
CREATE PROCEDURE PromotionDetailsAdd(p_promotionDetailsId VARCHAR(255), p_promotionId VARCHAR(255), p_studentId VARCHAR(255))
BEGIN
    INSERT INTO tbl_PromotionDetails VALUES (IFNULL(NULLIF(p_promotionDetailsId, ''),
        (SELECT IFNULL(MAX(CAST(PromotionDetailsId AS UNSIGNED)), 0) + 1 FROM tbl_PromotionDetails d)),
        p_promotionId, p_studentId);
    UPDATE tbl_Student s JOIN tbl_Promotion p ON p.PromotionId = p_promotionId
    SET s.SemesterDivisionId = p.SemesterDivisionIdTo
    WHERE s.StudentId = p_studentId AND p.StudentStatus = 'Promoted';
END $$

DROP PROCEDURE IF EXISTS PromotionDetailsEdit $$
CREATE PROCEDURE PromotionDetailsEdit(p_promotionDetailsId VARCHAR(255), p_promotionId VARCHAR(255), p_studentId VARCHAR(255))
BEGIN
    UPDATE tbl_PromotionDetails SET PromotionId = p_promotionId, StudentId = p_studentId
    WHERE PromotionDetailsId = p_promotionDetailsId;
END $$

DROP PROCEDURE IF EXISTS PromotionDetailsViewById $$
CREATE PROCEDURE PromotionDetailsViewById(p_promotionId VARCHAR(255))
BEGIN
    SELECT d.*, CONCAT_WS(' ', s.FirstName, NULLIF(s.MiddleName, ''), NULLIF(s.LastName, '')) AS `Student Name`
    FROM tbl_PromotionDetails d LEFT JOIN tbl_Student s ON s.StudentId = d.StudentId
    WHERE d.PromotionId = p_promotionId ORDER BY `Student Name`;
END $$

DROP PROCEDURE IF EXISTS PromotionDetailsViewPassout $$
CREATE PROCEDURE PromotionDetailsViewPassout(p_promotionId VARCHAR(255)) BEGIN CALL rptPromotionDetailed(p_promotionId, 'PassOut'); END $$

DROP PROCEDURE IF EXISTS PromotionDetailsViewTermination $$
CREATE PROCEDURE PromotionDetailsViewTermination(p_promotionId VARCHAR(255)) BEGIN CALL rptPromotionDetailed(p_promotionId, 'Termination'); END $$

DROP PROCEDURE IF EXISTS PromotionDetailsViewYearOut $$
CREATE PROCEDURE PromotionDetailsViewYearOut(p_promotionId VARCHAR(255)) BEGIN CALL rptPromotionDetailed(p_promotionId, 'YearOut'); END $$

DROP PROCEDURE IF EXISTS PromotionDetailsDelete $$
CREATE PROCEDURE PromotionDetailsDelete(p_promotionDetailsId VARCHAR(255))
BEGIN DELETE FROM tbl_PromotionDetails WHERE PromotionDetailsId = p_promotionDetailsId; END $$

DROP PROCEDURE IF EXISTS PromotionDetailsDeleteById $$
CREATE PROCEDURE PromotionDetailsDeleteById(p_promotionId VARCHAR(255))
BEGIN DELETE FROM tbl_PromotionDetails WHERE PromotionId = p_promotionId; END $$

DROP PROCEDURE IF EXISTS PromotionDetailsCount $$
CREATE PROCEDURE PromotionDetailsCount() BEGIN SELECT COUNT(*) FROM tbl_PromotionDetails; END $$

-- The student's latest record: the promotion's columns.
DROP PROCEDURE IF EXISTS PromotionDetailsViewLastClass $$
CREATE PROCEDURE PromotionDetailsViewLastClass(p_studentId VARCHAR(255))
BEGIN
    SELECT p.* FROM tbl_Promotion p JOIN tbl_PromotionDetails d ON d.PromotionId = p.PromotionId
    WHERE d.StudentId = p_studentId ORDER BY p.PromotionDate DESC, CAST(p.PromotionId AS UNSIGNED) DESC LIMIT 1;
END $$

DROP PROCEDURE IF EXISTS YearOutStudentCount $$
CREATE PROCEDURE YearOutStudentCount(p_semesterDivisionIdFrom VARCHAR(255), p_studentId VARCHAR(255))
BEGIN
    SELECT COUNT(*) FROM tbl_Promotion p JOIN tbl_PromotionDetails d ON d.PromotionId = p.PromotionId
    WHERE p.SemesterDivisionIdFrom = p_semesterDivisionIdFrom AND d.StudentId = p_studentId AND p.StudentStatus = 'YearOut';
END $$

DELIMITER ;
