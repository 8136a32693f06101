-- Transport: vehicles, routes, boarding points with their fares, allocation of students and staff,
-- leaving and fee collection (the procedures that VehicleSP, VehicleRouteSP, RouteBoardingPointSP,
-- VehicleAllocationSP, VehicleLeavingSP and VehicleFeeCollectionSP call). An Add with an empty id
-- makes the next number. An allocation is active (Allocation 1) until its passenger leaves. The
-- fee of a passenger is the fare of the boarding point when the settings row says BoardingPointwise
-- (or there is no settings row), else the settings row's VehicleFee.

CREATE OR REPLACE VIEW vw_VehiclePassenger AS
SELECT a.VehicleAllocationId, a.StudentId, a.StaffId, a.RouteBoardingPointId, a.AllocationDate, a.Allocation, a.Description,
       IF(IFNULL(a.StudentId, '') <> '', 1, 0) AS IsStudent,
       IF(IFNULL(a.StudentId, '') <> '', CONCAT_WS(' ', NULLIF(s.FirstName, ''), NULLIF(s.LastName, '')), st.StaffName) AS Passenger,
       p.BoardingPointName, p.Amount, r.VehicleRouteId, r.RouteName, v.VehicleId, v.VehicleName, v.Capacity
FROM tbl_VehicleAllocation a
JOIN tbl_RouteBoardingPoint p ON p.RouteBoardingPointId = a.RouteBoardingPointId
JOIN tbl_VehicleRoute r ON r.VehicleRouteId = p.VehicleRouteId
JOIN tbl_Vehicle v ON v.VehicleId = r.VehicleId
LEFT JOIN tbl_Student s ON s.StudentId = a.StudentId
LEFT JOIN tbl_Staff st ON st.StaffId = a.StaffId;

DELIMITER $$

-- Vehicles --------------------------------------------------------------------------------------

DROP PROCEDURE IF EXISTS VehicleAdd$$
CREATE PROCEDURE VehicleAdd(p_vehicleId VARCHAR(255), p_vehicleName VARCHAR(255), p_driverName VARCHAR(255), p_capacity INT, p_description VARCHAR(2000))
BEGIN
    IF IFNULL(p_vehicleId, '') = '' THEN
        SELECT IFNULL(MAX(CAST(VehicleId AS UNSIGNED)), 0) + 1 INTO p_vehicleId FROM tbl_Vehicle;
    END IF;
    INSERT INTO tbl_Vehicle VALUES (p_vehicleId, p_vehicleName, p_driverName, p_capacity, p_description);
END$$

DROP PROCEDURE IF EXISTS VehicleEdit$$
CREATE PROCEDURE VehicleEdit(p_vehicleId VARCHAR(255), p_vehicleName VARCHAR(255), p_driverName VARCHAR(255), p_capacity INT, p_description VARCHAR(2000))
BEGIN
    UPDATE tbl_Vehicle SET VehicleName = p_vehicleName, DriverName = p_driverName, Capacity = p_capacity, Description = p_description
    WHERE VehicleId = p_vehicleId;
END$$

DROP PROCEDURE IF EXISTS VehicleViewAll$$
CREATE PROCEDURE VehicleViewAll()
BEGIN
    SELECT v.VehicleId, v.VehicleName, v.DriverName, v.Capacity,
        (SELECT COUNT(*) FROM vw_VehiclePassenger p WHERE p.VehicleId = v.VehicleId AND p.Allocation = 1) AS Passengers, v.Description
    FROM tbl_Vehicle v ORDER BY v.VehicleName;
END$$

DROP PROCEDURE IF EXISTS VehicleView$$
CREATE PROCEDURE VehicleView(p_vehicleId VARCHAR(255))
BEGIN
    SELECT VehicleId, VehicleName, DriverName, Capacity, Description FROM tbl_Vehicle WHERE VehicleId = p_vehicleId;
END$$

DROP PROCEDURE IF EXISTS VehicleDelete$$
CREATE PROCEDURE VehicleDelete(p_vehicleId VARCHAR(255))
BEGIN
    DELETE FROM tbl_Vehicle WHERE VehicleId = p_vehicleId;
END$$

DROP PROCEDURE IF EXISTS VehicleCount$$
CREATE PROCEDURE VehicleCount()
BEGIN
    SELECT COUNT(*) FROM tbl_Vehicle;
END$$

-- Name first, id second: rpVehicleStudents shows column 0 and takes column 1 as the value.
DROP PROCEDURE IF EXISTS VehicleNameViewAll$$
CREATE PROCEDURE VehicleNameViewAll()
BEGIN
    SELECT VehicleName, VehicleId FROM tbl_Vehicle ORDER BY VehicleName;
END$$

-- Vehicle list report: every vehicle with its routes and boarding points.
DROP PROCEDURE IF EXISTS VehicleRouteBordingPointViewAll$$
CREATE PROCEDURE VehicleRouteBordingPointViewAll()
BEGIN
    SELECT v.VehicleName AS `Vehicle`, v.DriverName AS `Driver`, v.Capacity, r.RouteName AS `Route`,
        p.BoardingPointName AS `Boarding Point`, p.Amount AS `Fare`,
        (SELECT COUNT(*) FROM tbl_VehicleAllocation a WHERE a.RouteBoardingPointId = p.RouteBoardingPointId AND a.Allocation = 1) AS `Passengers`
    FROM tbl_Vehicle v LEFT JOIN tbl_VehicleRoute r ON r.VehicleId = v.VehicleId
    LEFT JOIN tbl_RouteBoardingPoint p ON p.VehicleRouteId = r.VehicleRouteId
    ORDER BY v.VehicleName, r.RouteName, p.BoardingPointName;
END$$

DROP PROCEDURE IF EXISTS VehicleGetVehicleNameAccVehicleId$$
CREATE PROCEDURE VehicleGetVehicleNameAccVehicleId(p_vehicleName VARCHAR(255))
BEGIN
    SELECT VehicleId FROM tbl_Vehicle WHERE VehicleName = p_vehicleName LIMIT 1;
END$$

DROP PROCEDURE IF EXISTS VehicleViewByName$$
CREATE PROCEDURE VehicleViewByName(p_vehicleName VARCHAR(255))
BEGIN
    SELECT VehicleId FROM tbl_Vehicle WHERE VehicleName = p_vehicleName LIMIT 1;
END$$

-- A vehicle goes with its routes and boarding points (the screen refuses while it has passengers).
DROP PROCEDURE IF EXISTS deleteallVehicleMaster$$
CREATE PROCEDURE deleteallVehicleMaster(p_vehicleId VARCHAR(255))
BEGIN
    DELETE p FROM tbl_RouteBoardingPoint p JOIN tbl_VehicleRoute r ON r.VehicleRouteId = p.VehicleRouteId WHERE r.VehicleId = p_vehicleId;
    DELETE FROM tbl_VehicleRoute WHERE VehicleId = p_vehicleId;
    DELETE FROM tbl_Vehicle WHERE VehicleId = p_vehicleId;
END$$

DROP PROCEDURE IF EXISTS BoardingPointNamesByvehicleId$$
CREATE PROCEDURE BoardingPointNamesByvehicleId(p_vehicleId VARCHAR(255))
BEGIN
    SELECT p.RouteBoardingPointId, p.BoardingPointName FROM tbl_RouteBoardingPoint p
    JOIN tbl_VehicleRoute r ON r.VehicleRouteId = p.VehicleRouteId WHERE r.VehicleId = p_vehicleId ORDER BY p.BoardingPointName;
END$$

-- The three delete checks answer 'Allocated' while a passenger is active there, else 'Free'.
DROP PROCEDURE IF EXISTS BoardingPointCheckStatusForDeleteByVehicleId$$
CREATE PROCEDURE BoardingPointCheckStatusForDeleteByVehicleId(p_vehicleId VARCHAR(255))
BEGIN
    SELECT IF(EXISTS (SELECT 1 FROM vw_VehiclePassenger WHERE VehicleId = p_vehicleId AND Allocation = 1), 'Allocated', 'Free') AS Status;
END$$

DROP PROCEDURE IF EXISTS BoardingPointCheckStatusForDeleteByRouteId$$
CREATE PROCEDURE BoardingPointCheckStatusForDeleteByRouteId(p_vehicleRouteId VARCHAR(255))
BEGIN
    SELECT IF(EXISTS (SELECT 1 FROM vw_VehiclePassenger WHERE VehicleRouteId = p_vehicleRouteId AND Allocation = 1), 'Allocated', 'Free') AS Status;
END$$

DROP PROCEDURE IF EXISTS BoardingPointCheckStatusForDeleteByBoardingPoint$$
CREATE PROCEDURE BoardingPointCheckStatusForDeleteByBoardingPoint(p_routeBoardingPointId VARCHAR(255))
BEGIN
    SELECT IF(EXISTS (SELECT 1 FROM tbl_VehicleAllocation WHERE RouteBoardingPointId = p_routeBoardingPointId AND Allocation = 1), 'Allocated', 'Free') AS Status;
END$$

DROP PROCEDURE IF EXISTS VehicleDeleteAllTableByRouteId$$
CREATE PROCEDURE VehicleDeleteAllTableByRouteId(p_vehicleRouteId VARCHAR(255))
BEGIN
    DELETE FROM tbl_RouteBoardingPoint WHERE VehicleRouteId = p_vehicleRouteId;
    DELETE FROM tbl_VehicleRoute WHERE VehicleRouteId = p_vehicleRouteId;
END$$

-- The active passengers of a vehicle (their count against its capacity).
DROP PROCEDURE IF EXISTS TransportGetAllDetailsByVehicleId$$
CREATE PROCEDURE TransportGetAllDetailsByVehicleId(p_vehicleId VARCHAR(255))
BEGIN
    SELECT VehicleAllocationId, Passenger, IF(IsStudent = 1, 'Student', 'Staff') AS `Type`, RouteName, BoardingPointName
    FROM vw_VehiclePassenger WHERE VehicleId = p_vehicleId AND Allocation = 1 ORDER BY Passenger;
END$$

-- Vehicle students / staff reports: name, vehicle, route, boarding point of the active
-- passengers, of one vehicle or (empty id) of all.
DROP PROCEDURE IF EXISTS StudentVehicleAllocationGetbyStudentId$$
CREATE PROCEDURE StudentVehicleAllocationGetbyStudentId(p_vehicleId VARCHAR(255))
BEGIN
    SELECT Passenger AS StudentName, VehicleName, RouteName, BoardingPointName FROM vw_VehiclePassenger
    WHERE IsStudent = 1 AND Allocation = 1 AND (IFNULL(p_vehicleId, '') = '' OR VehicleId = p_vehicleId)
    ORDER BY VehicleName, Passenger;
END$$

DROP PROCEDURE IF EXISTS StudentVehicleAllocationViewAll$$
CREATE PROCEDURE StudentVehicleAllocationViewAll()
BEGIN
    CALL StudentVehicleAllocationGetbyStudentId('');
END$$

DROP PROCEDURE IF EXISTS StaffHostelAllocationViewbyVehicleId$$
CREATE PROCEDURE StaffHostelAllocationViewbyVehicleId(p_vehicleId VARCHAR(255))
BEGIN
    SELECT Passenger AS StaffName, VehicleName, RouteName, BoardingPointName FROM vw_VehiclePassenger
    WHERE IsStudent = 0 AND Allocation = 1 AND (IFNULL(p_vehicleId, '') = '' OR VehicleId = p_vehicleId)
    ORDER BY VehicleName, Passenger;
END$$

DROP PROCEDURE IF EXISTS StaffVehicleAllocationViewAll$$
CREATE PROCEDURE StaffVehicleAllocationViewAll()
BEGIN
    CALL StaffHostelAllocationViewbyVehicleId('');
END$$

-- Routes ----------------------------------------------------------------------------------------

DROP PROCEDURE IF EXISTS VehicleRouteAdd$$
CREATE PROCEDURE VehicleRouteAdd(p_vehicleRouteId VARCHAR(255), p_vehicleId VARCHAR(255), p_routeName VARCHAR(255), p_description VARCHAR(2000))
BEGIN
    IF IFNULL(p_vehicleRouteId, '') = '' THEN
        SELECT IFNULL(MAX(CAST(VehicleRouteId AS UNSIGNED)), 0) + 1 INTO p_vehicleRouteId FROM tbl_VehicleRoute;
    END IF;
    INSERT INTO tbl_VehicleRoute VALUES (p_vehicleRouteId, p_vehicleId, p_routeName, p_description);
END$$

DROP PROCEDURE IF EXISTS VehicleRouteEdit$$
CREATE PROCEDURE VehicleRouteEdit(p_vehicleRouteId VARCHAR(255), p_vehicleId VARCHAR(255), p_routeName VARCHAR(255), p_description VARCHAR(2000))
BEGIN
    UPDATE tbl_VehicleRoute SET VehicleId = p_vehicleId, RouteName = p_routeName, Description = p_description
    WHERE VehicleRouteId = p_vehicleRouteId;
END$$

-- Route is "vehicle - route", the text the boarding point combo shows.
DROP PROCEDURE IF EXISTS VehicleRouteViewAll$$
CREATE PROCEDURE VehicleRouteViewAll()
BEGIN
    SELECT r.VehicleRouteId, CONCAT(v.VehicleName, ' - ', r.RouteName) AS Route, v.VehicleName, r.RouteName, r.Description
    FROM tbl_VehicleRoute r JOIN tbl_Vehicle v ON v.VehicleId = r.VehicleId ORDER BY v.VehicleName, r.RouteName;
END$$

DROP PROCEDURE IF EXISTS VehicleRouteView$$
CREATE PROCEDURE VehicleRouteView(p_vehicleRouteId VARCHAR(255))
BEGIN
    SELECT VehicleRouteId, VehicleId, RouteName, Description FROM tbl_VehicleRoute WHERE VehicleRouteId = p_vehicleRouteId;
END$$

DROP PROCEDURE IF EXISTS VehicleRouteDelete$$
CREATE PROCEDURE VehicleRouteDelete(p_vehicleRouteId VARCHAR(255))
BEGIN
    DELETE FROM tbl_VehicleRoute WHERE VehicleRouteId = p_vehicleRouteId;
END$$

DROP PROCEDURE IF EXISTS VehicleRouteCount$$
CREATE PROCEDURE VehicleRouteCount()
BEGIN
    SELECT COUNT(*) FROM tbl_VehicleRoute;
END$$

DROP PROCEDURE IF EXISTS VehicleRouteGetRouteAccVehicle$$
CREATE PROCEDURE VehicleRouteGetRouteAccVehicle(p_vehicleId VARCHAR(255))
BEGIN
    SELECT VehicleRouteId, RouteName FROM tbl_VehicleRoute WHERE VehicleId = p_vehicleId ORDER BY RouteName;
END$$

DROP PROCEDURE IF EXISTS VehicleRouteGetRouteId$$
CREATE PROCEDURE VehicleRouteGetRouteId(p_routeName VARCHAR(255))
BEGIN
    SELECT VehicleRouteId FROM tbl_VehicleRoute WHERE RouteName = p_routeName LIMIT 1;
END$$

DROP PROCEDURE IF EXISTS VehicleRouteByNameAndRoute$$
CREATE PROCEDURE VehicleRouteByNameAndRoute(p_vehicleId VARCHAR(255), p_routeName VARCHAR(255))
BEGIN
    SELECT VehicleRouteId FROM tbl_VehicleRoute WHERE VehicleId = p_vehicleId AND RouteName = p_routeName LIMIT 1;
END$$

-- Boarding points -------------------------------------------------------------------------------

DROP PROCEDURE IF EXISTS RouteBoardingPointAdd$$
CREATE PROCEDURE RouteBoardingPointAdd(p_routeBoardingPointId VARCHAR(255), p_vehicleRouteId VARCHAR(255), p_boardingPointName VARCHAR(255),
    p_amount DECIMAL(18,2), p_description VARCHAR(2000))
BEGIN
    IF IFNULL(p_routeBoardingPointId, '') = '' THEN
        SELECT IFNULL(MAX(CAST(RouteBoardingPointId AS UNSIGNED)), 0) + 1 INTO p_routeBoardingPointId FROM tbl_RouteBoardingPoint;
    END IF;
    INSERT INTO tbl_RouteBoardingPoint VALUES (p_routeBoardingPointId, p_vehicleRouteId, p_boardingPointName, p_amount, p_description);
END$$

DROP PROCEDURE IF EXISTS RouteBoardingPointEdit$$
CREATE PROCEDURE RouteBoardingPointEdit(p_routeBoardingPointId VARCHAR(255), p_vehicleRouteId VARCHAR(255), p_boardingPointName VARCHAR(255),
    p_amount DECIMAL(18,2), p_description VARCHAR(2000))
BEGIN
    UPDATE tbl_RouteBoardingPoint SET VehicleRouteId = p_vehicleRouteId, BoardingPointName = p_boardingPointName, Amount = p_amount,
        Description = p_description
    WHERE RouteBoardingPointId = p_routeBoardingPointId;
END$$

-- BoardingPoint is "vehicle - route - point", the text the allocation combo shows.
DROP PROCEDURE IF EXISTS RouteBoardingPointViewAll$$
CREATE PROCEDURE RouteBoardingPointViewAll()
BEGIN
    SELECT p.RouteBoardingPointId, CONCAT(v.VehicleName, ' - ', r.RouteName, ' - ', p.BoardingPointName) AS BoardingPoint,
        v.VehicleName, r.RouteName, p.BoardingPointName, p.Amount, v.VehicleId, p.Description
    FROM tbl_RouteBoardingPoint p JOIN tbl_VehicleRoute r ON r.VehicleRouteId = p.VehicleRouteId
    JOIN tbl_Vehicle v ON v.VehicleId = r.VehicleId ORDER BY v.VehicleName, r.RouteName, p.BoardingPointName;
END$$

DROP PROCEDURE IF EXISTS RouteBoardingPointView$$
CREATE PROCEDURE RouteBoardingPointView(p_routeBoardingPointId VARCHAR(255))
BEGIN
    SELECT RouteBoardingPointId, VehicleRouteId, BoardingPointName, Amount, Description FROM tbl_RouteBoardingPoint
    WHERE RouteBoardingPointId = p_routeBoardingPointId;
END$$

DROP PROCEDURE IF EXISTS RouteBoardingPointDelete$$
CREATE PROCEDURE RouteBoardingPointDelete(p_routeBoardingPointId VARCHAR(255))
BEGIN
    DELETE FROM tbl_RouteBoardingPoint WHERE RouteBoardingPointId = p_routeBoardingPointId;
END$$

DROP PROCEDURE IF EXISTS RouteBoardingPointCount$$
CREATE PROCEDURE RouteBoardingPointCount()
BEGIN
    SELECT COUNT(*) FROM tbl_RouteBoardingPoint;
END$$

DROP PROCEDURE IF EXISTS RouteBoardingPointGetBoardingPoint$$
CREATE PROCEDURE RouteBoardingPointGetBoardingPoint(p_vehicleRouteId VARCHAR(255))
BEGIN
    SELECT RouteBoardingPointId, BoardingPointName, Amount FROM tbl_RouteBoardingPoint WHERE VehicleRouteId = p_vehicleRouteId ORDER BY BoardingPointName;
END$$

DROP PROCEDURE IF EXISTS RouteBoardingPointGetBoardingPointbyName$$
CREATE PROCEDURE RouteBoardingPointGetBoardingPointbyName(p_boardingPointName VARCHAR(255))
BEGIN
    SELECT RouteBoardingPointId FROM tbl_RouteBoardingPoint WHERE BoardingPointName = p_boardingPointName LIMIT 1;
END$$

DROP PROCEDURE IF EXISTS BoardingPointNamesAccBoardingId$$
CREATE PROCEDURE BoardingPointNamesAccBoardingId(p_routeBoardingPointId VARCHAR(255))
BEGIN
    SELECT RouteBoardingPointId, BoardingPointName, Amount FROM tbl_RouteBoardingPoint WHERE RouteBoardingPointId = p_routeBoardingPointId;
END$$

DROP PROCEDURE IF EXISTS RouteBoardingPointViewByName$$
CREATE PROCEDURE RouteBoardingPointViewByName(p_boardingPointName VARCHAR(255), p_vehicleRouteId VARCHAR(255))
BEGIN
    SELECT RouteBoardingPointId FROM tbl_RouteBoardingPoint WHERE BoardingPointName = p_boardingPointName AND VehicleRouteId = p_vehicleRouteId LIMIT 1;
END$$

DROP PROCEDURE IF EXISTS BoardingPointNamesByvehicleRouteId$$
CREATE PROCEDURE BoardingPointNamesByvehicleRouteId(p_vehicleRouteId VARCHAR(255))
BEGIN
    SELECT RouteBoardingPointId, BoardingPointName FROM tbl_RouteBoardingPoint WHERE VehicleRouteId = p_vehicleRouteId ORDER BY BoardingPointName;
END$$

-- MariaDB names are at most 64 characters: RoutingIdForUpdate's procedure name is cut to them.
DROP PROCEDURE IF EXISTS RouteBoardingPointIdByvehicleRouteIdehicleRouteIdAndBoardingPoin$$
CREATE PROCEDURE RouteBoardingPointIdByvehicleRouteIdehicleRouteIdAndBoardingPoin(p_vehicleRouteId VARCHAR(255), p_boardingPointName VARCHAR(255))
BEGIN
    CALL RouteBoardingPointViewByName(p_boardingPointName, p_vehicleRouteId);
END$$

-- Allocation ------------------------------------------------------------------------------------

DROP PROCEDURE IF EXISTS VehicleAllocationAdd$$
CREATE PROCEDURE VehicleAllocationAdd(p_vehicleAllocationId VARCHAR(255), p_studentId VARCHAR(255), p_staffId VARCHAR(255),
    p_routeBoardingPointId VARCHAR(255), p_allocationDate DATETIME, p_allocation TINYINT(1), p_description VARCHAR(2000))
BEGIN
    IF IFNULL(p_vehicleAllocationId, '') = '' THEN
        SELECT IFNULL(MAX(CAST(VehicleAllocationId AS UNSIGNED)), 0) + 1 INTO p_vehicleAllocationId FROM tbl_VehicleAllocation;
    END IF;
    INSERT INTO tbl_VehicleAllocation VALUES (p_vehicleAllocationId, NULLIF(p_studentId, ''), NULLIF(p_staffId, ''),
        p_routeBoardingPointId, p_allocationDate, IFNULL(p_allocation, 1), p_description);
END$$

DROP PROCEDURE IF EXISTS VehicleAllocationEdit$$
CREATE PROCEDURE VehicleAllocationEdit(p_vehicleAllocationId VARCHAR(255), p_studentId VARCHAR(255), p_staffId VARCHAR(255),
    p_routeBoardingPointId VARCHAR(255), p_allocationDate DATETIME, p_allocation TINYINT(1), p_description VARCHAR(2000))
BEGIN
    UPDATE tbl_VehicleAllocation SET StudentId = NULLIF(p_studentId, ''), StaffId = NULLIF(p_staffId, ''),
        RouteBoardingPointId = p_routeBoardingPointId, AllocationDate = p_allocationDate,
        Allocation = IFNULL(p_allocation, Allocation), Description = p_description
    WHERE VehicleAllocationId = p_vehicleAllocationId;
END$$

-- Passenger is "name (vehicle, boarding point)", the text the leaving and fee screens list.
DROP PROCEDURE IF EXISTS VehicleAllocationViewAll$$
CREATE PROCEDURE VehicleAllocationViewAll()
BEGIN
    SELECT VehicleAllocationId, CONCAT(Passenger, ' (', VehicleName, ', ', BoardingPointName, ')') AS Passenger,
        IF(IsStudent = 1, 'Student', 'Staff') AS `Type`, VehicleName AS Vehicle, RouteName AS Route, BoardingPointName,
        AllocationDate, Allocation, Description
    FROM vw_VehiclePassenger ORDER BY VehicleName, Passenger;
END$$

DROP PROCEDURE IF EXISTS VehicleAllocationView$$
CREATE PROCEDURE VehicleAllocationView(p_vehicleAllocationId VARCHAR(255))
BEGIN
    SELECT VehicleAllocationId, StudentId, StaffId, RouteBoardingPointId, AllocationDate, Allocation, Description
    FROM tbl_VehicleAllocation WHERE VehicleAllocationId = p_vehicleAllocationId;
END$$

DROP PROCEDURE IF EXISTS VehicleAllocationDelete$$
CREATE PROCEDURE VehicleAllocationDelete(p_vehicleAllocationId VARCHAR(255))
BEGIN
    DELETE FROM tbl_VehicleLeaving WHERE VehicleAllocationId = p_vehicleAllocationId;
    DELETE FROM tbl_VehicleFeeCollection WHERE VehicleAllocationId = p_vehicleAllocationId;
    DELETE FROM tbl_VehicleAllocation WHERE VehicleAllocationId = p_vehicleAllocationId;
END$$

DROP PROCEDURE IF EXISTS VehicleAllocationCount$$
CREATE PROCEDURE VehicleAllocationCount()
BEGIN
    SELECT COUNT(*) FROM tbl_VehicleAllocation;
END$$

-- The column order is the one VehicleAllocationViewByStaffId reads (description at 5).
DROP PROCEDURE IF EXISTS VehicleAllocationViewByStaffId$$
CREATE PROCEDURE VehicleAllocationViewByStaffId(p_staffId VARCHAR(255))
BEGIN
    SELECT VehicleAllocationId, StudentId, StaffId, RouteBoardingPointId, AllocationDate, Description
    FROM tbl_VehicleAllocation WHERE StaffId = p_staffId AND Allocation = 1;
END$$

DROP PROCEDURE IF EXISTS VehicleAllocationChangeStatus$$
CREATE PROCEDURE VehicleAllocationChangeStatus(p_vehicleAllocationId VARCHAR(255), p_allocation TINYINT(1))
BEGIN
    UPDATE tbl_VehicleAllocation SET Allocation = p_allocation WHERE VehicleAllocationId = p_vehicleAllocationId;
END$$

DROP PROCEDURE IF EXISTS StudentVehicleAllocationDeleteBYStudentId$$
CREATE PROCEDURE StudentVehicleAllocationDeleteBYStudentId(p_studentId VARCHAR(255))
BEGIN
    DELETE l FROM tbl_VehicleLeaving l JOIN tbl_VehicleAllocation a ON a.VehicleAllocationId = l.VehicleAllocationId WHERE a.StudentId = p_studentId;
    DELETE f FROM tbl_VehicleFeeCollection f JOIN tbl_VehicleAllocation a ON a.VehicleAllocationId = f.VehicleAllocationId WHERE a.StudentId = p_studentId;
    DELETE FROM tbl_VehicleAllocation WHERE StudentId = p_studentId;
END$$

-- Leaving: a leaving record ends its allocation; deleting it makes it active again.

DROP PROCEDURE IF EXISTS VehicleLeavingAdd$$
CREATE PROCEDURE VehicleLeavingAdd(p_vehicleLeavingId VARCHAR(255), p_vehicleAllocationId VARCHAR(255), p_academicYearId VARCHAR(255),
    p_leavingDate DATETIME, p_description VARCHAR(2000))
BEGIN
    IF IFNULL(p_vehicleLeavingId, '') = '' THEN
        SELECT IFNULL(MAX(CAST(VehicleLeavingId AS UNSIGNED)), 0) + 1 INTO p_vehicleLeavingId FROM tbl_VehicleLeaving;
    END IF;
    INSERT INTO tbl_VehicleLeaving VALUES (p_vehicleLeavingId, p_vehicleAllocationId, p_academicYearId, p_leavingDate, p_description);
    UPDATE tbl_VehicleAllocation SET Allocation = 0 WHERE VehicleAllocationId = p_vehicleAllocationId;
END$$

DROP PROCEDURE IF EXISTS VehicleLeavingEdit$$
CREATE PROCEDURE VehicleLeavingEdit(p_vehicleLeavingId VARCHAR(255), p_vehicleAllocationId VARCHAR(255), p_academicYearId VARCHAR(255),
    p_leavingDate DATETIME, p_description VARCHAR(2000))
BEGIN
    UPDATE tbl_VehicleAllocation a JOIN tbl_VehicleLeaving l ON l.VehicleAllocationId = a.VehicleAllocationId
    SET a.Allocation = 1 WHERE l.VehicleLeavingId = p_vehicleLeavingId;
    UPDATE tbl_VehicleLeaving SET VehicleAllocationId = p_vehicleAllocationId, AcademicYearId = p_academicYearId,
        LeavingDate = p_leavingDate, Description = p_description
    WHERE VehicleLeavingId = p_vehicleLeavingId;
    UPDATE tbl_VehicleAllocation SET Allocation = 0 WHERE VehicleAllocationId = p_vehicleAllocationId;
END$$

DROP PROCEDURE IF EXISTS VehicleLeavingViewAll$$
CREATE PROCEDURE VehicleLeavingViewAll()
BEGIN
    SELECT l.VehicleLeavingId, CONCAT(v.Passenger, ' (', v.VehicleName, ', ', v.BoardingPointName, ')') AS Passenger,
        l.LeavingDate, l.Description
    FROM tbl_VehicleLeaving l JOIN vw_VehiclePassenger v ON v.VehicleAllocationId = l.VehicleAllocationId
    ORDER BY l.LeavingDate DESC, v.Passenger;
END$$

DROP PROCEDURE IF EXISTS VehicleLeavingView$$
CREATE PROCEDURE VehicleLeavingView(p_vehicleLeavingId VARCHAR(255))
BEGIN
    SELECT VehicleLeavingId, VehicleAllocationId, AcademicYearId, LeavingDate, Description FROM tbl_VehicleLeaving
    WHERE VehicleLeavingId = p_vehicleLeavingId;
END$$

DROP PROCEDURE IF EXISTS VehicleLeavingDelete$$
CREATE PROCEDURE VehicleLeavingDelete(p_vehicleLeavingId VARCHAR(255))
BEGIN
    UPDATE tbl_VehicleAllocation a JOIN tbl_VehicleLeaving l ON l.VehicleAllocationId = a.VehicleAllocationId
    SET a.Allocation = 1 WHERE l.VehicleLeavingId = p_vehicleLeavingId;
    DELETE FROM tbl_VehicleLeaving WHERE VehicleLeavingId = p_vehicleLeavingId;
END$$

DROP PROCEDURE IF EXISTS VehicleLeavingCount$$
CREATE PROCEDURE VehicleLeavingCount()
BEGIN
    SELECT COUNT(*) FROM tbl_VehicleLeaving;
END$$

-- Vacature report: the students (p_student) or staff of a vehicle (empty id: all) who left in the
-- academic year (p_left) or who travel on it now (not p_left).
DROP PROCEDURE IF EXISTS VehicleLeavingDtlsView$$
CREATE PROCEDURE VehicleLeavingDtlsView(p_vehicleId VARCHAR(255), p_student TINYINT(1), p_left TINYINT(1), p_academicYearId VARCHAR(255))
BEGIN
    SELECT v.Passenger AS `Name`, v.VehicleName AS `Vehicle`, v.RouteName AS `Route`, v.BoardingPointName AS `Boarding Point`,
        v.AllocationDate AS `Allocation Date`, l.LeavingDate AS `Leaving Date`
    FROM vw_VehiclePassenger v LEFT JOIN tbl_VehicleLeaving l ON l.VehicleAllocationId = v.VehicleAllocationId
    WHERE v.IsStudent = IFNULL(p_student, 1) AND (IFNULL(p_vehicleId, '') = '' OR v.VehicleId = p_vehicleId)
      AND IF(IFNULL(p_left, 1), l.VehicleLeavingId IS NOT NULL AND (IFNULL(p_academicYearId, '') = '' OR l.AcademicYearId = p_academicYearId),
             v.Allocation = 1)
    ORDER BY v.VehicleName, v.Passenger;
END$$

DROP PROCEDURE IF EXISTS VehicleLeavingDtlsViewAll$$
CREATE PROCEDURE VehicleLeavingDtlsViewAll(p_student TINYINT(1), p_academicYearId VARCHAR(255))
BEGIN
    CALL VehicleLeavingDtlsView('', p_student, 1, p_academicYearId);
END$$

-- Fee collection --------------------------------------------------------------------------------

DROP PROCEDURE IF EXISTS VehicleFeeCollectionAdd$$
CREATE PROCEDURE VehicleFeeCollectionAdd(p_vehicleFeeCollectionId VARCHAR(255), p_vehicleAllocationId VARCHAR(255), p_currencyId VARCHAR(255),
    p_academicYearId VARCHAR(255), p_accountId VARCHAR(255), p_accountType VARCHAR(255), p_collectedDate DATETIME, p_month VARCHAR(255),
    p_vehicleFee DECIMAL(18,2), p_receiptNumber VARCHAR(255), p_description VARCHAR(2000))
BEGIN
    IF IFNULL(p_vehicleFeeCollectionId, '') = '' THEN
        SELECT IFNULL(MAX(CAST(VehicleFeeCollectionId AS UNSIGNED)), 0) + 1 INTO p_vehicleFeeCollectionId FROM tbl_VehicleFeeCollection;
    END IF;
    INSERT INTO tbl_VehicleFeeCollection VALUES (p_vehicleFeeCollectionId, p_vehicleAllocationId, p_currencyId, p_academicYearId,
        p_accountId, p_accountType, p_collectedDate, p_month, p_vehicleFee, p_receiptNumber, p_description);
END$$

DROP PROCEDURE IF EXISTS VehicleFeeCollectionEdit$$
CREATE PROCEDURE VehicleFeeCollectionEdit(p_vehicleFeeCollectionId VARCHAR(255), p_vehicleAllocationId VARCHAR(255), p_currencyId VARCHAR(255),
    p_academicYearId VARCHAR(255), p_accountId VARCHAR(255), p_accountType VARCHAR(255), p_collectedDate DATETIME, p_month VARCHAR(255),
    p_vehicleFee DECIMAL(18,2), p_receiptNumber VARCHAR(255), p_description VARCHAR(2000))
BEGIN
    UPDATE tbl_VehicleFeeCollection SET VehicleAllocationId = p_vehicleAllocationId, CurrencyId = p_currencyId,
        AcademicYearId = p_academicYearId, AccountId = p_accountId, AccountType = p_accountType, CollectedDate = p_collectedDate,
        Month = p_month, VehicleFee = p_vehicleFee, ReceiptNumber = p_receiptNumber, Description = p_description
    WHERE VehicleFeeCollectionId = p_vehicleFeeCollectionId;
END$$

DROP PROCEDURE IF EXISTS VehicleFeeCollectionViewAll$$
CREATE PROCEDURE VehicleFeeCollectionViewAll()
BEGIN
    SELECT f.VehicleFeeCollectionId, CONCAT(v.Passenger, ' (', v.VehicleName, ', ', v.BoardingPointName, ')') AS Passenger, f.Month,
        f.CollectedDate, f.VehicleFee, f.AccountType, f.ReceiptNumber
    FROM tbl_VehicleFeeCollection f JOIN vw_VehiclePassenger v ON v.VehicleAllocationId = f.VehicleAllocationId
    ORDER BY f.CollectedDate DESC, v.Passenger;
END$$

DROP PROCEDURE IF EXISTS VehicleFeeCollectionView$$
CREATE PROCEDURE VehicleFeeCollectionView(p_vehicleFeeCollectionId VARCHAR(255))
BEGIN
    SELECT VehicleFeeCollectionId, VehicleAllocationId, CurrencyId, AcademicYearId, AccountId, AccountType, CollectedDate, Month,
        VehicleFee, ReceiptNumber, Description
    FROM tbl_VehicleFeeCollection WHERE VehicleFeeCollectionId = p_vehicleFeeCollectionId;
END$$

DROP PROCEDURE IF EXISTS VehicleFeeCollectionDelete$$
CREATE PROCEDURE VehicleFeeCollectionDelete(p_vehicleFeeCollectionId VARCHAR(255))
BEGIN
    DELETE FROM tbl_VehicleFeeCollection WHERE VehicleFeeCollectionId = p_vehicleFeeCollectionId;
END$$

DROP PROCEDURE IF EXISTS VehicleFeeCollectionCount$$
CREATE PROCEDURE VehicleFeeCollectionCount()
BEGIN
    SELECT COUNT(*) FROM tbl_VehicleFeeCollection;
END$$

DROP PROCEDURE IF EXISTS VehicleFeeCollectionCheckHAllocationId$$
CREATE PROCEDURE VehicleFeeCollectionCheckHAllocationId(p_vehicleAllocationId VARCHAR(255))
BEGIN
    SELECT VehicleFeeCollectionId, Month, AcademicYearId FROM tbl_VehicleFeeCollection WHERE VehicleAllocationId = p_vehicleAllocationId;
END$$

DROP PROCEDURE IF EXISTS VehicleFeeGetBySettings$$
CREATE PROCEDURE VehicleFeeGetBySettings(p_boardingPointName VARCHAR(255))
BEGIN
    DECLARE v_pointwise TINYINT(1) DEFAULT 1;
    DECLARE v_fee DECIMAL(18,2) DEFAULT 0;
    SELECT IFNULL(BoardingPointwise, 1), IFNULL(VehicleFee, 0) INTO v_pointwise, v_fee FROM tbl_Settings ORDER BY SettingsId LIMIT 1;
    IF v_pointwise THEN
        SELECT IFNULL((SELECT Amount FROM tbl_RouteBoardingPoint WHERE BoardingPointName = p_boardingPointName LIMIT 1), 0) AS Fee;
    ELSE
        SELECT v_fee AS Fee;
    END IF;
END$$

-- The fee collection holding a receipt number (no row when the number is unused).
DROP PROCEDURE IF EXISTS CheckReceiptNumber$$
CREATE PROCEDURE CheckReceiptNumber(p_receiptNumber VARCHAR(255))
BEGIN
    SELECT VehicleFeeCollectionId FROM tbl_VehicleFeeCollection WHERE ReceiptNumber = p_receiptNumber LIMIT 1;
END$$

-- Rows of the fee reports: fees collected from the students (p_student) or staff of a vehicle
-- (empty id: all) in the academic year, of one month (empty: all) and account type (empty: all).
DROP PROCEDURE IF EXISTS TransportFeeRows$$
CREATE PROCEDURE TransportFeeRows(p_vehicleId VARCHAR(255), p_student TINYINT(1), p_accountType VARCHAR(255), p_academicYearId VARCHAR(255), p_month VARCHAR(255))
BEGIN
    SELECT v.Passenger AS `Name`, v.VehicleName AS `Vehicle`, v.RouteName AS `Route`, v.BoardingPointName AS `Boarding Point`,
        f.Month, f.CollectedDate AS `Collected Date`, f.AccountType AS `Account Type`, f.VehicleFee AS `Fee`,
        f.ReceiptNumber AS `Receipt Number`
    FROM tbl_VehicleFeeCollection f JOIN vw_VehiclePassenger v ON v.VehicleAllocationId = f.VehicleAllocationId
    WHERE v.IsStudent = p_student AND (IFNULL(p_vehicleId, '') = '' OR v.VehicleId = p_vehicleId)
      AND (IFNULL(p_accountType, '') = '' OR f.AccountType = p_accountType) AND f.AcademicYearId = p_academicYearId
      AND (IFNULL(p_month, '') = '' OR f.Month = p_month)
    ORDER BY v.VehicleName, v.Passenger, f.CollectedDate;
END$$

DROP PROCEDURE IF EXISTS VehicleFeeCollectionReportViewAll$$
CREATE PROCEDURE VehicleFeeCollectionReportViewAll(p_vehicleId VARCHAR(255), p_accountType VARCHAR(255), p_academicYearId VARCHAR(255))
BEGIN
    CALL TransportFeeRows(p_vehicleId, 1, p_accountType, p_academicYearId, '');
END$$

DROP PROCEDURE IF EXISTS vehicleFeeCollectionDtlsViewAllByStaff$$
CREATE PROCEDURE vehicleFeeCollectionDtlsViewAllByStaff(p_vehicleId VARCHAR(255), p_accountType VARCHAR(255), p_academicYearId VARCHAR(255))
BEGIN
    CALL TransportFeeRows(p_vehicleId, 0, p_accountType, p_academicYearId, '');
END$$

DROP PROCEDURE IF EXISTS vehicleFeeCollectionDtlsViewAllForStudentByMonth$$
CREATE PROCEDURE vehicleFeeCollectionDtlsViewAllForStudentByMonth(p_vehicleId VARCHAR(255), p_accountType VARCHAR(255), p_academicYearId VARCHAR(255), p_month VARCHAR(255))
BEGIN
    CALL TransportFeeRows(p_vehicleId, 1, p_accountType, p_academicYearId, p_month);
END$$

DROP PROCEDURE IF EXISTS vehicleFeeCollectionDtlsViewAllForStaffByMonth$$
CREATE PROCEDURE vehicleFeeCollectionDtlsViewAllForStaffByMonth(p_vehicleId VARCHAR(255), p_accountType VARCHAR(255), p_academicYearId VARCHAR(255), p_month VARCHAR(255))
BEGIN
    CALL TransportFeeRows(p_vehicleId, 0, p_accountType, p_academicYearId, p_month);
END$$

-- The management report (settings with AccountType) shows every account type side by side.
DROP PROCEDURE IF EXISTS vehicleFeeCollectionManagementDtlsViewAllByStudent$$
CREATE PROCEDURE vehicleFeeCollectionManagementDtlsViewAllByStudent(p_vehicleId VARCHAR(255), p_academicYearId VARCHAR(255))
BEGIN
    CALL TransportFeeRows(p_vehicleId, 1, '', p_academicYearId, '');
END$$

DROP PROCEDURE IF EXISTS vehicleFeeCollectionManagementDtlsViewAllByStaff$$
CREATE PROCEDURE vehicleFeeCollectionManagementDtlsViewAllByStaff(p_vehicleId VARCHAR(255), p_academicYearId VARCHAR(255))
BEGIN
    CALL TransportFeeRows(p_vehicleId, 0, '', p_academicYearId, '');
END$$

DROP PROCEDURE IF EXISTS vehicleFeeCollectionManagementDtlsViewAllByStudentWithMonth$$
CREATE PROCEDURE vehicleFeeCollectionManagementDtlsViewAllByStudentWithMonth(p_vehicleId VARCHAR(255), p_academicYearId VARCHAR(255), p_month VARCHAR(255))
BEGIN
    CALL TransportFeeRows(p_vehicleId, 1, '', p_academicYearId, p_month);
END$$

DROP PROCEDURE IF EXISTS vehicleFeeCollectionManagementDtlsViewAllByStaffWithMonth$$
CREATE PROCEDURE vehicleFeeCollectionManagementDtlsViewAllByStaffWithMonth(p_vehicleId VARCHAR(255), p_academicYearId VARCHAR(255), p_month VARCHAR(255))
BEGIN
    CALL TransportFeeRows(p_vehicleId, 0, '', p_academicYearId, p_month);
END$$

DROP PROCEDURE IF EXISTS VehicleFeeCollectedStudentInOneMonth$$
CREATE PROCEDURE VehicleFeeCollectedStudentInOneMonth(p_vehicleId VARCHAR(255), p_month VARCHAR(255), p_academicYearId VARCHAR(255))
BEGIN
    CALL TransportFeeRows(p_vehicleId, 1, '', p_academicYearId, p_month);
END$$

DROP PROCEDURE IF EXISTS VehicleFeeCollectedStaffsInOneMonth$$
CREATE PROCEDURE VehicleFeeCollectedStaffsInOneMonth(p_vehicleId VARCHAR(255), p_month VARCHAR(255), p_academicYearId VARCHAR(255))
BEGIN
    CALL TransportFeeRows(p_vehicleId, 0, '', p_academicYearId, p_month);
END$$

-- Dues of a month: the active passengers who have not paid it, with the fee they owe.
DROP PROCEDURE IF EXISTS TransportFeeDues$$
CREATE PROCEDURE TransportFeeDues(p_month VARCHAR(255), p_vehicleId VARCHAR(255), p_student TINYINT(1), p_academicYearId VARCHAR(255))
BEGIN
    DECLARE v_pointwise TINYINT(1) DEFAULT 1;
    DECLARE v_fee DECIMAL(18,2) DEFAULT 0;
    SELECT IFNULL(BoardingPointwise, 1), IFNULL(VehicleFee, 0) INTO v_pointwise, v_fee FROM tbl_Settings ORDER BY SettingsId LIMIT 1;
    SELECT v.Passenger AS `Name`, v.VehicleName AS `Vehicle`, v.RouteName AS `Route`, v.BoardingPointName AS `Boarding Point`,
        p_month AS `Month`, IF(v_pointwise, v.Amount, v_fee) AS `Fee Due`
    FROM vw_VehiclePassenger v
    WHERE v.IsStudent = p_student AND v.Allocation = 1 AND (IFNULL(p_vehicleId, '') = '' OR v.VehicleId = p_vehicleId)
      AND NOT EXISTS (SELECT 1 FROM tbl_VehicleFeeCollection f WHERE f.VehicleAllocationId = v.VehicleAllocationId
                      AND f.Month = p_month AND f.AcademicYearId = p_academicYearId)
    ORDER BY v.VehicleName, v.Passenger;
END$$

DROP PROCEDURE IF EXISTS VehileFeeCollectionPendingInOneMonthForStudents$$
CREATE PROCEDURE VehileFeeCollectionPendingInOneMonthForStudents(p_month VARCHAR(255), p_vehicleId VARCHAR(255), p_acedemicYearId VARCHAR(255))
BEGIN
    CALL TransportFeeDues(p_month, p_vehicleId, 1, p_acedemicYearId);
END$$

DROP PROCEDURE IF EXISTS VehileFeeCollectionPendingInOneMonthForStaff$$
CREATE PROCEDURE VehileFeeCollectionPendingInOneMonthForStaff(p_month VARCHAR(255), p_vehicleId VARCHAR(255), p_acedemicYearId VARCHAR(255))
BEGIN
    CALL TransportFeeDues(p_month, p_vehicleId, 0, p_acedemicYearId);
END$$

DELIMITER ;
