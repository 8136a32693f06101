-- Procedures of the start, institute, academic year, settings, users and roles, quick launch
-- (InstituteSP, AcademicYearSP, SettingsSP, UserSP, RoleMasterSP, RoleDetailsSP,
-- UserRoleSettingsSP, CustomizationSP, PrimaryKeyReferenceSp).
-- Add procedures make the next number as id when the caller passes none.

DELIMITER $$

-- ---------------------------------------------------------------- Institute
DROP PROCEDURE IF EXISTS InstituteAdd $$
CREATE PROCEDURE InstituteAdd(p_instituteId VARCHAR(255), p_currencyId VARCHAR(255), p_instituteName VARCHAR(255), p_logo LONGBLOB,
    p_place VARCHAR(255), p_address VARCHAR(2000), p_postalCode VARCHAR(255), p_countryName VARCHAR(255), p_phoneNumber1 VARCHAR(255),
    p_phoneNumber2 VARCHAR(255), p_fax VARCHAR(255), p_website VARCHAR(255), p_email VARCHAR(255), p_sector VARCHAR(255),
    p_universityName VARCHAR(255), p_instituteStartingDate DATETIME, p_minimumWorkingDays INT, p_description VARCHAR(2000))
BEGIN
    IF p_instituteId IS NULL OR p_instituteId = '' THEN
        SELECT IFNULL(MAX(CAST(InstituteId AS UNSIGNED)), 0) + 1 INTO p_instituteId FROM tbl_Institute;
    END IF;
    INSERT INTO tbl_Institute VALUES (p_instituteId, p_currencyId, p_instituteName, p_logo, p_place, p_address, p_postalCode, p_countryName,
        p_phoneNumber1, p_phoneNumber2, p_fax, p_website, p_email, p_sector, p_universityName, p_instituteStartingDate, p_minimumWorkingDays, p_description);
END $$

DROP PROCEDURE IF EXISTS InstituteAddWithoutPhoto $$
CREATE PROCEDURE InstituteAddWithoutPhoto(p_instituteId VARCHAR(255), p_currencyId VARCHAR(255), p_instituteName VARCHAR(255),
    p_place VARCHAR(255), p_address VARCHAR(2000), p_postalCode VARCHAR(255), p_countryName VARCHAR(255), p_phoneNumber1 VARCHAR(255),
    p_phoneNumber2 VARCHAR(255), p_fax VARCHAR(255), p_website VARCHAR(255), p_email VARCHAR(255), p_sector VARCHAR(255),
    p_universityName VARCHAR(255), p_instituteStartingDate DATETIME, p_minimumWorkingDays INT, p_description VARCHAR(2000))
BEGIN
    CALL InstituteAdd(p_instituteId, p_currencyId, p_instituteName, NULL, p_place, p_address, p_postalCode, p_countryName, p_phoneNumber1,
        p_phoneNumber2, p_fax, p_website, p_email, p_sector, p_universityName, p_instituteStartingDate, p_minimumWorkingDays, p_description);
END $$

DROP PROCEDURE IF EXISTS InstituteEdit $$
CREATE PROCEDURE InstituteEdit(p_instituteId VARCHAR(255), p_currencyId VARCHAR(255), p_instituteName VARCHAR(255), p_logo LONGBLOB,
    p_place VARCHAR(255), p_address VARCHAR(2000), p_postalCode VARCHAR(255), p_countryName VARCHAR(255), p_phoneNumber1 VARCHAR(255),
    p_phoneNumber2 VARCHAR(255), p_fax VARCHAR(255), p_website VARCHAR(255), p_email VARCHAR(255), p_sector VARCHAR(255),
    p_universityName VARCHAR(255), p_instituteStartingDate DATETIME, p_minimumWorkingDays INT, p_description VARCHAR(2000))
BEGIN
    UPDATE tbl_Institute SET Logo = p_logo WHERE InstituteId = p_instituteId;
    CALL InstituteEditWithoutLogo(p_instituteId, p_currencyId, p_instituteName, p_place, p_address, p_postalCode, p_countryName, p_phoneNumber1,
        p_phoneNumber2, p_fax, p_website, p_email, p_sector, p_universityName, p_instituteStartingDate, p_minimumWorkingDays, p_description);
END $$

DROP PROCEDURE IF EXISTS InstituteEditWithoutLogo $$
CREATE PROCEDURE InstituteEditWithoutLogo(p_instituteId VARCHAR(255), p_currencyId VARCHAR(255), p_instituteName VARCHAR(255),
    p_place VARCHAR(255), p_address VARCHAR(2000), p_postalCode VARCHAR(255), p_countryName VARCHAR(255), p_phoneNumber1 VARCHAR(255),
    p_phoneNumber2 VARCHAR(255), p_fax VARCHAR(255), p_website VARCHAR(255), p_email VARCHAR(255), p_sector VARCHAR(255),
    p_universityName VARCHAR(255), p_instituteStartingDate DATETIME, p_minimumWorkingDays INT, p_description VARCHAR(2000))
BEGIN
    UPDATE tbl_Institute SET CurrencyId = p_currencyId, InstituteName = p_instituteName, Place = p_place, Address = p_address,
        PostalCode = p_postalCode, CountryName = p_countryName, PhoneNumber1 = p_phoneNumber1, PhoneNumber2 = p_phoneNumber2, Fax = p_fax,
        Website = p_website, Email = p_email, Sector = p_sector, UniversityName = p_universityName,
        InstituteStartingDate = p_instituteStartingDate, MinimumWorkingDays = p_minimumWorkingDays, Description = p_description
    WHERE InstituteId = p_instituteId;
END $$

-- Every column, in the table's order (reports read columns 2, 5 and 8 of the first row).
DROP PROCEDURE IF EXISTS InstituteViewAll $$
CREATE PROCEDURE InstituteViewAll()
BEGIN
    SELECT * FROM tbl_Institute ORDER BY CAST(InstituteId AS UNSIGNED);
END $$

DROP PROCEDURE IF EXISTS InstituteView $$
CREATE PROCEDURE InstituteView(p_instituteId VARCHAR(255))
BEGIN
    SELECT * FROM tbl_Institute WHERE InstituteId = p_instituteId;
END $$

-- Takes no id: removes the institutes other than the one the program works with ("1").
DROP PROCEDURE IF EXISTS InstituteDelete $$
CREATE PROCEDURE InstituteDelete()
BEGIN
    DELETE FROM tbl_Institute WHERE InstituteId <> '1';
END $$

DROP PROCEDURE IF EXISTS InstituteCount $$
CREATE PROCEDURE InstituteCount()
BEGIN
    SELECT COUNT(*) FROM tbl_Institute;
END $$

-- ---------------------------------------------------------------- Academic year
DROP PROCEDURE IF EXISTS AcademicYearAdd $$
CREATE PROCEDURE AcademicYearAdd(p_academicYearId VARCHAR(255), p_academicYearName VARCHAR(255), p_fromDate DATETIME, p_toDate DATETIME,
    p_tcSuffix VARCHAR(255), p_tcPrefix VARCHAR(255), p_tcIndex VARCHAR(255), p_oldYear TINYINT(1), p_closed TINYINT(1), p_description VARCHAR(2000))
BEGIN
    IF p_academicYearId IS NULL OR p_academicYearId = '' THEN
        SELECT IFNULL(MAX(CAST(AcademicYearId AS UNSIGNED)), 0) + 1 INTO p_academicYearId FROM tbl_AcademicYear;
    END IF;
    INSERT INTO tbl_AcademicYear VALUES (p_academicYearId, p_academicYearName, p_fromDate, p_toDate, p_tcSuffix, p_tcPrefix, p_tcIndex,
        p_oldYear, p_closed, p_description);
END $$

DROP PROCEDURE IF EXISTS AcademicYearEdit $$
CREATE PROCEDURE AcademicYearEdit(p_academicYearId VARCHAR(255), p_tcPrefix VARCHAR(255), p_tcSuffix VARCHAR(255), p_tcIndex VARCHAR(255),
    p_description VARCHAR(2000))
BEGIN
    UPDATE tbl_AcademicYear SET TcPrefix = p_tcPrefix, TcSuffix = p_tcSuffix, TcIndex = p_tcIndex, Description = p_description
    WHERE AcademicYearId = p_academicYearId;
END $$

DROP PROCEDURE IF EXISTS AcademicYearViewAll $$
CREATE PROCEDURE AcademicYearViewAll()
BEGIN
    SELECT * FROM tbl_AcademicYear ORDER BY FromDate;
END $$

DROP PROCEDURE IF EXISTS AcademicYearViewLater $$
CREATE PROCEDURE AcademicYearViewLater(p_academicYearId VARCHAR(255))
BEGIN
    SELECT * FROM tbl_AcademicYear
    WHERE FromDate > (SELECT FromDate FROM tbl_AcademicYear WHERE AcademicYearId = p_academicYearId) ORDER BY FromDate;
END $$

DROP PROCEDURE IF EXISTS AcademicYearViewMaxDate $$
CREATE PROCEDURE AcademicYearViewMaxDate()
BEGIN
    SELECT MAX(ToDate) AS ToDate FROM tbl_AcademicYear;
END $$

DROP PROCEDURE IF EXISTS AcademicYearViewMinDate $$
CREATE PROCEDURE AcademicYearViewMinDate()
BEGIN
    SELECT MIN(FromDate) AS FromDate FROM tbl_AcademicYear;
END $$

DROP PROCEDURE IF EXISTS AcademicYearViewPrevious $$
CREATE PROCEDURE AcademicYearViewPrevious(p_academicYearId VARCHAR(255))
BEGIN
    SELECT * FROM tbl_AcademicYear
    WHERE FromDate < (SELECT FromDate FROM tbl_AcademicYear WHERE AcademicYearId = p_academicYearId) ORDER BY FromDate DESC;
END $$

DROP PROCEDURE IF EXISTS AcademicYearView $$
CREATE PROCEDURE AcademicYearView(p_academicYearId VARCHAR(255))
BEGIN
    SELECT * FROM tbl_AcademicYear WHERE AcademicYearId = p_academicYearId;
END $$

DROP PROCEDURE IF EXISTS AcademicYearDelete $$
CREATE PROCEDURE AcademicYearDelete(p_academicYearId VARCHAR(255))
BEGIN
    DELETE FROM tbl_AcademicYear WHERE AcademicYearId = p_academicYearId;
END $$

DROP PROCEDURE IF EXISTS AcademicYearDeleteAll $$
CREATE PROCEDURE AcademicYearDeleteAll()
BEGIN
    DELETE FROM tbl_AcademicYear;
END $$

-- Without an id: closes (or reopens) the latest year.
DROP PROCEDURE IF EXISTS AcademicYearClose $$
CREATE PROCEDURE AcademicYearClose(p_close TINYINT(1))
BEGIN
    UPDATE tbl_AcademicYear SET Closed = p_close ORDER BY FromDate DESC LIMIT 1;
END $$

DROP PROCEDURE IF EXISTS AcademicYearOpen $$
CREATE PROCEDURE AcademicYearOpen(p_academicYearId VARCHAR(255))
BEGIN
    UPDATE tbl_AcademicYear SET Closed = 0 WHERE AcademicYearId = p_academicYearId;
END $$

DROP PROCEDURE IF EXISTS AcademicYearCloseById $$
CREATE PROCEDURE AcademicYearCloseById(p_academicYearId VARCHAR(255))
BEGIN
    UPDATE tbl_AcademicYear SET Closed = 1 WHERE AcademicYearId = p_academicYearId;
END $$

-- True when some year is still open (read with bool.Parse, so a bit).
DROP PROCEDURE IF EXISTS AcademicYearCheckOpen $$
CREATE PROCEDURE AcademicYearCheckOpen()
BEGIN
    DECLARE v_open TINYINT(1);
    SET v_open = EXISTS(SELECT 1 FROM tbl_AcademicYear WHERE Closed = 0);
    SELECT v_open AS Opened;
END $$

DROP PROCEDURE IF EXISTS AcademicYearCount $$
CREATE PROCEDURE AcademicYearCount()
BEGIN
    SELECT COUNT(*) FROM tbl_AcademicYear;
END $$

DROP PROCEDURE IF EXISTS AcademicYearCountCheck $$
CREATE PROCEDURE AcademicYearCountCheck()
BEGIN
    SELECT COUNT(*) FROM tbl_AcademicYear;
END $$

-- The records that belong to the year: a year with any of them must not be deleted.
DROP PROCEDURE IF EXISTS AcademicYearReferenceCheck $$
CREATE PROCEDURE AcademicYearReferenceCheck(p_academicYearId VARCHAR(255))
BEGIN
    SELECT 'Course' AS TableName FROM tbl_Course WHERE AcademicYearId = p_academicYearId
    UNION ALL SELECT 'Student' FROM tbl_Student WHERE AcademicYearId = p_academicYearId
    UNION ALL SELECT 'ProspectusSale' FROM tbl_ProspectusSale WHERE AcademicYearId = p_academicYearId
    UNION ALL SELECT 'StudentAttendance' FROM tbl_StudentAttendanceMaster WHERE AcademicYearId = p_academicYearId
    UNION ALL SELECT 'HostelFeeCollection' FROM tbl_HostelFeeCollection WHERE AcademicYearId = p_academicYearId
    UNION ALL SELECT 'VehicleFeeCollection' FROM tbl_VehicleFeeCollection WHERE AcademicYearId = p_academicYearId;
END $$

DROP PROCEDURE IF EXISTS AcademicYearViewLatest $$
CREATE PROCEDURE AcademicYearViewLatest()
BEGIN
    SELECT AcademicYearId FROM tbl_AcademicYear ORDER BY FromDate DESC LIMIT 1;
END $$

-- ---------------------------------------------------------------- Settings
DROP PROCEDURE IF EXISTS SettingsAdd $$
CREATE PROCEDURE SettingsAdd(p_settingsId VARCHAR(255), p_boardingPointwise TINYINT(1), p_vehicleFee DECIMAL(18,2), p_accountType TINYINT(1),
    p_costCentre TINYINT(1), p_dailyWiseAttendance TINYINT(1), p_description VARCHAR(2000))
BEGIN
    INSERT INTO tbl_Settings VALUES (p_settingsId, p_boardingPointwise, p_vehicleFee, p_accountType, p_costCentre, p_dailyWiseAttendance, p_description);
END $$

DROP PROCEDURE IF EXISTS SettingsEdit $$
CREATE PROCEDURE SettingsEdit(p_settingsId VARCHAR(255), p_boardingPointwise TINYINT(1), p_vehicleFee DECIMAL(18,2), p_accountType TINYINT(1),
    p_costCentre TINYINT(1), p_dailyWiseAttendance TINYINT(1), p_description VARCHAR(2000))
BEGIN
    UPDATE tbl_Settings SET BoardingPointwise = p_boardingPointwise, VehicleFee = p_vehicleFee, AccountType = p_accountType,
        CostCentre = p_costCentre, DailyWiseAttendance = p_dailyWiseAttendance, Description = p_description
    WHERE SettingsId = p_settingsId;
END $$

-- Column 3 (AccountType) of the first row switches the Government/Management menus.
DROP PROCEDURE IF EXISTS SettingsViewAll $$
CREATE PROCEDURE SettingsViewAll()
BEGIN
    SELECT * FROM tbl_Settings ORDER BY SettingsId;
END $$

DROP PROCEDURE IF EXISTS SettingsView $$
CREATE PROCEDURE SettingsView(p_settingsId VARCHAR(255))
BEGIN
    SELECT * FROM tbl_Settings WHERE SettingsId = p_settingsId;
END $$

DROP PROCEDURE IF EXISTS SettingsDelete $$
CREATE PROCEDURE SettingsDelete(p_settingsId VARCHAR(255))
BEGIN
    DELETE FROM tbl_Settings WHERE SettingsId = p_settingsId;
END $$

DROP PROCEDURE IF EXISTS SettingsCount $$
CREATE PROCEDURE SettingsCount()
BEGIN
    SELECT COUNT(*) FROM tbl_Settings;
END $$

-- The fee records that the settings apply to: while there are any, the fee modes are in use.
DROP PROCEDURE IF EXISTS SettingCheckingForEdit $$
CREATE PROCEDURE SettingCheckingForEdit()
BEGIN
    SELECT VehicleFeeCollectionId FROM tbl_VehicleFeeCollection;
END $$

-- ---------------------------------------------------------------- Users
DROP PROCEDURE IF EXISTS UserAdd $$
CREATE PROCEDURE UserAdd(p_userName VARCHAR(255), p_userType VARCHAR(255), p_password VARCHAR(255), p_description VARCHAR(2000))
BEGIN
    INSERT INTO tbl_User VALUES (p_userName, p_userType, p_password, p_description);
END $$

DROP PROCEDURE IF EXISTS UserEdit $$
CREATE PROCEDURE UserEdit(p_userName VARCHAR(255), p_userType VARCHAR(255), p_password VARCHAR(255), p_description VARCHAR(2000))
BEGIN
    UPDATE tbl_User SET UserType = p_userType, Password = p_password, Description = p_description WHERE UserName = p_userName;
END $$

-- Users with their role (the user creation screen's grid).
DROP PROCEDURE IF EXISTS UserViewAll $$
CREATE PROCEDURE UserViewAll()
BEGIN
    SELECT u.UserName, u.UserType, r.RoleName, s.RoleId, s.UserRoleSettingsId, u.Description
    FROM tbl_User u LEFT JOIN tbl_UserRoleSettings s ON s.UserName = u.UserName LEFT JOIN tbl_RoleMaster r ON r.RoleId = s.RoleId
    ORDER BY u.UserName;
END $$

-- Read as: 0 name, 1 password, 2 type, 3 description.
DROP PROCEDURE IF EXISTS UserView $$
CREATE PROCEDURE UserView(p_userName VARCHAR(255))
BEGIN
    SELECT UserName, Password, UserType, Description FROM tbl_User WHERE UserName = p_userName;
END $$

DROP PROCEDURE IF EXISTS UserDelete $$
CREATE PROCEDURE UserDelete(p_userName VARCHAR(255))
BEGIN
    DELETE FROM tbl_UserRoleSettings WHERE UserName = p_userName;
    DELETE FROM tbl_User WHERE UserName = p_userName;
END $$

DROP PROCEDURE IF EXISTS UserCount $$
CREATE PROCEDURE UserCount()
BEGIN
    SELECT COUNT(*) FROM tbl_User;
END $$

-- A row (not null) only when the name exists.
DROP PROCEDURE IF EXISTS UserNameCheck $$
CREATE PROCEDURE UserNameCheck(p_UserName VARCHAR(255))
BEGIN
    SELECT UserName FROM tbl_User WHERE UserName = p_UserName;
END $$

DROP PROCEDURE IF EXISTS UserGetAllByUserName $$
CREATE PROCEDURE UserGetAllByUserName(p_userName VARCHAR(255))
BEGIN
    SELECT * FROM tbl_User WHERE UserName = p_userName;
END $$

DROP PROCEDURE IF EXISTS GetUserNameByUserName $$
CREATE PROCEDURE GetUserNameByUserName(p_userName VARCHAR(255))
BEGIN
    SELECT UserName FROM tbl_User WHERE UserName = p_userName;
END $$

DROP PROCEDURE IF EXISTS UserLoginGetPasswordnUserType $$
CREATE PROCEDURE UserLoginGetPasswordnUserType(p_userName VARCHAR(255))
BEGIN
    SELECT Password, UserType FROM tbl_User WHERE UserName = p_userName;
END $$

DROP PROCEDURE IF EXISTS UserLoginUserRolePrivilage $$
CREATE PROCEDURE UserLoginUserRolePrivilage(p_userName VARCHAR(255))
BEGIN
    SELECT d.TabName, d.FormName FROM tbl_RoleDetails d JOIN tbl_UserRoleSettings s ON s.RoleId = d.RoleId
    WHERE s.UserName = p_userName ORDER BY d.TabName, d.FormName;
END $$

-- The menu items (captions) of one top-level menu that the user's roles grant.
DROP PROCEDURE IF EXISTS PrivilageOfAUser $$
CREATE PROCEDURE PrivilageOfAUser(p_userName VARCHAR(255), p_tabName VARCHAR(255))
BEGIN
    SELECT DISTINCT d.FormName FROM tbl_RoleDetails d JOIN tbl_UserRoleSettings s ON s.RoleId = d.RoleId
    WHERE s.UserName = p_userName AND d.TabName = p_tabName;
END $$

-- The top-level menus (captions) that the user's roles grant.
DROP PROCEDURE IF EXISTS TabNamesofAUser $$
CREATE PROCEDURE TabNamesofAUser(p_userName VARCHAR(255))
BEGIN
    SELECT DISTINCT d.TabName FROM tbl_RoleDetails d JOIN tbl_UserRoleSettings s ON s.RoleId = d.RoleId
    WHERE s.UserName = p_userName;
END $$

-- ---------------------------------------------------------------- Roles
DROP PROCEDURE IF EXISTS RoleMasterAdd $$
CREATE PROCEDURE RoleMasterAdd(p_roleId VARCHAR(255), p_roleName VARCHAR(255), p_description VARCHAR(2000))
BEGIN
    IF p_roleId IS NULL OR p_roleId = '' THEN
        SELECT IFNULL(MAX(CAST(RoleId AS UNSIGNED)), 0) + 1 INTO p_roleId FROM tbl_RoleMaster;
    END IF;
    INSERT INTO tbl_RoleMaster VALUES (p_roleId, p_roleName, p_description);
END $$

DROP PROCEDURE IF EXISTS RoleMasterEdit $$
CREATE PROCEDURE RoleMasterEdit(p_roleId VARCHAR(255), p_roleName VARCHAR(255), p_description VARCHAR(2000))
BEGIN
    UPDATE tbl_RoleMaster SET RoleName = p_roleName, Description = p_description WHERE RoleId = p_roleId;
END $$

DROP PROCEDURE IF EXISTS RoleMasterViewAll $$
CREATE PROCEDURE RoleMasterViewAll()
BEGIN
    SELECT RoleId, RoleName, Description FROM tbl_RoleMaster ORDER BY RoleName;
END $$

DROP PROCEDURE IF EXISTS RoleMasterView $$
CREATE PROCEDURE RoleMasterView(p_roleId VARCHAR(255))
BEGIN
    SELECT RoleId, RoleName, Description FROM tbl_RoleMaster WHERE RoleId = p_roleId;
END $$

DROP PROCEDURE IF EXISTS RoleMasterDelete $$
CREATE PROCEDURE RoleMasterDelete(p_roleId VARCHAR(255))
BEGIN
    DELETE FROM tbl_RoleDetails WHERE RoleId = p_roleId;
    DELETE FROM tbl_RoleMaster WHERE RoleId = p_roleId;
END $$

DROP PROCEDURE IF EXISTS RoleMasterCount $$
CREATE PROCEDURE RoleMasterCount()
BEGIN
    SELECT COUNT(*) FROM tbl_RoleMaster;
END $$

DROP PROCEDURE IF EXISTS RoleDetailsAdd $$
CREATE PROCEDURE RoleDetailsAdd(p_roleDetailsId VARCHAR(255), p_roleId VARCHAR(255), p_formName VARCHAR(255), p_tabName VARCHAR(255),
    p_description VARCHAR(2000))
BEGIN
    IF p_roleDetailsId IS NULL OR p_roleDetailsId = '' THEN
        SELECT IFNULL(MAX(CAST(RoleDetailsId AS UNSIGNED)), 0) + 1 INTO p_roleDetailsId FROM tbl_RoleDetails;
    END IF;
    INSERT INTO tbl_RoleDetails VALUES (p_roleDetailsId, p_roleId, p_formName, p_tabName, p_description);
END $$

DROP PROCEDURE IF EXISTS RoleDetailsEdit $$
CREATE PROCEDURE RoleDetailsEdit(p_roleDetailsId VARCHAR(255), p_roleId VARCHAR(255), p_formName VARCHAR(255), p_tabName VARCHAR(255),
    p_description VARCHAR(2000))
BEGIN
    UPDATE tbl_RoleDetails SET RoleId = p_roleId, FormName = p_formName, TabName = p_tabName, Description = p_description
    WHERE RoleDetailsId = p_roleDetailsId;
END $$

DROP PROCEDURE IF EXISTS RoleDetailsViewAll $$
CREATE PROCEDURE RoleDetailsViewAll()
BEGIN
    SELECT RoleDetailsId, RoleId, FormName, TabName, Description FROM tbl_RoleDetails;
END $$

DROP PROCEDURE IF EXISTS RoleDetailsView $$
CREATE PROCEDURE RoleDetailsView(p_roleDetailsId VARCHAR(255))
BEGIN
    SELECT RoleDetailsId, RoleId, FormName, TabName, Description FROM tbl_RoleDetails WHERE RoleDetailsId = p_roleDetailsId;
END $$

DROP PROCEDURE IF EXISTS RoleDetailsDelete $$
CREATE PROCEDURE RoleDetailsDelete(p_roleDetailsId VARCHAR(255))
BEGIN
    DELETE FROM tbl_RoleDetails WHERE RoleDetailsId = p_roleDetailsId;
END $$

DROP PROCEDURE IF EXISTS RoleDetailsDeleteByRoleId $$
CREATE PROCEDURE RoleDetailsDeleteByRoleId(p_roleId VARCHAR(255))
BEGIN
    DELETE FROM tbl_RoleDetails WHERE RoleId = p_roleId;
END $$

DROP PROCEDURE IF EXISTS RoleDetailsCount $$
CREATE PROCEDURE RoleDetailsCount()
BEGIN
    SELECT COUNT(*) FROM tbl_RoleDetails;
END $$

DROP PROCEDURE IF EXISTS RoleDetailsViewByRoleId $$
CREATE PROCEDURE RoleDetailsViewByRoleId(p_roleId VARCHAR(255))
BEGIN
    SELECT RoleDetailsId, RoleId, FormName, TabName, Description FROM tbl_RoleDetails WHERE RoleId = p_roleId;
END $$

-- ---------------------------------------------------------------- Users' roles
DROP PROCEDURE IF EXISTS UserRoleSettingsAdd $$
CREATE PROCEDURE UserRoleSettingsAdd(p_userRoleSettingsId VARCHAR(255), p_roleId VARCHAR(255), p_userName VARCHAR(255), p_description VARCHAR(2000))
BEGIN
    IF p_userRoleSettingsId IS NULL OR p_userRoleSettingsId = '' THEN
        SELECT IFNULL(MAX(CAST(UserRoleSettingsId AS UNSIGNED)), 0) + 1 INTO p_userRoleSettingsId FROM tbl_UserRoleSettings;
    END IF;
    INSERT INTO tbl_UserRoleSettings VALUES (p_userRoleSettingsId, p_roleId, p_userName, p_description);
END $$

DROP PROCEDURE IF EXISTS UserRoleSettingsEdit $$
CREATE PROCEDURE UserRoleSettingsEdit(p_userRoleSettingsId VARCHAR(255), p_roleId VARCHAR(255), p_userName VARCHAR(255), p_description VARCHAR(2000))
BEGIN
    UPDATE tbl_UserRoleSettings SET RoleId = p_roleId, UserName = p_userName, Description = p_description
    WHERE UserRoleSettingsId = p_userRoleSettingsId;
END $$

DROP PROCEDURE IF EXISTS UserRoleSettingsViewAll $$
CREATE PROCEDURE UserRoleSettingsViewAll()
BEGIN
    SELECT s.UserRoleSettingsId, s.RoleId, s.UserName, r.RoleName, s.Description
    FROM tbl_UserRoleSettings s LEFT JOIN tbl_RoleMaster r ON r.RoleId = s.RoleId;
END $$

DROP PROCEDURE IF EXISTS UserRoleSettingsView $$
CREATE PROCEDURE UserRoleSettingsView(p_userRoleSettingsId VARCHAR(255))
BEGIN
    SELECT UserRoleSettingsId, RoleId, UserName, Description FROM tbl_UserRoleSettings WHERE UserRoleSettingsId = p_userRoleSettingsId;
END $$

DROP PROCEDURE IF EXISTS UserRoleSettingsDelete $$
CREATE PROCEDURE UserRoleSettingsDelete(p_userRoleSettingsId VARCHAR(255))
BEGIN
    DELETE FROM tbl_UserRoleSettings WHERE UserRoleSettingsId = p_userRoleSettingsId;
END $$

DROP PROCEDURE IF EXISTS UserRoleSettingsCount $$
CREATE PROCEDURE UserRoleSettingsCount()
BEGIN
    SELECT COUNT(*) FROM tbl_UserRoleSettings;
END $$

DROP PROCEDURE IF EXISTS UserRoleSettingsGetUserNames $$
CREATE PROCEDURE UserRoleSettingsGetUserNames(p_roleId VARCHAR(255))
BEGIN
    SELECT UserName FROM tbl_UserRoleSettings WHERE RoleId = p_roleId;
END $$

-- True when some user holds the role (read with bool.Parse, so a bit).
DROP PROCEDURE IF EXISTS RoleCheckEsistency $$
CREATE PROCEDURE RoleCheckEsistency(p_roleId VARCHAR(255))
BEGIN
    DECLARE v_used TINYINT(1);
    SET v_used = EXISTS(SELECT 1 FROM tbl_UserRoleSettings WHERE RoleId = p_roleId);
    SELECT v_used AS Used;
END $$

-- ---------------------------------------------------------------- Quick launch
DROP PROCEDURE IF EXISTS CustomizationAdd $$
CREATE PROCEDURE CustomizationAdd(p_formId VARCHAR(255), p_formName VARCHAR(255), p_formImage LONGBLOB, p_selected TINYINT(1), p_description VARCHAR(2000))
BEGIN
    IF p_formId IS NULL OR p_formId = '' THEN
        SELECT IFNULL(MAX(CAST(formId AS UNSIGNED)), 0) + 1 INTO p_formId FROM tbl_Customization;
    END IF;
    INSERT INTO tbl_Customization VALUES (p_formId, p_formName, p_formImage, p_selected, p_description);
END $$

DROP PROCEDURE IF EXISTS CustomizationEdit $$
CREATE PROCEDURE CustomizationEdit(p_formId VARCHAR(255), p_formName VARCHAR(255), p_formImage LONGBLOB, p_selected TINYINT(1), p_description VARCHAR(2000))
BEGIN
    UPDATE tbl_Customization SET formName = p_formName, formImage = p_formImage, selected = p_selected, description = p_description
    WHERE formId = p_formId;
END $$

DROP PROCEDURE IF EXISTS CustomizationEditByBit $$
CREATE PROCEDURE CustomizationEditByBit(p_formId VARCHAR(255), p_selected TINYINT(1))
BEGIN
    UPDATE tbl_Customization SET selected = p_selected WHERE formId = p_formId;
END $$

DROP PROCEDURE IF EXISTS CustomizationAddImage $$
CREATE PROCEDURE CustomizationAddImage(p_formId VARCHAR(255), p_formImage LONGBLOB)
BEGIN
    UPDATE tbl_Customization SET formImage = p_formImage WHERE formId = p_formId;
END $$

DROP PROCEDURE IF EXISTS CustomizationCount $$
CREATE PROCEDURE CustomizationCount()
BEGIN
    SELECT COUNT(*) FROM tbl_Customization;
END $$

DROP PROCEDURE IF EXISTS CustomizationViewAll $$
CREATE PROCEDURE CustomizationViewAll()
BEGIN
    SELECT formId, formName, formImage, selected, description FROM tbl_Customization ORDER BY CAST(formId AS UNSIGNED);
END $$

DROP PROCEDURE IF EXISTS CustomizationSelectedViewAll $$
CREATE PROCEDURE CustomizationSelectedViewAll()
BEGIN
    SELECT formId, formName, formImage, selected, description FROM tbl_Customization WHERE selected = 1 ORDER BY CAST(formId AS UNSIGNED);
END $$

DROP PROCEDURE IF EXISTS CustomizationNonSelectedViewAll $$
CREATE PROCEDURE CustomizationNonSelectedViewAll()
BEGIN
    SELECT formId, formName, formImage, selected, description FROM tbl_Customization WHERE selected = 0 ORDER BY CAST(formId AS UNSIGNED);
END $$

-- ---------------------------------------------------------------- Old and new ids across years
DROP PROCEDURE IF EXISTS PrimaryKeyReferenceAdd $$
CREATE PROCEDURE PrimaryKeyReferenceAdd(p_referenceId VARCHAR(255), p_NewId VARCHAR(255), p_OldId VARCHAR(255), p_NewAccYearId VARCHAR(255),
    p_OldAccYearId VARCHAR(255), p_TableName VARCHAR(255))
BEGIN
    IF p_referenceId IS NULL OR p_referenceId = '' THEN
        SELECT IFNULL(MAX(CAST(ReferenceId AS UNSIGNED)), 0) + 1 INTO p_referenceId FROM tbl_PrimaryKeyReference;
    END IF;
    INSERT INTO tbl_PrimaryKeyReference VALUES (p_referenceId, p_NewId, p_OldId, p_NewAccYearId, p_OldAccYearId, p_TableName);
END $$

DROP PROCEDURE IF EXISTS PrimaryKeyReferenceCount $$
CREATE PROCEDURE PrimaryKeyReferenceCount()
BEGIN
    SELECT COUNT(*) FROM tbl_PrimaryKeyReference;
END $$

DROP PROCEDURE IF EXISTS OldIdFindOfOneTable $$
CREATE PROCEDURE OldIdFindOfOneTable(p_TableName VARCHAR(255), p_OldAccYearId VARCHAR(255))
BEGIN
    SELECT OldId, NewId FROM tbl_PrimaryKeyReference WHERE TableName = p_TableName AND OldAccYearId = p_OldAccYearId;
END $$

DELIMITER ;
