-- Hostel: hostels, blocks, rooms, allocation of students and staff, leaving and fee collection
-- (the procedures that HostelSP, HostelBlockSP, HostelRoomsSP, HostelAllocationSP,
-- HostelLeavingSP and HostelFeeCollectionSP call). An Add with an empty id makes the next number.
-- An allocation is active (Status 1) until its resident leaves; a room is free while its active
-- allocations are fewer than its beds.

ALTER TABLE tbl_HostelAllocation ADD COLUMN IF NOT EXISTS Status TINYINT(1) NOT NULL DEFAULT 1;

CREATE OR REPLACE VIEW vw_HostelResident AS
SELECT a.HostelAllocationId, a.StudentId, a.StaffId, a.HostelRoomId, a.AllocationDate, a.Description, a.Status,
       IF(IFNULL(a.StudentId, '') <> '', 1, 0) AS IsStudent,
       IF(IFNULL(a.StudentId, '') <> '', CONCAT_WS(' ', NULLIF(s.FirstName, ''), NULLIF(s.LastName, '')), st.StaffName) AS Resident,
       r.RoomName, r.NumberOfBeds, b.HostelBlockId, b.BlockName, h.HostelId, h.HostelName, h.HostelType,
       h.HostelFee, h.DueDay, h.FineAmount
FROM tbl_HostelAllocation a
JOIN tbl_HostelRooms r ON r.HostelRoomId = a.HostelRoomId
JOIN tbl_HostelBlock b ON b.HostelBlockId = r.HostelBlockId
JOIN tbl_Hostel h ON h.HostelId = b.HostelId
LEFT JOIN tbl_Student s ON s.StudentId = a.StudentId
LEFT JOIN tbl_Staff st ON st.StaffId = a.StaffId;

CREATE OR REPLACE VIEW vw_HostelRoomFree AS
SELECT r.HostelRoomId, r.HostelBlockId, r.RoomName, r.NumberOfBeds, b.HostelId,
       r.NumberOfBeds - (SELECT COUNT(*) FROM tbl_HostelAllocation a WHERE a.HostelRoomId = r.HostelRoomId AND a.Status = 1) AS FreeBeds
FROM tbl_HostelRooms r JOIN tbl_HostelBlock b ON b.HostelBlockId = r.HostelBlockId;

DELIMITER $$

-- Hostels ---------------------------------------------------------------------------------------

DROP PROCEDURE IF EXISTS HostelAdd$$
CREATE PROCEDURE HostelAdd(p_hostelId VARCHAR(255), p_hostelName VARCHAR(255), p_hostelType VARCHAR(255),
    p_hostelFee DECIMAL(18,2), p_dueDay INT, p_fineAmount DECIMAL(18,2), p_description VARCHAR(2000))
BEGIN
    IF IFNULL(p_hostelId, '') = '' THEN
        SELECT IFNULL(MAX(CAST(HostelId AS UNSIGNED)), 0) + 1 INTO p_hostelId FROM tbl_Hostel;
    END IF;
    INSERT INTO tbl_Hostel VALUES (p_hostelId, p_hostelName, p_hostelType, p_hostelFee, p_dueDay, p_fineAmount, p_description);
END$$

DROP PROCEDURE IF EXISTS HostelEdit$$
CREATE PROCEDURE HostelEdit(p_hostelId VARCHAR(255), p_hostelName VARCHAR(255), p_hostelType VARCHAR(255),
    p_hostelFee DECIMAL(18,2), p_dueDay INT, p_fineAmount DECIMAL(18,2), p_description VARCHAR(2000))
BEGIN
    UPDATE tbl_Hostel SET HostelName = p_hostelName, HostelType = p_hostelType, HostelFee = p_hostelFee,
        DueDay = p_dueDay, FineAmount = p_fineAmount, Description = p_description
    WHERE HostelId = p_hostelId;
END$$

DROP PROCEDURE IF EXISTS HostelViewAll$$
CREATE PROCEDURE HostelViewAll()
BEGIN
    SELECT HostelId, HostelName, HostelType, HostelFee, DueDay, FineAmount, Description FROM tbl_Hostel ORDER BY HostelName;
END$$

DROP PROCEDURE IF EXISTS HostelWithTypeViewAll$$
CREATE PROCEDURE HostelWithTypeViewAll()
BEGIN
    SELECT HostelId, CONCAT(HostelName, ' (', IFNULL(HostelType, ''), ')') AS Hostel FROM tbl_Hostel ORDER BY HostelName;
END$$

DROP PROCEDURE IF EXISTS HostelView$$
CREATE PROCEDURE HostelView(p_hostelId VARCHAR(255))
BEGIN
    SELECT HostelId, HostelName, HostelType, HostelFee, DueDay, FineAmount, Description FROM tbl_Hostel WHERE HostelId = p_hostelId;
END$$

-- A hostel goes with its blocks and rooms (the screen refuses while it has residents).
DROP PROCEDURE IF EXISTS HostelDelete$$
CREATE PROCEDURE HostelDelete(p_hostelId VARCHAR(255))
BEGIN
    DELETE r FROM tbl_HostelRooms r JOIN tbl_HostelBlock b ON b.HostelBlockId = r.HostelBlockId WHERE b.HostelId = p_hostelId;
    DELETE FROM tbl_HostelBlock WHERE HostelId = p_hostelId;
    DELETE FROM tbl_Hostel WHERE HostelId = p_hostelId;
END$$

DROP PROCEDURE IF EXISTS HostelCount$$
CREATE PROCEDURE HostelCount()
BEGIN
    SELECT COUNT(*) FROM tbl_Hostel;
END$$

DROP PROCEDURE IF EXISTS HostelBlockViewAccHostelId$$
CREATE PROCEDURE HostelBlockViewAccHostelId(p_hostelId VARCHAR(255))
BEGIN
    SELECT HostelBlockId, BlockName FROM tbl_HostelBlock WHERE HostelId = p_hostelId ORDER BY BlockName;
END$$

-- True when another hostel (not the one named by p_current / p_tcurrent) has this name and type.
DROP PROCEDURE IF EXISTS HostelNameCheckExistency$$
CREATE PROCEDURE HostelNameCheckExistency(p_hostelName VARCHAR(255), p_current VARCHAR(255), p_hostelType VARCHAR(255), p_tcurrent VARCHAR(255))
BEGIN
    DECLARE v_found TINYINT(1);
    SET v_found = EXISTS (SELECT 1 FROM tbl_Hostel WHERE HostelName = p_hostelName AND HostelType = p_hostelType
        AND NOT (HostelName <=> p_current AND HostelType <=> p_tcurrent));
    SELECT v_found AS Found;
END$$

-- Hostels of a type that still have a free bed.
DROP PROCEDURE IF EXISTS HostelNameViewAllByGenderFree$$
CREATE PROCEDURE HostelNameViewAllByGenderFree(p_hostelType VARCHAR(255))
BEGIN
    SELECT h.HostelId, h.HostelName FROM tbl_Hostel h
    WHERE h.HostelType = p_hostelType AND EXISTS (SELECT 1 FROM vw_HostelRoomFree f WHERE f.HostelId = h.HostelId AND f.FreeBeds > 0)
    ORDER BY h.HostelName;
END$$

DROP PROCEDURE IF EXISTS StudentHostelDetailsByStudentId$$
CREATE PROCEDURE StudentHostelDetailsByStudentId(p_studentId VARCHAR(255))
BEGIN
    SELECT HostelAllocationId, HostelName, BlockName, RoomName, AllocationDate, HostelFee
    FROM vw_HostelResident WHERE StudentId = p_studentId AND Status = 1;
END$$

DROP PROCEDURE IF EXISTS HostelViewAllByGender$$
CREATE PROCEDURE HostelViewAllByGender(p_hostelType VARCHAR(255))
BEGIN
    SELECT HostelId, HostelName, HostelType, HostelFee, DueDay, FineAmount, Description FROM tbl_Hostel
    WHERE HostelType = p_hostelType ORDER BY HostelName;
END$$

-- Hostel list report: hostels whose name starts with the text (all for an empty text), with
-- their blocks, rooms, beds and residents.
DROP PROCEDURE IF EXISTS HostelViewBySearchString$$
CREATE PROCEDURE HostelViewBySearchString(p_hostelName VARCHAR(255))
BEGIN
    SELECT h.HostelName AS `Hostel`, h.HostelType AS `Type`, h.HostelFee AS `Hostel Fee`, h.DueDay AS `Due Day`,
        h.FineAmount AS `Fine`,
        (SELECT COUNT(*) FROM tbl_HostelBlock b WHERE b.HostelId = h.HostelId) AS `Blocks`,
        (SELECT COUNT(*) FROM vw_HostelRoomFree f WHERE f.HostelId = h.HostelId) AS `Rooms`,
        (SELECT IFNULL(SUM(f.NumberOfBeds), 0) FROM vw_HostelRoomFree f WHERE f.HostelId = h.HostelId) AS `Beds`,
        (SELECT COUNT(*) FROM vw_HostelResident v WHERE v.HostelId = h.HostelId AND v.Status = 1) AS `Residents`,
        h.Description
    FROM tbl_Hostel h WHERE h.HostelName LIKE CONCAT(IFNULL(p_hostelName, ''), '%') ORDER BY h.HostelName;
END$$

-- Blocks ----------------------------------------------------------------------------------------

DROP PROCEDURE IF EXISTS HostelBlockAdd$$
CREATE PROCEDURE HostelBlockAdd(p_hostelBlockId VARCHAR(255), p_hostelId VARCHAR(255), p_blockName VARCHAR(255), p_description VARCHAR(2000))
BEGIN
    IF IFNULL(p_hostelBlockId, '') = '' THEN
        SELECT IFNULL(MAX(CAST(HostelBlockId AS UNSIGNED)), 0) + 1 INTO p_hostelBlockId FROM tbl_HostelBlock;
    END IF;
    INSERT INTO tbl_HostelBlock VALUES (p_hostelBlockId, p_hostelId, p_blockName, p_description);
END$$

DROP PROCEDURE IF EXISTS HostelBlockEdit$$
CREATE PROCEDURE HostelBlockEdit(p_hostelBlockId VARCHAR(255), p_hostelId VARCHAR(255), p_blockName VARCHAR(255), p_description VARCHAR(2000))
BEGIN
    UPDATE tbl_HostelBlock SET HostelId = p_hostelId, BlockName = p_blockName, Description = p_description
    WHERE HostelBlockId = p_hostelBlockId;
END$$

-- Block is "hostel - block", the text the room and allocation combos show.
DROP PROCEDURE IF EXISTS HostelBlockViewAll$$
CREATE PROCEDURE HostelBlockViewAll()
BEGIN
    SELECT b.HostelBlockId, CONCAT(h.HostelName, ' - ', b.BlockName) AS Block, h.HostelName, b.BlockName, b.Description
    FROM tbl_HostelBlock b JOIN tbl_Hostel h ON h.HostelId = b.HostelId ORDER BY h.HostelName, b.BlockName;
END$$

DROP PROCEDURE IF EXISTS HostelBlockView$$
CREATE PROCEDURE HostelBlockView(p_hostelBlockId VARCHAR(255))
BEGIN
    SELECT HostelBlockId, HostelId, BlockName, Description FROM tbl_HostelBlock WHERE HostelBlockId = p_hostelBlockId;
END$$

DROP PROCEDURE IF EXISTS HostelBlockDelete$$
CREATE PROCEDURE HostelBlockDelete(p_hostelBlockId VARCHAR(255))
BEGIN
    DELETE FROM tbl_HostelRooms WHERE HostelBlockId = p_hostelBlockId;
    DELETE FROM tbl_HostelBlock WHERE HostelBlockId = p_hostelBlockId;
END$$

DROP PROCEDURE IF EXISTS HostelBlockCount$$
CREATE PROCEDURE HostelBlockCount()
BEGIN
    SELECT COUNT(*) FROM tbl_HostelBlock;
END$$

DROP PROCEDURE IF EXISTS HostelBlockGetBlockIdbyBlockName$$
CREATE PROCEDURE HostelBlockGetBlockIdbyBlockName(p_blockName VARCHAR(255))
BEGIN
    SELECT HostelBlockId FROM tbl_HostelBlock WHERE BlockName = p_blockName LIMIT 1;
END$$

-- Blocks of a hostel that still have a free bed.
DROP PROCEDURE IF EXISTS HostelBlockViewAccHostelIdFree$$
CREATE PROCEDURE HostelBlockViewAccHostelIdFree(p_hostelId VARCHAR(255))
BEGIN
    SELECT b.HostelBlockId, b.BlockName FROM tbl_HostelBlock b
    WHERE b.HostelId = p_hostelId AND EXISTS (SELECT 1 FROM vw_HostelRoomFree f WHERE f.HostelBlockId = b.HostelBlockId AND f.FreeBeds > 0)
    ORDER BY b.BlockName;
END$$

DROP PROCEDURE IF EXISTS HostelBlockViewAllByHostelId$$
CREATE PROCEDURE HostelBlockViewAllByHostelId(p_hostelId VARCHAR(255))
BEGIN
    SELECT HostelBlockId, BlockName FROM tbl_HostelBlock WHERE HostelId = p_hostelId ORDER BY BlockName;
END$$

-- Rooms -----------------------------------------------------------------------------------------

DROP PROCEDURE IF EXISTS HostelRoomsAdd$$
CREATE PROCEDURE HostelRoomsAdd(p_hostelRoomId VARCHAR(255), p_hostelBlockId VARCHAR(255), p_roomName VARCHAR(255), p_numberOfBeds INT, p_description VARCHAR(2000))
BEGIN
    IF IFNULL(p_hostelRoomId, '') = '' THEN
        SELECT IFNULL(MAX(CAST(HostelRoomId AS UNSIGNED)), 0) + 1 INTO p_hostelRoomId FROM tbl_HostelRooms;
    END IF;
    INSERT INTO tbl_HostelRooms VALUES (p_hostelRoomId, p_hostelBlockId, p_roomName, p_numberOfBeds, p_description);
END$$

DROP PROCEDURE IF EXISTS HostelRoomsEdit$$
CREATE PROCEDURE HostelRoomsEdit(p_hostelRoomId VARCHAR(255), p_hostelBlockId VARCHAR(255), p_roomName VARCHAR(255), p_numberOfBeds INT, p_description VARCHAR(2000))
BEGIN
    UPDATE tbl_HostelRooms SET HostelBlockId = p_hostelBlockId, RoomName = p_roomName, NumberOfBeds = p_numberOfBeds,
        Description = p_description
    WHERE HostelRoomId = p_hostelRoomId;
END$$

DROP PROCEDURE IF EXISTS HostelRoomsViewAll$$
CREATE PROCEDURE HostelRoomsViewAll()
BEGIN
    SELECT r.HostelRoomId, CONCAT(h.HostelName, ' - ', b.BlockName) AS Block, r.RoomName, r.NumberOfBeds, f.FreeBeds, r.Description
    FROM tbl_HostelRooms r JOIN vw_HostelRoomFree f ON f.HostelRoomId = r.HostelRoomId
    JOIN tbl_HostelBlock b ON b.HostelBlockId = r.HostelBlockId JOIN tbl_Hostel h ON h.HostelId = b.HostelId
    ORDER BY h.HostelName, b.BlockName, r.RoomName;
END$$

DROP PROCEDURE IF EXISTS HostelRoomsView$$
CREATE PROCEDURE HostelRoomsView(p_hostelRoomId VARCHAR(255))
BEGIN
    SELECT HostelRoomId, HostelBlockId, RoomName, NumberOfBeds, Description FROM tbl_HostelRooms WHERE HostelRoomId = p_hostelRoomId;
END$$

DROP PROCEDURE IF EXISTS HostelRoomsDelete$$
CREATE PROCEDURE HostelRoomsDelete(p_hostelRoomId VARCHAR(255))
BEGIN
    DELETE FROM tbl_HostelRooms WHERE HostelRoomId = p_hostelRoomId;
END$$

DROP PROCEDURE IF EXISTS HostelRoomsCount$$
CREATE PROCEDURE HostelRoomsCount()
BEGIN
    SELECT COUNT(*) FROM tbl_HostelRooms;
END$$

-- Rooms of a block with at least one free bed.
DROP PROCEDURE IF EXISTS HostelRoomViewAccBlocklIdFree$$
CREATE PROCEDURE HostelRoomViewAccBlocklIdFree(p_hostelBlockId VARCHAR(255))
BEGIN
    SELECT HostelRoomId, RoomName, NumberOfBeds, FreeBeds FROM vw_HostelRoomFree
    WHERE HostelBlockId = p_hostelBlockId AND FreeBeds > 0 ORDER BY RoomName;
END$$

DROP PROCEDURE IF EXISTS HostelRoomGetbyBlockId$$
CREATE PROCEDURE HostelRoomGetbyBlockId(p_hostelBlockId VARCHAR(255))
BEGIN
    SELECT HostelRoomId, RoomName, NumberOfBeds, FreeBeds FROM vw_HostelRoomFree WHERE HostelBlockId = p_hostelBlockId ORDER BY RoomName;
END$$

DROP PROCEDURE IF EXISTS HostelRoomsViewAllByHostelId$$
CREATE PROCEDURE HostelRoomsViewAllByHostelId(p_hostelId VARCHAR(255))
BEGIN
    SELECT f.HostelRoomId, b.BlockName, f.RoomName, f.NumberOfBeds, f.FreeBeds
    FROM vw_HostelRoomFree f JOIN tbl_HostelBlock b ON b.HostelBlockId = f.HostelBlockId
    WHERE f.HostelId = p_hostelId ORDER BY b.BlockName, f.RoomName;
END$$

-- Allocation ------------------------------------------------------------------------------------

DROP PROCEDURE IF EXISTS HostelAllocationAdd$$
CREATE PROCEDURE HostelAllocationAdd(p_hostelAllocationId VARCHAR(255), p_studentId VARCHAR(255), p_staffId VARCHAR(255),
    p_hostelRoomId VARCHAR(255), p_allocationDate DATETIME, p_description VARCHAR(2000))
BEGIN
    IF IFNULL(p_hostelAllocationId, '') = '' THEN
        SELECT IFNULL(MAX(CAST(HostelAllocationId AS UNSIGNED)), 0) + 1 INTO p_hostelAllocationId FROM tbl_HostelAllocation;
    END IF;
    INSERT INTO tbl_HostelAllocation (HostelAllocationId, StudentId, StaffId, HostelRoomId, AllocationDate, Description, Status)
    VALUES (p_hostelAllocationId, NULLIF(p_studentId, ''), NULLIF(p_staffId, ''), p_hostelRoomId, p_allocationDate, p_description, 1);
END$$

DROP PROCEDURE IF EXISTS HostelAllocationEdit$$
CREATE PROCEDURE HostelAllocationEdit(p_hostelAllocationId VARCHAR(255), p_studentId VARCHAR(255), p_staffId VARCHAR(255),
    p_hostelRoomId VARCHAR(255), p_allocationDate DATETIME, p_description VARCHAR(2000))
BEGIN
    UPDATE tbl_HostelAllocation SET StudentId = NULLIF(p_studentId, ''), StaffId = NULLIF(p_staffId, ''),
        HostelRoomId = p_hostelRoomId, AllocationDate = p_allocationDate, Description = p_description
    WHERE HostelAllocationId = p_hostelAllocationId;
END$$

-- Resident is "name (hostel, room)", the text the leaving and fee screens list.
DROP PROCEDURE IF EXISTS HostelAllocationViewAll$$
CREATE PROCEDURE HostelAllocationViewAll()
BEGIN
    SELECT HostelAllocationId, CONCAT(Resident, ' (', HostelName, ', ', RoomName, ')') AS Resident,
        IF(IsStudent = 1, 'Student', 'Staff') AS `Type`, HostelName AS Hostel, BlockName AS Block, RoomName AS Room,
        AllocationDate, Status, HostelFee, DueDay, FineAmount, Description
    FROM vw_HostelResident ORDER BY HostelName, Resident;
END$$

DROP PROCEDURE IF EXISTS HostelAllocationView$$
CREATE PROCEDURE HostelAllocationView(p_hostelAllocationId VARCHAR(255))
BEGIN
    SELECT HostelAllocationId, StudentId, StaffId, HostelRoomId, AllocationDate, Description
    FROM tbl_HostelAllocation WHERE HostelAllocationId = p_hostelAllocationId;
END$$

-- An allocation goes with its leaving and fee records.
DROP PROCEDURE IF EXISTS HostelAllocationDelete$$
CREATE PROCEDURE HostelAllocationDelete(p_hostelAllocationId VARCHAR(255))
BEGIN
    DELETE FROM tbl_HostelLeaving WHERE HostelAllocationId = p_hostelAllocationId;
    DELETE FROM tbl_HostelFeeCollection WHERE HostelAllocationId = p_hostelAllocationId;
    DELETE FROM tbl_HostelAllocation WHERE HostelAllocationId = p_hostelAllocationId;
END$$

DROP PROCEDURE IF EXISTS HostelAllocationCount$$
CREATE PROCEDURE HostelAllocationCount()
BEGIN
    SELECT COUNT(*) FROM tbl_HostelAllocation;
END$$

-- The three checks: true while a hostel / block / room has an active resident.
DROP PROCEDURE IF EXISTS HostelAllocationCheck$$
CREATE PROCEDURE HostelAllocationCheck(p_hostelId VARCHAR(255))
BEGIN
    DECLARE v_found TINYINT(1);
    SET v_found = EXISTS (SELECT 1 FROM vw_HostelResident WHERE HostelId = p_hostelId AND Status = 1);
    SELECT v_found AS Found;
END$$

DROP PROCEDURE IF EXISTS HostelBlockAllocationCheck$$
CREATE PROCEDURE HostelBlockAllocationCheck(p_hostelBlockId VARCHAR(255))
BEGIN
    DECLARE v_found TINYINT(1);
    SET v_found = EXISTS (SELECT 1 FROM vw_HostelResident WHERE HostelBlockId = p_hostelBlockId AND Status = 1);
    SELECT v_found AS Found;
END$$

DROP PROCEDURE IF EXISTS HostelRoomAllocationCheck$$
CREATE PROCEDURE HostelRoomAllocationCheck(p_hostelRoomId VARCHAR(255))
BEGIN
    DECLARE v_found TINYINT(1);
    SET v_found = EXISTS (SELECT 1 FROM tbl_HostelAllocation WHERE HostelRoomId = p_hostelRoomId AND Status = 1);
    SELECT v_found AS Found;
END$$

DROP PROCEDURE IF EXISTS HostelAllocationChangeStatus$$
CREATE PROCEDURE HostelAllocationChangeStatus(p_hostelAllocationId VARCHAR(255), p_status TINYINT(1))
BEGIN
    UPDATE tbl_HostelAllocation SET Status = p_status WHERE HostelAllocationId = p_hostelAllocationId;
END$$

-- Hostel students / staff reports: the active residents, of one hostel or (empty id) of all.
DROP PROCEDURE IF EXISTS StudentHostelAllocationViewByHostelId$$
CREATE PROCEDURE StudentHostelAllocationViewByHostelId(p_hostelId VARCHAR(255))
BEGIN
    SELECT v.Resident AS `Student`, s.AdmissionNumber AS `Admission Number`, v.HostelName AS `Hostel`, v.BlockName AS `Block`,
        v.RoomName AS `Room`, v.AllocationDate AS `Allocation Date`
    FROM vw_HostelResident v LEFT JOIN tbl_Student s ON s.StudentId = v.StudentId
    WHERE v.IsStudent = 1 AND v.Status = 1 AND (IFNULL(p_hostelId, '') = '' OR v.HostelId = p_hostelId)
    ORDER BY v.HostelName, v.Resident;
END$$

DROP PROCEDURE IF EXISTS StudentHostelAllocationViewAll$$
CREATE PROCEDURE StudentHostelAllocationViewAll()
BEGIN
    CALL StudentHostelAllocationViewByHostelId('');
END$$

DROP PROCEDURE IF EXISTS StaffHostelAllocationViewByHostelId$$
CREATE PROCEDURE StaffHostelAllocationViewByHostelId(p_hostelId VARCHAR(255))
BEGIN
    SELECT v.Resident AS `Staff`, st.Designation AS `Designation`, v.HostelName AS `Hostel`, v.BlockName AS `Block`,
        v.RoomName AS `Room`, v.AllocationDate AS `Allocation Date`
    FROM vw_HostelResident v LEFT JOIN tbl_Staff st ON st.StaffId = v.StaffId
    WHERE v.IsStudent = 0 AND v.Status = 1 AND (IFNULL(p_hostelId, '') = '' OR v.HostelId = p_hostelId)
    ORDER BY v.HostelName, v.Resident;
END$$

DROP PROCEDURE IF EXISTS StaffHostelAllocationViewAll$$
CREATE PROCEDURE StaffHostelAllocationViewAll()
BEGIN
    CALL StaffHostelAllocationViewByHostelId('');
END$$

DROP PROCEDURE IF EXISTS StudentHostelAllocationDeleteBYStudentId$$
CREATE PROCEDURE StudentHostelAllocationDeleteBYStudentId(p_studentId VARCHAR(255))
BEGIN
    DELETE l FROM tbl_HostelLeaving l JOIN tbl_HostelAllocation a ON a.HostelAllocationId = l.HostelAllocationId WHERE a.StudentId = p_studentId;
    DELETE f FROM tbl_HostelFeeCollection f JOIN tbl_HostelAllocation a ON a.HostelAllocationId = f.HostelAllocationId WHERE a.StudentId = p_studentId;
    DELETE FROM tbl_HostelAllocation WHERE StudentId = p_studentId;
END$$

-- Leaving: a leaving record ends its allocation (Status 0); deleting it makes it active again.

DROP PROCEDURE IF EXISTS HostelLeavingAdd$$
CREATE PROCEDURE HostelLeavingAdd(p_hostelLeavingId VARCHAR(255), p_hostelAllocationId VARCHAR(255), p_academicYearId VARCHAR(255),
    p_leavingDate DATETIME, p_description VARCHAR(2000))
BEGIN
    IF IFNULL(p_hostelLeavingId, '') = '' THEN
        SELECT IFNULL(MAX(CAST(HostelLeavingId AS UNSIGNED)), 0) + 1 INTO p_hostelLeavingId FROM tbl_HostelLeaving;
    END IF;
    INSERT INTO tbl_HostelLeaving VALUES (p_hostelLeavingId, p_hostelAllocationId, p_academicYearId, p_leavingDate, p_description);
    UPDATE tbl_HostelAllocation SET Status = 0 WHERE HostelAllocationId = p_hostelAllocationId;
END$$

DROP PROCEDURE IF EXISTS HostelLeavingEdit$$
CREATE PROCEDURE HostelLeavingEdit(p_hostelLeavingId VARCHAR(255), p_hostelAllocationId VARCHAR(255), p_academicYearId VARCHAR(255),
    p_leavingDate DATETIME, p_description VARCHAR(2000))
BEGIN
    UPDATE tbl_HostelAllocation a JOIN tbl_HostelLeaving l ON l.HostelAllocationId = a.HostelAllocationId
    SET a.Status = 1 WHERE l.HostelLeavingId = p_hostelLeavingId;
    UPDATE tbl_HostelLeaving SET HostelAllocationId = p_hostelAllocationId, AcademicYearId = p_academicYearId,
        LeavingDate = p_leavingDate, Description = p_description
    WHERE HostelLeavingId = p_hostelLeavingId;
    UPDATE tbl_HostelAllocation SET Status = 0 WHERE HostelAllocationId = p_hostelAllocationId;
END$$

DROP PROCEDURE IF EXISTS HostelLeavingViewAll$$
CREATE PROCEDURE HostelLeavingViewAll()
BEGIN
    SELECT l.HostelLeavingId, CONCAT(v.Resident, ' (', v.HostelName, ', ', v.RoomName, ')') AS Resident,
        l.LeavingDate, l.Description
    FROM tbl_HostelLeaving l JOIN vw_HostelResident v ON v.HostelAllocationId = l.HostelAllocationId
    ORDER BY l.LeavingDate DESC, v.Resident;
END$$

DROP PROCEDURE IF EXISTS HostelLeavingView$$
CREATE PROCEDURE HostelLeavingView(p_hostelLeavingId VARCHAR(255))
BEGIN
    SELECT HostelLeavingId, HostelAllocationId, AcademicYearId, LeavingDate, Description FROM tbl_HostelLeaving
    WHERE HostelLeavingId = p_hostelLeavingId;
END$$

DROP PROCEDURE IF EXISTS HostelLeavingDelete$$
CREATE PROCEDURE HostelLeavingDelete(p_hostelLeavingId VARCHAR(255))
BEGIN
    UPDATE tbl_HostelAllocation a JOIN tbl_HostelLeaving l ON l.HostelAllocationId = a.HostelAllocationId
    SET a.Status = 1 WHERE l.HostelLeavingId = p_hostelLeavingId;
    DELETE FROM tbl_HostelLeaving WHERE HostelLeavingId = p_hostelLeavingId;
END$$

DROP PROCEDURE IF EXISTS HostelLeavingCount$$
CREATE PROCEDURE HostelLeavingCount()
BEGIN
    SELECT COUNT(*) FROM tbl_HostelLeaving;
END$$

-- Vacature report: the students (p_student) or staff of a hostel (empty id: all) who left in the
-- academic year (p_left) or who stay there now (not p_left).
DROP PROCEDURE IF EXISTS HostelLeavingDtlsView$$
CREATE PROCEDURE HostelLeavingDtlsView(p_hostelId VARCHAR(255), p_student TINYINT(1), p_left TINYINT(1), p_academicYearId VARCHAR(255))
BEGIN
    SELECT v.Resident AS `Name`, v.HostelName AS `Hostel`, v.BlockName AS `Block`, v.RoomName AS `Room`,
        v.AllocationDate AS `Allocation Date`, l.LeavingDate AS `Leaving Date`
    FROM vw_HostelResident v LEFT JOIN tbl_HostelLeaving l ON l.HostelAllocationId = v.HostelAllocationId
    WHERE v.IsStudent = IFNULL(p_student, 1) AND (IFNULL(p_hostelId, '') = '' OR v.HostelId = p_hostelId)
      AND IF(IFNULL(p_left, 1), l.HostelLeavingId IS NOT NULL AND (IFNULL(p_academicYearId, '') = '' OR l.AcademicYearId = p_academicYearId),
             v.Status = 1)
    ORDER BY v.HostelName, v.Resident;
END$$

DROP PROCEDURE IF EXISTS HostelLeavingDtlsViewAll$$
CREATE PROCEDURE HostelLeavingDtlsViewAll(p_student TINYINT(1), p_academicYearId VARCHAR(255))
BEGIN
    CALL HostelLeavingDtlsView('', p_student, 1, p_academicYearId);
END$$

-- Fee collection --------------------------------------------------------------------------------

DROP PROCEDURE IF EXISTS HostelFeeCollectionAdd$$
CREATE PROCEDURE HostelFeeCollectionAdd(p_hostelFeeCollectionId VARCHAR(255), p_hostelAllocationId VARCHAR(255), p_academicYearId VARCHAR(255),
    p_currencyId VARCHAR(255), p_accountId VARCHAR(255), p_accountType VARCHAR(255), p_month VARCHAR(255), p_collectionDate DATETIME,
    p_messFee DECIMAL(18,2), p_hostelFee DECIMAL(18,2), p_fine DECIMAL(18,2), p_receiptNumber VARCHAR(255), p_description VARCHAR(2000))
BEGIN
    IF IFNULL(p_hostelFeeCollectionId, '') = '' THEN
        SELECT IFNULL(MAX(CAST(HostelFeeCollectionId AS UNSIGNED)), 0) + 1 INTO p_hostelFeeCollectionId FROM tbl_HostelFeeCollection;
    END IF;
    INSERT INTO tbl_HostelFeeCollection VALUES (p_hostelFeeCollectionId, p_hostelAllocationId, p_academicYearId, p_currencyId,
        p_accountId, p_accountType, p_month, p_collectionDate, p_messFee, p_hostelFee, p_fine, p_receiptNumber, p_description);
END$$

DROP PROCEDURE IF EXISTS HostelFeeCollectionEdit$$
CREATE PROCEDURE HostelFeeCollectionEdit(p_hostelFeeCollectionId VARCHAR(255), p_hostelAllocationId VARCHAR(255), p_academicYearId VARCHAR(255),
    p_currencyId VARCHAR(255), p_accountId VARCHAR(255), p_accountType VARCHAR(255), p_month VARCHAR(255), p_collectionDate DATETIME,
    p_messFee DECIMAL(18,2), p_hostelFee DECIMAL(18,2), p_fine DECIMAL(18,2), p_receiptNumber VARCHAR(255), p_description VARCHAR(2000))
BEGIN
    UPDATE tbl_HostelFeeCollection SET HostelAllocationId = p_hostelAllocationId, AcademicYearId = p_academicYearId,
        CurrencyId = p_currencyId, AccountId = p_accountId, AccountType = p_accountType, Month = p_month,
        CollectionDate = p_collectionDate, MessFee = p_messFee, HostelFee = p_hostelFee, Fine = p_fine,
        ReceiptNumber = p_receiptNumber, Description = p_description
    WHERE HostelFeeCollectionId = p_hostelFeeCollectionId;
END$$

DROP PROCEDURE IF EXISTS HostelFeeCollectionViewAll$$
CREATE PROCEDURE HostelFeeCollectionViewAll()
BEGIN
    SELECT f.HostelFeeCollectionId, CONCAT(v.Resident, ' (', v.HostelName, ', ', v.RoomName, ')') AS Resident, f.Month,
        f.CollectionDate, f.MessFee, f.HostelFee, f.Fine, f.MessFee + f.HostelFee + f.Fine AS Total, f.ReceiptNumber
    FROM tbl_HostelFeeCollection f JOIN vw_HostelResident v ON v.HostelAllocationId = f.HostelAllocationId
    ORDER BY f.CollectionDate DESC, v.Resident;
END$$

-- The column order is the one HostelFeeCollectionView reads.
DROP PROCEDURE IF EXISTS HostelFeeCollectionView$$
CREATE PROCEDURE HostelFeeCollectionView(p_hostelFeeCollectionId VARCHAR(255))
BEGIN
    SELECT HostelFeeCollectionId, HostelAllocationId, CurrencyId, AccountId, AcademicYearId, CollectionDate, Month, AccountType,
        MessFee, HostelFee, Fine, ReceiptNumber, Description
    FROM tbl_HostelFeeCollection WHERE HostelFeeCollectionId = p_hostelFeeCollectionId;
END$$

DROP PROCEDURE IF EXISTS HostelFeeCollectionDelete$$
CREATE PROCEDURE HostelFeeCollectionDelete(p_hostelFeeCollectionId VARCHAR(255))
BEGIN
    DELETE FROM tbl_HostelFeeCollection WHERE HostelFeeCollectionId = p_hostelFeeCollectionId;
END$$

DROP PROCEDURE IF EXISTS HostelFeeCollectionCount$$
CREATE PROCEDURE HostelFeeCollectionCount()
BEGIN
    SELECT COUNT(*) FROM tbl_HostelFeeCollection;
END$$

DROP PROCEDURE IF EXISTS HostelFeeCollectionCheckHAllocationId$$
CREATE PROCEDURE HostelFeeCollectionCheckHAllocationId(p_hostelAllocationId VARCHAR(255))
BEGIN
    SELECT HostelFeeCollectionId, Month, AcademicYearId FROM tbl_HostelFeeCollection WHERE HostelAllocationId = p_hostelAllocationId;
END$$

-- Paid (p_paid) or due list of a month: the students (p_student) or staff of a hostel (empty id:
-- all) with the fee they paid that month in the academic year, or, for the dues, the active
-- residents allocated by the end of that month who have not paid it, with the hostel fee they owe.
-- p_searchTxt narrows by name.
DROP PROCEDURE IF EXISTS HostelFeeCollectionSearchDtlsView$$
CREATE PROCEDURE HostelFeeCollectionSearchDtlsView(p_hostelId VARCHAR(255), p_student TINYINT(1), p_paid TINYINT(1), p_month VARCHAR(255),
    p_searchTxt VARCHAR(255), p_academicYearId VARCHAR(255))
BEGIN
    DECLARE v_monthEnd DATE;
    IF IFNULL(p_paid, 1) THEN
        SELECT v.Resident AS `Name`, v.HostelName AS `Hostel`, v.RoomName AS `Room`, f.Month, f.CollectionDate AS `Collection Date`,
            f.MessFee AS `Mess Fee`, f.HostelFee AS `Hostel Fee`, f.Fine, f.MessFee + f.HostelFee + f.Fine AS `Total`,
            f.ReceiptNumber AS `Receipt Number`
        FROM tbl_HostelFeeCollection f JOIN vw_HostelResident v ON v.HostelAllocationId = f.HostelAllocationId
        WHERE v.IsStudent = IFNULL(p_student, 1) AND (IFNULL(p_hostelId, '') = '' OR v.HostelId = p_hostelId)
          AND f.Month = p_month AND f.AcademicYearId = p_academicYearId AND v.Resident LIKE CONCAT('%', IFNULL(p_searchTxt, ''), '%')
        ORDER BY v.HostelName, v.Resident;
    ELSE
        -- the last day of the month in the academic year (months before the year's first month fall in its next calendar year)
        SELECT LAST_DAY(STR_TO_DATE(CONCAT(p_month, ' 1 ', YEAR(FromDate) + (MONTH(STR_TO_DATE(CONCAT(p_month, ' 1 2000'), '%M %d %Y')) < MONTH(FromDate))), '%M %d %Y'))
            INTO v_monthEnd FROM tbl_AcademicYear WHERE AcademicYearId = p_academicYearId;
        SELECT v.Resident AS `Name`, v.HostelName AS `Hostel`, v.RoomName AS `Room`, p_month AS `Month`, v.HostelFee AS `Hostel Fee`,
            v.DueDay AS `Due Day`, v.FineAmount AS `Fine After Due Day`
        FROM vw_HostelResident v
        WHERE v.IsStudent = IFNULL(p_student, 1) AND (IFNULL(p_hostelId, '') = '' OR v.HostelId = p_hostelId) AND v.Status = 1
          AND DATE(v.AllocationDate) <= v_monthEnd AND v.Resident LIKE CONCAT('%', IFNULL(p_searchTxt, ''), '%')
          AND NOT EXISTS (SELECT 1 FROM tbl_HostelFeeCollection f WHERE f.HostelAllocationId = v.HostelAllocationId
                          AND f.Month = p_month AND f.AcademicYearId = p_academicYearId)
        ORDER BY v.HostelName, v.Resident;
    END IF;
END$$

DROP PROCEDURE IF EXISTS HostelFeeCollectionDtlsView$$
CREATE PROCEDURE HostelFeeCollectionDtlsView(p_hostelId VARCHAR(255), p_student TINYINT(1), p_paid TINYINT(1), p_month VARCHAR(255), p_academicYearId VARCHAR(255))
BEGIN
    CALL HostelFeeCollectionSearchDtlsView(p_hostelId, p_student, p_paid, p_month, '', p_academicYearId);
END$$

-- Every fee collected in the academic year from the students (p_student) or staff of a hostel.
DROP PROCEDURE IF EXISTS HostelFeeCollectionDtlsViewAll$$
CREATE PROCEDURE HostelFeeCollectionDtlsViewAll(p_hostelId VARCHAR(255), p_student TINYINT(1), p_academicYearId VARCHAR(255))
BEGIN
    SELECT v.Resident AS `Name`, v.HostelName AS `Hostel`, v.RoomName AS `Room`, f.Month, f.CollectionDate AS `Collection Date`,
        f.MessFee AS `Mess Fee`, f.HostelFee AS `Hostel Fee`, f.Fine, f.MessFee + f.HostelFee + f.Fine AS `Total`,
        f.ReceiptNumber AS `Receipt Number`
    FROM tbl_HostelFeeCollection f JOIN vw_HostelResident v ON v.HostelAllocationId = f.HostelAllocationId
    WHERE v.IsStudent = IFNULL(p_student, 1) AND (IFNULL(p_hostelId, '') = '' OR v.HostelId = p_hostelId)
      AND f.AcademicYearId = p_academicYearId
    ORDER BY v.HostelName, v.Resident, f.CollectionDate;
END$$

DELIMITER ;
