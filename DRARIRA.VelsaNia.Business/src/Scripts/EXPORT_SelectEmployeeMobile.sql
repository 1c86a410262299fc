SELECT e.EmployeeMobileID, e.EmployeeID, e.LocationMobileID, l.LocationID, e.BuildingMobileID, b.BuildingID,
    e.FloorMobileID, f.FloorID, e.RoomMobileID, r.RoomID, e.DepartmentMobileID, p.DepartmentID,
    e.Name, e.Prename, e.IsNew
FROM EmployeeMobile e
    LEFT OUTER JOIN LocationMobile l ON l.LocationMobileID = e.LocationMobileID
    LEFT OUTER JOIN BuildingMobile b ON b.BuildingMobileID = e.BuildingMobileID
    LEFT OUTER JOIN FloorMobile f ON f.FloorMobileID = e.FloorMobileID
    LEFT OUTER JOIN RoomMobile r ON r.RoomMobileID = e.RoomMobileID
    LEFT OUTER JOIN DepartmentMobile p ON p.DepartmentMobileID = e.DepartmentMobileID
WHERE COALESCE(e.IsSystemEntry, 0) = 0
ORDER BY e.EmployeeMobileID
