-- Seed rows that a fresh start needs: the settings row, institute "1", academic year "1" (the
-- current year), the administrator "Admin" (password "admin", stored in
-- UserSP.HashPassword's form: salt and PBKDF2 hash) and the quick launch shortcuts.
-- INSERT IGNORE keeps the file re-runnable without overwriting rows changed since.

INSERT IGNORE INTO tbl_Settings (SettingsId, BoardingPointwise, VehicleFee, AccountType, CostCentre, DailyWiseAttendance, Description)
VALUES ('1', 0, 0.00, 0, 0, 1, '');

INSERT IGNORE INTO tbl_Institute (InstituteId, CurrencyId, InstituteName, Logo, Place, Address, PostalCode, CountryName,
    PhoneNumber1, PhoneNumber2, Fax, Website, Email, Sector, UniversityName, InstituteStartingDate, MinimumWorkingDays, Description)
VALUES ('1', '1', 'Model College', NULL, 'City', 'Main Road', '000000', 'India', '0000 000000', '', '', '', 'office@college.example',
    'Private', 'State University', '2000-06-01', 180, '');

-- The academic year running today: June to May.
INSERT IGNORE INTO tbl_AcademicYear (AcademicYearId, AcademicYearName, FromDate, ToDate, TcSuffix, TcPrefix, TcIndex, OldYear, Closed, Description)
SELECT '1', CONCAT(y, '-', y + 1), MAKEDATE(y, 1) + INTERVAL 5 MONTH, MAKEDATE(y + 1, 1) + INTERVAL 5 MONTH - INTERVAL 1 DAY, '', 'TC', '1', 0, 0, ''
FROM (SELECT YEAR(CURDATE()) - (MONTH(CURDATE()) < 6) AS y) t;

INSERT IGNORE INTO tbl_User (UserName, UserType, Password, Description) VALUES ('Admin', 'Admin', 'Mdm5jKyMtmsiBzdF5ngqvg==:8lgCxbEp0ANzc8pO8dAo1Um7KGMoEX6yaC5jCtU9BMs=', 'Administrator');

-- Quick launch: formName is the screen's form Name, description the button's caption.
INSERT IGNORE INTO tbl_Customization (formId, formName, formImage, selected, description) VALUES
('1', 'frmStudentRegistration', x'89504e470d0a1a0a0000000d494844520000001000000010080200000090916836000000164944415478da63706bda42126218d530aa61f86a0000971b7c1076a9107f0000000049454e44ae426082', 1, 'Student Registration'),
('2', 'frmStaffRegistration', x'89504e470d0a1a0a0000000d494844520000001000000010080200000090916836000000164944415478da63706bda42126218d530aa61f86a0000971b7c1076a9107f0000000049454e44ae426082', 1, 'Staff Registration'),
('3', 'frmFeeCollection', x'89504e470d0a1a0a0000000d494844520000001000000010080200000090916836000000164944415478da63706bda42126218d530aa61f86a0000971b7c1076a9107f0000000049454e44ae426082', 1, 'Fee Collection'),
('4', 'frmStudentAttendence', x'89504e470d0a1a0a0000000d494844520000001000000010080200000090916836000000164944415478da63706bda42126218d530aa61f86a0000971b7c1076a9107f0000000049454e44ae426082', 1, 'Student Attendance'),
('5', 'frmMarkEntry', x'89504e470d0a1a0a0000000d494844520000001000000010080200000090916836000000164944415478da63706bda42126218d530aa61f86a0000971b7c1076a9107f0000000049454e44ae426082', 1, 'Exam Mark Entry'),
('6', 'frmVisitorsEnquiry', x'89504e470d0a1a0a0000000d494844520000001000000010080200000090916836000000164944415478da63706bda42126218d530aa61f86a0000971b7c1076a9107f0000000049454e44ae426082', 1, 'Visitors Enquiry'),
('7', 'frmCalanderPlanning', x'89504e470d0a1a0a0000000d494844520000001000000010080200000090916836000000164944415478da63706bda42126218d530aa61f86a0000971b7c1076a9107f0000000049454e44ae426082', 0, 'Calendar Planning'),
('8', 'frmReminder', x'89504e470d0a1a0a0000000d494844520000001000000010080200000090916836000000164944415478da63706bda42126218d530aa61f86a0000971b7c1076a9107f0000000049454e44ae426082', 0, 'Reminders');
