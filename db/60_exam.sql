-- Examination: exams with their subjects and minimum and maximum marks, grades by percentage,
-- the marks of each division's students, and the mark, progress card and rank reports.
-- Ids are made here (highest number + 1) when the caller passes an empty one. A mark's Status is
-- 'Pass' or 'Fail' as the mark entry screen sets it.

DELIMITER $$

DROP PROCEDURE IF EXISTS ExamMasterAdd$$
CREATE PROCEDURE ExamMasterAdd(p_examMasterId VARCHAR(255), p_courseSemesterId VARCHAR(255), p_examName VARCHAR(255), p_examType VARCHAR(255), p_description VARCHAR(2000))
BEGIN
    IF IFNULL(p_examMasterId,'') = '' THEN
        SELECT IFNULL(MAX(CAST(ExamMasterId AS UNSIGNED)),0)+1 INTO p_examMasterId FROM tbl_ExamMaster;
    END IF;
    INSERT INTO tbl_ExamMaster (ExamMasterId, CourseSemesterId, ExamName, ExamType, Description) VALUES (p_examMasterId, p_courseSemesterId, p_examName, p_examType, p_description);
END$$

DROP PROCEDURE IF EXISTS ExamMasterEdit$$
CREATE PROCEDURE ExamMasterEdit(p_examMasterId VARCHAR(255), p_courseSemesterId VARCHAR(255), p_examName VARCHAR(255), p_examType VARCHAR(255), p_description VARCHAR(2000))
BEGIN
    UPDATE tbl_ExamMaster SET CourseSemesterId = p_courseSemesterId, ExamName = p_examName, ExamType = p_examType, Description = p_description WHERE ExamMasterId = p_examMasterId;
END$$

DROP PROCEDURE IF EXISTS ExamMasterView$$
CREATE PROCEDURE ExamMasterView(p_examMasterId VARCHAR(255))
BEGIN
    SELECT ExamMasterId, CourseSemesterId, ExamName, ExamType, Description FROM tbl_ExamMaster WHERE ExamMasterId = p_examMasterId;
END$$

DROP PROCEDURE IF EXISTS ExamMasterCount$$
CREATE PROCEDURE ExamMasterCount()
BEGIN
    SELECT COUNT(*) FROM tbl_ExamMaster;
END$$

DROP PROCEDURE IF EXISTS ExamMasterDelete$$
CREATE PROCEDURE ExamMasterDelete(p_examMasterId VARCHAR(255))
BEGIN
    DELETE FROM tbl_ExamSubjects WHERE ExamMasterId = p_examMasterId;
    DELETE FROM tbl_ExamMaster WHERE ExamMasterId = p_examMasterId;
END$$

DROP PROCEDURE IF EXISTS ExamMasterViewAll$$
CREATE PROCEDURE ExamMasterViewAll()
BEGIN
    SELECT e.ExamMasterId AS `Exam Id`, e.ExamName AS `Exam Name`, e.ExamType AS `Exam Type`, c.CourseName AS `Course`, cs.CourseSemesterName AS `Semester`,
        e.Description, e.CourseSemesterId AS `Course Semester Id`
    FROM tbl_ExamMaster e LEFT JOIN tbl_CourseSemester cs ON cs.CourseSemesterId = e.CourseSemesterId LEFT JOIN tbl_Course c ON c.CourseId = cs.CourseId
    ORDER BY c.CourseName, cs.CourseSemesterName, e.ExamName;
END$$

DROP PROCEDURE IF EXISTS ExamMasterAccademicYearGetallExam$$
CREATE PROCEDURE ExamMasterAccademicYearGetallExam(p_academicYearId VARCHAR(255))
BEGIN
    SELECT e.ExamMasterId AS `Exam Id`, e.ExamName AS `Exam Name`, e.ExamType AS `Exam Type`, c.CourseName AS `Course`, cs.CourseSemesterName AS `Semester`,
        e.Description, e.CourseSemesterId AS `Course Semester Id`
    FROM tbl_ExamMaster e LEFT JOIN tbl_CourseSemester cs ON cs.CourseSemesterId = e.CourseSemesterId LEFT JOIN tbl_Course c ON c.CourseId = cs.CourseId
    WHERE c.AcademicYearId = p_academicYearId
    ORDER BY c.CourseName, cs.CourseSemesterName, e.ExamName;
END$$

DROP PROCEDURE IF EXISTS ExamMasterViewbySearchString$$
CREATE PROCEDURE ExamMasterViewbySearchString(p_examName VARCHAR(255), p_academicYearId VARCHAR(255))
BEGIN
    SELECT e.ExamMasterId AS `Exam Id`, e.ExamName AS `Exam Name`, e.ExamType AS `Exam Type`, c.CourseName AS `Course`, cs.CourseSemesterName AS `Semester`,
        e.Description, e.CourseSemesterId AS `Course Semester Id`
    FROM tbl_ExamMaster e LEFT JOIN tbl_CourseSemester cs ON cs.CourseSemesterId = e.CourseSemesterId LEFT JOIN tbl_Course c ON c.CourseId = cs.CourseId
    WHERE c.AcademicYearId = p_academicYearId AND e.ExamName LIKE CONCAT('%', p_examName, '%')
    ORDER BY c.CourseName, cs.CourseSemesterName, e.ExamName;
END$$

DROP PROCEDURE IF EXISTS ExamMaterGetallAccExamType$$
CREATE PROCEDURE ExamMaterGetallAccExamType(p_examType VARCHAR(255))
BEGIN
    SELECT e.ExamMasterId AS `Exam Id`, e.ExamName AS `Exam Name`, e.ExamType AS `Exam Type`, c.CourseName AS `Course`, cs.CourseSemesterName AS `Semester`,
        e.Description, e.CourseSemesterId AS `Course Semester Id`
    FROM tbl_ExamMaster e LEFT JOIN tbl_CourseSemester cs ON cs.CourseSemesterId = e.CourseSemesterId LEFT JOIN tbl_Course c ON c.CourseId = cs.CourseId
    WHERE e.ExamType = p_examType
    ORDER BY c.CourseName, cs.CourseSemesterName, e.ExamName;
END$$

DROP PROCEDURE IF EXISTS ExamMasterGetAccCourseandSem$$
CREATE PROCEDURE ExamMasterGetAccCourseandSem(p_courseSemesterId VARCHAR(255))
BEGIN
    SELECT ExamName AS examName, ExamMasterId AS examMasterId, ExamType AS examType FROM tbl_ExamMaster WHERE CourseSemesterId = p_courseSemesterId ORDER BY ExamName;
END$$

DROP PROCEDURE IF EXISTS ExamMasterGetMasterIdbyName$$
CREATE PROCEDURE ExamMasterGetMasterIdbyName(p_examName VARCHAR(255))
BEGIN
    SELECT ExamMasterId FROM tbl_ExamMaster WHERE ExamName = p_examName ORDER BY CAST(ExamMasterId AS UNSIGNED) DESC LIMIT 1;
END$$

DROP PROCEDURE IF EXISTS ExamMasterExistanceofName$$
CREATE PROCEDURE ExamMasterExistanceofName(p_examName VARCHAR(255))
BEGIN
    SELECT ExamMasterId, ExamName FROM tbl_ExamMaster WHERE ExamName = p_examName;
END$$

DROP PROCEDURE IF EXISTS ExamMasterExistanceinMarkEntry$$
CREATE PROCEDURE ExamMasterExistanceinMarkEntry(p_examMasterId VARCHAR(255))
BEGIN
    SELECT m.ExamMarkId, m.StudentId FROM tbl_ExamMarkEntry m JOIN tbl_ExamMarkMaster mm ON mm.ExamMarkMasterId = m.ExamMarkMasterId
    JOIN tbl_ExamSubjects es ON es.ExamSubjectId = mm.ExamSubjectId WHERE es.ExamMasterId = p_examMasterId;
END$$

DROP PROCEDURE IF EXISTS ExamMasterExistancyinMarkEntry$$
CREATE PROCEDURE ExamMasterExistancyinMarkEntry(p_examMasterId VARCHAR(255))
BEGIN
    SELECT m.ExamMarkId, m.StudentId FROM tbl_ExamMarkEntry m JOIN tbl_ExamMarkMaster mm ON mm.ExamMarkMasterId = m.ExamMarkMasterId
    JOIN tbl_ExamSubjects es ON es.ExamSubjectId = mm.ExamSubjectId WHERE es.ExamMasterId = p_examMasterId;
END$$

DROP PROCEDURE IF EXISTS ExamMasterGetSubjectsAccCourse$$
CREATE PROCEDURE ExamMasterGetSubjectsAccCourse(p_courseSemesterId VARCHAR(255))
BEGIN
    SELECT '' AS `Exam Subject Id`, ss.SemesterSubjectId AS `Semester Subject Id`, CONCAT(ss.SubjectCode, ' ', IFNULL(s.SubjectName,'')) AS `Subject`,
        ss.InternalMarksMin AS `Internal Min`, ss.InternalMarksMax AS `Internal Max`, ss.ExternalMarksMin AS `External Min`, ss.ExternalMarksMax AS `External Max`
    FROM tbl_SemesterSubject ss LEFT JOIN tbl_Subject s ON s.SubjectId = ss.SubjectId
    WHERE ss.CourseSemesterId = p_courseSemesterId ORDER BY ss.SubjectCode;
END$$

DROP PROCEDURE IF EXISTS ExamMasterViewbyMasterId$$
CREATE PROCEDURE ExamMasterViewbyMasterId(p_examMasterId VARCHAR(255))
BEGIN
    SELECT es.ExamSubjectId AS `Exam Subject Id`, es.SemesterSubjectId AS `Semester Subject Id`, CONCAT(ss.SubjectCode, ' ', IFNULL(s.SubjectName,'')) AS `Subject`,
        es.InternalMarksMin AS `Internal Min`, es.InternalMarksMax AS `Internal Max`, es.ExternalMarksMin AS `External Min`, es.ExternalMarksMax AS `External Max`
    FROM tbl_ExamSubjects es LEFT JOIN tbl_SemesterSubject ss ON ss.SemesterSubjectId = es.SemesterSubjectId LEFT JOIN tbl_Subject s ON s.SubjectId = ss.SubjectId
    WHERE es.ExamMasterId = p_examMasterId ORDER BY ss.SubjectCode;
END$$

DROP PROCEDURE IF EXISTS ExamMasterGetSubjectCode$$
CREATE PROCEDURE ExamMasterGetSubjectCode(p_semesterSubjectId VARCHAR(255))
BEGIN
    SELECT SubjectCode FROM tbl_SemesterSubject WHERE SemesterSubjectId = p_semesterSubjectId;
END$$

DROP PROCEDURE IF EXISTS ExamMasterGetExternalMarkDetails$$
CREATE PROCEDURE ExamMasterGetExternalMarkDetails(p_semesterSubjectId VARCHAR(255))
BEGIN
    SELECT InternalMarksMin, InternalMarksMax, ExternalMarksMin, ExternalMarksMax FROM tbl_SemesterSubject WHERE SemesterSubjectId = p_semesterSubjectId;
END$$

DROP PROCEDURE IF EXISTS ExamMarkEntryGetStudents$$
CREATE PROCEDURE ExamMarkEntryGetStudents(p_examMasterId VARCHAR(255), p_semesterDivisionId VARCHAR(255))
BEGIN
    SELECT CONCAT_WS(' ', st.FirstName, NULLIF(st.MiddleName,''), st.LastName) AS Name, st.StudentId AS studentId, st.AdmissionNumber AS admissionNumber
    FROM tbl_Student st WHERE st.SemesterDivisionId = p_semesterDivisionId ORDER BY Name;
END$$

DROP PROCEDURE IF EXISTS ExamSubjectsAdd$$
CREATE PROCEDURE ExamSubjectsAdd(p_examSubjectId VARCHAR(255), p_examMasterId VARCHAR(255), p_semesterSubjectId VARCHAR(255), p_internalMarksMin DECIMAL(18,2), p_internalMarksMax VARCHAR(255), p_externalMarksMin VARCHAR(255), p_externalMarksMax VARCHAR(255), p_description VARCHAR(2000))
BEGIN
    IF IFNULL(p_examSubjectId,'') = '' THEN
        SELECT IFNULL(MAX(CAST(ExamSubjectId AS UNSIGNED)),0)+1 INTO p_examSubjectId FROM tbl_ExamSubjects;
    END IF;
    INSERT INTO tbl_ExamSubjects (ExamSubjectId, ExamMasterId, SemesterSubjectId, InternalMarksMin, InternalMarksMax, ExternalMarksMin, ExternalMarksMax, Description) VALUES (p_examSubjectId, p_examMasterId, p_semesterSubjectId, p_internalMarksMin, p_internalMarksMax, p_externalMarksMin, p_externalMarksMax, p_description);
END$$

DROP PROCEDURE IF EXISTS ExamSubjectsEdit$$
CREATE PROCEDURE ExamSubjectsEdit(p_examSubjectId VARCHAR(255), p_examMasterId VARCHAR(255), p_semesterSubjectId VARCHAR(255), p_internalMarksMin DECIMAL(18,2), p_internalMarksMax VARCHAR(255), p_externalMarksMin VARCHAR(255), p_externalMarksMax VARCHAR(255), p_description VARCHAR(2000))
BEGIN
    UPDATE tbl_ExamSubjects SET ExamMasterId = p_examMasterId, SemesterSubjectId = p_semesterSubjectId, InternalMarksMin = p_internalMarksMin, InternalMarksMax = p_internalMarksMax, ExternalMarksMin = p_externalMarksMin, ExternalMarksMax = p_externalMarksMax, Description = p_description WHERE ExamSubjectId = p_examSubjectId;
END$$

DROP PROCEDURE IF EXISTS ExamSubjectsDelete$$
CREATE PROCEDURE ExamSubjectsDelete(p_examSubjectId VARCHAR(255))
BEGIN
    DELETE FROM tbl_ExamSubjects WHERE ExamSubjectId = p_examSubjectId;
END$$

DROP PROCEDURE IF EXISTS ExamSubjectsView$$
CREATE PROCEDURE ExamSubjectsView(p_examSubjectId VARCHAR(255))
BEGIN
    SELECT ExamSubjectId, ExamMasterId, SemesterSubjectId, InternalMarksMin, InternalMarksMax, ExternalMarksMin, ExternalMarksMax, Description FROM tbl_ExamSubjects WHERE ExamSubjectId = p_examSubjectId;
END$$

DROP PROCEDURE IF EXISTS ExamSubjectsCount$$
CREATE PROCEDURE ExamSubjectsCount()
BEGIN
    SELECT COUNT(*) FROM tbl_ExamSubjects;
END$$

DROP PROCEDURE IF EXISTS ExamSubjectsViewAll$$
CREATE PROCEDURE ExamSubjectsViewAll()
BEGIN
    SELECT ExamSubjectId, ExamMasterId, SemesterSubjectId, InternalMarksMin, InternalMarksMax, ExternalMarksMin, ExternalMarksMax, Description FROM tbl_ExamSubjects ORDER BY ExamMasterId;
END$$

DROP PROCEDURE IF EXISTS ExamSubjectsDeletebyMasterId$$
CREATE PROCEDURE ExamSubjectsDeletebyMasterId(p_examMasterId VARCHAR(255))
BEGIN
    DELETE FROM tbl_ExamSubjects WHERE ExamMasterId = p_examMasterId;
END$$

DROP PROCEDURE IF EXISTS ExamSubjectcheckSubjectSemesterId$$
CREATE PROCEDURE ExamSubjectcheckSubjectSemesterId(p_semesterSubjectId VARCHAR(255))
BEGIN
    SELECT ExamSubjectId FROM tbl_ExamSubjects WHERE SemesterSubjectId = p_semesterSubjectId LIMIT 1;
END$$

DROP PROCEDURE IF EXISTS GradeMasterAdd$$
CREATE PROCEDURE GradeMasterAdd(p_gradeId VARCHAR(255), p_gradeName VARCHAR(255), p_percentageFrom DECIMAL(18,2), p_percentageTo DECIMAL(18,2), p_description VARCHAR(2000))
BEGIN
    IF IFNULL(p_gradeId,'') = '' THEN
        SELECT IFNULL(MAX(CAST(GradeId AS UNSIGNED)),0)+1 INTO p_gradeId FROM tbl_GradeMaster;
    END IF;
    INSERT INTO tbl_GradeMaster (GradeId, GradeName, PercentageFrom, PercentageTo, Description) VALUES (p_gradeId, p_gradeName, p_percentageFrom, p_percentageTo, p_description);
END$$

DROP PROCEDURE IF EXISTS GradeMasterEdit$$
CREATE PROCEDURE GradeMasterEdit(p_gradeId VARCHAR(255), p_gradeName VARCHAR(255), p_percentageFrom DECIMAL(18,2), p_percentageTo DECIMAL(18,2), p_description VARCHAR(2000))
BEGIN
    UPDATE tbl_GradeMaster SET GradeName = p_gradeName, PercentageFrom = p_percentageFrom, PercentageTo = p_percentageTo, Description = p_description WHERE GradeId = p_gradeId;
END$$

DROP PROCEDURE IF EXISTS GradeMasterDelete$$
CREATE PROCEDURE GradeMasterDelete(p_gradeId VARCHAR(255))
BEGIN
    DELETE FROM tbl_GradeMaster WHERE GradeId = p_gradeId;
END$$

DROP PROCEDURE IF EXISTS GradeMasterView$$
CREATE PROCEDURE GradeMasterView(p_gradeId VARCHAR(255))
BEGIN
    SELECT GradeId, GradeName, PercentageFrom, PercentageTo, Description FROM tbl_GradeMaster WHERE GradeId = p_gradeId;
END$$

DROP PROCEDURE IF EXISTS GradeMasterCount$$
CREATE PROCEDURE GradeMasterCount()
BEGIN
    SELECT COUNT(*) FROM tbl_GradeMaster;
END$$

DROP PROCEDURE IF EXISTS GradeMasterViewAll$$
CREATE PROCEDURE GradeMasterViewAll()
BEGIN
    SELECT GradeId AS `Grade Id`, GradeName AS `Grade`, PercentageFrom AS `Percentage From`, PercentageTo AS `Percentage To`, Description
    FROM tbl_GradeMaster ORDER BY PercentageFrom DESC;
END$$

DROP PROCEDURE IF EXISTS GradeMasterCheckExistence$$
CREATE PROCEDURE GradeMasterCheckExistence(p_gradeName VARCHAR(255))
BEGIN
    SELECT GradeId FROM tbl_GradeMaster WHERE GradeName = p_gradeName LIMIT 1;
END$$

DROP PROCEDURE IF EXISTS ExamMarkMasterAdd$$
CREATE PROCEDURE ExamMarkMasterAdd(p_examMarkMasterId VARCHAR(255), p_semesterDivisionId VARCHAR(255), p_examSubjectId VARCHAR(255), p_description VARCHAR(2000))
BEGIN
    IF IFNULL(p_examMarkMasterId,'') = '' THEN
        SELECT IFNULL(MAX(CAST(ExamMarkMasterId AS UNSIGNED)),0)+1 INTO p_examMarkMasterId FROM tbl_ExamMarkMaster;
    END IF;
    INSERT INTO tbl_ExamMarkMaster (ExamMarkMasterId, SemesterDivisionId, ExamSubjectId, Description) VALUES (p_examMarkMasterId, p_semesterDivisionId, p_examSubjectId, p_description);
END$$

DROP PROCEDURE IF EXISTS ExamMarkMasterEdit$$
CREATE PROCEDURE ExamMarkMasterEdit(p_examMarkMasterId VARCHAR(255), p_semesterDivisionId VARCHAR(255), p_examSubjectId VARCHAR(255), p_description VARCHAR(2000))
BEGIN
    UPDATE tbl_ExamMarkMaster SET SemesterDivisionId = p_semesterDivisionId, ExamSubjectId = p_examSubjectId, Description = p_description WHERE ExamMarkMasterId = p_examMarkMasterId;
END$$

DROP PROCEDURE IF EXISTS ExamMarkMasterView$$
CREATE PROCEDURE ExamMarkMasterView(p_examMarkMasterId VARCHAR(255))
BEGIN
    SELECT ExamMarkMasterId, SemesterDivisionId, ExamSubjectId, Description FROM tbl_ExamMarkMaster WHERE ExamMarkMasterId = p_examMarkMasterId;
END$$

DROP PROCEDURE IF EXISTS ExamMarkMasterCount$$
CREATE PROCEDURE ExamMarkMasterCount()
BEGIN
    SELECT COUNT(*) FROM tbl_ExamMarkMaster;
END$$

DROP PROCEDURE IF EXISTS ExamMarkMasterDelete$$
CREATE PROCEDURE ExamMarkMasterDelete(p_examMarkMasterId VARCHAR(255))
BEGIN
    DELETE FROM tbl_ExamMarkEntry WHERE ExamMarkMasterId = p_examMarkMasterId;
    DELETE FROM tbl_ExamMarkMaster WHERE ExamMarkMasterId = p_examMarkMasterId;
END$$

DROP PROCEDURE IF EXISTS ExamMarkMasterViewAll$$
CREATE PROCEDURE ExamMarkMasterViewAll()
BEGIN
    SELECT ExamMarkMasterId, SemesterDivisionId, ExamSubjectId, Description FROM tbl_ExamMarkMaster ORDER BY CAST(ExamMarkMasterId AS UNSIGNED);
END$$

DROP PROCEDURE IF EXISTS ExamMarkEntryAdd$$
CREATE PROCEDURE ExamMarkEntryAdd(p_examMarkId VARCHAR(255), p_examMarkMasterId VARCHAR(255), p_studentId VARCHAR(255), p_externalMark DECIMAL(18,2), p_internalMark DECIMAL(18,2), p_status VARCHAR(255), p_description VARCHAR(2000))
BEGIN
    IF IFNULL(p_examMarkId,'') = '' THEN
        SELECT IFNULL(MAX(CAST(ExamMarkId AS UNSIGNED)),0)+1 INTO p_examMarkId FROM tbl_ExamMarkEntry;
    END IF;
    INSERT INTO tbl_ExamMarkEntry (ExamMarkId, ExamMarkMasterId, StudentId, ExternalMark, InternalMark, Status, Description) VALUES (p_examMarkId, p_examMarkMasterId, p_studentId, p_externalMark, p_internalMark, p_status, p_description);
END$$

DROP PROCEDURE IF EXISTS ExamMarkEntryEdit$$
CREATE PROCEDURE ExamMarkEntryEdit(p_examMarkId VARCHAR(255), p_examMarkMasterId VARCHAR(255), p_studentId VARCHAR(255), p_externalMark DECIMAL(18,2), p_internalMark DECIMAL(18,2), p_status VARCHAR(255), p_description VARCHAR(2000))
BEGIN
    UPDATE tbl_ExamMarkEntry SET ExamMarkMasterId = p_examMarkMasterId, StudentId = p_studentId, ExternalMark = p_externalMark, InternalMark = p_internalMark, Status = p_status, Description = p_description WHERE ExamMarkId = p_examMarkId;
END$$

DROP PROCEDURE IF EXISTS ExamMarkEntryDelete$$
CREATE PROCEDURE ExamMarkEntryDelete(p_examMarkId VARCHAR(255))
BEGIN
    DELETE FROM tbl_ExamMarkEntry WHERE ExamMarkId = p_examMarkId;
END$$

DROP PROCEDURE IF EXISTS ExamMarkEntryView$$
CREATE PROCEDURE ExamMarkEntryView(p_examMarkId VARCHAR(255))
BEGIN
    SELECT ExamMarkId, ExamMarkMasterId, StudentId, ExternalMark, InternalMark, Status, Description FROM tbl_ExamMarkEntry WHERE ExamMarkId = p_examMarkId;
END$$

DROP PROCEDURE IF EXISTS ExamMarkEntryCount$$
CREATE PROCEDURE ExamMarkEntryCount()
BEGIN
    SELECT COUNT(*) FROM tbl_ExamMarkEntry;
END$$

DROP PROCEDURE IF EXISTS ExamMarkEntryViewAll$$
CREATE PROCEDURE ExamMarkEntryViewAll()
BEGIN
    SELECT ExamMarkId, ExamMarkMasterId, StudentId, ExternalMark, InternalMark, Status, Description FROM tbl_ExamMarkEntry ORDER BY CAST(ExamMarkId AS UNSIGNED);
END$$

DROP PROCEDURE IF EXISTS ExamMarkEntryDeletebyMasterId$$
CREATE PROCEDURE ExamMarkEntryDeletebyMasterId(p_examMarkMasterId VARCHAR(255))
BEGIN
    DELETE FROM tbl_ExamMarkEntry WHERE ExamMarkMasterId = p_examMarkMasterId;
END$$

DROP PROCEDURE IF EXISTS ExamMarkEntryGetsemoryearcourse$$
CREATE PROCEDURE ExamMarkEntryGetsemoryearcourse(p_courseType VARCHAR(255), p_courseId VARCHAR(255))
BEGIN
    SELECT cs.CourseSemesterName AS `course Semester Name`, cs.CourseSemesterId AS `course Semester Id`
    FROM tbl_CourseSemester cs JOIN tbl_Course c ON c.CourseId = cs.CourseId
    WHERE cs.CourseId = p_courseId AND (IFNULL(p_courseType,'') = '' OR c.CourseType = p_courseType) ORDER BY CAST(cs.CourseSemesterId AS UNSIGNED);
END$$

DROP PROCEDURE IF EXISTS ExamMarkEntryGetSubjects$$
CREATE PROCEDURE ExamMarkEntryGetSubjects(p_examMasterId VARCHAR(255))
BEGIN
    SELECT es.ExamSubjectId AS examSubjectId, IFNULL(s.SubjectName,'') AS subjectName, ss.SubjectCode AS subjectCode, es.InternalMarksMax AS internalMarksMax, es.ExternalMarksMax AS externalMarksMax,
        es.InternalMarksMin AS internalMarksMin, es.ExternalMarksMin AS externalMarksMin
    FROM tbl_ExamSubjects es LEFT JOIN tbl_SemesterSubject ss ON ss.SemesterSubjectId = es.SemesterSubjectId LEFT JOIN tbl_Subject s ON s.SubjectId = ss.SubjectId
    WHERE es.ExamMasterId = p_examMasterId ORDER BY ss.SubjectCode;
END$$

DROP PROCEDURE IF EXISTS ExamMarkEntryGetExamNames$$
CREATE PROCEDURE ExamMarkEntryGetExamNames(p_examType VARCHAR(255), p_academicYearId VARCHAR(255), p_courseSemesterId VARCHAR(255))
BEGIN
    SELECT e.ExamName AS examName, e.ExamMasterId AS examMasterId
    FROM tbl_ExamMaster e JOIN tbl_CourseSemester cs ON cs.CourseSemesterId = e.CourseSemesterId JOIN tbl_Course c ON c.CourseId = cs.CourseId
    WHERE e.CourseSemesterId = p_courseSemesterId AND c.AcademicYearId = p_academicYearId AND (IFNULL(p_examType,'') = '' OR e.ExamType = p_examType)
    ORDER BY e.ExamName;
END$$

DROP PROCEDURE IF EXISTS StudentViewbyDivId$$
CREATE PROCEDURE StudentViewbyDivId(p_semesterDivisionId VARCHAR(255))
BEGIN
    SELECT st.StudentId AS studentId, CONCAT_WS(' ', st.FirstName, NULLIF(st.MiddleName,''), st.LastName) AS Name, st.AdmissionNumber AS admissionNumber
    FROM tbl_Student st WHERE st.SemesterDivisionId = p_semesterDivisionId ORDER BY Name;
END$$

DROP PROCEDURE IF EXISTS ExamMarkEntryViewbysubject$$
CREATE PROCEDURE ExamMarkEntryViewbysubject(p_examSubjectId VARCHAR(255), p_semesterDivisionId VARCHAR(255), p_examMasterId VARCHAR(255))
BEGIN
    SELECT st.StudentId AS `Student Id`, st.AdmissionNumber AS `Admission No`, CONCAT_WS(' ', st.FirstName, NULLIF(st.MiddleName,''), st.LastName) AS `Name`, m.InternalMark AS `Internal Mark`, m.ExternalMark AS `External Mark`,
        m.Status, m.ExamMarkId AS `Exam Mark Id`, mm.ExamMarkMasterId AS `Exam Mark Master Id`
    FROM tbl_Student st
    LEFT JOIN tbl_ExamMarkMaster mm ON mm.SemesterDivisionId = p_semesterDivisionId AND mm.ExamSubjectId = p_examSubjectId
        AND EXISTS(SELECT 1 FROM tbl_ExamSubjects es WHERE es.ExamSubjectId = mm.ExamSubjectId AND es.ExamMasterId = p_examMasterId)
    LEFT JOIN tbl_ExamMarkEntry m ON m.ExamMarkMasterId = mm.ExamMarkMasterId AND m.StudentId = st.StudentId
    WHERE st.SemesterDivisionId = p_semesterDivisionId ORDER BY `Name`;
END$$

DROP PROCEDURE IF EXISTS ExamMarkEntryClassReport$$
CREATE PROCEDURE ExamMarkEntryClassReport(p_semesterDivisionId VARCHAR(255), p_examMasterId VARCHAR(255))
BEGIN
    SELECT st.AdmissionNumber AS `Admission No`, CONCAT_WS(' ', st.FirstName, NULLIF(st.MiddleName,''), st.LastName) AS `Name`, IFNULL(s.SubjectName,'') AS `Subject`, m.InternalMark AS `Internal`, m.ExternalMark AS `External`,
        m.InternalMark + m.ExternalMark AS `Total`, es.InternalMarksMax + es.ExternalMarksMax AS `Max Total`, m.Status
    FROM tbl_ExamMarkEntry m JOIN tbl_ExamMarkMaster mm ON mm.ExamMarkMasterId = m.ExamMarkMasterId
    JOIN tbl_ExamSubjects es ON es.ExamSubjectId = mm.ExamSubjectId JOIN tbl_ExamMaster e ON e.ExamMasterId = es.ExamMasterId
    JOIN tbl_Student st ON st.StudentId = m.StudentId
    LEFT JOIN tbl_SemesterSubject ss ON ss.SemesterSubjectId = es.SemesterSubjectId LEFT JOIN tbl_Subject s ON s.SubjectId = ss.SubjectId
    WHERE mm.SemesterDivisionId = p_semesterDivisionId AND es.ExamMasterId = p_examMasterId
    ORDER BY `Name`, st.StudentId, ss.SubjectCode;
END$$

DROP PROCEDURE IF EXISTS ExamMarkEntryForReport$$
CREATE PROCEDURE ExamMarkEntryForReport(p_semesterDivisionId VARCHAR(255), p_examMasterId VARCHAR(255), p_studentId VARCHAR(255))
BEGIN
    SELECT CONCAT_WS(' ', st.FirstName, NULLIF(st.MiddleName,''), st.LastName) AS `Name`, IFNULL(s.SubjectName,'') AS `Subject`, m.ExternalMark, es.ExternalMarksMax, m.InternalMark, es.InternalMarksMax,
        st.AdmissionNumber, e.ExamType
    FROM tbl_ExamMarkEntry m JOIN tbl_ExamMarkMaster mm ON mm.ExamMarkMasterId = m.ExamMarkMasterId
    JOIN tbl_ExamSubjects es ON es.ExamSubjectId = mm.ExamSubjectId JOIN tbl_ExamMaster e ON e.ExamMasterId = es.ExamMasterId
    JOIN tbl_Student st ON st.StudentId = m.StudentId
    LEFT JOIN tbl_SemesterSubject ss ON ss.SemesterSubjectId = es.SemesterSubjectId LEFT JOIN tbl_Subject s ON s.SubjectId = ss.SubjectId
    WHERE mm.SemesterDivisionId = p_semesterDivisionId AND es.ExamMasterId = p_examMasterId AND m.StudentId = p_studentId
    ORDER BY ss.SubjectCode;
END$$

DROP PROCEDURE IF EXISTS N2$$
CREATE PROCEDURE N2(p_examMasterId VARCHAR(255))
BEGIN
    SELECT e.ExamMasterId, e.ExamName, e.ExamType, c.CourseName, cs.CourseSemesterName, e.Description
    FROM tbl_ExamMaster e LEFT JOIN tbl_CourseSemester cs ON cs.CourseSemesterId = e.CourseSemesterId LEFT JOIN tbl_Course c ON c.CourseId = cs.CourseId
    WHERE e.ExamMasterId = p_examMasterId;
END$$

DROP PROCEDURE IF EXISTS N1$$
CREATE PROCEDURE N1(p_examSubjectId VARCHAR(255))
BEGIN
    SELECT es.ExamSubjectId, IFNULL(s.SubjectName,'') AS SubjectName, ss.SubjectCode, es.InternalMarksMin, es.InternalMarksMax, es.ExternalMarksMin, es.ExternalMarksMax
    FROM tbl_ExamSubjects es LEFT JOIN tbl_SemesterSubject ss ON ss.SemesterSubjectId = es.SemesterSubjectId LEFT JOIN tbl_Subject s ON s.SubjectId = ss.SubjectId
    WHERE es.ExamSubjectId = p_examSubjectId;
END$$

DROP PROCEDURE IF EXISTS PassedStudentInOneExam$$
CREATE PROCEDURE PassedStudentInOneExam(p_examMasterId VARCHAR(255))
BEGIN
    SELECT RANK() OVER (ORDER BY t.Total DESC) AS `Rank`, t.`Admission No`, t.`Name`, t.`Division`, t.Total, t.`Max Total`,
        ROUND(t.Total * 100 / NULLIF(t.`Max Total`, 0), 2) AS `Percentage`
    FROM (SELECT st.AdmissionNumber AS `Admission No`, CONCAT_WS(' ', st.FirstName, NULLIF(st.MiddleName,''), st.LastName) AS `Name`, sd.SemesterDivisionName AS `Division`,
            SUM(m.InternalMark + m.ExternalMark) AS Total,
            (SELECT SUM(x.InternalMarksMax + x.ExternalMarksMax) FROM tbl_ExamSubjects x WHERE x.ExamMasterId = p_examMasterId) AS `Max Total`
        FROM tbl_ExamMarkEntry m JOIN tbl_ExamMarkMaster mm ON mm.ExamMarkMasterId = m.ExamMarkMasterId
        JOIN tbl_ExamSubjects es ON es.ExamSubjectId = mm.ExamSubjectId JOIN tbl_Student st ON st.StudentId = m.StudentId
        LEFT JOIN tbl_SemesterDivision sd ON sd.SemesterDivisionId = st.SemesterDivisionId
        WHERE es.ExamMasterId = p_examMasterId
        GROUP BY st.StudentId, st.AdmissionNumber, `Name`, sd.SemesterDivisionName
        HAVING SUM(m.Status = 'Pass') = (SELECT COUNT(*) FROM tbl_ExamSubjects x WHERE x.ExamMasterId = p_examMasterId)) t
    ORDER BY `Rank`, t.`Name`;
END$$

DELIMITER ;
