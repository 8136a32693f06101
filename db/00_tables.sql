-- Tables of the database, one for each record class (src/*Info.cs): the columns are the
-- record's properties in their order. The module files add the tables and columns that only
-- their procedures use.

CREATE TABLE IF NOT EXISTS tbl_AcademicYear (
    AcademicYearId VARCHAR(255) NOT NULL,
    AcademicYearName VARCHAR(255),
    FromDate DATETIME,
    ToDate DATETIME,
    TcSuffix VARCHAR(255),
    TcPrefix VARCHAR(255),
    TcIndex VARCHAR(255),
    OldYear TINYINT(1),
    Closed TINYINT(1),
    Description VARCHAR(2000),
    PRIMARY KEY (AcademicYearId)
);

CREATE TABLE IF NOT EXISTS tbl_AccountGroup (
    AccountGroupId VARCHAR(255) NOT NULL,
    AccountGroupUnder VARCHAR(255),
    AccountGroupName VARCHAR(255),
    BuiltInGroup TINYINT(1),
    Description VARCHAR(2000),
    PRIMARY KEY (AccountGroupId)
);

CREATE TABLE IF NOT EXISTS tbl_Account (
    AccountId VARCHAR(255) NOT NULL,
    AccountGroupId VARCHAR(255),
    AccountName VARCHAR(255),
    OpeningBalance DECIMAL(18,2),
    Credit TINYINT(1),
    Address VARCHAR(2000),
    PhoneNumber VARCHAR(255),
    Email VARCHAR(255),
    BankName VARCHAR(255),
    AccountNumber VARCHAR(255),
    ContactNumber VARCHAR(255),
    Description VARCHAR(2000),
    PRIMARY KEY (AccountId)
);

CREATE TABLE IF NOT EXISTS tbl_AccountPosting (
    AccountPostingId VARCHAR(255) NOT NULL,
    VoucherNumber VARCHAR(255),
    CurrencyId VARCHAR(255),
    AccountId VARCHAR(255),
    AccountType VARCHAR(255),
    Particular VARCHAR(255),
    PostingDate DATETIME,
    Credit DECIMAL(18,2),
    Debit DECIMAL(18,2),
    Description VARCHAR(2000),
    PRIMARY KEY (AccountPostingId)
);

CREATE TABLE IF NOT EXISTS tbl_CalendarPlanning (
    CalendarPlanningId VARCHAR(255) NOT NULL,
    CalendarPlanningDate DATETIME,
    CalendarplanningType VARCHAR(255),
    DayType TINYINT(1),
    FromDate DATETIME,
    ToDate DATETIME,
    DayDescription VARCHAR(255),
    Description VARCHAR(2000),
    PRIMARY KEY (CalendarPlanningId)
);

CREATE TABLE IF NOT EXISTS tbl_ClassRegister (
    ClassRegisterId VARCHAR(255) NOT NULL,
    StudentId VARCHAR(255),
    SemesterDivisionId VARCHAR(255),
    RollNumber VARCHAR(255),
    CurrentClass TINYINT(1),
    Description VARCHAR(2000),
    PRIMARY KEY (ClassRegisterId)
);

CREATE TABLE IF NOT EXISTS tbl_ClassRegisterSetting (
    ClassRegisterSettingId VARCHAR(255) NOT NULL,
    SemesterDivisionId VARCHAR(255),
    Suffix VARCHAR(255),
    Prefix VARCHAR(255),
    StartingIndex INT,
    Description VARCHAR(2000),
    PRIMARY KEY (ClassRegisterSettingId)
);

CREATE TABLE IF NOT EXISTS tbl_Contra (
    VoucherNumber VARCHAR(255) NOT NULL,
    BankAccountId VARCHAR(255),
    AccountId VARCHAR(255),
    CurrencyId VARCHAR(255),
    AccountType VARCHAR(255),
    VoucherDate DATETIME,
    Deposit TINYINT(1),
    Amount DECIMAL(18,2),
    ChequeNumber VARCHAR(255),
    ChequeDate DATETIME,
    Description VARCHAR(2000),
    PRIMARY KEY (VoucherNumber)
);

CREATE TABLE IF NOT EXISTS tbl_ConversionRate (
    ConversionRateId VARCHAR(255) NOT NULL,
    CurrencyId VARCHAR(255),
    ConversionRate DECIMAL(18,2),
    ConversionDate DATETIME,
    Description VARCHAR(2000),
    PRIMARY KEY (ConversionRateId)
);

CREATE TABLE IF NOT EXISTS tbl_CostCentreDetails (
    CostCentreDetailsId VARCHAR(255) NOT NULL,
    VoucherNumber VARCHAR(255),
    CostCentreName VARCHAR(255),
    Particulars VARCHAR(255),
    Amount DECIMAL(18,2),
    Description VARCHAR(2000),
    PRIMARY KEY (CostCentreDetailsId)
);

CREATE TABLE IF NOT EXISTS tbl_Course (
    CourseId VARCHAR(255) NOT NULL,
    DepartmentId VARCHAR(255),
    AcademicYearId VARCHAR(255),
    CourseName VARCHAR(255),
    CourseStreamName VARCHAR(255),
    CourseType VARCHAR(255),
    CourseSector VARCHAR(255),
    StartingDate DATETIME,
    DiscontinuationDate DATETIME,
    NoOfSeats INT,
    Description VARCHAR(2000),
    PRIMARY KEY (CourseId)
);

CREATE TABLE IF NOT EXISTS tbl_CourseSemester (
    CourseSemesterId VARCHAR(255) NOT NULL,
    CourseId VARCHAR(255),
    CourseSemesterName VARCHAR(255),
    CourseDivision TINYINT(1),
    DurationInMonths VARCHAR(255),
    Description VARCHAR(2000),
    PRIMARY KEY (CourseSemesterId)
);

CREATE TABLE IF NOT EXISTS tbl_Currency (
    CurrencyId VARCHAR(255) NOT NULL,
    CurrencyName VARCHAR(255),
    CurrencySymbol VARCHAR(255),
    Description VARCHAR(2000),
    PRIMARY KEY (CurrencyId)
);

CREATE TABLE IF NOT EXISTS tbl_Customization (
    formId VARCHAR(255) NOT NULL,
    formName VARCHAR(255),
    formImage LONGBLOB,
    selected TINYINT(1),
    description VARCHAR(2000),
    PRIMARY KEY (formId)
);

CREATE TABLE IF NOT EXISTS tbl_Department (
    DepartmentId VARCHAR(255) NOT NULL,
    DepartmentName VARCHAR(255),
    PhoneNumber VARCHAR(255),
    Description VARCHAR(2000),
    PRIMARY KEY (DepartmentId)
);

CREATE TABLE IF NOT EXISTS tbl_Descipline (
    DesciplineId VARCHAR(255) NOT NULL,
    StudentId VARCHAR(255),
    StaffId VARCHAR(255),
    StaffInCharge VARCHAR(255),
    DesciplineDate DATETIME,
    ActionTaken VARCHAR(255),
    SuspensionFrom DATETIME,
    SuspensionTo DATETIME,
    FineAmount DECIMAL(18,2),
    Paid TINYINT(1),
    Description VARCHAR(2000),
    PRIMARY KEY (DesciplineId)
);

CREATE TABLE IF NOT EXISTS tbl_ElectiveSubject (
    ElectiveSubjectId VARCHAR(255) NOT NULL,
    SemesterSubjectId VARCHAR(255),
    SubjectId VARCHAR(255),
    SubjectCode VARCHAR(255),
    Description VARCHAR(2000),
    PRIMARY KEY (ElectiveSubjectId)
);

CREATE TABLE IF NOT EXISTS tbl_ExamMarkEntry (
    ExamMarkId VARCHAR(255) NOT NULL,
    ExamMarkMasterId VARCHAR(255),
    StudentId VARCHAR(255),
    ExternalMark DECIMAL(18,2),
    InternalMark DECIMAL(18,2),
    Status VARCHAR(255),
    Description VARCHAR(2000),
    PRIMARY KEY (ExamMarkId)
);

CREATE TABLE IF NOT EXISTS tbl_ExamMarkMaster (
    ExamMarkMasterId VARCHAR(255) NOT NULL,
    SemesterDivisionId VARCHAR(255),
    ExamSubjectId VARCHAR(255),
    Description VARCHAR(2000),
    PRIMARY KEY (ExamMarkMasterId)
);

CREATE TABLE IF NOT EXISTS tbl_ExamMaster (
    ExamMasterId VARCHAR(255) NOT NULL,
    CourseSemesterId VARCHAR(255),
    ExamName VARCHAR(255),
    ExamType VARCHAR(255),
    Description VARCHAR(2000),
    PRIMARY KEY (ExamMasterId)
);

CREATE TABLE IF NOT EXISTS tbl_ExamSubjects (
    ExamSubjectId VARCHAR(255) NOT NULL,
    ExamMasterId VARCHAR(255),
    SemesterSubjectId VARCHAR(255),
    InternalMarksMin DECIMAL(18,2),
    InternalMarksMax DECIMAL(18,2),
    ExternalMarksMin DECIMAL(18,2),
    ExternalMarksMax DECIMAL(18,2),
    Description VARCHAR(2000),
    PRIMARY KEY (ExamSubjectId)
);

CREATE TABLE IF NOT EXISTS tbl_FeeCollection (
    FeeCollectionId VARCHAR(255) NOT NULL,
    StudentId VARCHAR(255),
    FeeInstallmentId VARCHAR(255),
    CurrencyId VARCHAR(255),
    PaidAmount DECIMAL(18,2),
    CollectionDate DATETIME,
    PaymentMode VARCHAR(255),
    CheckDraftNumber VARCHAR(255),
    AccountId VARCHAR(255),
    ReceiptNumber VARCHAR(255),
    AccountType VARCHAR(255),
    Description VARCHAR(2000),
    FineAmount DECIMAL(18,2),
    PRIMARY KEY (FeeCollectionId)
);

CREATE TABLE IF NOT EXISTS tbl_FeeHead (
    FeeHeadId VARCHAR(255) NOT NULL,
    AccountId VARCHAR(255),
    FeeHeadName VARCHAR(255),
    Description VARCHAR(2000),
    PRIMARY KEY (FeeHeadId)
);

CREATE TABLE IF NOT EXISTS tbl_FeeRefund (
    FeeRefundId VARCHAR(255) NOT NULL,
    FeeCollectionId VARCHAR(255),
    StudentId VARCHAR(255),
    Date DATETIME,
    Description VARCHAR(2000),
    PRIMARY KEY (FeeRefundId)
);

CREATE TABLE IF NOT EXISTS tbl_FeeStructureDetails (
    FeeStructureDetailsId VARCHAR(255) NOT NULL,
    FeeHeadId VARCHAR(255),
    FeeStructureId VARCHAR(255),
    NumberOfInstallment INT,
    Refund TINYINT(1),
    Description VARCHAR(2000),
    PRIMARY KEY (FeeStructureDetailsId)
);

CREATE TABLE IF NOT EXISTS tbl_FeeStructure (
    FeeStructureId VARCHAR(255) NOT NULL,
    CourseId VARCHAR(255),
    CurrencyId VARCHAR(255),
    FeeStructureName VARCHAR(255),
    Description VARCHAR(2000),
    PRIMARY KEY (FeeStructureId)
);

CREATE TABLE IF NOT EXISTS tbl_GradeMaster (
    GradeId VARCHAR(255) NOT NULL,
    GradeName VARCHAR(255),
    PercentageFrom DECIMAL(18,2),
    PercentageTo DECIMAL(18,2),
    Description VARCHAR(2000),
    PRIMARY KEY (GradeId)
);

CREATE TABLE IF NOT EXISTS tbl_HostelAllocation (
    HostelAllocationId VARCHAR(255) NOT NULL,
    StudentId VARCHAR(255),
    StaffId VARCHAR(255),
    HostelRoomId VARCHAR(255),
    AllocationDate DATETIME,
    Description VARCHAR(2000),
    PRIMARY KEY (HostelAllocationId)
);

CREATE TABLE IF NOT EXISTS tbl_HostelBlock (
    HostelBlockId VARCHAR(255) NOT NULL,
    HostelId VARCHAR(255),
    BlockName VARCHAR(255),
    Description VARCHAR(2000),
    PRIMARY KEY (HostelBlockId)
);

CREATE TABLE IF NOT EXISTS tbl_HostelFeeCollection (
    HostelFeeCollectionId VARCHAR(255) NOT NULL,
    HostelAllocationId VARCHAR(255),
    AcademicYearId VARCHAR(255),
    CurrencyId VARCHAR(255),
    AccountId VARCHAR(255),
    AccountType VARCHAR(255),
    Month VARCHAR(255),
    CollectionDate DATETIME,
    MessFee DECIMAL(18,2),
    HostelFee DECIMAL(18,2),
    Fine DECIMAL(18,2),
    ReceiptNumber VARCHAR(255),
    Description VARCHAR(2000),
    PRIMARY KEY (HostelFeeCollectionId)
);

CREATE TABLE IF NOT EXISTS tbl_Hostel (
    HostelId VARCHAR(255) NOT NULL,
    HostelName VARCHAR(255),
    HostelType VARCHAR(255),
    HostelFee DECIMAL(18,2),
    DueDay INT,
    FineAmount DECIMAL(18,2),
    Description VARCHAR(2000),
    PRIMARY KEY (HostelId)
);

CREATE TABLE IF NOT EXISTS tbl_HostelLeaving (
    HostelLeavingId VARCHAR(255) NOT NULL,
    HostelAllocationId VARCHAR(255),
    AcademicYearId VARCHAR(255),
    LeavingDate DATETIME,
    Description VARCHAR(2000),
    PRIMARY KEY (HostelLeavingId)
);

CREATE TABLE IF NOT EXISTS tbl_HostelRooms (
    HostelRoomId VARCHAR(255) NOT NULL,
    HostelBlockId VARCHAR(255),
    RoomName VARCHAR(255),
    NumberOfBeds INT,
    Description VARCHAR(2000),
    PRIMARY KEY (HostelRoomId)
);

CREATE TABLE IF NOT EXISTS tbl_InstallmentDetails (
    FeeInstallmentId VARCHAR(255) NOT NULL,
    FeeStructureDetailsId VARCHAR(255),
    CourseSemesterId VARCHAR(255),
    Amount DECIMAL(18,2),
    FineDate DATETIME,
    FineAmount DECIMAL(18,2),
    Description VARCHAR(2000),
    PRIMARY KEY (FeeInstallmentId)
);

CREATE TABLE IF NOT EXISTS tbl_Institute (
    InstituteId VARCHAR(255) NOT NULL,
    CurrencyId VARCHAR(255),
    InstituteName VARCHAR(255),
    Logo LONGBLOB,
    Place VARCHAR(255),
    Address VARCHAR(2000),
    PostalCode VARCHAR(255),
    CountryName VARCHAR(255),
    PhoneNumber1 VARCHAR(255),
    PhoneNumber2 VARCHAR(255),
    Fax VARCHAR(255),
    Website VARCHAR(255),
    Email VARCHAR(255),
    Sector VARCHAR(255),
    UniversityName VARCHAR(255),
    InstituteStartingDate DATETIME,
    MinimumWorkingDays INT,
    Description VARCHAR(2000),
    PRIMARY KEY (InstituteId)
);

CREATE TABLE IF NOT EXISTS tbl_JournalDetails (
    JournelDetailsId VARCHAR(255) NOT NULL,
    VoucherNumber VARCHAR(255),
    AccountId VARCHAR(255),
    AccountType VARCHAR(255),
    DebitAmount DECIMAL(18,2),
    CreditAmount DECIMAL(18,2),
    Description VARCHAR(2000),
    PRIMARY KEY (JournelDetailsId)
);

CREATE TABLE IF NOT EXISTS tbl_JournalMaster (
    VoucherNumber VARCHAR(255) NOT NULL,
    CurrencyId VARCHAR(255),
    VoucherDate DATETIME,
    Narration VARCHAR(2000),
    Description VARCHAR(2000),
    PRIMARY KEY (VoucherNumber)
);

CREATE TABLE IF NOT EXISTS tbl_PaymentReceipt (
    VoucherNumber VARCHAR(255) NOT NULL,
    AccountIdFrom VARCHAR(255),
    AccountIdTo VARCHAR(255),
    CurrencyId VARCHAR(255),
    AccountType VARCHAR(255),
    VoucherDate DATETIME,
    Payment TINYINT(1),
    ChequeNumber VARCHAR(255),
    ChequeDate DATETIME,
    Amount DECIMAL(18,2),
    Description VARCHAR(2000),
    PRIMARY KEY (VoucherNumber)
);

CREATE TABLE IF NOT EXISTS tbl_PhoneRegister (
    PhoneRegisterId VARCHAR(255) NOT NULL,
    ReferencePersonName VARCHAR(255),
    PhoneRegisterDate DATETIME,
    PhoneStatus VARCHAR(255),
    PhoneNumber VARCHAR(255),
    Remarks VARCHAR(2000),
    Description VARCHAR(2000),
    PRIMARY KEY (PhoneRegisterId)
);

CREATE TABLE IF NOT EXISTS tbl_PrimaryKeyReference (
    ReferenceId VARCHAR(255) NOT NULL,
    NewId VARCHAR(255),
    OldId VARCHAR(255),
    NewAccYearId VARCHAR(255),
    OldAccYearId VARCHAR(255),
    TableName VARCHAR(255),
    PRIMARY KEY (ReferenceId)
);

CREATE TABLE IF NOT EXISTS tbl_PromotionDetails (
    PromotionDetailsId VARCHAR(255) NOT NULL,
    PromotionId VARCHAR(255),
    StudentId VARCHAR(255),
    PRIMARY KEY (PromotionDetailsId)
);

CREATE TABLE IF NOT EXISTS tbl_Promotion (
    PromotionId VARCHAR(255) NOT NULL,
    SemesterDivisionIdFrom VARCHAR(255),
    SemesterDivisionIdTo VARCHAR(255),
    PromotionDate DATETIME,
    StudentStatus VARCHAR(255),
    Description VARCHAR(2000),
    PRIMARY KEY (PromotionId)
);

CREATE TABLE IF NOT EXISTS tbl_ProspectusSale (
    ProspectusSaleId VARCHAR(255) NOT NULL,
    AccountId VARCHAR(255),
    AcademicYearId VARCHAR(255),
    AccountType VARCHAR(255),
    ProspectusType VARCHAR(255),
    FormNumber VARCHAR(255),
    Amount DECIMAL(18,2),
    SaleDate DATETIME,
    PhoneNumber VARCHAR(255),
    FirstName VARCHAR(255),
    MiddleName VARCHAR(255),
    LastName VARCHAR(255),
    Description VARCHAR(2000),
    PRIMARY KEY (ProspectusSaleId)
);

CREATE TABLE IF NOT EXISTS tbl_Reminder (
    ReminderId VARCHAR(255) NOT NULL,
    ReminderDate DATETIME,
    ReminderDescription VARCHAR(255),
    Description VARCHAR(2000),
    PRIMARY KEY (ReminderId)
);

CREATE TABLE IF NOT EXISTS tbl_RoleDetails (
    RoleDetailsId VARCHAR(255) NOT NULL,
    RoleId VARCHAR(255),
    FormName VARCHAR(255),
    TabName VARCHAR(255),
    Description VARCHAR(2000),
    PRIMARY KEY (RoleDetailsId)
);

CREATE TABLE IF NOT EXISTS tbl_RoleMaster (
    RoleId VARCHAR(255) NOT NULL,
    RoleName VARCHAR(255),
    Description VARCHAR(2000),
    PRIMARY KEY (RoleId)
);

CREATE TABLE IF NOT EXISTS tbl_RouteBoardingPoint (
    RouteBoardingPointId VARCHAR(255) NOT NULL,
    VehicleRouteId VARCHAR(255),
    BoardingPointName VARCHAR(255),
    Amount DECIMAL(18,2),
    Description VARCHAR(2000),
    PRIMARY KEY (RouteBoardingPointId)
);

CREATE TABLE IF NOT EXISTS tbl_SemesterDivision (
    SemesterDivisionId VARCHAR(255) NOT NULL,
    CourseSemesterId VARCHAR(255),
    SemesterDivisionName VARCHAR(255),
    Description VARCHAR(2000),
    PRIMARY KEY (SemesterDivisionId)
);

CREATE TABLE IF NOT EXISTS tbl_SemesterSubject (
    SemesterSubjectId VARCHAR(255) NOT NULL,
    CourseSemesterId VARCHAR(255),
    SubjectId VARCHAR(255),
    SubjectComponents VARCHAR(255),
    SubjectCode VARCHAR(255),
    Elective TINYINT(1),
    TotalHours INT,
    InternalMarksMin DECIMAL(18,2),
    InternalMarksMax DECIMAL(18,2),
    ExternalMarksMin DECIMAL(18,2),
    ExternalMarksMax DECIMAL(18,2),
    Description VARCHAR(2000),
    PRIMARY KEY (SemesterSubjectId)
);

CREATE TABLE IF NOT EXISTS tbl_Settings (
    SettingsId VARCHAR(255) NOT NULL,
    BoardingPointwise TINYINT(1),
    VehicleFee DECIMAL(18,2),
    AccountType TINYINT(1),
    CostCentre TINYINT(1),
    DailyWiseAttendance TINYINT(1),
    Description VARCHAR(2000),
    PRIMARY KEY (SettingsId)
);

CREATE TABLE IF NOT EXISTS tbl_StaffAttendance (
    AttendanceId VARCHAR(255) NOT NULL,
    StaffId VARCHAR(255),
    LeaveType VARCHAR(255),
    AttendanceDate DATETIME,
    Description VARCHAR(2000),
    PRIMARY KEY (AttendanceId)
);

CREATE TABLE IF NOT EXISTS tbl_Staff (
    StaffId VARCHAR(255) NOT NULL,
    DepartmentId VARCHAR(255),
    StaffName VARCHAR(255),
    Designation VARCHAR(255),
    DateOfBirth DATETIME,
    EmployeeType VARCHAR(255),
    JobType VARCHAR(255),
    Address VARCHAR(2000),
    Country VARCHAR(255),
    PostalCode VARCHAR(255),
    Nationality VARCHAR(255),
    EmailId VARCHAR(255),
    MobileNumber VARCHAR(255),
    PhoneNumber VARCHAR(255),
    Gender TINYINT(1),
    JoiningDate DATETIME,
    TerminationDate DATETIME,
    Photo LONGBLOB,
    HostelOpted TINYINT(1),
    TransportOpted TINYINT(1),
    Description VARCHAR(2000),
    PRIMARY KEY (StaffId)
);

CREATE TABLE IF NOT EXISTS tbl_StudentAttendanceDetails (
    StudentAttendanceDetailsId VARCHAR(255) NOT NULL,
    StudentAttendanceMasterId VARCHAR(255),
    StudentId VARCHAR(255),
    Present TINYINT(1),
    Description VARCHAR(2000),
    PRIMARY KEY (StudentAttendanceDetailsId)
);

CREATE TABLE IF NOT EXISTS tbl_StudentAttendanceMaster (
    StudentAttendanceMasterId VARCHAR(255) NOT NULL,
    SemesterDivisionId VARCHAR(255),
    SemesterSubjectId VARCHAR(255),
    AcademicYearId VARCHAR(255),
    StudentAttendanceDate DATETIME,
    PeriodNumber INT,
    AttendanceType VARCHAR(255),
    Description VARCHAR(2000),
    PRIMARY KEY (StudentAttendanceMasterId)
);

CREATE TABLE IF NOT EXISTS tbl_StudentDocuments (
    StudentDocumentId VARCHAR(255) NOT NULL,
    StudentId VARCHAR(255),
    DocumentName VARCHAR(255),
    Status TINYINT(1),
    Description VARCHAR(2000),
    PRIMARY KEY (StudentDocumentId)
);

CREATE TABLE IF NOT EXISTS tbl_Student (
    StudentId VARCHAR(255) NOT NULL,
    SemesterDivisionId VARCHAR(255),
    FeeStructureId VARCHAR(255),
    AdmissionNumber VARCHAR(255),
    AdmissionDate DATETIME,
    Photo LONGBLOB,
    Gender TINYINT(1),
    FirstName VARCHAR(255),
    MiddleName VARCHAR(255),
    LastName VARCHAR(255),
    Nationality VARCHAR(255),
    FatherOrGuardianName VARCHAR(255),
    Relationship VARCHAR(255),
    Occupation VARCHAR(255),
    MothersName VARCHAR(255),
    DateOfBirth DATETIME,
    BloodGroup VARCHAR(255),
    Religion VARCHAR(255),
    Caste VARCHAR(255),
    Category VARCHAR(255),
    Quota VARCHAR(255),
    Status VARCHAR(255),
    PermanentAddress VARCHAR(255),
    PermanentPostalCode VARCHAR(255),
    PermanentCountry VARCHAR(255),
    TemporaryAddress VARCHAR(255),
    TemporaryPostalCode VARCHAR(255),
    TemporaryCountry VARCHAR(255),
    PhoneNumber VARCHAR(255),
    MobileNumber VARCHAR(255),
    StudentEmail VARCHAR(255),
    ParentEmail VARCHAR(255),
    HostelOpted TINYINT(1),
    TransportOpted TINYINT(1),
    ApplicationFormNumber VARCHAR(255),
    AnualIncome DECIMAL(18,2),
    FeeConssesion TINYINT(1),
    Readmission TINYINT(1),
    AcademicYearId VARCHAR(255),
    Description VARCHAR(2000),
    PRIMARY KEY (StudentId)
);

CREATE TABLE IF NOT EXISTS tbl_StudentQualification (
    QualificationId VARCHAR(255) NOT NULL,
    StudentId VARCHAR(255),
    PreviousInstitue VARCHAR(255),
    CourseName VARCHAR(255),
    BoardOrUniversity VARCHAR(255),
    YearOfPassing VARCHAR(255),
    Percentage DECIMAL(18,2),
    Description VARCHAR(2000),
    PRIMARY KEY (QualificationId)
);

CREATE TABLE IF NOT EXISTS tbl_Subject (
    SubjectId VARCHAR(255) NOT NULL,
    DepartmentId VARCHAR(255),
    SubjectName VARCHAR(255),
    ShortName VARCHAR(255),
    Description VARCHAR(2000),
    PRIMARY KEY (SubjectId)
);

CREATE TABLE IF NOT EXISTS tbl_TCGeneration (
    TcId VARCHAR(255) NOT NULL,
    StudentId VARCHAR(255),
    AccademicYearId VARCHAR(255),
    TcNumber VARCHAR(255),
    IssuedDate DATETIME,
    LastAttendedDate DATETIME,
    DateOfLeaving DATETIME,
    ReasonOfLeaving VARCHAR(255),
    Qualified TINYINT(1),
    ProceedingInstitute VARCHAR(255),
    LastExamination VARCHAR(255),
    Description VARCHAR(2000),
    Printed TINYINT(1),
    FeeDue TINYINT(1),
    PRIMARY KEY (TcId)
);

CREATE TABLE IF NOT EXISTS tbl_User (
    UserName VARCHAR(255) NOT NULL,
    UserType VARCHAR(255),
    Password VARCHAR(255),
    Description VARCHAR(2000),
    PRIMARY KEY (UserName)
);

CREATE TABLE IF NOT EXISTS tbl_UserRoleSettings (
    UserRoleSettingsId VARCHAR(255) NOT NULL,
    RoleId VARCHAR(255),
    UserName VARCHAR(255),
    Description VARCHAR(2000),
    PRIMARY KEY (UserRoleSettingsId)
);

CREATE TABLE IF NOT EXISTS tbl_VehicleAllocation (
    VehicleAllocationId VARCHAR(255) NOT NULL,
    StudentId VARCHAR(255),
    StaffId VARCHAR(255),
    RouteBoardingPointId VARCHAR(255),
    AllocationDate DATETIME,
    Allocation TINYINT(1),
    Description VARCHAR(2000),
    PRIMARY KEY (VehicleAllocationId)
);

CREATE TABLE IF NOT EXISTS tbl_VehicleFeeCollection (
    VehicleFeeCollectionId VARCHAR(255) NOT NULL,
    VehicleAllocationId VARCHAR(255),
    CurrencyId VARCHAR(255),
    AcademicYearId VARCHAR(255),
    AccountId VARCHAR(255),
    AccountType VARCHAR(255),
    CollectedDate DATETIME,
    Month VARCHAR(255),
    VehicleFee DECIMAL(18,2),
    ReceiptNumber VARCHAR(255),
    Description VARCHAR(2000),
    PRIMARY KEY (VehicleFeeCollectionId)
);

CREATE TABLE IF NOT EXISTS tbl_Vehicle (
    VehicleId VARCHAR(255) NOT NULL,
    VehicleName VARCHAR(255),
    DriverName VARCHAR(255),
    Capacity INT,
    Description VARCHAR(2000),
    PRIMARY KEY (VehicleId)
);

CREATE TABLE IF NOT EXISTS tbl_VehicleLeaving (
    VehicleLeavingId VARCHAR(255) NOT NULL,
    VehicleAllocationId VARCHAR(255),
    AcademicYearId VARCHAR(255),
    LeavingDate DATETIME,
    Description VARCHAR(2000),
    PRIMARY KEY (VehicleLeavingId)
);

CREATE TABLE IF NOT EXISTS tbl_VehicleRoute (
    VehicleRouteId VARCHAR(255) NOT NULL,
    VehicleId VARCHAR(255),
    RouteName VARCHAR(255),
    Description VARCHAR(2000),
    PRIMARY KEY (VehicleRouteId)
);

CREATE TABLE IF NOT EXISTS tbl_VisitorsEnquiry (
    VisitorsEnquiryId VARCHAR(255) NOT NULL,
    StudentId VARCHAR(255),
    StaffId VARCHAR(255),
    VisitorsEnquiryDate DATETIME,
    VisitorsName VARCHAR(255),
    Address VARCHAR(2000),
    PhoneNumber VARCHAR(255),
    EnquiryDescription VARCHAR(255),
    Description VARCHAR(2000),
    PRIMARY KEY (VisitorsEnquiryId)
);

CREATE TABLE IF NOT EXISTS tbl_WorkingDays (
    WorkingDaysId VARCHAR(255) NOT NULL,
    WorkingDayName VARCHAR(255),
    Status TINYINT(1),
    Description VARCHAR(2000),
    PRIMARY KEY (WorkingDaysId)
);
