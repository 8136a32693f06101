-- Department and courses: departments, courses with their semesters and divisions, subjects,
-- the subjects of each semester (course syllabus) and their elective choices.
-- Ids are made here (highest number + 1) when the caller passes an empty one.

DELIMITER $$

DROP PROCEDURE IF EXISTS DepartmentAdd$$
CREATE PROCEDURE DepartmentAdd(p_departmentId VARCHAR(255), p_departmentName VARCHAR(255), p_phoneNumber VARCHAR(255), p_description VARCHAR(2000))
BEGIN
    IF IFNULL(p_departmentId,'') = '' THEN
        SELECT IFNULL(MAX(CAST(DepartmentId AS UNSIGNED)),0)+1 INTO p_departmentId FROM tbl_Department;
    END IF;
    INSERT INTO tbl_Department (DepartmentId, DepartmentName, PhoneNumber, Description) VALUES (p_departmentId, p_departmentName, p_phoneNumber, p_description);
END$$

DROP PROCEDURE IF EXISTS DepartmentEdit$$
CREATE PROCEDURE DepartmentEdit(p_departmentId VARCHAR(255), p_departmentName VARCHAR(255), p_phoneNumber VARCHAR(255), p_description VARCHAR(2000))
BEGIN
    UPDATE tbl_Department SET DepartmentName = p_departmentName, PhoneNumber = p_phoneNumber, Description = p_description WHERE DepartmentId = p_departmentId;
END$$

DROP PROCEDURE IF EXISTS DepartmentDelete$$
CREATE PROCEDURE DepartmentDelete(p_departmentId VARCHAR(255))
BEGIN
    DELETE FROM tbl_Department WHERE DepartmentId = p_departmentId;
END$$

DROP PROCEDURE IF EXISTS DepartmentView$$
CREATE PROCEDURE DepartmentView(p_departmentId VARCHAR(255))
BEGIN
    SELECT DepartmentId, DepartmentName, PhoneNumber, Description FROM tbl_Department WHERE DepartmentId = p_departmentId;
END$$

DROP PROCEDURE IF EXISTS DepartmentViewAll$$
CREATE PROCEDURE DepartmentViewAll()
BEGIN
    SELECT DepartmentId AS `Department Id`, DepartmentName AS `Department Name`, PhoneNumber AS `Phone Number`, Description
    FROM tbl_Department ORDER BY DepartmentName;
END$$

DROP PROCEDURE IF EXISTS CourseAdd$$
CREATE PROCEDURE CourseAdd(p_courseId VARCHAR(255), p_departmentId VARCHAR(255), p_academicYearId VARCHAR(255), p_courseName VARCHAR(255), p_courseStreamName VARCHAR(255), p_courseType VARCHAR(255), p_courseSector VARCHAR(255), p_startingDate DATETIME, p_discontinuationDate DATETIME, p_noOfSeats INT, p_description VARCHAR(2000))
BEGIN
    IF IFNULL(p_courseId,'') = '' THEN
        SELECT IFNULL(MAX(CAST(CourseId AS UNSIGNED)),0)+1 INTO p_courseId FROM tbl_Course;
    END IF;
    INSERT INTO tbl_Course (CourseId, DepartmentId, AcademicYearId, CourseName, CourseStreamName, CourseType, CourseSector, StartingDate, DiscontinuationDate, NoOfSeats, Description) VALUES (p_courseId, p_departmentId, p_academicYearId, p_courseName, p_courseStreamName, p_courseType, p_courseSector, p_startingDate, p_discontinuationDate, p_noOfSeats, p_description);
END$$

DROP PROCEDURE IF EXISTS CourseEdit$$
CREATE PROCEDURE CourseEdit(p_courseId VARCHAR(255), p_departmentId VARCHAR(255), p_academicYearId VARCHAR(255), p_courseName VARCHAR(255), p_courseStreamName VARCHAR(255), p_courseType VARCHAR(255), p_courseSector VARCHAR(255), p_startingDate DATETIME, p_discontinuationDate DATETIME, p_noOfSeats INT, p_description VARCHAR(2000))
BEGIN
    UPDATE tbl_Course SET DepartmentId = p_departmentId, AcademicYearId = p_academicYearId, CourseName = p_courseName, CourseStreamName = p_courseStreamName, CourseType = p_courseType, CourseSector = p_courseSector, StartingDate = p_startingDate, DiscontinuationDate = p_discontinuationDate, NoOfSeats = p_noOfSeats, Description = p_description WHERE CourseId = p_courseId;
END$$

DROP PROCEDURE IF EXISTS CourseCount$$
CREATE PROCEDURE CourseCount()
BEGIN
    SELECT COUNT(*) FROM tbl_Course;
END$$

DROP PROCEDURE IF EXISTS CourseDelete$$
CREATE PROCEDURE CourseDelete(p_courseId VARCHAR(255))
BEGIN
    DELETE FROM tbl_ElectiveSubject WHERE SemesterSubjectId IN (SELECT s.SemesterSubjectId FROM tbl_SemesterSubject s JOIN tbl_CourseSemester cs ON cs.CourseSemesterId = s.CourseSemesterId WHERE cs.CourseId = p_courseId);
    DELETE FROM tbl_SemesterSubject WHERE CourseSemesterId IN (SELECT CourseSemesterId FROM tbl_CourseSemester WHERE CourseId = p_courseId);
    DELETE FROM tbl_SemesterDivision WHERE CourseSemesterId IN (SELECT CourseSemesterId FROM tbl_CourseSemester WHERE CourseId = p_courseId);
    DELETE FROM tbl_CourseSemester WHERE CourseId = p_courseId;
    DELETE FROM tbl_Course WHERE CourseId = p_courseId;
END$$

DROP PROCEDURE IF EXISTS CourseView$$
CREATE PROCEDURE CourseView(p_courseId VARCHAR(255))
BEGIN
    SELECT CourseId, DepartmentId, AcademicYearId, CourseName, CourseStreamName, CourseType, CourseSector, StartingDate, DiscontinuationDate, NoOfSeats, Description FROM tbl_Course WHERE CourseId = p_courseId;
END$$

DROP PROCEDURE IF EXISTS CourseViewAll$$
CREATE PROCEDURE CourseViewAll()
BEGIN
    SELECT c.CourseId AS `Course Id`, c.DepartmentId AS `Department Id`, c.AcademicYearId AS `Academic Year Id`, c.CourseName AS `Course Name`,
        d.DepartmentName AS `Department`, c.CourseStreamName AS `Stream`, c.CourseType AS `Course Type`, c.CourseSector AS `Sector`,
        c.StartingDate AS `Starting Date`, c.DiscontinuationDate AS `Discontinuation Date`, c.NoOfSeats AS `No Of Seats`, c.Description
    FROM tbl_Course c LEFT JOIN tbl_Department d ON d.DepartmentId = c.DepartmentId
    ORDER BY c.CourseName;
END$$

DROP PROCEDURE IF EXISTS CourseList$$
CREATE PROCEDURE CourseList()
BEGIN
    SELECT c.CourseId AS `Course Id`, c.DepartmentId AS `Department Id`, c.AcademicYearId AS `Academic Year Id`, c.CourseName AS `Course Name`,
        d.DepartmentName AS `Department`, c.CourseStreamName AS `Stream`, c.CourseType AS `Course Type`, c.CourseSector AS `Sector`,
        c.StartingDate AS `Starting Date`, c.DiscontinuationDate AS `Discontinuation Date`, c.NoOfSeats AS `No Of Seats`, c.Description
    FROM tbl_Course c LEFT JOIN tbl_Department d ON d.DepartmentId = c.DepartmentId
    ORDER BY c.CourseName;
END$$

DROP PROCEDURE IF EXISTS CourseViewAllByAcademicYearId$$
CREATE PROCEDURE CourseViewAllByAcademicYearId(p_academicYearId VARCHAR(255), p_Today DATETIME)
BEGIN
    SELECT c.CourseId AS `Course Id`, c.DepartmentId AS `Department Id`, c.AcademicYearId AS `Academic Year Id`, c.CourseName AS `Course Name`,
        d.DepartmentName AS `Department`, c.CourseStreamName AS `Stream`, c.CourseType AS `Course Type`, c.CourseSector AS `Sector`,
        c.StartingDate AS `Starting Date`, c.DiscontinuationDate AS `Discontinuation Date`, c.NoOfSeats AS `No Of Seats`, c.Description
    FROM tbl_Course c LEFT JOIN tbl_Department d ON d.DepartmentId = c.DepartmentId
    WHERE c.AcademicYearId = p_academicYearId AND (c.DiscontinuationDate IS NULL OR c.DiscontinuationDate >= DATE(p_Today))
    ORDER BY c.CourseName;
END$$

DROP PROCEDURE IF EXISTS CourseViewByDepartment$$
CREATE PROCEDURE CourseViewByDepartment(p_departmentId VARCHAR(255), p_academicYearId VARCHAR(255))
BEGIN
    SELECT c.CourseId AS `Course Id`, c.DepartmentId AS `Department Id`, c.AcademicYearId AS `Academic Year Id`, c.CourseName AS `Course Name`,
        d.DepartmentName AS `Department`, c.CourseStreamName AS `Stream`, c.CourseType AS `Course Type`, c.CourseSector AS `Sector`,
        c.StartingDate AS `Starting Date`, c.DiscontinuationDate AS `Discontinuation Date`, c.NoOfSeats AS `No Of Seats`, c.Description
    FROM tbl_Course c LEFT JOIN tbl_Department d ON d.DepartmentId = c.DepartmentId
    WHERE c.DepartmentId = p_departmentId AND c.AcademicYearId = p_academicYearId
    ORDER BY c.CourseName;
END$$

DROP PROCEDURE IF EXISTS CourseIdDistinct$$
CREATE PROCEDURE CourseIdDistinct()
BEGIN
    SELECT DISTINCT CourseId AS `Course Id`, CourseName AS `Course Name` FROM tbl_Course ORDER BY CourseName;
END$$

DROP PROCEDURE IF EXISTS CourseIdDistinctByAcademicYear$$
CREATE PROCEDURE CourseIdDistinctByAcademicYear(p_academicYearId VARCHAR(255))
BEGIN
    SELECT DISTINCT CourseId AS `Course Id`, CourseName AS `Course Name` FROM tbl_Course WHERE AcademicYearId = p_academicYearId ORDER BY CourseName;
END$$

DROP PROCEDURE IF EXISTS CourseIdDistinctBydepartmentId$$
CREATE PROCEDURE CourseIdDistinctBydepartmentId(p_departmentId VARCHAR(255))
BEGIN
    SELECT DISTINCT CourseId AS `Course Id`, CourseName AS `Course Name` FROM tbl_Course WHERE DepartmentId = p_departmentId ORDER BY CourseName;
END$$

DROP PROCEDURE IF EXISTS CourseIdDistinctBydepartmentIdAndAcademicyear$$
CREATE PROCEDURE CourseIdDistinctBydepartmentIdAndAcademicyear(p_departmentId VARCHAR(255), p_academicYearId VARCHAR(255))
BEGIN
    SELECT DISTINCT CourseId AS `Course Id`, CourseName AS `Course Name` FROM tbl_Course WHERE DepartmentId = p_departmentId AND AcademicYearId = p_academicYearId ORDER BY CourseName;
END$$

DROP PROCEDURE IF EXISTS CourseIdDistinctByStreamName$$
CREATE PROCEDURE CourseIdDistinctByStreamName(p_courseStreamName VARCHAR(255))
BEGIN
    SELECT DISTINCT CourseId AS `Course Id`, CourseName AS `Course Name` FROM tbl_Course WHERE CourseStreamName = p_courseStreamName ORDER BY CourseName;
END$$

DROP PROCEDURE IF EXISTS CourseIdDistinctByStreamNameAndAcademicYear$$
CREATE PROCEDURE CourseIdDistinctByStreamNameAndAcademicYear(p_courseStreamName VARCHAR(255), p_academicYearId VARCHAR(255))
BEGIN
    SELECT DISTINCT CourseId AS `Course Id`, CourseName AS `Course Name` FROM tbl_Course WHERE CourseStreamName = p_courseStreamName AND AcademicYearId = p_academicYearId ORDER BY CourseName;
END$$

DROP PROCEDURE IF EXISTS CourseIdSemesterIdGetbyDivisionId$$
CREATE PROCEDURE CourseIdSemesterIdGetbyDivisionId(p_semesterDivisionId VARCHAR(255))
BEGIN
    SELECT cs.CourseId, cs.CourseSemesterId FROM tbl_SemesterDivision sd JOIN tbl_CourseSemester cs ON cs.CourseSemesterId = sd.CourseSemesterId
    WHERE sd.SemesterDivisionId = p_semesterDivisionId;
END$$

DROP PROCEDURE IF EXISTS CourseNameByDivisionID$$
CREATE PROCEDURE CourseNameByDivisionID(p_semesterDivisionId VARCHAR(255))
BEGIN
    SELECT c.CourseName AS `Course Name`, cs.CourseSemesterName AS `Semester`, sd.SemesterDivisionName AS `Division`
    FROM tbl_SemesterDivision sd JOIN tbl_CourseSemester cs ON cs.CourseSemesterId = sd.CourseSemesterId JOIN tbl_Course c ON c.CourseId = cs.CourseId
    WHERE sd.SemesterDivisionId = p_semesterDivisionId;
END$$

DROP PROCEDURE IF EXISTS CourseNameBycourseID$$
CREATE PROCEDURE CourseNameBycourseID(p_courseId VARCHAR(255))
BEGIN
    SELECT CourseName AS `Course Name` FROM tbl_Course WHERE CourseId = p_courseId;
END$$

DROP PROCEDURE IF EXISTS CourseViewDistinctCourseStream$$
CREATE PROCEDURE CourseViewDistinctCourseStream()
BEGIN
    SELECT DISTINCT CourseStreamName FROM tbl_Course WHERE IFNULL(CourseStreamName,'') <> '' ORDER BY CourseStreamName;
END$$

DROP PROCEDURE IF EXISTS CourseViewDistinctCourseSector$$
CREATE PROCEDURE CourseViewDistinctCourseSector()
BEGIN
    SELECT DISTINCT CourseSector FROM tbl_Course WHERE IFNULL(CourseSector,'') <> '' ORDER BY CourseSector;
END$$

DROP PROCEDURE IF EXISTS CourseViewDistinctCourseSemYear$$
CREATE PROCEDURE CourseViewDistinctCourseSemYear()
BEGIN
    SELECT DISTINCT CourseType FROM tbl_Course WHERE IFNULL(CourseType,'') <> '' ORDER BY CourseType;
END$$

DROP PROCEDURE IF EXISTS CourseIdCheckExistency$$
CREATE PROCEDURE CourseIdCheckExistency(p_courseId VARCHAR(255))
BEGIN
    DECLARE r TINYINT(1);
    SET r = EXISTS(SELECT 1 FROM tbl_Course WHERE CourseId = p_courseId);
    SELECT r;
END$$

DROP PROCEDURE IF EXISTS CourseNameCheckExistency$$
CREATE PROCEDURE CourseNameCheckExistency(p_courseName VARCHAR(255), p_current VARCHAR(255), p_academicYearId VARCHAR(255))
BEGIN
    DECLARE r TINYINT(1);
    SET r = EXISTS(SELECT 1 FROM tbl_Course WHERE CourseName = p_courseName AND AcademicYearId = p_academicYearId AND CourseId <> IFNULL(p_current,''));
    SELECT r;
END$$

DROP PROCEDURE IF EXISTS CourseSemesterAdd$$
CREATE PROCEDURE CourseSemesterAdd(p_courseSemesterId VARCHAR(255), p_courseId VARCHAR(255), p_courseSemesterName VARCHAR(255), p_courseDivision TINYINT(1), p_durationInMonths VARCHAR(255), p_description VARCHAR(2000))
BEGIN
    IF IFNULL(p_courseSemesterId,'') = '' THEN
        SELECT IFNULL(MAX(CAST(CourseSemesterId AS UNSIGNED)),0)+1 INTO p_courseSemesterId FROM tbl_CourseSemester;
    END IF;
    INSERT INTO tbl_CourseSemester (CourseSemesterId, CourseId, CourseSemesterName, CourseDivision, DurationInMonths, Description) VALUES (p_courseSemesterId, p_courseId, p_courseSemesterName, p_courseDivision, p_durationInMonths, p_description);
    IF p_courseDivision = 0 AND NOT EXISTS(SELECT 1 FROM tbl_SemesterDivision WHERE CourseSemesterId = p_courseSemesterId) THEN
        INSERT INTO tbl_SemesterDivision (SemesterDivisionId, CourseSemesterId, SemesterDivisionName, Description)
        SELECT IFNULL(MAX(CAST(SemesterDivisionId AS UNSIGNED)),0)+1, p_courseSemesterId, p_courseSemesterName, '' FROM tbl_SemesterDivision;
    END IF;
END$$

DROP PROCEDURE IF EXISTS CourseSemesterEdit$$
CREATE PROCEDURE CourseSemesterEdit(p_courseSemesterId VARCHAR(255), p_courseId VARCHAR(255), p_courseSemesterName VARCHAR(255), p_courseDivision TINYINT(1), p_durationInMonths VARCHAR(255), p_description VARCHAR(2000))
BEGIN
    UPDATE tbl_CourseSemester SET CourseId = p_courseId, CourseSemesterName = p_courseSemesterName, CourseDivision = p_courseDivision, DurationInMonths = p_durationInMonths, Description = p_description WHERE CourseSemesterId = p_courseSemesterId;
    IF p_courseDivision = 0 AND NOT EXISTS(SELECT 1 FROM tbl_SemesterDivision WHERE CourseSemesterId = p_courseSemesterId) THEN
        INSERT INTO tbl_SemesterDivision (SemesterDivisionId, CourseSemesterId, SemesterDivisionName, Description)
        SELECT IFNULL(MAX(CAST(SemesterDivisionId AS UNSIGNED)),0)+1, p_courseSemesterId, p_courseSemesterName, '' FROM tbl_SemesterDivision;
    END IF;
END$$

DROP PROCEDURE IF EXISTS CourseSemesterDelete$$
CREATE PROCEDURE CourseSemesterDelete(p_courseSemesterId VARCHAR(255))
BEGIN
    DELETE FROM tbl_ElectiveSubject WHERE SemesterSubjectId IN (SELECT SemesterSubjectId FROM tbl_SemesterSubject WHERE CourseSemesterId = p_courseSemesterId);
    DELETE FROM tbl_SemesterSubject WHERE CourseSemesterId = p_courseSemesterId;
    DELETE FROM tbl_SemesterDivision WHERE CourseSemesterId = p_courseSemesterId;
    DELETE FROM tbl_CourseSemester WHERE CourseSemesterId = p_courseSemesterId;
END$$

DROP PROCEDURE IF EXISTS CourseSemesterView$$
CREATE PROCEDURE CourseSemesterView(p_courseSemesterId VARCHAR(255))
BEGIN
    SELECT CourseSemesterId, CourseId, CourseSemesterName, CourseDivision, DurationInMonths, Description FROM tbl_CourseSemester WHERE CourseSemesterId = p_courseSemesterId;
END$$

DROP PROCEDURE IF EXISTS CourseSemesterNameAccCourseId$$
CREATE PROCEDURE CourseSemesterNameAccCourseId(p_courseId VARCHAR(255))
BEGIN
    SELECT CourseSemesterName AS `Semester Name`, CourseSemesterId AS `Semester Id`, CourseDivision AS `Divisions`, DurationInMonths AS `Duration In Months`, Description
    FROM tbl_CourseSemester WHERE CourseId = p_courseId ORDER BY CAST(CourseSemesterId AS UNSIGNED);
END$$

DROP PROCEDURE IF EXISTS SemesterDivisionAdd$$
CREATE PROCEDURE SemesterDivisionAdd(p_semesterDivisionId VARCHAR(255), p_courseSemesterId VARCHAR(255), p_semesterDivisionName VARCHAR(255), p_description VARCHAR(2000))
BEGIN
    IF IFNULL(p_semesterDivisionId,'') = '' THEN
        SELECT IFNULL(MAX(CAST(SemesterDivisionId AS UNSIGNED)),0)+1 INTO p_semesterDivisionId FROM tbl_SemesterDivision;
    END IF;
    INSERT INTO tbl_SemesterDivision (SemesterDivisionId, CourseSemesterId, SemesterDivisionName, Description) VALUES (p_semesterDivisionId, p_courseSemesterId, p_semesterDivisionName, p_description);
END$$

DROP PROCEDURE IF EXISTS SemesterDivisionEdit$$
CREATE PROCEDURE SemesterDivisionEdit(p_semesterDivisionId VARCHAR(255), p_courseSemesterId VARCHAR(255), p_semesterDivisionName VARCHAR(255), p_description VARCHAR(2000))
BEGIN
    UPDATE tbl_SemesterDivision SET CourseSemesterId = p_courseSemesterId, SemesterDivisionName = p_semesterDivisionName, Description = p_description WHERE SemesterDivisionId = p_semesterDivisionId;
END$$

DROP PROCEDURE IF EXISTS SemesterDivisionDelete$$
CREATE PROCEDURE SemesterDivisionDelete(p_semesterDivisionId VARCHAR(255))
BEGIN
    DELETE FROM tbl_SemesterDivision WHERE SemesterDivisionId = p_semesterDivisionId;
END$$

DROP PROCEDURE IF EXISTS SemesterDivisionView$$
CREATE PROCEDURE SemesterDivisionView(p_semesterDivisionId VARCHAR(255))
BEGIN
    SELECT SemesterDivisionId, CourseSemesterId, SemesterDivisionName, Description FROM tbl_SemesterDivision WHERE SemesterDivisionId = p_semesterDivisionId;
END$$

DROP PROCEDURE IF EXISTS SemesterDivisionCount$$
CREATE PROCEDURE SemesterDivisionCount()
BEGIN
    SELECT COUNT(*) FROM tbl_SemesterDivision;
END$$

DROP PROCEDURE IF EXISTS SemesterDivisionViewAll$$
CREATE PROCEDURE SemesterDivisionViewAll()
BEGIN
    SELECT sd.SemesterDivisionId AS `Division Id`, sd.CourseSemesterId AS `Semester Id`, sd.SemesterDivisionName AS `Division Name`, sd.Description,
        c.CourseName AS `Course Name`, cs.CourseSemesterName AS `Semester Name`
    FROM tbl_SemesterDivision sd LEFT JOIN tbl_CourseSemester cs ON cs.CourseSemesterId = sd.CourseSemesterId LEFT JOIN tbl_Course c ON c.CourseId = cs.CourseId
    ORDER BY c.CourseName, cs.CourseSemesterName, sd.SemesterDivisionName;
END$$

DROP PROCEDURE IF EXISTS SemesterDivisionCheckExistency$$
CREATE PROCEDURE SemesterDivisionCheckExistency(p_semesterDivisionId VARCHAR(255))
BEGIN
    DECLARE r TINYINT(1);
    SET r = EXISTS(SELECT 1 FROM tbl_SemesterDivision WHERE SemesterDivisionId = p_semesterDivisionId);
    SELECT r;
END$$

DROP PROCEDURE IF EXISTS DivisionAccSemesterId$$
CREATE PROCEDURE DivisionAccSemesterId(p_courseSemesterId VARCHAR(255))
BEGIN
    SELECT SemesterDivisionName AS semesterDivisionName, SemesterDivisionId AS semesterDivisionId, Description
    FROM tbl_SemesterDivision WHERE CourseSemesterId = p_courseSemesterId ORDER BY SemesterDivisionName;
END$$

DROP PROCEDURE IF EXISTS SemesterDetailsViewAllForReport$$
CREATE PROCEDURE SemesterDetailsViewAllForReport(p_courseId VARCHAR(255))
BEGIN
    SELECT cs.CourseSemesterName AS `Semester`, sd.SemesterDivisionName AS `Division`, cs.DurationInMonths AS `Duration In Months`, cs.Description
    FROM tbl_CourseSemester cs LEFT JOIN tbl_SemesterDivision sd ON sd.CourseSemesterId = cs.CourseSemesterId
    WHERE cs.CourseId = p_courseId ORDER BY CAST(cs.CourseSemesterId AS UNSIGNED), sd.SemesterDivisionName;
END$$

DROP PROCEDURE IF EXISTS SubjectAdd$$
CREATE PROCEDURE SubjectAdd(p_subjectId VARCHAR(255), p_departmentId VARCHAR(255), p_subjectName VARCHAR(255), p_shortName VARCHAR(255), p_description VARCHAR(2000))
BEGIN
    IF IFNULL(p_subjectId,'') = '' THEN
        SELECT IFNULL(MAX(CAST(SubjectId AS UNSIGNED)),0)+1 INTO p_subjectId FROM tbl_Subject;
    END IF;
    INSERT INTO tbl_Subject (SubjectId, DepartmentId, SubjectName, ShortName, Description) VALUES (p_subjectId, p_departmentId, p_subjectName, p_shortName, p_description);
END$$

DROP PROCEDURE IF EXISTS SubjectEdit$$
CREATE PROCEDURE SubjectEdit(p_subjectId VARCHAR(255), p_departmentId VARCHAR(255), p_subjectName VARCHAR(255), p_shortName VARCHAR(255), p_description VARCHAR(2000))
BEGIN
    UPDATE tbl_Subject SET DepartmentId = p_departmentId, SubjectName = p_subjectName, ShortName = p_shortName, Description = p_description WHERE SubjectId = p_subjectId;
END$$

DROP PROCEDURE IF EXISTS SubjectDelete$$
CREATE PROCEDURE SubjectDelete(p_subjectId VARCHAR(255))
BEGIN
    DELETE FROM tbl_Subject WHERE SubjectId = p_subjectId;
END$$

DROP PROCEDURE IF EXISTS SubjectView$$
CREATE PROCEDURE SubjectView(p_subjectId VARCHAR(255))
BEGIN
    SELECT SubjectId, DepartmentId, SubjectName, ShortName, Description FROM tbl_Subject WHERE SubjectId = p_subjectId;
END$$

DROP PROCEDURE IF EXISTS SubjectCount$$
CREATE PROCEDURE SubjectCount()
BEGIN
    SELECT COUNT(*) FROM tbl_Subject;
END$$

DROP PROCEDURE IF EXISTS SubjectViewAll$$
CREATE PROCEDURE SubjectViewAll()
BEGIN
    SELECT s.SubjectId AS `Subject Id`, s.DepartmentId AS `Department Id`, s.SubjectName AS `Subject Name`, s.ShortName AS `Short Name`, s.Description, d.DepartmentName AS `Department`
    FROM tbl_Subject s LEFT JOIN tbl_Department d ON d.DepartmentId = s.DepartmentId
    ORDER BY s.SubjectName;
END$$

DROP PROCEDURE IF EXISTS SubjectViewByID$$
CREATE PROCEDURE SubjectViewByID(p_subjectId VARCHAR(255))
BEGIN
    SELECT s.SubjectId AS `Subject Id`, s.DepartmentId AS `Department Id`, s.SubjectName AS `Subject Name`, s.ShortName AS `Short Name`, s.Description, d.DepartmentName AS `Department`
    FROM tbl_Subject s LEFT JOIN tbl_Department d ON d.DepartmentId = s.DepartmentId
    WHERE s.SubjectId = p_subjectId;
END$$

DROP PROCEDURE IF EXISTS SubjectViewByDepartment$$
CREATE PROCEDURE SubjectViewByDepartment(p_departmentId VARCHAR(255))
BEGIN
    SELECT s.SubjectId AS `Subject Id`, s.DepartmentId AS `Department Id`, s.SubjectName AS `Subject Name`, s.ShortName AS `Short Name`, s.Description, d.DepartmentName AS `Department`
    FROM tbl_Subject s LEFT JOIN tbl_Department d ON d.DepartmentId = s.DepartmentId
    WHERE s.DepartmentId = p_departmentId ORDER BY s.SubjectName;
END$$

DROP PROCEDURE IF EXISTS SubjectViewBySemesterId$$
CREATE PROCEDURE SubjectViewBySemesterId(p_courseSemesterId VARCHAR(255))
BEGIN
    SELECT s.SubjectId AS `Subject Id`, s.SubjectName AS `Subject Name`, ss.SemesterSubjectId AS `Semester Subject Id`, ss.SubjectCode AS `Subject Code`
    FROM tbl_SemesterSubject ss JOIN tbl_Subject s ON s.SubjectId = ss.SubjectId
    WHERE ss.CourseSemesterId = p_courseSemesterId ORDER BY ss.SubjectCode;
END$$

DROP PROCEDURE IF EXISTS SubjectViewByNameAndDepartment$$
CREATE PROCEDURE SubjectViewByNameAndDepartment(p_subjectName VARCHAR(255), p_departmentId VARCHAR(255))
BEGIN
    SELECT SubjectId FROM tbl_Subject WHERE SubjectName = p_subjectName AND DepartmentId = p_departmentId;
END$$

DROP PROCEDURE IF EXISTS SemesterComponentDistinctViewAll$$
CREATE PROCEDURE SemesterComponentDistinctViewAll()
BEGIN
    SELECT DISTINCT SubjectComponents FROM tbl_SemesterSubject WHERE IFNULL(SubjectComponents,'') <> '' ORDER BY SubjectComponents;
END$$

DROP PROCEDURE IF EXISTS SubjectReference$$
CREATE PROCEDURE SubjectReference(p_subjectId VARCHAR(255))
BEGIN
    SELECT (SELECT COUNT(*) FROM tbl_SemesterSubject WHERE SubjectId = p_subjectId) + (SELECT COUNT(*) FROM tbl_ElectiveSubject WHERE SubjectId = p_subjectId);
END$$

DROP PROCEDURE IF EXISTS ReportSubjectBoth$$
CREATE PROCEDURE ReportSubjectBoth(p_SearchAll TINYINT(1), p_departmentId VARCHAR(255))
BEGIN
    SELECT s.SubjectName AS `Subject Name`, s.ShortName AS `Short Name`, d.DepartmentName AS `Department`, s.Description
    FROM tbl_Subject s LEFT JOIN tbl_Department d ON d.DepartmentId = s.DepartmentId
    WHERE p_SearchAll = 1 OR s.DepartmentId = p_departmentId ORDER BY d.DepartmentName, s.SubjectName;
END$$

DROP PROCEDURE IF EXISTS SemesterSubjectAdd$$
CREATE PROCEDURE SemesterSubjectAdd(p_semesterSubjectId VARCHAR(255), p_courseSemesterId VARCHAR(255), p_subjectId VARCHAR(255), p_subjectComponents VARCHAR(255), p_subjectCode VARCHAR(255), p_elective TINYINT(1), p_totalHours INT, p_internalMarksMin DECIMAL(18,2), p_internalMarksMax DECIMAL(18,2), p_externalMarksMin DECIMAL(18,2), p_externalMarksMax DECIMAL(18,2), p_description VARCHAR(2000))
BEGIN
    IF IFNULL(p_semesterSubjectId,'') = '' THEN
        SELECT IFNULL(MAX(CAST(SemesterSubjectId AS UNSIGNED)),0)+1 INTO p_semesterSubjectId FROM tbl_SemesterSubject;
    END IF;
    INSERT INTO tbl_SemesterSubject (SemesterSubjectId, CourseSemesterId, SubjectId, SubjectComponents, SubjectCode, Elective, TotalHours, InternalMarksMin, InternalMarksMax, ExternalMarksMin, ExternalMarksMax, Description) VALUES (p_semesterSubjectId, p_courseSemesterId, p_subjectId, p_subjectComponents, p_subjectCode, p_elective, p_totalHours, p_internalMarksMin, p_internalMarksMax, p_externalMarksMin, p_externalMarksMax, p_description);
END$$

DROP PROCEDURE IF EXISTS SemesterSubjectEdit$$
CREATE PROCEDURE SemesterSubjectEdit(p_semesterSubjectId VARCHAR(255), p_courseSemesterId VARCHAR(255), p_subjectId VARCHAR(255), p_subjectComponents VARCHAR(255), p_subjectCode VARCHAR(255), p_elective TINYINT(1), p_totalHours INT, p_internalMarksMin DECIMAL(18,2), p_internalMarksMax DECIMAL(18,2), p_externalMarksMin DECIMAL(18,2), p_externalMarksMax DECIMAL(18,2), p_description VARCHAR(2000))
BEGIN
    UPDATE tbl_SemesterSubject SET CourseSemesterId = p_courseSemesterId, SubjectId = p_subjectId, SubjectComponents = p_subjectComponents, SubjectCode = p_subjectCode, Elective = p_elective, TotalHours = p_totalHours, InternalMarksMin = p_internalMarksMin, InternalMarksMax = p_internalMarksMax, ExternalMarksMin = p_externalMarksMin, ExternalMarksMax = p_externalMarksMax, Description = p_description WHERE SemesterSubjectId = p_semesterSubjectId;
END$$

DROP PROCEDURE IF EXISTS SemesterSubjectView$$
CREATE PROCEDURE SemesterSubjectView(p_semesterSubjectId VARCHAR(255))
BEGIN
    SELECT SemesterSubjectId, CourseSemesterId, SubjectId, SubjectComponents, SubjectCode, Elective, TotalHours, InternalMarksMin, InternalMarksMax, ExternalMarksMin, ExternalMarksMax, Description FROM tbl_SemesterSubject WHERE SemesterSubjectId = p_semesterSubjectId;
END$$

DROP PROCEDURE IF EXISTS SemesterSubjectCount$$
CREATE PROCEDURE SemesterSubjectCount()
BEGIN
    SELECT COUNT(*) FROM tbl_SemesterSubject;
END$$

DROP PROCEDURE IF EXISTS SemesterSubjectDelete$$
CREATE PROCEDURE SemesterSubjectDelete(p_semesterSubjectId VARCHAR(255))
BEGIN
    DELETE FROM tbl_ElectiveSubject WHERE SemesterSubjectId = p_semesterSubjectId;
    DELETE FROM tbl_SemesterSubject WHERE SemesterSubjectId = p_semesterSubjectId;
END$$

DROP PROCEDURE IF EXISTS SemesterSubjectdeleteAll$$
CREATE PROCEDURE SemesterSubjectdeleteAll(p_semesterSubjectId VARCHAR(255))
BEGIN
    DELETE FROM tbl_ElectiveSubject WHERE SemesterSubjectId = p_semesterSubjectId;
    DELETE FROM tbl_SemesterSubject WHERE SemesterSubjectId = p_semesterSubjectId;
END$$

DROP PROCEDURE IF EXISTS SemesterSubjectViewAll$$
CREATE PROCEDURE SemesterSubjectViewAll()
BEGIN
    SELECT ss.SemesterSubjectId AS `Semester Subject Id`, ss.SubjectCode AS `Subject Code`, s.SubjectName AS `Subject Name`, ss.SubjectComponents AS `Components`,
        ss.Elective, ss.TotalHours AS `Total Hours`, ss.InternalMarksMin AS `Internal Min`, ss.InternalMarksMax AS `Internal Max`,
        ss.ExternalMarksMin AS `External Min`, ss.ExternalMarksMax AS `External Max`, ss.Description
    FROM tbl_SemesterSubject ss LEFT JOIN tbl_Subject s ON s.SubjectId = ss.SubjectId
    ORDER BY ss.CourseSemesterId, ss.SubjectCode;
END$$

DROP PROCEDURE IF EXISTS SemesterSubjectViewById$$
CREATE PROCEDURE SemesterSubjectViewById(p_semesterSubjectId VARCHAR(255))
BEGIN
    SELECT ss.SemesterSubjectId AS `Semester Subject Id`, ss.SubjectCode AS `Subject Code`, s.SubjectName AS `Subject Name`, ss.SubjectComponents AS `Components`,
        ss.Elective, ss.TotalHours AS `Total Hours`, ss.InternalMarksMin AS `Internal Min`, ss.InternalMarksMax AS `Internal Max`,
        ss.ExternalMarksMin AS `External Min`, ss.ExternalMarksMax AS `External Max`, ss.Description
    FROM tbl_SemesterSubject ss LEFT JOIN tbl_Subject s ON s.SubjectId = ss.SubjectId
    WHERE ss.SemesterSubjectId = p_semesterSubjectId;
END$$

DROP PROCEDURE IF EXISTS SemesterSubjectViewByCourseSemesterId$$
CREATE PROCEDURE SemesterSubjectViewByCourseSemesterId(p_courseSemesterId VARCHAR(255))
BEGIN
    SELECT ss.SemesterSubjectId AS `Semester Subject Id`, ss.SubjectCode AS `Subject Code`, s.SubjectName AS `Subject Name`, ss.SubjectComponents AS `Components`,
        ss.Elective, ss.TotalHours AS `Total Hours`, ss.InternalMarksMin AS `Internal Min`, ss.InternalMarksMax AS `Internal Max`,
        ss.ExternalMarksMin AS `External Min`, ss.ExternalMarksMax AS `External Max`, ss.Description
    FROM tbl_SemesterSubject ss LEFT JOIN tbl_Subject s ON s.SubjectId = ss.SubjectId
    WHERE ss.CourseSemesterId = p_courseSemesterId ORDER BY ss.SubjectCode;
END$$

DROP PROCEDURE IF EXISTS ElectiveViewAllBySubjectElectiveBit$$
CREATE PROCEDURE ElectiveViewAllBySubjectElectiveBit(p_semesterSubjectId VARCHAR(255))
BEGIN
    SELECT ss.SemesterSubjectId AS `Semester Subject Id`, ss.SubjectCode AS `Subject Code`, s.SubjectName AS `Subject Name`, ss.SubjectComponents AS `Components`,
        ss.Elective, ss.TotalHours AS `Total Hours`, ss.InternalMarksMin AS `Internal Min`, ss.InternalMarksMax AS `Internal Max`,
        ss.ExternalMarksMin AS `External Min`, ss.ExternalMarksMax AS `External Max`, ss.Description
    FROM tbl_SemesterSubject ss LEFT JOIN tbl_Subject s ON s.SubjectId = ss.SubjectId
    WHERE ss.Elective = 1 AND ss.CourseSemesterId = (SELECT CourseSemesterId FROM tbl_SemesterSubject WHERE SemesterSubjectId = p_semesterSubjectId)
    ORDER BY ss.SubjectCode;
END$$

DROP PROCEDURE IF EXISTS DepartmentDetails$$
CREATE PROCEDURE DepartmentDetails(p_semesterSubjectId VARCHAR(255))
BEGIN
    SELECT d.DepartmentId AS `Department Id`, d.DepartmentName AS `Department Name`, d.PhoneNumber AS `Phone Number`, d.Description
    FROM tbl_SemesterSubject ss JOIN tbl_Subject s ON s.SubjectId = ss.SubjectId JOIN tbl_Department d ON d.DepartmentId = s.DepartmentId
    WHERE ss.SemesterSubjectId = p_semesterSubjectId;
END$$

DROP PROCEDURE IF EXISTS checkSubjectCodeInSameSemester$$
CREATE PROCEDURE checkSubjectCodeInSameSemester(p_subjectCode VARCHAR(255), p_courseSemesterId VARCHAR(255))
BEGIN
    SELECT SemesterSubjectId FROM tbl_SemesterSubject WHERE SubjectCode = p_subjectCode AND CourseSemesterId = p_courseSemesterId LIMIT 1;
END$$

DROP PROCEDURE IF EXISTS checkSubjectNameInSameSemester$$
CREATE PROCEDURE checkSubjectNameInSameSemester(p_SubjectId VARCHAR(255), p_courseSemesterId VARCHAR(255))
BEGIN
    SELECT SemesterSubjectId FROM tbl_SemesterSubject WHERE SubjectId = p_SubjectId AND CourseSemesterId = p_courseSemesterId LIMIT 1;
END$$

DROP PROCEDURE IF EXISTS SubjectAndSubjectSemesterViewAll$$
CREATE PROCEDURE SubjectAndSubjectSemesterViewAll(p_courseId VARCHAR(255))
BEGIN
    SELECT cs.CourseSemesterName AS `Semester`, ss.SubjectCode AS `Subject Code`, s.SubjectName AS `Subject Name`, ss.SubjectComponents AS `Components`,
        ss.Elective, ss.TotalHours AS `Total Hours`, ss.InternalMarksMin AS `Internal Min`, ss.InternalMarksMax AS `Internal Max`,
        ss.ExternalMarksMin AS `External Min`, ss.ExternalMarksMax AS `External Max`,
        (SELECT GROUP_CONCAT(es.SubjectCode, ' ', es2.SubjectName ORDER BY es.SubjectCode SEPARATOR ', ') FROM tbl_ElectiveSubject es LEFT JOIN tbl_Subject es2 ON es2.SubjectId = es.SubjectId WHERE es.SemesterSubjectId = ss.SemesterSubjectId) AS `Elective Choices`
    FROM tbl_SemesterSubject ss JOIN tbl_CourseSemester cs ON cs.CourseSemesterId = ss.CourseSemesterId LEFT JOIN tbl_Subject s ON s.SubjectId = ss.SubjectId
    WHERE cs.CourseId = p_courseId ORDER BY CAST(cs.CourseSemesterId AS UNSIGNED), ss.SubjectCode;
END$$

DROP PROCEDURE IF EXISTS ElectiveSubjectAdd$$
CREATE PROCEDURE ElectiveSubjectAdd(p_electiveSubjectId VARCHAR(255), p_semesterSubjectId VARCHAR(255), p_subjectId VARCHAR(255), p_subjectCode VARCHAR(255), p_description VARCHAR(2000))
BEGIN
    IF IFNULL(p_electiveSubjectId,'') = '' THEN
        SELECT IFNULL(MAX(CAST(ElectiveSubjectId AS UNSIGNED)),0)+1 INTO p_electiveSubjectId FROM tbl_ElectiveSubject;
    END IF;
    INSERT INTO tbl_ElectiveSubject (ElectiveSubjectId, SemesterSubjectId, SubjectId, SubjectCode, Description) VALUES (p_electiveSubjectId, p_semesterSubjectId, p_subjectId, p_subjectCode, p_description);
END$$

DROP PROCEDURE IF EXISTS ElectiveSubjectEdit$$
CREATE PROCEDURE ElectiveSubjectEdit(p_electiveSubjectId VARCHAR(255), p_semesterSubjectId VARCHAR(255), p_subjectId VARCHAR(255), p_subjectCode VARCHAR(255), p_description VARCHAR(2000))
BEGIN
    UPDATE tbl_ElectiveSubject SET SemesterSubjectId = p_semesterSubjectId, SubjectId = p_subjectId, SubjectCode = p_subjectCode, Description = p_description WHERE ElectiveSubjectId = p_electiveSubjectId;
END$$

DROP PROCEDURE IF EXISTS ElectiveSubjectDelete$$
CREATE PROCEDURE ElectiveSubjectDelete(p_electiveSubjectId VARCHAR(255))
BEGIN
    DELETE FROM tbl_ElectiveSubject WHERE ElectiveSubjectId = p_electiveSubjectId;
END$$

DROP PROCEDURE IF EXISTS ElectiveSubjectView$$
CREATE PROCEDURE ElectiveSubjectView(p_electiveSubjectId VARCHAR(255))
BEGIN
    SELECT ElectiveSubjectId, SemesterSubjectId, SubjectId, SubjectCode, Description FROM tbl_ElectiveSubject WHERE ElectiveSubjectId = p_electiveSubjectId;
END$$

DROP PROCEDURE IF EXISTS ElectiveSubjectCount$$
CREATE PROCEDURE ElectiveSubjectCount()
BEGIN
    SELECT COUNT(*) FROM tbl_ElectiveSubject;
END$$

DROP PROCEDURE IF EXISTS ElectiveSubjectViewAll$$
CREATE PROCEDURE ElectiveSubjectViewAll()
BEGIN
    SELECT e.ElectiveSubjectId AS `Elective Subject Id`, e.SemesterSubjectId AS `Semester Subject Id`, e.SubjectId AS `Subject Id`, e.SubjectCode AS `Subject Code`,
        s.SubjectName AS `Subject Name`, e.Description
    FROM tbl_ElectiveSubject e LEFT JOIN tbl_Subject s ON s.SubjectId = e.SubjectId
    ORDER BY e.SemesterSubjectId, e.SubjectCode;
END$$

DROP PROCEDURE IF EXISTS ElectiveSubjectViewBySemSubject$$
CREATE PROCEDURE ElectiveSubjectViewBySemSubject(p_semesterSubjectId VARCHAR(255))
BEGIN
    SELECT e.ElectiveSubjectId AS `Elective Subject Id`, e.SemesterSubjectId AS `Semester Subject Id`, e.SubjectId AS `Subject Id`, e.SubjectCode AS `Subject Code`,
        s.SubjectName AS `Subject Name`, e.Description
    FROM tbl_ElectiveSubject e LEFT JOIN tbl_Subject s ON s.SubjectId = e.SubjectId
    WHERE e.SemesterSubjectId = p_semesterSubjectId ORDER BY e.SubjectCode;
END$$

DROP PROCEDURE IF EXISTS ElectiveSubjectDeletebySemSubId$$
CREATE PROCEDURE ElectiveSubjectDeletebySemSubId(p_semesterSubjectId VARCHAR(255))
BEGIN
    DELETE FROM tbl_ElectiveSubject WHERE SemesterSubjectId = p_semesterSubjectId;
END$$

DELIMITER ;
