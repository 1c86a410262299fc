SELECT d.LocationID, l.LocationName, d.BuildingID, b.BuildingName, d.FloorID, f.FloorName,
    d.RoomID, r.RoomName, d.DepartmentID, p.DepartmentName, d.EmployeeID, e.EmployeeName
FROM DeviceDataMobile d
    LEFT OUTER JOIN Location l ON l.LocationID = d.LocationID
    LEFT OUTER JOIN Building b ON b.BuildingID = d.BuildingID
    LEFT OUTER JOIN Floor f ON f.FloorID = d.FloorID
    LEFT OUTER JOIN Room r ON r.RoomID = d.RoomID
    LEFT OUTER JOIN Department p ON p.DepartmentID = d.DepartmentID
    LEFT OUTER JOIN Employee e ON e.EmployeeID = d.EmployeeID
WHERE d.DeviceDataMobileID = @DeviceDataMobileID
