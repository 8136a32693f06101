-- Accounting: account groups, accounts, vouchers (payment/receipt, journal, contra), their
-- postings and cost centres, and the day book / register / trial balance procedures.
-- Voucher AccountType is 'NA' (no split), 'Government' or 'Management'; the report procedures
-- take 'NA' as "every type". The ...Count procedures of the voucher tables return the highest
-- voucher number used (the screens number the next voucher as that + 1).

-- Built-in account groups: 1 Expenses and 2 Income are the primaries that rptIncome reads the
-- sub-groups of; 3 Assets and 4 Liabilities the others.
INSERT IGNORE INTO tbl_AccountGroup (AccountGroupId, AccountGroupUnder, AccountGroupName, BuiltInGroup, Description) VALUES
('1','0','Expenses',1,''),('2','0','Income',1,''),('3','0','Assets',1,''),('4','0','Liabilities',1,''),
('5','1','Direct Expenses',1,''),('6','1','Indirect Expenses',1,''),('7','2','Direct Income',1,''),
('8','2','Indirect Income',1,''),('9','3','Current Assets',1,''),('10','3','Fixed Assets',1,''),
('11','9','Cash-in-Hand',1,''),('12','9','Bank Accounts',1,''),('13','9','Sundry Debtors',1,''),
('14','4','Capital Account',1,''),('15','4','Current Liabilities',1,''),('16','15','Sundry Creditors',1,''),
('17','15','Duties and Taxes',1,'');
INSERT IGNORE INTO tbl_Account (AccountId, AccountGroupId, AccountName, OpeningBalance, Credit, Address, PhoneNumber, Email, BankName, AccountNumber, ContactNumber, Description) VALUES
('1','11','Cash',0,0,'','','','','','','');

DELIMITER $$

-- ---------------------------------------------------------------- account groups
DROP PROCEDURE IF EXISTS AccountGroupAdd$$
CREATE PROCEDURE AccountGroupAdd(p_accountGroupId VARCHAR(255), p_accountGroupUnder VARCHAR(255), p_accountGroupName VARCHAR(255), p_builtInGroup TINYINT(1), p_description VARCHAR(2000))
BEGIN
    IF IFNULL(p_accountGroupId,'') = '' THEN
        SELECT IFNULL(MAX(CAST(AccountGroupId AS UNSIGNED)),0)+1 INTO p_accountGroupId FROM tbl_AccountGroup;
    END IF;
    INSERT INTO tbl_AccountGroup VALUES (p_accountGroupId, p_accountGroupUnder, p_accountGroupName, IFNULL(p_builtInGroup,0), p_description);
END$$

DROP PROCEDURE IF EXISTS AccountGroupEdit$$
CREATE PROCEDURE AccountGroupEdit(p_accountGroupId VARCHAR(255), p_accountGroupUnder VARCHAR(255), p_accountGroupName VARCHAR(255), p_builtInGroup TINYINT(1), p_description VARCHAR(2000))
BEGIN
    UPDATE tbl_AccountGroup SET AccountGroupUnder = p_accountGroupUnder, AccountGroupName = p_accountGroupName,
        BuiltInGroup = IFNULL(p_builtInGroup,0), Description = p_description
    WHERE AccountGroupId = p_accountGroupId AND BuiltInGroup = 0;
END$$

DROP PROCEDURE IF EXISTS AccountGroupViewAll$$
CREATE PROCEDURE AccountGroupViewAll()
BEGIN
    SELECT AccountGroupId, AccountGroupUnder, AccountGroupName, BuiltInGroup, Description
    FROM tbl_AccountGroup ORDER BY AccountGroupName;
END$$

DROP PROCEDURE IF EXISTS AccountGroupView$$
CREATE PROCEDURE AccountGroupView(p_accountGroupId VARCHAR(255))
BEGIN
    SELECT AccountGroupId, AccountGroupUnder, AccountGroupName, BuiltInGroup, Description
    FROM tbl_AccountGroup WHERE AccountGroupId = p_accountGroupId;
END$$

DROP PROCEDURE IF EXISTS AccountGroupDelete$$
CREATE PROCEDURE AccountGroupDelete(p_accountGroupId VARCHAR(255))
BEGIN
    DELETE FROM tbl_AccountGroup WHERE AccountGroupId = p_accountGroupId AND BuiltInGroup = 0;
END$$

DROP PROCEDURE IF EXISTS AccountGroupCount$$
CREATE PROCEDURE AccountGroupCount()
BEGIN
    SELECT COUNT(*) FROM tbl_AccountGroup;
END$$

DROP PROCEDURE IF EXISTS AccountGroupViewAllBuiltIn$$
CREATE PROCEDURE AccountGroupViewAllBuiltIn(p_builtInGroup TINYINT(1))
BEGIN
    SELECT AccountGroupId, AccountGroupUnder, AccountGroupName, BuiltInGroup, Description
    FROM tbl_AccountGroup WHERE BuiltInGroup = p_builtInGroup ORDER BY AccountGroupName;
END$$

DROP PROCEDURE IF EXISTS AccountGroupViewForGrid$$
CREATE PROCEDURE AccountGroupViewForGrid()
BEGIN
    SELECT g.AccountGroupId AS `Group Id`, g.AccountGroupName AS `Group Name`, u.AccountGroupName AS `Under`,
        g.BuiltInGroup AS `Built In`, g.Description
    FROM tbl_AccountGroup g LEFT JOIN tbl_AccountGroup u ON u.AccountGroupId = g.AccountGroupUnder
    ORDER BY g.AccountGroupName;
END$$

DROP PROCEDURE IF EXISTS AccountGroupBuiltinViewExceptPrimaries$$
CREATE PROCEDURE AccountGroupBuiltinViewExceptPrimaries()
BEGIN
    SELECT AccountGroupId, AccountGroupUnder, AccountGroupName, BuiltInGroup, Description
    FROM tbl_AccountGroup WHERE BuiltInGroup = 1 AND AccountGroupUnder <> '0' ORDER BY AccountGroupName;
END$$

-- Answers the text 'true' when a group of that name exists (the caller compares with "true").
DROP PROCEDURE IF EXISTS AccountGroupCheckExistency$$
CREATE PROCEDURE AccountGroupCheckExistency(p_accountGroupName VARCHAR(255))
BEGIN
    SELECT IF(EXISTS(SELECT 1 FROM tbl_AccountGroup WHERE AccountGroupName = p_accountGroupName), 'true', 'false');
END$$

DROP PROCEDURE IF EXISTS AccountGroupViewForAccountCreation$$
CREATE PROCEDURE AccountGroupViewForAccountCreation()
BEGIN
    SELECT AccountGroupId, AccountGroupName FROM tbl_AccountGroup ORDER BY AccountGroupName;
END$$

DROP PROCEDURE IF EXISTS AccountGroupCheckBothGroupIds$$
CREATE PROCEDURE AccountGroupCheckBothGroupIds(p_accountGroupId VARCHAR(255))
BEGIN
    SELECT AccountGroupId, AccountGroupUnder, AccountGroupName FROM tbl_AccountGroup
    WHERE AccountGroupId = p_accountGroupId OR AccountGroupUnder = p_accountGroupId;
END$$

-- A row when an account or a sub-group refers to the group; no row when it is free to delete.
DROP PROCEDURE IF EXISTS AccountGroupReferenceExistency$$
CREATE PROCEDURE AccountGroupReferenceExistency(p_accountGroupId VARCHAR(255))
BEGIN
    SELECT AccountId FROM tbl_Account WHERE AccountGroupId = p_accountGroupId
    UNION ALL SELECT AccountGroupId FROM tbl_AccountGroup WHERE AccountGroupUnder = p_accountGroupId
    LIMIT 1;
END$$

DROP PROCEDURE IF EXISTS AccoundGroupIdsByAccountGroupUnder$$
CREATE PROCEDURE AccoundGroupIdsByAccountGroupUnder(p_accountGroupUnder VARCHAR(255))
BEGIN
    SELECT AccountGroupId, AccountGroupName FROM tbl_AccountGroup
    WHERE AccountGroupUnder = p_accountGroupUnder ORDER BY CAST(AccountGroupId AS UNSIGNED);
END$$

-- ---------------------------------------------------------------- accounts
DROP PROCEDURE IF EXISTS AccountAdd$$
CREATE PROCEDURE AccountAdd(p_accountGroupId VARCHAR(255), p_accountName VARCHAR(255), p_openingBalance DECIMAL(18,2), p_credit TINYINT(1),
    p_address VARCHAR(2000), p_phoneNumber VARCHAR(255), p_email VARCHAR(255), p_bankName VARCHAR(255), p_accountNumber VARCHAR(255),
    p_contactNumber VARCHAR(255), p_description VARCHAR(2000))
BEGIN
    DECLARE v_id VARCHAR(255);
    SELECT IFNULL(MAX(CAST(AccountId AS UNSIGNED)),0)+1 INTO v_id FROM tbl_Account;
    INSERT INTO tbl_Account VALUES (v_id, p_accountGroupId, p_accountName, p_openingBalance, p_credit, p_address, p_phoneNumber,
        p_email, p_bankName, p_accountNumber, p_contactNumber, p_description);
    SELECT v_id;
END$$

DROP PROCEDURE IF EXISTS AccountEdit$$
CREATE PROCEDURE AccountEdit(p_accountId VARCHAR(255), p_accountGroupId VARCHAR(255), p_accountName VARCHAR(255), p_openingBalance DECIMAL(18,2), p_credit TINYINT(1),
    p_address VARCHAR(2000), p_phoneNumber VARCHAR(255), p_email VARCHAR(255), p_bankName VARCHAR(255), p_accountNumber VARCHAR(255),
    p_contactNumber VARCHAR(255), p_description VARCHAR(2000))
BEGIN
    UPDATE tbl_Account SET AccountGroupId = p_accountGroupId, AccountName = p_accountName, OpeningBalance = p_openingBalance,
        Credit = p_credit, Address = p_address, PhoneNumber = p_phoneNumber, Email = p_email, BankName = p_bankName,
        AccountNumber = p_accountNumber, ContactNumber = p_contactNumber, Description = p_description
    WHERE AccountId = p_accountId;
END$$

DROP PROCEDURE IF EXISTS AccountViewAll$$
CREATE PROCEDURE AccountViewAll()
BEGIN
    SELECT a.AccountId, a.AccountGroupId, a.AccountName, a.OpeningBalance, a.Credit, a.Address, a.PhoneNumber, a.Email,
        a.BankName, a.AccountNumber, a.ContactNumber, a.Description, g.AccountGroupName
    FROM tbl_Account a LEFT JOIN tbl_AccountGroup g ON g.AccountGroupId = a.AccountGroupId ORDER BY a.AccountName;
END$$

DROP PROCEDURE IF EXISTS AccountView$$
CREATE PROCEDURE AccountView(p_accountId VARCHAR(255))
BEGIN
    SELECT AccountId, AccountGroupId, AccountName, OpeningBalance, Credit, Address, PhoneNumber, Email,
        BankName, AccountNumber, ContactNumber, Description
    FROM tbl_Account WHERE AccountId = p_accountId;
END$$

DROP PROCEDURE IF EXISTS AccountDelete$$
CREATE PROCEDURE AccountDelete(p_accountId VARCHAR(255))
BEGIN
    DELETE FROM tbl_Account WHERE AccountId = p_accountId;
END$$

-- ---------------------------------------------------------------- postings
DROP PROCEDURE IF EXISTS AccountPostingAdd$$
CREATE PROCEDURE AccountPostingAdd(p_accountPostingId VARCHAR(255), p_voucherNumber VARCHAR(255), p_currencyId VARCHAR(255), p_accountId VARCHAR(255),
    p_accountType VARCHAR(255), p_particular VARCHAR(255), p_postingDate DATETIME, p_credit DECIMAL(18,2), p_debit DECIMAL(18,2), p_description VARCHAR(2000))
BEGIN
    IF IFNULL(p_accountPostingId,'') = '' THEN
        SELECT IFNULL(MAX(CAST(AccountPostingId AS UNSIGNED)),0)+1 INTO p_accountPostingId FROM tbl_AccountPosting;
    END IF;
    INSERT INTO tbl_AccountPosting VALUES (p_accountPostingId, p_voucherNumber, p_currencyId, p_accountId, p_accountType, p_particular,
        p_postingDate, IFNULL(p_credit,0), IFNULL(p_debit,0), p_description);
END$$

DROP PROCEDURE IF EXISTS AccountPostingEdit$$
CREATE PROCEDURE AccountPostingEdit(p_accountPostingId VARCHAR(255), p_voucherNumber VARCHAR(255), p_currencyId VARCHAR(255), p_accountId VARCHAR(255),
    p_accountType VARCHAR(255), p_particular VARCHAR(255), p_postingDate DATETIME, p_credit DECIMAL(18,2), p_debit DECIMAL(18,2), p_description VARCHAR(2000))
BEGIN
    UPDATE tbl_AccountPosting SET VoucherNumber = p_voucherNumber, CurrencyId = p_currencyId, AccountId = p_accountId,
        AccountType = p_accountType, Particular = p_particular, PostingDate = p_postingDate, Credit = IFNULL(p_credit,0),
        Debit = IFNULL(p_debit,0), Description = p_description
    WHERE AccountPostingId = p_accountPostingId;
END$$

DROP PROCEDURE IF EXISTS AccountPostingViewAll$$
CREATE PROCEDURE AccountPostingViewAll()
BEGIN
    SELECT * FROM tbl_AccountPosting ORDER BY PostingDate, CAST(AccountPostingId AS UNSIGNED);
END$$

DROP PROCEDURE IF EXISTS AccountPostingViewByVoucher$$
CREATE PROCEDURE AccountPostingViewByVoucher(p_voucherNumber VARCHAR(255), p_particular VARCHAR(255))
BEGIN
    SELECT * FROM tbl_AccountPosting WHERE VoucherNumber = p_voucherNumber AND Particular = p_particular
    ORDER BY CAST(AccountPostingId AS UNSIGNED);
END$$

DROP PROCEDURE IF EXISTS AccountPostingView$$
CREATE PROCEDURE AccountPostingView(p_accountPostingId VARCHAR(255))
BEGIN
    SELECT * FROM tbl_AccountPosting WHERE AccountPostingId = p_accountPostingId;
END$$

DROP PROCEDURE IF EXISTS AccountPostingViewByAccountId$$
CREATE PROCEDURE AccountPostingViewByAccountId(p_accountId VARCHAR(255))
BEGIN
    SELECT * FROM tbl_AccountPosting WHERE AccountId = p_accountId ORDER BY PostingDate, CAST(AccountPostingId AS UNSIGNED);
END$$

DROP PROCEDURE IF EXISTS AccountPostingDelete$$
CREATE PROCEDURE AccountPostingDelete(p_accountPostingId VARCHAR(255))
BEGIN
    DELETE FROM tbl_AccountPosting WHERE AccountPostingId = p_accountPostingId;
END$$

DROP PROCEDURE IF EXISTS AccountPostingDeleteByVoucher$$
CREATE PROCEDURE AccountPostingDeleteByVoucher(p_voucherNumber VARCHAR(255), p_particular VARCHAR(255))
BEGIN
    DELETE FROM tbl_AccountPosting WHERE VoucherNumber = p_voucherNumber AND Particular = p_particular;
END$$

DROP PROCEDURE IF EXISTS AccountPostingDeleteByVoucherNumberAndPerticular$$
CREATE PROCEDURE AccountPostingDeleteByVoucherNumberAndPerticular(p_voucherNumber VARCHAR(255), p_particular VARCHAR(255))
BEGIN
    DELETE FROM tbl_AccountPosting WHERE VoucherNumber = p_voucherNumber AND Particular = p_particular;
END$$

DROP PROCEDURE IF EXISTS AccountPostingCount$$
CREATE PROCEDURE AccountPostingCount()
BEGIN
    SELECT COUNT(*) FROM tbl_AccountPosting;
END$$

-- Day book: the postings of one day, of one account type ('NA' = all) and currency.
DROP PROCEDURE IF EXISTS DayBookViewAll$$
CREATE PROCEDURE DayBookViewAll(p_postingDate DATETIME, p_accountType VARCHAR(255), p_cCurrencyId VARCHAR(255))
BEGIN
    SELECT p.VoucherNumber AS `Voucher No`, p.Particular, a.AccountName AS `Account`, p.AccountType AS `Account Type`,
        p.Debit, p.Credit, p.Description
    FROM tbl_AccountPosting p LEFT JOIN tbl_Account a ON a.AccountId = p.AccountId
    WHERE DATE(p.PostingDate) = DATE(p_postingDate) AND (p_accountType = 'NA' OR p.AccountType = p_accountType)
        AND (IFNULL(p_cCurrencyId,'') = '' OR IFNULL(p.CurrencyId,'') IN ('', p_cCurrencyId))
    ORDER BY p.Particular, CAST(p.VoucherNumber AS UNSIGNED), CAST(p.AccountPostingId AS UNSIGNED);
END$$

DROP PROCEDURE IF EXISTS DayBookViewAllByParticular$$
CREATE PROCEDURE DayBookViewAllByParticular(p_postingDate DATETIME, p_accountType VARCHAR(255), p_cCurrencyId VARCHAR(255), p_cParticular VARCHAR(255))
BEGIN
    SELECT p.VoucherNumber AS `Voucher No`, p.Particular, a.AccountName AS `Account`, p.AccountType AS `Account Type`,
        p.Debit, p.Credit, p.Description
    FROM tbl_AccountPosting p LEFT JOIN tbl_Account a ON a.AccountId = p.AccountId
    WHERE DATE(p.PostingDate) = DATE(p_postingDate) AND (p_accountType = 'NA' OR p.AccountType = p_accountType)
        AND (IFNULL(p_cCurrencyId,'') = '' OR IFNULL(p.CurrencyId,'') IN ('', p_cCurrencyId)) AND p.Particular = p_cParticular
    ORDER BY CAST(p.VoucherNumber AS UNSIGNED), CAST(p.AccountPostingId AS UNSIGNED);
END$$

DROP PROCEDURE IF EXISTS ParticularViewAll$$
CREATE PROCEDURE ParticularViewAll()
BEGIN
    SELECT DISTINCT Particular FROM tbl_AccountPosting WHERE IFNULL(Particular,'') <> '' ORDER BY Particular;
END$$

-- Trial balance of the accounts in a group and its sub-groups (all accounts for '' or '0'):
-- columns 3 and 4 are the net credit and net debit of each account (one of them 0), over
-- postings from minDate to postingDate; the opening balance counts only for account type 'NA'.
DROP PROCEDURE IF EXISTS TrialBlanceView$$
CREATE PROCEDURE TrialBlanceView(p_postingDate DATETIME, p_minDate DATETIME, p_accountType VARCHAR(255), p_cCurrencyId VARCHAR(255), p_accountGroupId VARCHAR(255))
BEGIN
    WITH RECURSIVE grp AS (
        SELECT AccountGroupId FROM tbl_AccountGroup
        WHERE (IFNULL(p_accountGroupId,'') IN ('', '0') AND AccountGroupUnder = '0') OR AccountGroupId = p_accountGroupId
        UNION SELECT g.AccountGroupId FROM tbl_AccountGroup g JOIN grp ON g.AccountGroupUnder = grp.AccountGroupId
    ), bal AS (
        SELECT a.AccountId, a.AccountName, g.AccountGroupName,
            IF(p_accountType = 'NA', IF(a.Credit = 1, 1, -1) * IFNULL(a.OpeningBalance,0), 0)
            + IFNULL((SELECT SUM(p.Credit - p.Debit) FROM tbl_AccountPosting p WHERE p.AccountId = a.AccountId
                AND DATE(p.PostingDate) BETWEEN DATE(p_minDate) AND DATE(p_postingDate)
                AND (p_accountType = 'NA' OR p.AccountType = p_accountType)
                AND (IFNULL(p_cCurrencyId,'') = '' OR IFNULL(p.CurrencyId,'') IN ('', p_cCurrencyId))), 0) AS net
        FROM tbl_Account a JOIN tbl_AccountGroup g ON g.AccountGroupId = a.AccountGroupId
        WHERE a.AccountGroupId IN (SELECT AccountGroupId FROM grp)
    )
    SELECT AccountId AS `Account Id`, AccountName AS `Account`, AccountGroupName AS `Group`,
        CAST(IF(net > 0, net, 0) AS DECIMAL(18,2)) AS Credit, CAST(IF(net < 0, -net, 0) AS DECIMAL(18,2)) AS Debit
    FROM bal WHERE net <> 0 ORDER BY AccountGroupName, AccountName;
END$$

-- The date the accounts of the academic year start from: the earliest posting, or today.
DROP PROCEDURE IF EXISTS MinDateOfAcademicYear$$
CREATE PROCEDURE MinDateOfAcademicYear()
BEGIN
    SELECT IFNULL(MIN(PostingDate), CURDATE()) FROM tbl_AccountPosting;
END$$

-- ---------------------------------------------------------------- payment / receipt
DROP PROCEDURE IF EXISTS PaymentReceiptAdd$$
CREATE PROCEDURE PaymentReceiptAdd(p_voucherNumber VARCHAR(255), p_accountIdFrom VARCHAR(255), p_accountIdTo VARCHAR(255), p_currencyId VARCHAR(255),
    p_accountType VARCHAR(255), p_voucherDate DATETIME, p_payment TINYINT(1), p_chequeNumber VARCHAR(255), p_chequeDate DATETIME,
    p_amount DECIMAL(18,2), p_description VARCHAR(2000))
BEGIN
    INSERT INTO tbl_PaymentReceipt VALUES (p_voucherNumber, p_accountIdFrom, p_accountIdTo, p_currencyId, p_accountType, p_voucherDate,
        p_payment, p_chequeNumber, p_chequeDate, p_amount, p_description);
END$$

DROP PROCEDURE IF EXISTS PaymentReceiptEdit$$
CREATE PROCEDURE PaymentReceiptEdit(p_voucherNumber VARCHAR(255), p_accountIdFrom VARCHAR(255), p_accountIdTo VARCHAR(255), p_currencyId VARCHAR(255),
    p_accountType VARCHAR(255), p_voucherDate DATETIME, p_payment TINYINT(1), p_chequeNumber VARCHAR(255), p_chequeDate DATETIME,
    p_amount DECIMAL(18,2), p_description VARCHAR(2000))
BEGIN
    UPDATE tbl_PaymentReceipt SET AccountIdFrom = p_accountIdFrom, AccountIdTo = p_accountIdTo, CurrencyId = p_currencyId,
        AccountType = p_accountType, VoucherDate = p_voucherDate, Payment = p_payment, ChequeNumber = p_chequeNumber,
        ChequeDate = p_chequeDate, Amount = p_amount, Description = p_description
    WHERE VoucherNumber = p_voucherNumber;
END$$

DROP PROCEDURE IF EXISTS PaymentReceiptViewAll$$
CREATE PROCEDURE PaymentReceiptViewAll()
BEGIN
    SELECT * FROM tbl_PaymentReceipt ORDER BY CAST(VoucherNumber AS UNSIGNED);
END$$

-- Vouchers as the register and voucher screens list them.
DROP PROCEDURE IF EXISTS PaymentViewAll$$
CREATE PROCEDURE PaymentViewAll(p_payment TINYINT(1))
BEGIN
    SELECT r.VoucherNumber AS `Voucher No`, r.VoucherDate AS `Date`, f.AccountName AS `From`, t.AccountName AS `To`,
        r.Amount, r.AccountType AS `Account Type`, r.ChequeNumber AS `Cheque No`, r.Description
    FROM tbl_PaymentReceipt r LEFT JOIN tbl_Account f ON f.AccountId = r.AccountIdFrom LEFT JOIN tbl_Account t ON t.AccountId = r.AccountIdTo
    WHERE r.Payment = p_payment ORDER BY CAST(r.VoucherNumber AS UNSIGNED);
END$$

DROP PROCEDURE IF EXISTS PaymentViewAllType$$
CREATE PROCEDURE PaymentViewAllType(p_payment TINYINT(1), p_type VARCHAR(255))
BEGIN
    SELECT r.VoucherNumber AS `Voucher No`, r.VoucherDate AS `Date`, f.AccountName AS `From`, t.AccountName AS `To`,
        r.Amount, r.AccountType AS `Account Type`, r.ChequeNumber AS `Cheque No`, r.Description
    FROM tbl_PaymentReceipt r LEFT JOIN tbl_Account f ON f.AccountId = r.AccountIdFrom LEFT JOIN tbl_Account t ON t.AccountId = r.AccountIdTo
    WHERE r.Payment = p_payment AND (p_type = 'NA' OR r.AccountType = p_type) ORDER BY CAST(r.VoucherNumber AS UNSIGNED);
END$$

DROP PROCEDURE IF EXISTS PaymentReceiptViewTypeBetweenDates$$
CREATE PROCEDURE PaymentReceiptViewTypeBetweenDates(p_fromDate DATETIME, p_ToDate DATETIME, p_payment TINYINT(1), p_type VARCHAR(255))
BEGIN
    SELECT r.VoucherNumber AS `Voucher No`, r.VoucherDate AS `Date`, f.AccountName AS `From`, t.AccountName AS `To`,
        r.Amount, r.AccountType AS `Account Type`, r.ChequeNumber AS `Cheque No`, r.Description
    FROM tbl_PaymentReceipt r LEFT JOIN tbl_Account f ON f.AccountId = r.AccountIdFrom LEFT JOIN tbl_Account t ON t.AccountId = r.AccountIdTo
    WHERE r.Payment = p_payment AND (p_type = 'NA' OR r.AccountType = p_type)
        AND DATE(r.VoucherDate) BETWEEN DATE(p_fromDate) AND DATE(p_ToDate)
    ORDER BY r.VoucherDate, CAST(r.VoucherNumber AS UNSIGNED);
END$$

DROP PROCEDURE IF EXISTS PaymentReceiptViewBetweenDates$$
CREATE PROCEDURE PaymentReceiptViewBetweenDates(p_fromDate DATETIME, p_ToDate DATETIME, p_payment TINYINT(1))
BEGIN
    CALL PaymentReceiptViewTypeBetweenDates(p_fromDate, p_ToDate, p_payment, 'NA');
END$$

DROP PROCEDURE IF EXISTS PaymentReceiptView$$
CREATE PROCEDURE PaymentReceiptView(p_voucherNumber VARCHAR(255))
BEGIN
    SELECT * FROM tbl_PaymentReceipt WHERE VoucherNumber = p_voucherNumber;
END$$

DROP PROCEDURE IF EXISTS PaymentReceiptDelete$$
CREATE PROCEDURE PaymentReceiptDelete(p_voucherNumber VARCHAR(255))
BEGIN
    DELETE FROM tbl_PaymentReceipt WHERE VoucherNumber = p_voucherNumber;
END$$

DROP PROCEDURE IF EXISTS PaymentReceiptCount$$
CREATE PROCEDURE PaymentReceiptCount()
BEGIN
    SELECT IFNULL(MAX(CAST(VoucherNumber AS UNSIGNED)),0) FROM tbl_PaymentReceipt;
END$$

-- ---------------------------------------------------------------- journal
DROP PROCEDURE IF EXISTS JournalMasterAdd$$
CREATE PROCEDURE JournalMasterAdd(p_voucherNumber VARCHAR(255), p_currencyId VARCHAR(255), p_voucherDate DATETIME, p_narration VARCHAR(2000), p_description VARCHAR(2000))
BEGIN
    INSERT INTO tbl_JournalMaster VALUES (p_voucherNumber, p_currencyId, p_voucherDate, p_narration, p_description);
END$$

DROP PROCEDURE IF EXISTS JournalMasterEdit$$
CREATE PROCEDURE JournalMasterEdit(p_voucherNumber VARCHAR(255), p_currencyId VARCHAR(255), p_voucherDate DATETIME, p_narration VARCHAR(2000), p_description VARCHAR(2000))
BEGIN
    UPDATE tbl_JournalMaster SET CurrencyId = p_currencyId, VoucherDate = p_voucherDate, Narration = p_narration, Description = p_description
    WHERE VoucherNumber = p_voucherNumber;
END$$

DROP PROCEDURE IF EXISTS JournalMasterViewAll$$
CREATE PROCEDURE JournalMasterViewAll()
BEGIN
    SELECT m.VoucherNumber AS `Voucher No`, m.VoucherDate AS `Date`, m.Narration,
        (SELECT SUM(d.DebitAmount) FROM tbl_JournalDetails d WHERE d.VoucherNumber = m.VoucherNumber) AS Amount,
        (SELECT MIN(d.AccountType) FROM tbl_JournalDetails d WHERE d.VoucherNumber = m.VoucherNumber) AS `Account Type`
    FROM tbl_JournalMaster m ORDER BY CAST(m.VoucherNumber AS UNSIGNED);
END$$

DROP PROCEDURE IF EXISTS JournalMasterView$$
CREATE PROCEDURE JournalMasterView(p_voucherNumber VARCHAR(255))
BEGIN
    SELECT VoucherNumber, CurrencyId, VoucherDate, Narration, Description FROM tbl_JournalMaster WHERE VoucherNumber = p_voucherNumber;
END$$

DROP PROCEDURE IF EXISTS JournalMasterDelete$$
CREATE PROCEDURE JournalMasterDelete(p_voucherNumber VARCHAR(255))
BEGIN
    DELETE FROM tbl_JournalMaster WHERE VoucherNumber = p_voucherNumber;
END$$

DROP PROCEDURE IF EXISTS JournalMasterCount$$
CREATE PROCEDURE JournalMasterCount()
BEGIN
    SELECT IFNULL(MAX(CAST(VoucherNumber AS UNSIGNED)),0) FROM tbl_JournalMaster;
END$$

-- The whole journal voucher: master, lines and postings.
DROP PROCEDURE IF EXISTS JournelDeleteAllByVoucherNumber$$
CREATE PROCEDURE JournelDeleteAllByVoucherNumber(p_voucherNumber VARCHAR(255))
BEGIN
    DELETE FROM tbl_JournalDetails WHERE VoucherNumber = p_voucherNumber;
    DELETE FROM tbl_AccountPosting WHERE VoucherNumber = p_voucherNumber AND Particular = 'Journal';
    DELETE FROM tbl_JournalMaster WHERE VoucherNumber = p_voucherNumber;
END$$

DROP PROCEDURE IF EXISTS JournalMasterViewBetweenDates$$
CREATE PROCEDURE JournalMasterViewBetweenDates(p_FromDate DATETIME, p_ToDate DATETIME)
BEGIN
    SELECT VoucherNumber, CurrencyId, VoucherDate, Narration, Description FROM tbl_JournalMaster
    WHERE DATE(VoucherDate) BETWEEN DATE(p_FromDate) AND DATE(p_ToDate) ORDER BY VoucherDate, CAST(VoucherNumber AS UNSIGNED);
END$$

DROP PROCEDURE IF EXISTS ReportJournelRegister$$
CREATE PROCEDURE ReportJournelRegister(p_FromDate DATETIME, p_Todate DATETIME)
BEGIN
    SELECT m.VoucherNumber AS `Voucher No`, m.VoucherDate AS `Date`, a.AccountName AS `Account`, d.AccountType AS `Account Type`,
        d.DebitAmount AS Debit, d.CreditAmount AS Credit, m.Narration
    FROM tbl_JournalMaster m JOIN tbl_JournalDetails d ON d.VoucherNumber = m.VoucherNumber LEFT JOIN tbl_Account a ON a.AccountId = d.AccountId
    WHERE DATE(m.VoucherDate) BETWEEN DATE(p_FromDate) AND DATE(p_Todate)
    ORDER BY m.VoucherDate, CAST(m.VoucherNumber AS UNSIGNED), CAST(d.JournelDetailsId AS UNSIGNED);
END$$

DROP PROCEDURE IF EXISTS JournalDetailsAdd$$
CREATE PROCEDURE JournalDetailsAdd(p_journelDetailsId VARCHAR(255), p_voucherNumber VARCHAR(255), p_accountId VARCHAR(255), p_accountType VARCHAR(255),
    p_debitAmount DECIMAL(18,2), p_creditAmount DECIMAL(18,2), p_description VARCHAR(2000))
BEGIN
    IF IFNULL(p_journelDetailsId,'') = '' THEN
        SELECT IFNULL(MAX(CAST(JournelDetailsId AS UNSIGNED)),0)+1 INTO p_journelDetailsId FROM tbl_JournalDetails;
    END IF;
    INSERT INTO tbl_JournalDetails VALUES (p_journelDetailsId, p_voucherNumber, p_accountId, p_accountType, IFNULL(p_debitAmount,0),
        IFNULL(p_creditAmount,0), p_description);
END$$

DROP PROCEDURE IF EXISTS JournalDetailsEdit$$
CREATE PROCEDURE JournalDetailsEdit(p_journelDetailsId VARCHAR(255), p_voucherNumber VARCHAR(255), p_accountId VARCHAR(255), p_accountType VARCHAR(255),
    p_debitAmount DECIMAL(18,2), p_creditAmount DECIMAL(18,2), p_description VARCHAR(2000))
BEGIN
    UPDATE tbl_JournalDetails SET VoucherNumber = p_voucherNumber, AccountId = p_accountId, AccountType = p_accountType,
        DebitAmount = p_debitAmount, CreditAmount = p_creditAmount, Description = p_description
    WHERE JournelDetailsId = p_journelDetailsId;
END$$

DROP PROCEDURE IF EXISTS JournalDetailsViewAll$$
CREATE PROCEDURE JournalDetailsViewAll()
BEGIN
    SELECT * FROM tbl_JournalDetails ORDER BY CAST(JournelDetailsId AS UNSIGNED);
END$$

DROP PROCEDURE IF EXISTS JournalDetailsView$$
CREATE PROCEDURE JournalDetailsView(p_journelDetailsId VARCHAR(255))
BEGIN
    SELECT * FROM tbl_JournalDetails WHERE JournelDetailsId = p_journelDetailsId;
END$$

DROP PROCEDURE IF EXISTS JournalDetailsDelete$$
CREATE PROCEDURE JournalDetailsDelete(p_journelDetailsId VARCHAR(255))
BEGIN
    DELETE FROM tbl_JournalDetails WHERE JournelDetailsId = p_journelDetailsId;
END$$

DROP PROCEDURE IF EXISTS JournalDetailsDeleteByVoucherNumber$$
CREATE PROCEDURE JournalDetailsDeleteByVoucherNumber(p_voucherNumber VARCHAR(255))
BEGIN
    DELETE FROM tbl_JournalDetails WHERE VoucherNumber = p_voucherNumber;
END$$

DROP PROCEDURE IF EXISTS JournalDetailsCount$$
CREATE PROCEDURE JournalDetailsCount()
BEGIN
    SELECT COUNT(*) FROM tbl_JournalDetails;
END$$

DROP PROCEDURE IF EXISTS JournalDetailsViewByVoucherNumber$$
CREATE PROCEDURE JournalDetailsViewByVoucherNumber(p_voucherNumber VARCHAR(255))
BEGIN
    SELECT d.JournelDetailsId, d.VoucherNumber, d.AccountId, d.AccountType, d.DebitAmount, d.CreditAmount, d.Description, a.AccountName
    FROM tbl_JournalDetails d LEFT JOIN tbl_Account a ON a.AccountId = d.AccountId
    WHERE d.VoucherNumber = p_voucherNumber ORDER BY CAST(d.JournelDetailsId AS UNSIGNED);
END$$

-- ---------------------------------------------------------------- contra
DROP PROCEDURE IF EXISTS ContraAdd$$
CREATE PROCEDURE ContraAdd(p_voucherNumber VARCHAR(255), p_bankAccountId VARCHAR(255), p_accountId VARCHAR(255), p_currencyId VARCHAR(255),
    p_accountType VARCHAR(255), p_voucherDate DATETIME, p_deposit TINYINT(1), p_amount DECIMAL(18,2), p_chequeNumber VARCHAR(255),
    p_chequeDate DATETIME, p_description VARCHAR(2000))
BEGIN
    INSERT INTO tbl_Contra VALUES (p_voucherNumber, p_bankAccountId, p_accountId, p_currencyId, p_accountType, p_voucherDate, p_deposit,
        p_amount, p_chequeNumber, p_chequeDate, p_description);
END$$

DROP PROCEDURE IF EXISTS ContraEdit$$
CREATE PROCEDURE ContraEdit(p_voucherNumber VARCHAR(255), p_bankAccountId VARCHAR(255), p_accountId VARCHAR(255), p_currencyId VARCHAR(255),
    p_accountType VARCHAR(255), p_voucherDate DATETIME, p_deposit TINYINT(1), p_amount DECIMAL(18,2), p_chequeNumber VARCHAR(255),
    p_chequeDate DATETIME, p_description VARCHAR(2000))
BEGIN
    UPDATE tbl_Contra SET BankAccountId = p_bankAccountId, AccountId = p_accountId, CurrencyId = p_currencyId, AccountType = p_accountType,
        VoucherDate = p_voucherDate, Deposit = p_deposit, Amount = p_amount, ChequeNumber = p_chequeNumber, ChequeDate = p_chequeDate,
        Description = p_description
    WHERE VoucherNumber = p_voucherNumber;
END$$

DROP PROCEDURE IF EXISTS ContraViewAll$$
CREATE PROCEDURE ContraViewAll()
BEGIN
    SELECT c.VoucherNumber AS `Voucher No`, c.VoucherDate AS `Date`, b.AccountName AS `Bank`, a.AccountName AS `Account`,
        IF(c.Deposit = 1, 'Deposit', 'Withdrawal') AS `Type`, c.Amount, c.AccountType AS `Account Type`, c.ChequeNumber AS `Cheque No`, c.Description
    FROM tbl_Contra c LEFT JOIN tbl_Account b ON b.AccountId = c.BankAccountId LEFT JOIN tbl_Account a ON a.AccountId = c.AccountId
    ORDER BY CAST(c.VoucherNumber AS UNSIGNED);
END$$

DROP PROCEDURE IF EXISTS ContraView$$
CREATE PROCEDURE ContraView(p_voucherNumber VARCHAR(255))
BEGIN
    SELECT * FROM tbl_Contra WHERE VoucherNumber = p_voucherNumber;
END$$

DROP PROCEDURE IF EXISTS ContraDelete$$
CREATE PROCEDURE ContraDelete(p_voucherNumber VARCHAR(255))
BEGIN
    DELETE FROM tbl_Contra WHERE VoucherNumber = p_voucherNumber;
END$$

DROP PROCEDURE IF EXISTS ContraCount$$
CREATE PROCEDURE ContraCount()
BEGIN
    SELECT IFNULL(MAX(CAST(VoucherNumber AS UNSIGNED)),0) FROM tbl_Contra;
END$$

-- The whole contra voucher: the voucher and its postings.
DROP PROCEDURE IF EXISTS ContraVoucherDeleteAll$$
CREATE PROCEDURE ContraVoucherDeleteAll(p_voucherNumber VARCHAR(255))
BEGIN
    DELETE FROM tbl_AccountPosting WHERE VoucherNumber = p_voucherNumber AND Particular = 'Contra';
    DELETE FROM tbl_Contra WHERE VoucherNumber = p_voucherNumber;
END$$

DROP PROCEDURE IF EXISTS ContraViewBetweenDates$$
CREATE PROCEDURE ContraViewBetweenDates(p_FromDate DATETIME, p_ToDate DATETIME)
BEGIN
    SELECT * FROM tbl_Contra WHERE DATE(VoucherDate) BETWEEN DATE(p_FromDate) AND DATE(p_ToDate)
    ORDER BY VoucherDate, CAST(VoucherNumber AS UNSIGNED);
END$$

DROP PROCEDURE IF EXISTS ReportContraAll$$
CREATE PROCEDURE ReportContraAll(p_Fromdate DATETIME, p_Todate DATETIME, p_accountType VARCHAR(255))
BEGIN
    SELECT c.VoucherNumber AS `Voucher No`, c.VoucherDate AS `Date`, b.AccountName AS `Bank`, a.AccountName AS `Account`,
        IF(c.Deposit = 1, 'Deposit', 'Withdrawal') AS `Type`, c.Amount, c.AccountType AS `Account Type`, c.ChequeNumber AS `Cheque No`, c.Description
    FROM tbl_Contra c LEFT JOIN tbl_Account b ON b.AccountId = c.BankAccountId LEFT JOIN tbl_Account a ON a.AccountId = c.AccountId
    WHERE DATE(c.VoucherDate) BETWEEN DATE(p_Fromdate) AND DATE(p_Todate) AND (p_accountType = 'NA' OR c.AccountType = p_accountType)
    ORDER BY c.VoucherDate, CAST(c.VoucherNumber AS UNSIGNED);
END$$

-- ---------------------------------------------------------------- cost centres
DROP PROCEDURE IF EXISTS CostCentreDetailsAdd$$
CREATE PROCEDURE CostCentreDetailsAdd(p_costCentreDetailsId VARCHAR(255), p_voucherNumber VARCHAR(255), p_costCentreName VARCHAR(255),
    p_Particulars VARCHAR(255), p_amount DECIMAL(18,2), p_description VARCHAR(2000))
BEGIN
    IF IFNULL(p_costCentreDetailsId,'') = '' THEN
        SELECT IFNULL(MAX(CAST(CostCentreDetailsId AS UNSIGNED)),0)+1 INTO p_costCentreDetailsId FROM tbl_CostCentreDetails;
    END IF;
    INSERT INTO tbl_CostCentreDetails VALUES (p_costCentreDetailsId, p_voucherNumber, p_costCentreName, p_Particulars, p_amount, p_description);
END$$

DROP PROCEDURE IF EXISTS CostCentreDetailsEdit$$
CREATE PROCEDURE CostCentreDetailsEdit(p_costCentreDetailsId VARCHAR(255), p_voucherNumber VARCHAR(255), p_costCentreName VARCHAR(255),
    p_Particulars VARCHAR(255), p_amount DECIMAL(18,2), p_description VARCHAR(2000))
BEGIN
    UPDATE tbl_CostCentreDetails SET VoucherNumber = p_voucherNumber, CostCentreName = p_costCentreName, Particulars = p_Particulars,
        Amount = p_amount, Description = p_description
    WHERE CostCentreDetailsId = p_costCentreDetailsId;
END$$

-- Cost centre rows with the date and account type of their voucher's postings ('NA' = all types).
DROP PROCEDURE IF EXISTS CostCentreDetailsViewAllByName$$
CREATE PROCEDURE CostCentreDetailsViewAllByName(p_name VARCHAR(255), p_accountType VARCHAR(255))
BEGIN
    SELECT c.CostCentreName AS `Cost Centre`, c.VoucherNumber AS `Voucher No`, c.Particulars AS `Particular`,
        (SELECT MIN(p.PostingDate) FROM tbl_AccountPosting p WHERE p.VoucherNumber = c.VoucherNumber AND p.Particular = c.Particulars) AS `Date`,
        (SELECT MIN(p.AccountType) FROM tbl_AccountPosting p WHERE p.VoucherNumber = c.VoucherNumber AND p.Particular = c.Particulars) AS `Account Type`,
        c.Amount, c.Description
    FROM tbl_CostCentreDetails c
    WHERE (IFNULL(p_name,'') = '' OR c.CostCentreName = p_name)
        AND (p_accountType = 'NA' OR EXISTS(SELECT 1 FROM tbl_AccountPosting p WHERE p.VoucherNumber = c.VoucherNumber
            AND p.Particular = c.Particulars AND p.AccountType = p_accountType))
    ORDER BY c.CostCentreName, CAST(c.CostCentreDetailsId AS UNSIGNED);
END$$

DROP PROCEDURE IF EXISTS CostCentreDetailsViewAll$$
CREATE PROCEDURE CostCentreDetailsViewAll(p_accountType VARCHAR(255))
BEGIN
    CALL CostCentreDetailsViewAllByName('', p_accountType);
END$$

DROP PROCEDURE IF EXISTS CostCentreDetailsView$$
CREATE PROCEDURE CostCentreDetailsView(p_costCentreDetailsId VARCHAR(255))
BEGIN
    SELECT * FROM tbl_CostCentreDetails WHERE CostCentreDetailsId = p_costCentreDetailsId;
END$$

DROP PROCEDURE IF EXISTS CostCentreDetailsDelete$$
CREATE PROCEDURE CostCentreDetailsDelete(p_costCentreDetailsId VARCHAR(255))
BEGIN
    DELETE FROM tbl_CostCentreDetails WHERE CostCentreDetailsId = p_costCentreDetailsId;
END$$

DROP PROCEDURE IF EXISTS CostCentreDetailsCount$$
CREATE PROCEDURE CostCentreDetailsCount()
BEGIN
    SELECT COUNT(*) FROM tbl_CostCentreDetails;
END$$

DROP PROCEDURE IF EXISTS CostCentrenameViewAll$$
CREATE PROCEDURE CostCentrenameViewAll()
BEGIN
    SELECT DISTINCT CostCentreName FROM tbl_CostCentreDetails WHERE IFNULL(CostCentreName,'') <> '' ORDER BY CostCentreName;
END$$

DROP PROCEDURE IF EXISTS CostCentreDetailsViewByVoucher$$
CREATE PROCEDURE CostCentreDetailsViewByVoucher(p_voucherNumber VARCHAR(255), p_Particulars VARCHAR(255))
BEGIN
    SELECT * FROM tbl_CostCentreDetails WHERE VoucherNumber = p_voucherNumber AND Particulars = p_Particulars
    ORDER BY CAST(CostCentreDetailsId AS UNSIGNED);
END$$

DELIMITER ;
