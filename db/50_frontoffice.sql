-- Front office: prospectus sales, visitors, phone register, reminders, calendar planning.
-- An Add given an empty id makes the next number itself.

DELIMITER $$

DROP PROCEDURE IF EXISTS ProspectusSaleAdd $$
CREATE PROCEDURE ProspectusSaleAdd(p_prospectusSaleId VARCHAR(255), p_accountId VARCHAR(255), p_academicYearId VARCHAR(255), p_accountType VARCHAR(255), p_prospectusType VARCHAR(255), p_formNumber VARCHAR(255), p_amount DECIMAL(18,2), p_saleDate DATETIME, p_phoneNumber VARCHAR(255), p_firstName VARCHAR(255), p_middleName VARCHAR(255), p_lastName VARCHAR(255), p_description VARCHAR(2000))
BEGIN
  IF IFNULL(p_prospectusSaleId,'') = '' THEN
    SELECT IFNULL(MAX(CAST(ProspectusSaleId AS UNSIGNED)),0)+1 INTO p_prospectusSaleId FROM tbl_ProspectusSale;
  END IF;
  INSERT INTO tbl_ProspectusSale VALUES (p_prospectusSaleId, p_accountId, p_academicYearId, p_accountType, p_prospectusType, p_formNumber, p_amount, p_saleDate, p_phoneNumber, p_firstName, p_middleName, p_lastName, p_description);
END $$

DROP PROCEDURE IF EXISTS ProspectusSaleEdit $$
CREATE PROCEDURE ProspectusSaleEdit(p_prospectusSaleId VARCHAR(255), p_accountId VARCHAR(255), p_academicYearId VARCHAR(255), p_accountType VARCHAR(255), p_prospectusType VARCHAR(255), p_formNumber VARCHAR(255), p_amount DECIMAL(18,2), p_saleDate DATETIME, p_phoneNumber VARCHAR(255), p_firstName VARCHAR(255), p_middleName VARCHAR(255), p_lastName VARCHAR(255), p_description VARCHAR(2000))
BEGIN
  UPDATE tbl_ProspectusSale SET AccountId = p_accountId, AcademicYearId = p_academicYearId, AccountType = p_accountType, ProspectusType = p_prospectusType, FormNumber = p_formNumber, Amount = p_amount, SaleDate = p_saleDate, PhoneNumber = p_phoneNumber, FirstName = p_firstName, MiddleName = p_middleName, LastName = p_lastName, Description = p_description
  WHERE ProspectusSaleId = p_prospectusSaleId;
END $$

DROP PROCEDURE IF EXISTS ProspectusSaleViewAll $$
CREATE PROCEDURE ProspectusSaleViewAll(p_academicYearId VARCHAR(255))
BEGIN
  SELECT ProspectusSaleId AS `Id`, FormNumber AS `Form Number`, ProspectusType AS `Type`, SaleDate AS `Date`, CONCAT_WS(' ', FirstName, MiddleName, LastName) AS `Name`, PhoneNumber AS `Phone`, Amount, AccountType AS `Account Type`
  FROM tbl_ProspectusSale WHERE AcademicYearId = p_academicYearId ORDER BY SaleDate, CAST(ProspectusSaleId AS UNSIGNED);
END $$

DROP PROCEDURE IF EXISTS ProspectusSaleView $$
CREATE PROCEDURE ProspectusSaleView(p_prospectusSaleId VARCHAR(255))
BEGIN
  SELECT * FROM tbl_ProspectusSale WHERE ProspectusSaleId = p_prospectusSaleId;
END $$

DROP PROCEDURE IF EXISTS ProspectusSaleDelete $$
CREATE PROCEDURE ProspectusSaleDelete(p_prospectusSaleId VARCHAR(255))
BEGIN
  DELETE FROM tbl_ProspectusSale WHERE ProspectusSaleId = p_prospectusSaleId;
END $$

DROP PROCEDURE IF EXISTS ProspectusSaleCount $$
CREATE PROCEDURE ProspectusSaleCount()
BEGIN
  SELECT COUNT(*) FROM tbl_ProspectusSale;
END $$

DROP PROCEDURE IF EXISTS ProspectusViewAllDistinct $$
CREATE PROCEDURE ProspectusViewAllDistinct()
BEGIN
  SELECT DISTINCT ProspectusType FROM tbl_ProspectusSale WHERE IFNULL(ProspectusType,'') <> '' ORDER BY ProspectusType;
END $$

DROP PROCEDURE IF EXISTS ProspectusSaleViewBetweenDates $$
CREATE PROCEDURE ProspectusSaleViewBetweenDates(p_FromDate DATETIME, p_ToDate DATETIME, p_academicYearId VARCHAR(255))
BEGIN
  SELECT FormNumber AS `Form Number`, ProspectusType AS `Type`, DATE_FORMAT(SaleDate,'%d/%b/%Y') AS `Date`, CONCAT_WS(' ', FirstName, MiddleName, LastName) AS `Name`, PhoneNumber AS `Phone`, Amount
  FROM tbl_ProspectusSale WHERE AcademicYearId = p_academicYearId AND DATE(SaleDate) BETWEEN DATE(p_FromDate) AND DATE(p_ToDate)
  ORDER BY SaleDate, CAST(ProspectusSaleId AS UNSIGNED);
END $$

DROP PROCEDURE IF EXISTS VisitorsEnquiryAdd $$
CREATE PROCEDURE VisitorsEnquiryAdd(p_visitorsEnquiryId VARCHAR(255), p_studentId VARCHAR(255), p_staffId VARCHAR(255), p_visitorsEnquiryDate DATETIME, p_visitorsName VARCHAR(255), p_address VARCHAR(2000), p_phoneNumber VARCHAR(255), p_enquiryDescription VARCHAR(255), p_description VARCHAR(2000))
BEGIN
  IF IFNULL(p_visitorsEnquiryId,'') = '' THEN
    SELECT IFNULL(MAX(CAST(VisitorsEnquiryId AS UNSIGNED)),0)+1 INTO p_visitorsEnquiryId FROM tbl_VisitorsEnquiry;
  END IF;
  INSERT INTO tbl_VisitorsEnquiry VALUES (p_visitorsEnquiryId, p_studentId, p_staffId, p_visitorsEnquiryDate, p_visitorsName, p_address, p_phoneNumber, p_enquiryDescription, p_description);
END $$

DROP PROCEDURE IF EXISTS VisitorsEnquiryEdit $$
CREATE PROCEDURE VisitorsEnquiryEdit(p_visitorsEnquiryId VARCHAR(255), p_studentId VARCHAR(255), p_staffId VARCHAR(255), p_visitorsEnquiryDate DATETIME, p_visitorsName VARCHAR(255), p_address VARCHAR(2000), p_phoneNumber VARCHAR(255), p_enquiryDescription VARCHAR(255), p_description VARCHAR(2000))
BEGIN
  UPDATE tbl_VisitorsEnquiry SET StudentId = p_studentId, StaffId = p_staffId, VisitorsEnquiryDate = p_visitorsEnquiryDate, VisitorsName = p_visitorsName, Address = p_address, PhoneNumber = p_phoneNumber, EnquiryDescription = p_enquiryDescription, Description = p_description
  WHERE VisitorsEnquiryId = p_visitorsEnquiryId;
END $$

DROP PROCEDURE IF EXISTS VisitorsEnquiryViewAll $$
CREATE PROCEDURE VisitorsEnquiryViewAll(p_accFromDate DATETIME, p_accToDate DATETIME)
BEGIN
  CALL VisitorsEnquieryBetweenDates(p_accFromDate, p_accToDate, p_accFromDate, p_accToDate);
END $$

DROP PROCEDURE IF EXISTS VisitorsEnquiryViewAllForReport $$
CREATE PROCEDURE VisitorsEnquiryViewAllForReport(p_accFromDate DATETIME, p_accToDate DATETIME)
BEGIN
  CALL VisitorsEnquieryBetweenDatesForReport(p_accFromDate, p_accToDate, p_accFromDate, p_accToDate);
END $$

DROP PROCEDURE IF EXISTS VisitorsEnquiryView $$
CREATE PROCEDURE VisitorsEnquiryView(p_visitorsEnquiryId VARCHAR(255))
BEGIN
  SELECT * FROM tbl_VisitorsEnquiry WHERE VisitorsEnquiryId = p_visitorsEnquiryId;
END $$

DROP PROCEDURE IF EXISTS VisitorsEnquiryDelete $$
CREATE PROCEDURE VisitorsEnquiryDelete(p_visitorsEnquiryId VARCHAR(255))
BEGIN
  DELETE FROM tbl_VisitorsEnquiry WHERE VisitorsEnquiryId = p_visitorsEnquiryId;
END $$

DROP PROCEDURE IF EXISTS VisitorsEnquiryCount $$
CREATE PROCEDURE VisitorsEnquiryCount()
BEGIN
  SELECT COUNT(*) FROM tbl_VisitorsEnquiry;
END $$

-- Rows of the academic year's dates that fall between FromDate and ToDate (whole days).
DROP PROCEDURE IF EXISTS VisitorsEnquieryBetweenDates $$
CREATE PROCEDURE VisitorsEnquieryBetweenDates(p_FromDate DATETIME, p_ToDate DATETIME, p_accFromDate DATETIME, p_accToDate DATETIME)
BEGIN
  SELECT VisitorsEnquiryId AS `Id`, VisitorsEnquiryDate AS `Date`, VisitorsName AS `Visitor`, PhoneNumber AS `Phone`, EnquiryDescription AS `Enquiry`
  FROM tbl_VisitorsEnquiry
  WHERE DATE(VisitorsEnquiryDate) BETWEEN DATE(p_FromDate) AND DATE(p_ToDate) AND DATE(VisitorsEnquiryDate) BETWEEN DATE(p_accFromDate) AND DATE(p_accToDate)
  ORDER BY VisitorsEnquiryDate, CAST(VisitorsEnquiryId AS UNSIGNED);
END $$

DROP PROCEDURE IF EXISTS VisitorsEnquieryBetweenDatesForReport $$
CREATE PROCEDURE VisitorsEnquieryBetweenDatesForReport(p_FromDate DATETIME, p_ToDate DATETIME, p_accFromDate DATETIME, p_accToDate DATETIME)
BEGIN
  SELECT DATE_FORMAT(v.VisitorsEnquiryDate,'%d/%b/%Y') AS `Date`, v.VisitorsName AS `Visitor`, v.Address, v.PhoneNumber AS `Phone`, v.EnquiryDescription AS `Enquiry`,
         CONCAT_WS(' ', s.FirstName, s.MiddleName, s.LastName) AS `Student`, f.StaffName AS `Staff`
  FROM tbl_VisitorsEnquiry v LEFT JOIN tbl_Student s ON s.StudentId = v.StudentId LEFT JOIN tbl_Staff f ON f.StaffId = v.StaffId
  WHERE DATE(v.VisitorsEnquiryDate) BETWEEN DATE(p_FromDate) AND DATE(p_ToDate) AND DATE(v.VisitorsEnquiryDate) BETWEEN DATE(p_accFromDate) AND DATE(p_accToDate)
  ORDER BY v.VisitorsEnquiryDate, CAST(v.VisitorsEnquiryId AS UNSIGNED);
END $$

DROP PROCEDURE IF EXISTS PhoneRegisterAdd $$
CREATE PROCEDURE PhoneRegisterAdd(p_phoneRegisterId VARCHAR(255), p_referencePersonName VARCHAR(255), p_phoneRegisterDate DATETIME, p_phoneStatus VARCHAR(255), p_phoneNumber VARCHAR(255), p_remarks VARCHAR(2000), p_description VARCHAR(2000))
BEGIN
  IF IFNULL(p_phoneRegisterId,'') = '' THEN
    SELECT IFNULL(MAX(CAST(PhoneRegisterId AS UNSIGNED)),0)+1 INTO p_phoneRegisterId FROM tbl_PhoneRegister;
  END IF;
  INSERT INTO tbl_PhoneRegister VALUES (p_phoneRegisterId, p_referencePersonName, p_phoneRegisterDate, p_phoneStatus, p_phoneNumber, p_remarks, p_description);
END $$

DROP PROCEDURE IF EXISTS PhoneRegisterEdit $$
CREATE PROCEDURE PhoneRegisterEdit(p_phoneRegisterId VARCHAR(255), p_referencePersonName VARCHAR(255), p_phoneRegisterDate DATETIME, p_phoneStatus VARCHAR(255), p_phoneNumber VARCHAR(255), p_remarks VARCHAR(2000), p_description VARCHAR(2000))
BEGIN
  UPDATE tbl_PhoneRegister SET ReferencePersonName = p_referencePersonName, PhoneRegisterDate = p_phoneRegisterDate, PhoneStatus = p_phoneStatus, PhoneNumber = p_phoneNumber, Remarks = p_remarks, Description = p_description
  WHERE PhoneRegisterId = p_phoneRegisterId;
END $$

-- Filters shared by the phone register lists: whole days, an empty status or name matches all.
DROP PROCEDURE IF EXISTS PhoneRegisterList $$
CREATE PROCEDURE PhoneRegisterList(p_FromDate DATETIME, p_ToDate DATETIME, p_phoneStatus VARCHAR(255), p_name VARCHAR(255))
BEGIN
  SELECT PhoneRegisterId AS `Id`, PhoneRegisterDate AS `Date`, ReferencePersonName AS `Name`, PhoneNumber AS `Phone`, PhoneStatus AS `Status`, Remarks
  FROM tbl_PhoneRegister
  WHERE DATE(PhoneRegisterDate) BETWEEN DATE(p_FromDate) AND DATE(p_ToDate)
    AND (IFNULL(p_phoneStatus,'') = '' OR PhoneStatus = p_phoneStatus)
    AND (IFNULL(p_name,'') = '' OR ReferencePersonName LIKE CONCAT('%', p_name, '%'))
  ORDER BY PhoneRegisterDate, CAST(PhoneRegisterId AS UNSIGNED);
END $$

DROP PROCEDURE IF EXISTS PhoneRegisterViewAll $$
CREATE PROCEDURE PhoneRegisterViewAll(p_accFromDate DATETIME, p_accToDate DATETIME)
BEGIN
  CALL PhoneRegisterList(p_accFromDate, p_accToDate, '', '');
END $$

DROP PROCEDURE IF EXISTS PhoneRegisterView $$
CREATE PROCEDURE PhoneRegisterView(p_phoneRegisterId VARCHAR(255))
BEGIN
  SELECT * FROM tbl_PhoneRegister WHERE PhoneRegisterId = p_phoneRegisterId;
END $$

DROP PROCEDURE IF EXISTS PhoneRegisterDelete $$
CREATE PROCEDURE PhoneRegisterDelete(p_phoneRegisterId VARCHAR(255))
BEGIN
  DELETE FROM tbl_PhoneRegister WHERE PhoneRegisterId = p_phoneRegisterId;
END $$

DROP PROCEDURE IF EXISTS PhoneRegisterCount $$
CREATE PROCEDURE PhoneRegisterCount()
BEGIN
  SELECT COUNT(*) FROM tbl_PhoneRegister;
END $$

DROP PROCEDURE IF EXISTS PhoneRegisterViewBetweenDates $$
CREATE PROCEDURE PhoneRegisterViewBetweenDates(p_FromDate DATETIME, p_ToDate DATETIME, p_accFromDate DATETIME, p_accToDate DATETIME)
BEGIN
  CALL PhoneRegisterList(GREATEST(p_FromDate, p_accFromDate), LEAST(p_ToDate, p_accToDate), '', '');
END $$

DROP PROCEDURE IF EXISTS PhoneRegisterViewAllAccStatusAccYr $$
CREATE PROCEDURE PhoneRegisterViewAllAccStatusAccYr(p_accFromDate DATETIME, p_accToDate DATETIME, p_phoneStatus VARCHAR(255))
BEGIN
  CALL PhoneRegisterList(p_accFromDate, p_accToDate, p_phoneStatus, '');
END $$

DROP PROCEDURE IF EXISTS PhoneRegisterViewDatas $$
CREATE PROCEDURE PhoneRegisterViewDatas(p_phoneRegisterId VARCHAR(255))
BEGIN
  SELECT * FROM tbl_PhoneRegister WHERE PhoneRegisterId = p_phoneRegisterId;
END $$

DROP PROCEDURE IF EXISTS PhoneRegisterViewAllByNamewise $$
CREATE PROCEDURE PhoneRegisterViewAllByNamewise(p_accFromDate DATETIME, p_accToDate DATETIME, p_referencePersonName VARCHAR(255))
BEGIN
  CALL PhoneRegisterList(p_accFromDate, p_accToDate, '', p_referencePersonName);
END $$

DROP PROCEDURE IF EXISTS ReminderAdd $$
CREATE PROCEDURE ReminderAdd(p_reminderId VARCHAR(255), p_reminderDate DATETIME, p_reminderDescription VARCHAR(255), p_description VARCHAR(2000))
BEGIN
  IF IFNULL(p_reminderId,'') = '' THEN
    SELECT IFNULL(MAX(CAST(ReminderId AS UNSIGNED)),0)+1 INTO p_reminderId FROM tbl_Reminder;
  END IF;
  INSERT INTO tbl_Reminder VALUES (p_reminderId, p_reminderDate, p_reminderDescription, p_description);
END $$

DROP PROCEDURE IF EXISTS ReminderEdit $$
CREATE PROCEDURE ReminderEdit(p_reminderId VARCHAR(255), p_reminderDate DATETIME, p_reminderDescription VARCHAR(255), p_description VARCHAR(2000))
BEGIN
  UPDATE tbl_Reminder SET ReminderDate = p_reminderDate, ReminderDescription = p_reminderDescription, Description = p_description WHERE ReminderId = p_reminderId;
END $$

DROP PROCEDURE IF EXISTS ReminderViewAll $$
CREATE PROCEDURE ReminderViewAll()
BEGIN
  SELECT ReminderId AS `Id`, ReminderDate AS `Date`, ReminderDescription AS `Reminder`, Description FROM tbl_Reminder ORDER BY ReminderDate, CAST(ReminderId AS UNSIGNED);
END $$

DROP PROCEDURE IF EXISTS ReminderView $$
CREATE PROCEDURE ReminderView(p_reminderId VARCHAR(255))
BEGIN
  SELECT * FROM tbl_Reminder WHERE ReminderId = p_reminderId;
END $$

DROP PROCEDURE IF EXISTS ReminderDelete $$
CREATE PROCEDURE ReminderDelete(p_reminderId VARCHAR(255))
BEGIN
  DELETE FROM tbl_Reminder WHERE ReminderId = p_reminderId;
END $$

DROP PROCEDURE IF EXISTS ReminderCount $$
CREATE PROCEDURE ReminderCount()
BEGIN
  SELECT COUNT(*) FROM tbl_Reminder;
END $$

DROP PROCEDURE IF EXISTS ReminderSearch $$
CREATE PROCEDURE ReminderSearch(p_dtFrm DATETIME, p_dtTo DATETIME)
BEGIN
  CALL ReminderSearchBetweenDates(p_dtFrm, p_dtTo);
END $$

DROP PROCEDURE IF EXISTS ReminderViewByReminderDate $$
CREATE PROCEDURE ReminderViewByReminderDate(p_reminderDate DATETIME)
BEGIN
  CALL ReminderSearchBetweenDates(p_reminderDate, p_reminderDate);
END $$

DROP PROCEDURE IF EXISTS ReminderSearchBetweenDates $$
CREATE PROCEDURE ReminderSearchBetweenDates(p_dtFrm DATETIME, p_dtTo DATETIME)
BEGIN
  SELECT ReminderId AS `Id`, DATE_FORMAT(ReminderDate,'%d/%b/%Y') AS `Date`, ReminderDescription AS `Reminder`, Description
  FROM tbl_Reminder WHERE DATE(ReminderDate) BETWEEN DATE(p_dtFrm) AND DATE(p_dtTo) ORDER BY ReminderDate, CAST(ReminderId AS UNSIGNED);
END $$

DROP PROCEDURE IF EXISTS CalendarPlanningAdd $$
CREATE PROCEDURE CalendarPlanningAdd(p_calendarPlanningId VARCHAR(255), p_calendarPlanningDate DATETIME, p_calendarplanningType VARCHAR(255), p_dayType TINYINT(1), p_fromDate DATETIME, p_toDate DATETIME, p_dayDescription VARCHAR(255), p_description VARCHAR(2000))
BEGIN
  IF IFNULL(p_calendarPlanningId,'') = '' THEN
    SELECT IFNULL(MAX(CAST(CalendarPlanningId AS UNSIGNED)),0)+1 INTO p_calendarPlanningId FROM tbl_CalendarPlanning;
  END IF;
  INSERT INTO tbl_CalendarPlanning VALUES (p_calendarPlanningId, p_calendarPlanningDate, p_calendarplanningType, p_dayType, p_fromDate, p_toDate, p_dayDescription, p_description);
END $$

DROP PROCEDURE IF EXISTS CalendarPlanningEdit $$
CREATE PROCEDURE CalendarPlanningEdit(p_calendarPlanningId VARCHAR(255), p_calendarPlanningDate DATETIME, p_calendarplanningType VARCHAR(255), p_dayType TINYINT(1), p_fromDate DATETIME, p_toDate DATETIME, p_dayDescription VARCHAR(255), p_description VARCHAR(2000))
BEGIN
  UPDATE tbl_CalendarPlanning SET CalendarPlanningDate = p_calendarPlanningDate, CalendarplanningType = p_calendarplanningType, DayType = p_dayType, FromDate = p_fromDate, ToDate = p_toDate, DayDescription = p_dayDescription, Description = p_description
  WHERE CalendarPlanningId = p_calendarPlanningId;
END $$

DROP PROCEDURE IF EXISTS CalendarPlanningViewAll $$
CREATE PROCEDURE CalendarPlanningViewAll()
BEGIN
  SELECT CalendarPlanningId AS `Id`, CalendarplanningType AS `Type`, FromDate AS `From`, ToDate AS `To`, DayType AS `Full Day`, DayDescription AS `Day`, Description
  FROM tbl_CalendarPlanning ORDER BY FromDate, CAST(CalendarPlanningId AS UNSIGNED);
END $$

DROP PROCEDURE IF EXISTS CalendarPlanningView $$
CREATE PROCEDURE CalendarPlanningView(p_calendarPlanningId VARCHAR(255))
BEGIN
  SELECT * FROM tbl_CalendarPlanning WHERE CalendarPlanningId = p_calendarPlanningId;
END $$

DROP PROCEDURE IF EXISTS CalendarPlanningDelete $$
CREATE PROCEDURE CalendarPlanningDelete(p_calendarPlanningId VARCHAR(255))
BEGIN
  DELETE FROM tbl_CalendarPlanning WHERE CalendarPlanningId = p_calendarPlanningId;
END $$

DELIMITER ;
