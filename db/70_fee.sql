-- Fee: heads, currencies and rates, structures with installments, collection, refund, reports.
-- An Add given an empty id makes the next number itself. Amounts in the reports are turned into
-- the institute's currency with the latest rate on or before the collection date.

DELIMITER $$

DROP FUNCTION IF EXISTS FeeInCurrency $$
CREATE FUNCTION FeeInCurrency(p_amount DECIMAL(18,2), p_currencyId VARCHAR(255), p_instiCurrencyId VARCHAR(255), p_date DATETIME) RETURNS DECIMAL(18,2)
READS SQL DATA
BEGIN
  IF IFNULL(p_instiCurrencyId,'') = '' OR p_currencyId = p_instiCurrencyId THEN RETURN IFNULL(p_amount,0); END IF;
  RETURN IFNULL(p_amount,0) * IFNULL((SELECT ConversionRate FROM tbl_ConversionRate WHERE CurrencyId = p_currencyId AND DATE(ConversionDate) <= DATE(p_date)
                                     ORDER BY ConversionDate DESC, CAST(ConversionRateId AS UNSIGNED) DESC LIMIT 1), 1);
END $$

-- A yes/no answer as a bit column.
DROP PROCEDURE IF EXISTS FeeBit $$
CREATE PROCEDURE FeeBit(p_value INT)
BEGIN
  DECLARE v TINYINT(1) DEFAULT p_value > 0;
  SELECT v;
END $$

DROP PROCEDURE IF EXISTS FeeHeadAdd $$
CREATE PROCEDURE FeeHeadAdd(p_feeHeadId VARCHAR(255), p_accountId VARCHAR(255), p_feeHeadName VARCHAR(255), p_description VARCHAR(2000))
BEGIN
  IF IFNULL(p_feeHeadId,'') = '' THEN SELECT IFNULL(MAX(CAST(FeeHeadId AS UNSIGNED)),0)+1 INTO p_feeHeadId FROM tbl_FeeHead; END IF;
  INSERT INTO tbl_FeeHead VALUES (p_feeHeadId, p_accountId, p_feeHeadName, p_description);
END $$

DROP PROCEDURE IF EXISTS FeeHeadEdit $$
CREATE PROCEDURE FeeHeadEdit(p_feeHeadId VARCHAR(255), p_accountId VARCHAR(255), p_feeHeadName VARCHAR(255), p_description VARCHAR(2000))
BEGIN
  UPDATE tbl_FeeHead SET AccountId = p_accountId, FeeHeadName = p_feeHeadName, Description = p_description WHERE FeeHeadId = p_feeHeadId;
END $$

DROP PROCEDURE IF EXISTS FeeHeadViewAll $$
CREATE PROCEDURE FeeHeadViewAll()
BEGIN
  SELECT FeeHeadId AS `Id`, FeeHeadName AS `Fee Head`, AccountId AS `Account`, Description FROM tbl_FeeHead ORDER BY FeeHeadName;
END $$

DROP PROCEDURE IF EXISTS FeeHeadView $$
CREATE PROCEDURE FeeHeadView(p_feeHeadId VARCHAR(255))
BEGIN
  SELECT * FROM tbl_FeeHead WHERE FeeHeadId = p_feeHeadId;
END $$

DROP PROCEDURE IF EXISTS FeeHeadDelete $$
CREATE PROCEDURE FeeHeadDelete(p_feeHeadId VARCHAR(255))
BEGIN
  DELETE FROM tbl_FeeHead WHERE FeeHeadId = p_feeHeadId;
END $$

DROP PROCEDURE IF EXISTS FeeHeadCount $$
CREATE PROCEDURE FeeHeadCount()
BEGIN
  SELECT COUNT(*) FROM tbl_FeeHead;
END $$

-- A row (so a non-null scalar) when another head has the name.
DROP PROCEDURE IF EXISTS FeeHeadCheckExistency $$
CREATE PROCEDURE FeeHeadCheckExistency(p_feeHeadName VARCHAR(255), p_current VARCHAR(255))
BEGIN
  SELECT FeeHeadId FROM tbl_FeeHead WHERE FeeHeadName = p_feeHeadName AND FeeHeadId <> IFNULL(p_current,'');
END $$

-- True when a fee structure uses the head.
DROP PROCEDURE IF EXISTS FeeHeadIdCheckExistency $$
CREATE PROCEDURE FeeHeadIdCheckExistency(p_feeHeadId VARCHAR(255))
BEGIN
  CALL FeeBit((SELECT COUNT(*) FROM tbl_FeeStructureDetails WHERE FeeHeadId = p_feeHeadId));
END $$

DROP PROCEDURE IF EXISTS CurrencyAdd $$
CREATE PROCEDURE CurrencyAdd(p_currencyId VARCHAR(255), p_currencyName VARCHAR(255), p_currencySymbol VARCHAR(255), p_description VARCHAR(2000))
BEGIN
  IF IFNULL(p_currencyId,'') = '' THEN SELECT IFNULL(MAX(CAST(CurrencyId AS UNSIGNED)),0)+1 INTO p_currencyId FROM tbl_Currency; END IF;
  INSERT INTO tbl_Currency VALUES (p_currencyId, p_currencyName, p_currencySymbol, p_description);
END $$

DROP PROCEDURE IF EXISTS CurrencyEdit $$
CREATE PROCEDURE CurrencyEdit(p_currencyId VARCHAR(255), p_currencyName VARCHAR(255), p_currencySymbol VARCHAR(255), p_description VARCHAR(2000))
BEGIN
  UPDATE tbl_Currency SET CurrencyName = p_currencyName, CurrencySymbol = p_currencySymbol, Description = p_description WHERE CurrencyId = p_currencyId;
END $$

DROP PROCEDURE IF EXISTS CurrencyViewAll $$
CREATE PROCEDURE CurrencyViewAll()
BEGIN
  SELECT CurrencyId AS `Id`, CurrencyName AS `Currency`, CurrencySymbol AS `Symbol`, Description FROM tbl_Currency ORDER BY CurrencyName;
END $$

DROP PROCEDURE IF EXISTS CurrencyView $$
CREATE PROCEDURE CurrencyView(p_currencyId VARCHAR(255))
BEGIN
  SELECT * FROM tbl_Currency WHERE CurrencyId = p_currencyId;
END $$

DROP PROCEDURE IF EXISTS CurrencyDelete $$
CREATE PROCEDURE CurrencyDelete(p_currencyId VARCHAR(255))
BEGIN
  DELETE FROM tbl_Currency WHERE CurrencyId = p_currencyId;
END $$

DROP PROCEDURE IF EXISTS CurrencyCount $$
CREATE PROCEDURE CurrencyCount()
BEGIN
  SELECT COUNT(*) FROM tbl_Currency;
END $$

DROP PROCEDURE IF EXISTS CurrencyNameCheckExistency $$
CREATE PROCEDURE CurrencyNameCheckExistency(p_currencyName VARCHAR(255), p_current VARCHAR(255))
BEGIN
  SELECT CurrencyId FROM tbl_Currency WHERE CurrencyName = p_currencyName AND CurrencyId <> IFNULL(p_current,'');
END $$

DROP PROCEDURE IF EXISTS CurrencySymbolCheckExistency $$
CREATE PROCEDURE CurrencySymbolCheckExistency(p_currencySymbol VARCHAR(255), p_current VARCHAR(255))
BEGIN
  SELECT CurrencyId FROM tbl_Currency WHERE CurrencySymbol = p_currencySymbol AND CurrencyId <> IFNULL(p_current,'');
END $$

-- True when the institute, a fee structure or a collection uses the currency.
DROP PROCEDURE IF EXISTS CurrencyCheckExistency $$
CREATE PROCEDURE CurrencyCheckExistency(p_currencyId VARCHAR(255))
BEGIN
  CALL FeeBit((SELECT COUNT(*) FROM tbl_Institute WHERE CurrencyId = p_currencyId) + (SELECT COUNT(*) FROM tbl_FeeStructure WHERE CurrencyId = p_currencyId)
              + (SELECT COUNT(*) FROM tbl_FeeCollection WHERE CurrencyId = p_currencyId));
END $$

DROP PROCEDURE IF EXISTS ConversionRateAdd $$
CREATE PROCEDURE ConversionRateAdd(p_conversionRateId VARCHAR(255), p_currencyId VARCHAR(255), p_conversionRate DECIMAL(18,2), p_conversionDate DATETIME, p_description VARCHAR(2000))
BEGIN
  IF IFNULL(p_conversionRateId,'') = '' THEN SELECT IFNULL(MAX(CAST(ConversionRateId AS UNSIGNED)),0)+1 INTO p_conversionRateId FROM tbl_ConversionRate; END IF;
  INSERT INTO tbl_ConversionRate VALUES (p_conversionRateId, p_currencyId, p_conversionRate, p_conversionDate, p_description);
END $$

DROP PROCEDURE IF EXISTS ConversionRateEdit $$
CREATE PROCEDURE ConversionRateEdit(p_conversionRateId VARCHAR(255), p_currencyId VARCHAR(255), p_conversionRate DECIMAL(18,2), p_conversionDate DATETIME, p_description VARCHAR(2000))
BEGIN
  UPDATE tbl_ConversionRate SET CurrencyId = p_currencyId, ConversionRate = p_conversionRate, ConversionDate = p_conversionDate, Description = p_description WHERE ConversionRateId = p_conversionRateId;
END $$

DROP PROCEDURE IF EXISTS ConversionRateViewAll $$
CREATE PROCEDURE ConversionRateViewAll()
BEGIN
  SELECT r.ConversionRateId AS `Id`, c.CurrencyName AS `Currency`, r.ConversionRate AS `Rate`, r.ConversionDate AS `Date`, r.Description
  FROM tbl_ConversionRate r LEFT JOIN tbl_Currency c ON c.CurrencyId = r.CurrencyId ORDER BY c.CurrencyName, r.ConversionDate;
END $$

DROP PROCEDURE IF EXISTS ConversionRateView $$
CREATE PROCEDURE ConversionRateView(p_conversionRateId VARCHAR(255))
BEGIN
  SELECT * FROM tbl_ConversionRate WHERE ConversionRateId = p_conversionRateId;
END $$

-- The rate in force on the date (sent as text): the latest one on or before it.
DROP PROCEDURE IF EXISTS ConversionRateByDate $$
CREATE PROCEDURE ConversionRateByDate(p_currencyId VARCHAR(255), p_date VARCHAR(255))
BEGIN
  DECLARE d DATE DEFAULT StaffTextDate(p_date);
  SELECT * FROM tbl_ConversionRate WHERE CurrencyId = p_currencyId AND DATE(ConversionDate) <= d
  ORDER BY ConversionDate DESC, CAST(ConversionRateId AS UNSIGNED) DESC LIMIT 1;
END $$

DROP PROCEDURE IF EXISTS ConversionRateDelete $$
CREATE PROCEDURE ConversionRateDelete(p_conversionRateId VARCHAR(255))
BEGIN
  DELETE FROM tbl_ConversionRate WHERE ConversionRateId = p_conversionRateId;
END $$

DROP PROCEDURE IF EXISTS ConversionRateDeleteByCurrencyId $$
CREATE PROCEDURE ConversionRateDeleteByCurrencyId(p_currencyId VARCHAR(255))
BEGIN
  DELETE FROM tbl_ConversionRate WHERE CurrencyId = p_currencyId;
END $$

DROP PROCEDURE IF EXISTS ConversionRateCount $$
CREATE PROCEDURE ConversionRateCount()
BEGIN
  SELECT COUNT(*) FROM tbl_ConversionRate;
END $$

DROP PROCEDURE IF EXISTS ConversionRateViewByCurrencyId $$
CREATE PROCEDURE ConversionRateViewByCurrencyId(p_currencyId VARCHAR(255))
BEGIN
  SELECT ConversionRateId AS `Id`, ConversionRate AS `Rate`, ConversionDate AS `Date`, Description FROM tbl_ConversionRate WHERE CurrencyId = p_currencyId ORDER BY ConversionDate;
END $$

DROP PROCEDURE IF EXISTS FeeStructureAdd $$
CREATE PROCEDURE FeeStructureAdd(p_feeStructureId VARCHAR(255), p_courseId VARCHAR(255), p_currencyId VARCHAR(255), p_feeStructureName VARCHAR(255), p_description VARCHAR(2000))
BEGIN
  IF IFNULL(p_feeStructureId,'') = '' THEN SELECT IFNULL(MAX(CAST(FeeStructureId AS UNSIGNED)),0)+1 INTO p_feeStructureId FROM tbl_FeeStructure; END IF;
  INSERT INTO tbl_FeeStructure VALUES (p_feeStructureId, p_courseId, p_currencyId, p_feeStructureName, p_description);
END $$

DROP PROCEDURE IF EXISTS FeeStructureEdit $$
CREATE PROCEDURE FeeStructureEdit(p_feeStructureId VARCHAR(255), p_courseId VARCHAR(255), p_currencyId VARCHAR(255), p_feeStructureName VARCHAR(255), p_description VARCHAR(2000))
BEGIN
  UPDATE tbl_FeeStructure SET CourseId = p_courseId, CurrencyId = p_currencyId, FeeStructureName = p_feeStructureName, Description = p_description WHERE FeeStructureId = p_feeStructureId;
END $$

-- Structures of the year's courses.
DROP PROCEDURE IF EXISTS FeeStructureViewAll $$
CREATE PROCEDURE FeeStructureViewAll(p_academicYearId VARCHAR(255))
BEGIN
  SELECT f.FeeStructureId AS `Id`, f.FeeStructureName AS `Fee Structure`, c.CourseName AS `Course`, y.CurrencyName AS `Currency`, f.Description
  FROM tbl_FeeStructure f JOIN tbl_Course c ON c.CourseId = f.CourseId LEFT JOIN tbl_Currency y ON y.CurrencyId = f.CurrencyId
  WHERE c.AcademicYearId = p_academicYearId ORDER BY c.CourseName, f.FeeStructureName;
END $$

DROP PROCEDURE IF EXISTS FeeStructureView $$
CREATE PROCEDURE FeeStructureView(p_feeStructureId VARCHAR(255))
BEGIN
  SELECT * FROM tbl_FeeStructure WHERE FeeStructureId = p_feeStructureId;
END $$

-- The structure goes with its fee heads and their installments.
DROP PROCEDURE IF EXISTS FeeStructureDelete $$
CREATE PROCEDURE FeeStructureDelete(p_feeStructureId VARCHAR(255))
BEGIN
  DELETE i FROM tbl_InstallmentDetails i JOIN tbl_FeeStructureDetails d ON d.FeeStructureDetailsId = i.FeeStructureDetailsId WHERE d.FeeStructureId = p_feeStructureId;
  DELETE FROM tbl_FeeStructureDetails WHERE FeeStructureId = p_feeStructureId;
  DELETE FROM tbl_FeeStructure WHERE FeeStructureId = p_feeStructureId;
END $$

DROP PROCEDURE IF EXISTS FeeStructureCount $$
CREATE PROCEDURE FeeStructureCount()
BEGIN
  SELECT COUNT(*) FROM tbl_FeeStructure;
END $$

DROP PROCEDURE IF EXISTS FeeStructureNameAccCourseId $$
CREATE PROCEDURE FeeStructureNameAccCourseId(p_courseId VARCHAR(255))
BEGIN
  SELECT FeeStructureId, FeeStructureName FROM tbl_FeeStructure WHERE CourseId = p_courseId ORDER BY FeeStructureName;
END $$

-- True when a student is on the structure or a fee was collected against it.
DROP PROCEDURE IF EXISTS FeeStructureCheckEsistency $$
CREATE PROCEDURE FeeStructureCheckEsistency(p_feeStructureId VARCHAR(255))
BEGIN
  CALL FeeBit((SELECT COUNT(*) FROM tbl_Student WHERE FeeStructureId = p_feeStructureId)
    + (SELECT COUNT(*) FROM tbl_FeeCollection c JOIN tbl_InstallmentDetails i ON i.FeeInstallmentId = c.FeeInstallmentId
       JOIN tbl_FeeStructureDetails d ON d.FeeStructureDetailsId = i.FeeStructureDetailsId WHERE d.FeeStructureId = p_feeStructureId));
END $$

-- True when another structure has the name.
DROP PROCEDURE IF EXISTS FeeStructureNameExistencyCheck $$
CREATE PROCEDURE FeeStructureNameExistencyCheck(p_feeStructureName VARCHAR(255), p_current VARCHAR(255))
BEGIN
  CALL FeeBit((SELECT COUNT(*) FROM tbl_FeeStructure WHERE FeeStructureName = p_feeStructureName AND FeeStructureId <> IFNULL(p_current,'')));
END $$

-- Every installment of a course's structures (one structure when the id is given).
DROP PROCEDURE IF EXISTS FeeStructureAllDtlsByCourseIdAndFeeStructureId $$
CREATE PROCEDURE FeeStructureAllDtlsByCourseIdAndFeeStructureId(p_courseId VARCHAR(255), p_feeStructureId VARCHAR(255))
BEGIN
  SELECT i.FeeInstallmentId AS `Id`, f.FeeStructureName AS `Fee Structure`, h.FeeHeadName AS `Fee Head`, s.CourseSemesterName AS `Semester`, i.Amount,
         i.FineDate AS `Fine Date`, i.FineAmount AS `Fine Amount`, d.Refund AS `Refundable`, y.CurrencyName AS `Currency`
  FROM tbl_FeeStructure f JOIN tbl_FeeStructureDetails d ON d.FeeStructureId = f.FeeStructureId JOIN tbl_InstallmentDetails i ON i.FeeStructureDetailsId = d.FeeStructureDetailsId
  LEFT JOIN tbl_FeeHead h ON h.FeeHeadId = d.FeeHeadId LEFT JOIN tbl_CourseSemester s ON s.CourseSemesterId = i.CourseSemesterId LEFT JOIN tbl_Currency y ON y.CurrencyId = f.CurrencyId
  WHERE f.CourseId = p_courseId AND (IFNULL(p_feeStructureId,'') = '' OR f.FeeStructureId = p_feeStructureId)
  ORDER BY f.FeeStructureName, h.FeeHeadName, s.CourseSemesterName, CAST(i.FeeInstallmentId AS UNSIGNED);
END $$

DROP PROCEDURE IF EXISTS FeeStructureAllDtlsByCourseId $$
CREATE PROCEDURE FeeStructureAllDtlsByCourseId(p_courseId VARCHAR(255))
BEGIN
  CALL FeeStructureAllDtlsByCourseIdAndFeeStructureId(p_courseId, '');
END $$

DROP PROCEDURE IF EXISTS FeeStructureDetailsAdd $$
CREATE PROCEDURE FeeStructureDetailsAdd(p_feeStructureDetailsId VARCHAR(255), p_feeHeadId VARCHAR(255), p_feeStructureId VARCHAR(255), p_numberOfInstallment INT, p_refund TINYINT(1), p_description VARCHAR(2000))
BEGIN
  IF IFNULL(p_feeStructureDetailsId,'') = '' THEN SELECT IFNULL(MAX(CAST(FeeStructureDetailsId AS UNSIGNED)),0)+1 INTO p_feeStructureDetailsId FROM tbl_FeeStructureDetails; END IF;
  INSERT INTO tbl_FeeStructureDetails VALUES (p_feeStructureDetailsId, p_feeHeadId, p_feeStructureId, p_numberOfInstallment, p_refund, p_description);
END $$

DROP PROCEDURE IF EXISTS FeeStructureDetailsEdit $$
CREATE PROCEDURE FeeStructureDetailsEdit(p_feeStructureDetailsId VARCHAR(255), p_feeHeadId VARCHAR(255), p_feeStructureId VARCHAR(255), p_numberOfInstallment INT, p_refund TINYINT(1), p_description VARCHAR(2000))
BEGIN
  UPDATE tbl_FeeStructureDetails SET FeeHeadId = p_feeHeadId, FeeStructureId = p_feeStructureId, NumberOfInstallment = p_numberOfInstallment, Refund = p_refund, Description = p_description
  WHERE FeeStructureDetailsId = p_feeStructureDetailsId;
END $$

DROP PROCEDURE IF EXISTS FeeStructureDetailsViewAll $$
CREATE PROCEDURE FeeStructureDetailsViewAll()
BEGIN
  SELECT * FROM tbl_FeeStructureDetails ORDER BY CAST(FeeStructureDetailsId AS UNSIGNED);
END $$

DROP PROCEDURE IF EXISTS FeeStructureDetailsView $$
CREATE PROCEDURE FeeStructureDetailsView(p_feeStructureDetailsId VARCHAR(255))
BEGIN
  SELECT * FROM tbl_FeeStructureDetails WHERE FeeStructureDetailsId = p_feeStructureDetailsId;
END $$

DROP PROCEDURE IF EXISTS FeeStructureDetailsDelete $$
CREATE PROCEDURE FeeStructureDetailsDelete(p_feeStructureDetailsId VARCHAR(255))
BEGIN
  DELETE FROM tbl_InstallmentDetails WHERE FeeStructureDetailsId = p_feeStructureDetailsId;
  DELETE FROM tbl_FeeStructureDetails WHERE FeeStructureDetailsId = p_feeStructureDetailsId;
END $$

DROP PROCEDURE IF EXISTS FeeStructureDetailsCount $$
CREATE PROCEDURE FeeStructureDetailsCount()
BEGIN
  SELECT COUNT(*) FROM tbl_FeeStructureDetails;
END $$

DROP PROCEDURE IF EXISTS FeeStructureDetailsViewAllByFeeStructureId $$
CREATE PROCEDURE FeeStructureDetailsViewAllByFeeStructureId(p_feeStructureId VARCHAR(255))
BEGIN
  SELECT * FROM tbl_FeeStructureDetails WHERE FeeStructureId = p_feeStructureId ORDER BY CAST(FeeStructureDetailsId AS UNSIGNED);
END $$

DROP PROCEDURE IF EXISTS InstallmentDetailsAdd $$
CREATE PROCEDURE InstallmentDetailsAdd(p_feeInstallmentId VARCHAR(255), p_feeStructureDetailsId VARCHAR(255), p_courseSemesterId VARCHAR(255), p_amount DECIMAL(18,2), p_fineDate DATETIME, p_fineAmount DECIMAL(18,2), p_description VARCHAR(2000))
BEGIN
  IF IFNULL(p_feeInstallmentId,'') = '' THEN SELECT IFNULL(MAX(CAST(FeeInstallmentId AS UNSIGNED)),0)+1 INTO p_feeInstallmentId FROM tbl_InstallmentDetails; END IF;
  INSERT INTO tbl_InstallmentDetails VALUES (p_feeInstallmentId, p_feeStructureDetailsId, p_courseSemesterId, p_amount, p_fineDate, p_fineAmount, p_description);
END $$

DROP PROCEDURE IF EXISTS InstallmentDetailsEdit $$
CREATE PROCEDURE InstallmentDetailsEdit(p_feeInstallmentId VARCHAR(255), p_feeStructureDetailsId VARCHAR(255), p_courseSemesterId VARCHAR(255), p_amount DECIMAL(18,2), p_fineDate DATETIME, p_fineAmount DECIMAL(18,2), p_description VARCHAR(2000))
BEGIN
  UPDATE tbl_InstallmentDetails SET FeeStructureDetailsId = p_feeStructureDetailsId, CourseSemesterId = p_courseSemesterId, Amount = p_amount, FineDate = p_fineDate, FineAmount = p_fineAmount, Description = p_description
  WHERE FeeInstallmentId = p_feeInstallmentId;
END $$

DROP PROCEDURE IF EXISTS InstallmentDetailsViewAll $$
CREATE PROCEDURE InstallmentDetailsViewAll()
BEGIN
  SELECT * FROM tbl_InstallmentDetails ORDER BY CAST(FeeInstallmentId AS UNSIGNED);
END $$

DROP PROCEDURE IF EXISTS InstallmentDetailsView $$
CREATE PROCEDURE InstallmentDetailsView(p_feeInstallmentId VARCHAR(255))
BEGIN
  SELECT * FROM tbl_InstallmentDetails WHERE FeeInstallmentId = p_feeInstallmentId;
END $$

DROP PROCEDURE IF EXISTS InstallmentDetailsDelete $$
CREATE PROCEDURE InstallmentDetailsDelete(p_feeInstallmentId VARCHAR(255))
BEGIN
  DELETE FROM tbl_InstallmentDetails WHERE FeeInstallmentId = p_feeInstallmentId;
END $$

DROP PROCEDURE IF EXISTS InstallmentDetailsCount $$
CREATE PROCEDURE InstallmentDetailsCount()
BEGIN
  SELECT COUNT(*) FROM tbl_InstallmentDetails;
END $$

DROP PROCEDURE IF EXISTS InstallmentDetailsViewAllByFeeStructureDetailsId $$
CREATE PROCEDURE InstallmentDetailsViewAllByFeeStructureDetailsId(p_feeStructureDetailsId VARCHAR(255))
BEGIN
  SELECT * FROM tbl_InstallmentDetails WHERE FeeStructureDetailsId = p_feeStructureDetailsId ORDER BY CAST(FeeInstallmentId AS UNSIGNED);
END $$

-- True when a fee was collected against the installment.
DROP PROCEDURE IF EXISTS InstallmentCheckEsistency $$
CREATE PROCEDURE InstallmentCheckEsistency(p_feeInstallmentId VARCHAR(255))
BEGIN
  CALL FeeBit((SELECT COUNT(*) FROM tbl_FeeCollection WHERE FeeInstallmentId = p_feeInstallmentId));
END $$

-- A structure's installments for one semester with what the student has paid against each.
DROP PROCEDURE IF EXISTS InstallmentDtlsByFeeStuctureIdandCouseSemId $$
CREATE PROCEDURE InstallmentDtlsByFeeStuctureIdandCouseSemId(p_feeStructureId VARCHAR(255), p_courseSemesterId VARCHAR(255), p_studentId VARCHAR(255))
BEGIN
  SELECT i.FeeInstallmentId, h.FeeHeadName AS `Fee Head`, i.Amount, i.FineDate AS `Fine Date`, i.FineAmount AS `Fine Amount`,
         IFNULL((SELECT SUM(c.PaidAmount) FROM tbl_FeeCollection c WHERE c.FeeInstallmentId = i.FeeInstallmentId AND c.StudentId = p_studentId), 0) AS `Paid`
  FROM tbl_FeeStructureDetails d JOIN tbl_InstallmentDetails i ON i.FeeStructureDetailsId = d.FeeStructureDetailsId LEFT JOIN tbl_FeeHead h ON h.FeeHeadId = d.FeeHeadId
  WHERE d.FeeStructureId = p_feeStructureId AND i.CourseSemesterId = p_courseSemesterId ORDER BY h.FeeHeadName, CAST(i.FeeInstallmentId AS UNSIGNED);
END $$

DROP PROCEDURE IF EXISTS FeeCollectionAdd $$
CREATE PROCEDURE FeeCollectionAdd(p_feeCollectionId VARCHAR(255), p_studentId VARCHAR(255), p_feeInstallmentId VARCHAR(255), p_currencyId VARCHAR(255), p_paidAmount DECIMAL(18,2), p_collectionDate DATETIME, p_paymentMode VARCHAR(255), p_checkDraftNumber VARCHAR(255), p_accountId VARCHAR(255), p_receiptNumber VARCHAR(255), p_accountType VARCHAR(255), p_description VARCHAR(2000), p_fineAmount DECIMAL(18,2))
BEGIN
  IF IFNULL(p_feeCollectionId,'') = '' THEN SELECT IFNULL(MAX(CAST(FeeCollectionId AS UNSIGNED)),0)+1 INTO p_feeCollectionId FROM tbl_FeeCollection; END IF;
  INSERT INTO tbl_FeeCollection VALUES (p_feeCollectionId, p_studentId, p_feeInstallmentId, p_currencyId, p_paidAmount, p_collectionDate, p_paymentMode, p_checkDraftNumber, p_accountId, p_receiptNumber, p_accountType, p_description, p_fineAmount);
END $$

DROP PROCEDURE IF EXISTS FeeCollectionEdit $$
CREATE PROCEDURE FeeCollectionEdit(p_feeCollectionId VARCHAR(255), p_studentId VARCHAR(255), p_feeInstallmentId VARCHAR(255), p_currencyId VARCHAR(255), p_paidAmount DECIMAL(18,2), p_collectionDate DATETIME, p_paymentMode VARCHAR(255), p_checkDraftNumber VARCHAR(255), p_accountId VARCHAR(255), p_receiptNumber VARCHAR(255), p_accountType VARCHAR(255), p_description VARCHAR(2000), p_fineAmount DECIMAL(18,2))
BEGIN
  UPDATE tbl_FeeCollection SET StudentId = p_studentId, FeeInstallmentId = p_feeInstallmentId, CurrencyId = p_currencyId, PaidAmount = p_paidAmount, CollectionDate = p_collectionDate, PaymentMode = p_paymentMode,
    CheckDraftNumber = p_checkDraftNumber, AccountId = p_accountId, ReceiptNumber = p_receiptNumber, AccountType = p_accountType, Description = p_description, FineAmount = p_fineAmount
  WHERE FeeCollectionId = p_feeCollectionId;
END $$

DROP PROCEDURE IF EXISTS FeeCollectionViewAll $$
CREATE PROCEDURE FeeCollectionViewAll()
BEGIN
  SELECT * FROM tbl_FeeCollection ORDER BY CollectionDate, CAST(FeeCollectionId AS UNSIGNED);
END $$

DROP PROCEDURE IF EXISTS FeeCollectionView $$
CREATE PROCEDURE FeeCollectionView(p_feeCollectionId VARCHAR(255))
BEGIN
  SELECT * FROM tbl_FeeCollection WHERE FeeCollectionId = p_feeCollectionId;
END $$

DROP PROCEDURE IF EXISTS FeeCollectionDelete $$
CREATE PROCEDURE FeeCollectionDelete(p_feeCollectionId VARCHAR(255))
BEGIN
  DELETE FROM tbl_FeeCollection WHERE FeeCollectionId = p_feeCollectionId;
END $$

DROP PROCEDURE IF EXISTS FeeCollectionDeleteByReceiptNo $$
CREATE PROCEDURE FeeCollectionDeleteByReceiptNo(p_receiptNumber VARCHAR(255))
BEGIN
  DELETE FROM tbl_FeeCollection WHERE ReceiptNumber = p_receiptNumber;
END $$

DROP PROCEDURE IF EXISTS FeeCollectionCount $$
CREATE PROCEDURE FeeCollectionCount()
BEGIN
  SELECT COUNT(*) FROM tbl_FeeCollection;
END $$

-- How many receipts were issued (one receipt may hold several installments).
DROP PROCEDURE IF EXISTS FeeCollectionReceiptNoCount $$
CREATE PROCEDURE FeeCollectionReceiptNoCount()
BEGIN
  SELECT COUNT(DISTINCT ReceiptNumber) FROM tbl_FeeCollection;
END $$

DROP PROCEDURE IF EXISTS FeeCollectionReceiptNumberCheckExistency $$
CREATE PROCEDURE FeeCollectionReceiptNumberCheckExistency(p_receiptNumber VARCHAR(255))
BEGIN
  CALL FeeBit((SELECT COUNT(*) FROM tbl_FeeCollection WHERE ReceiptNumber = p_receiptNumber));
END $$

DROP PROCEDURE IF EXISTS FeeCollectionViewByReceiptNo $$
CREATE PROCEDURE FeeCollectionViewByReceiptNo(p_receiptNumber VARCHAR(255))
BEGIN
  SELECT * FROM tbl_FeeCollection WHERE ReceiptNumber = p_receiptNumber ORDER BY CAST(FeeCollectionId AS UNSIGNED);
END $$

DROP PROCEDURE IF EXISTS FeeCollectionViewByInstallment $$
CREATE PROCEDURE FeeCollectionViewByInstallment(p_feeInstallmentId VARCHAR(255))
BEGIN
  SELECT * FROM tbl_FeeCollection WHERE FeeInstallmentId = p_feeInstallmentId ORDER BY CAST(FeeCollectionId AS UNSIGNED);
END $$

-- The installments of a division's students on their fee structures, for the division's semester:
-- paid = 0 gives those not fully collected yet, with what is still due on each (fine counted after
-- the fine date), paid = 1 the collections.
DROP PROCEDURE IF EXISTS StudentFeeCollectionDetails $$
CREATE PROCEDURE StudentFeeCollectionDetails(p_semesterDivisionId VARCHAR(255), p_paid TINYINT(1))
BEGIN
  SELECT s.StudentId, i.FeeInstallmentId, c.FeeCollectionId, s.AdmissionNumber AS `Admission No`, CONCAT_WS(' ', s.FirstName, s.MiddleName, s.LastName) AS `Student`,
         h.FeeHeadName AS `Fee Head`, i.Amount, IF(c.FeeCollectionId IS NULL, IF(CURDATE() > DATE(i.FineDate), IFNULL(i.FineAmount,0), 0), c.FineAmount) AS `Fine`,
         IFNULL(c.PaidAmount, IFNULL(t.Collected, 0)) AS `Paid`, c.ReceiptNumber AS `Receipt No`, c.CollectionDate AS `Collection Date`, f.CurrencyId, h.AccountId,
         i.Amount - IFNULL(t.Collected, 0) AS `Due`
  FROM tbl_Student s JOIN tbl_SemesterDivision v ON v.SemesterDivisionId = s.SemesterDivisionId JOIN tbl_FeeStructure f ON f.FeeStructureId = s.FeeStructureId
  JOIN tbl_FeeStructureDetails d ON d.FeeStructureId = f.FeeStructureId JOIN tbl_InstallmentDetails i ON i.FeeStructureDetailsId = d.FeeStructureDetailsId AND i.CourseSemesterId = v.CourseSemesterId
  LEFT JOIN tbl_FeeHead h ON h.FeeHeadId = d.FeeHeadId LEFT JOIN tbl_FeeCollection c ON c.StudentId = s.StudentId AND c.FeeInstallmentId = i.FeeInstallmentId AND IFNULL(p_paid,0) <> 0
  LEFT JOIN (SELECT StudentId, FeeInstallmentId, SUM(PaidAmount) AS Collected FROM tbl_FeeCollection GROUP BY StudentId, FeeInstallmentId) t
    ON t.StudentId = s.StudentId AND t.FeeInstallmentId = i.FeeInstallmentId
  WHERE s.SemesterDivisionId = p_semesterDivisionId AND IF(IFNULL(p_paid,0) = 0, i.Amount > IFNULL(t.Collected, 0), c.FeeCollectionId IS NOT NULL)
  ORDER BY s.AdmissionNumber, h.FeeHeadName, CAST(i.FeeInstallmentId AS UNSIGNED), CAST(c.FeeCollectionId AS UNSIGNED);
END $$

-- What each student of the division still owes on each installment.
DROP PROCEDURE IF EXISTS CourseFeeDueViewAll $$
CREATE PROCEDURE CourseFeeDueViewAll(p_semesterDivisionId VARCHAR(255))
BEGIN
  SELECT s.AdmissionNumber AS `Admission No`, CONCAT_WS(' ', s.FirstName, s.MiddleName, s.LastName) AS `Student`, h.FeeHeadName AS `Fee Head`, i.Amount,
         IFNULL(SUM(c.PaidAmount),0) AS `Paid`, i.Amount - IFNULL(SUM(c.PaidAmount),0) AS `Due`, i.FineDate AS `Fine Date`
  FROM tbl_Student s JOIN tbl_SemesterDivision v ON v.SemesterDivisionId = s.SemesterDivisionId JOIN tbl_FeeStructureDetails d ON d.FeeStructureId = s.FeeStructureId
  JOIN tbl_InstallmentDetails i ON i.FeeStructureDetailsId = d.FeeStructureDetailsId AND i.CourseSemesterId = v.CourseSemesterId
  LEFT JOIN tbl_FeeHead h ON h.FeeHeadId = d.FeeHeadId LEFT JOIN tbl_FeeCollection c ON c.StudentId = s.StudentId AND c.FeeInstallmentId = i.FeeInstallmentId
  WHERE s.SemesterDivisionId = p_semesterDivisionId
  GROUP BY s.StudentId, s.AdmissionNumber, s.FirstName, s.MiddleName, s.LastName, h.FeeHeadName, i.FeeInstallmentId, i.Amount, i.FineDate
  HAVING `Due` > 0 ORDER BY s.AdmissionNumber, h.FeeHeadName, CAST(i.FeeInstallmentId AS UNSIGNED);
END $$

-- Collections between two days for one account type ('' or NA: all) and fee head ('' : all),
-- amounts in the institute's currency; the columns the daily reports read by position.
DROP PROCEDURE IF EXISTS FeeCollectionList $$
CREATE PROCEDURE FeeCollectionList(p_fromDate DATETIME, p_toDate DATETIME, p_instiCurrencyId VARCHAR(255), p_accountType VARCHAR(255), p_feeHeadId VARCHAR(255), p_courseId VARCHAR(255))
BEGIN
  SELECT c.FeeCollectionId AS `Id`, CONCAT_WS(' ', s.FirstName, s.MiddleName, s.LastName) AS `Student`, co.CourseId, co.CourseName AS `Course`, DATE_FORMAT(c.CollectionDate,'%d/%b/%Y') AS `Date`,
         i.CourseSemesterId, cs.CourseSemesterName AS `Semester`, s.AdmissionNumber AS `Admission No`, c.ReceiptNumber AS `Receipt No`, h.FeeHeadName AS `Fee Head`,
         FeeInCurrency(c.PaidAmount, c.CurrencyId, p_instiCurrencyId, c.CollectionDate) AS `Amount`, FeeInCurrency(c.FineAmount, c.CurrencyId, p_instiCurrencyId, c.CollectionDate) AS `Fine Amount`,
         c.PaymentMode AS `Payment Mode`, c.AccountType AS `Account Type`
  FROM tbl_FeeCollection c LEFT JOIN tbl_Student s ON s.StudentId = c.StudentId LEFT JOIN tbl_InstallmentDetails i ON i.FeeInstallmentId = c.FeeInstallmentId
  LEFT JOIN tbl_FeeStructureDetails d ON d.FeeStructureDetailsId = i.FeeStructureDetailsId LEFT JOIN tbl_FeeHead h ON h.FeeHeadId = d.FeeHeadId
  LEFT JOIN tbl_CourseSemester cs ON cs.CourseSemesterId = i.CourseSemesterId LEFT JOIN tbl_Course co ON co.CourseId = cs.CourseId
  WHERE DATE(c.CollectionDate) BETWEEN DATE(p_fromDate) AND DATE(p_toDate)
    AND (IFNULL(p_accountType,'') IN ('', 'NA') OR c.AccountType = p_accountType)
    AND (IFNULL(p_feeHeadId,'') = '' OR d.FeeHeadId = p_feeHeadId) AND (IFNULL(p_courseId,'') = '' OR co.CourseId = p_courseId)
  ORDER BY co.CourseName, co.CourseId, cs.CourseSemesterName, i.CourseSemesterId, c.CollectionDate, c.ReceiptNumber, CAST(c.FeeCollectionId AS UNSIGNED);
END $$

DROP PROCEDURE IF EXISTS FeeCollectionViewAllByDates $$
CREATE PROCEDURE FeeCollectionViewAllByDates(p_fromDate DATETIME, p_toDate DATETIME, p_instiCurrencyId VARCHAR(255), p_accountType VARCHAR(255))
BEGIN
  CALL FeeCollectionList(p_fromDate, p_toDate, p_instiCurrencyId, p_accountType, '', '');
END $$

DROP PROCEDURE IF EXISTS FeeCollectionViewAllByDatesAndFeeHead $$
CREATE PROCEDURE FeeCollectionViewAllByDatesAndFeeHead(p_fromDate DATETIME, p_toDate DATETIME, p_instiCurrencyId VARCHAR(255), p_cFeeHeadId VARCHAR(255), p_accountType VARCHAR(255))
BEGIN
  CALL FeeCollectionList(p_fromDate, p_toDate, p_instiCurrencyId, p_accountType, p_cFeeHeadId, '');
END $$

DROP PROCEDURE IF EXISTS DailyFeeCollectionViewAll $$
CREATE PROCEDURE DailyFeeCollectionViewAll(p_collectionDate DATETIME, p_instiCurrencyId VARCHAR(255), p_accountType VARCHAR(255))
BEGIN
  CALL FeeCollectionList(p_collectionDate, p_collectionDate, p_instiCurrencyId, p_accountType, '', '');
END $$

DROP PROCEDURE IF EXISTS DailyFeeCollectionViewAllByCourseId $$
CREATE PROCEDURE DailyFeeCollectionViewAllByCourseId(p_collectionDate DATETIME, p_instiCurrencyId VARCHAR(255), p_accountType VARCHAR(255), p_cCourseId VARCHAR(255))
BEGIN
  CALL FeeCollectionList(p_collectionDate, p_collectionDate, p_instiCurrencyId, p_accountType, '', IFNULL(p_cCourseId, '-'));
END $$

DROP PROCEDURE IF EXISTS FeeRefundAdd $$
CREATE PROCEDURE FeeRefundAdd(p_feeRefundId VARCHAR(255), p_feeCollectionId VARCHAR(255), p_studentId VARCHAR(255), p_date DATETIME, p_description VARCHAR(2000))
BEGIN
  IF IFNULL(p_feeRefundId,'') = '' THEN SELECT IFNULL(MAX(CAST(FeeRefundId AS UNSIGNED)),0)+1 INTO p_feeRefundId FROM tbl_FeeRefund; END IF;
  INSERT INTO tbl_FeeRefund VALUES (p_feeRefundId, p_feeCollectionId, p_studentId, p_date, p_description);
END $$

DROP PROCEDURE IF EXISTS FeeRefundEdit $$
CREATE PROCEDURE FeeRefundEdit(p_feeRefundId VARCHAR(255), p_feeCollectionId VARCHAR(255), p_studentId VARCHAR(255), p_date DATETIME, p_description VARCHAR(2000))
BEGIN
  UPDATE tbl_FeeRefund SET FeeCollectionId = p_feeCollectionId, StudentId = p_studentId, Date = p_date, Description = p_description WHERE FeeRefundId = p_feeRefundId;
END $$

-- Refunds with the collection they gave back; optional filters by name, admission number, days.
DROP PROCEDURE IF EXISTS FeeRefundList $$
CREATE PROCEDURE FeeRefundList(p_firstName VARCHAR(255), p_admissionNumber VARCHAR(255), p_FromDate DATETIME, p_ToDate DATETIME)
BEGIN
  SELECT r.FeeRefundId AS `Id`, s.AdmissionNumber AS `Admission No`, CONCAT_WS(' ', s.FirstName, s.MiddleName, s.LastName) AS `Student`, h.FeeHeadName AS `Fee Head`,
         c.ReceiptNumber AS `Receipt No`, c.PaidAmount AS `Amount`, DATE_FORMAT(r.Date,'%d/%b/%Y') AS `Refund Date`, c.AccountType AS `Account Type`, r.Description
  FROM tbl_FeeRefund r LEFT JOIN tbl_FeeCollection c ON c.FeeCollectionId = r.FeeCollectionId LEFT JOIN tbl_Student s ON s.StudentId = r.StudentId
  LEFT JOIN tbl_InstallmentDetails i ON i.FeeInstallmentId = c.FeeInstallmentId LEFT JOIN tbl_FeeStructureDetails d ON d.FeeStructureDetailsId = i.FeeStructureDetailsId
  LEFT JOIN tbl_FeeHead h ON h.FeeHeadId = d.FeeHeadId
  WHERE (p_FromDate IS NULL OR DATE(r.Date) BETWEEN DATE(p_FromDate) AND DATE(p_ToDate))
    AND (IFNULL(p_firstName,'') = '' OR s.FirstName LIKE CONCAT(p_firstName, '%')) AND (IFNULL(p_admissionNumber,'') = '' OR s.AdmissionNumber = p_admissionNumber)
  ORDER BY r.Date, CAST(r.FeeRefundId AS UNSIGNED);
END $$

DROP PROCEDURE IF EXISTS FeeRefundViewAll $$
CREATE PROCEDURE FeeRefundViewAll()
BEGIN
  CALL FeeRefundList('', '', NULL, NULL);
END $$

DROP PROCEDURE IF EXISTS FeeRefundView $$
CREATE PROCEDURE FeeRefundView(p_feeRefundId VARCHAR(255))
BEGIN
  SELECT * FROM tbl_FeeRefund WHERE FeeRefundId = p_feeRefundId;
END $$

DROP PROCEDURE IF EXISTS FeeRefundDelete $$
CREATE PROCEDURE FeeRefundDelete(p_feeRefundId VARCHAR(255))
BEGIN
  DELETE FROM tbl_FeeRefund WHERE FeeRefundId = p_feeRefundId;
END $$

-- Every refund of the same student as the given one.
DROP PROCEDURE IF EXISTS FeeRefundDeleteAll $$
CREATE PROCEDURE FeeRefundDeleteAll(p_feeRefundId VARCHAR(255))
BEGIN
  DELETE FROM tbl_FeeRefund WHERE StudentId = (SELECT StudentId FROM (SELECT StudentId FROM tbl_FeeRefund WHERE FeeRefundId = p_feeRefundId) x);
END $$

DROP PROCEDURE IF EXISTS FeeRefundCount $$
CREATE PROCEDURE FeeRefundCount()
BEGIN
  SELECT COUNT(*) FROM tbl_FeeRefund;
END $$

DROP PROCEDURE IF EXISTS RefundableFeeHeads $$
CREATE PROCEDURE RefundableFeeHeads()
BEGIN
  SELECT DISTINCT h.FeeHeadId, h.FeeHeadName FROM tbl_FeeHead h JOIN tbl_FeeStructureDetails d ON d.FeeHeadId = h.FeeHeadId WHERE d.Refund = 1 ORDER BY h.FeeHeadName;
END $$

DROP PROCEDURE IF EXISTS FeeRefundedStudentViewBetweenDates $$
CREATE PROCEDURE FeeRefundedStudentViewBetweenDates(p_FromDate DATETIME, p_ToDate DATETIME)
BEGIN
  CALL FeeRefundList('', '', p_FromDate, p_ToDate);
END $$

DROP PROCEDURE IF EXISTS FeeRefundedStudentViewByAdmissionNo $$
CREATE PROCEDURE FeeRefundedStudentViewByAdmissionNo(p_admissionNumber VARCHAR(255), p_FromDate DATETIME, p_ToDate DATETIME)
BEGIN
  CALL FeeRefundList('', IFNULL(p_admissionNumber, '-'), p_FromDate, p_ToDate);
END $$

DROP PROCEDURE IF EXISTS FeeRefundedStudentViewByFirstName $$
CREATE PROCEDURE FeeRefundedStudentViewByFirstName(p_firstName VARCHAR(255), p_FromDate DATETIME, p_ToDate DATETIME)
BEGIN
  CALL FeeRefundList(p_firstName, '', p_FromDate, p_ToDate);
END $$

DROP PROCEDURE IF EXISTS FeeRefundedStudentAll $$
CREATE PROCEDURE FeeRefundedStudentAll(p_FromDate DATETIME, p_ToDate DATETIME)
BEGIN
  CALL FeeRefundList('', '', p_FromDate, p_ToDate);
END $$

-- Type "Name" filters by first name; anything else lists all refunds of the days.
DROP PROCEDURE IF EXISTS ReportFeeRefundedStudents $$
CREATE PROCEDURE ReportFeeRefundedStudents(p_Type VARCHAR(255), p_firstName VARCHAR(255), p_dtFrm DATETIME, p_dtTo DATETIME)
BEGIN
  CALL FeeRefundList(IF(p_Type = 'Name', p_firstName, ''), '', p_dtFrm, p_dtTo);
END $$

-- Collections of refundable fee heads, collected between the days and not refunded yet. Type
-- "Name", "AdmissionNo" or "FeeHead" applies that filter; "All" none.
DROP PROCEDURE IF EXISTS StudentListForFeeRefund $$
CREATE PROCEDURE StudentListForFeeRefund(p_Type VARCHAR(255), p_firstName VARCHAR(255), p_feeHeadId VARCHAR(255), p_admissionNo VARCHAR(255), p_FromDate DATETIME, p_ToDate DATETIME)
BEGIN
  SELECT c.FeeCollectionId, c.StudentId, s.AdmissionNumber AS `Admission No`, CONCAT_WS(' ', s.FirstName, s.MiddleName, s.LastName) AS `Student`, h.FeeHeadName AS `Fee Head`,
         c.ReceiptNumber AS `Receipt No`, DATE_FORMAT(c.CollectionDate,'%d/%b/%Y') AS `Collection Date`, c.PaidAmount AS `Amount`
  FROM tbl_FeeCollection c JOIN tbl_InstallmentDetails i ON i.FeeInstallmentId = c.FeeInstallmentId JOIN tbl_FeeStructureDetails d ON d.FeeStructureDetailsId = i.FeeStructureDetailsId
  LEFT JOIN tbl_FeeHead h ON h.FeeHeadId = d.FeeHeadId LEFT JOIN tbl_Student s ON s.StudentId = c.StudentId
  WHERE d.Refund = 1 AND NOT EXISTS (SELECT 1 FROM tbl_FeeRefund r WHERE r.FeeCollectionId = c.FeeCollectionId)
    AND DATE(c.CollectionDate) BETWEEN DATE(p_FromDate) AND DATE(p_ToDate)
    AND (p_Type <> 'Name' OR s.FirstName LIKE CONCAT(IFNULL(p_firstName,''), '%'))
    AND (p_Type <> 'AdmissionNo' OR s.AdmissionNumber = p_admissionNo)
    AND (p_Type <> 'FeeHead' OR d.FeeHeadId = p_feeHeadId)
  ORDER BY c.CollectionDate, c.ReceiptNumber, CAST(c.FeeCollectionId AS UNSIGNED);
END $$

DELIMITER ;
