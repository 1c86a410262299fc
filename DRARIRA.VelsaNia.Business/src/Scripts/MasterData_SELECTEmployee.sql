SELECT e.EmployeeID, e.EmployeeName, p.DepartmentID, p.DepartmentName, l.LocationID, l.LocationName,
    b.BuildingID, b.BuildingName, f.FloorID, f.FloorName, r.RoomID, r.RoomName
FROM Employee e
    LEFT OUTER JOIN Department p ON p.DepartmentID = e.DepartmentID
    LEFT OUTER JOIN Location l ON l.LocationID = e.LocationID
    LEFT OUTER JOIN Building b ON b.BuildingID = e.BuildingID
    LEFT OUTER JOIN Floor f ON f.FloorID = e.FloorID
    LEFT OUTER JOIN Room r ON r.RoomID = e.RoomID
WHERE e.EmployeeName LIKE '%' + @EmployeeName + '%'
ORDER BY e.EmployeeName
