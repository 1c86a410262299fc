SELECT e.EmployeeMobileID AS EmployeeID,
    CASE WHEN e.Prename IS NULL OR e.Prename = '' THEN e.Name ELSE e.Name + ', ' + e.Prename END AS EmployeeName,
    p.DepartmentMobileID AS DepartmentID, p.DepartmentName,
    l.LocationMobileID AS LocationID, l.ShortName AS LocationName,
    b.BuildingMobileID AS BuildingID, b.BuildingName,
    f.FloorMobileID AS FloorID, f.FloorName,
    r.RoomMobileID AS RoomID, r.RoomName
FROM EmployeeMobile e
    LEFT OUTER JOIN DepartmentMobile p ON p.DepartmentMobileID = e.DepartmentMobileID
    LEFT OUTER JOIN RoomMobile r ON r.RoomMobileID = e.RoomMobileID
    LEFT OUTER JOIN LocationMobile l ON l.LocationMobileID = COALESCE(e.LocationMobileID, r.LocationMobileID)
    LEFT OUTER JOIN BuildingMobile b ON b.BuildingMobileID = COALESCE(e.BuildingMobileID, r.BuildingMobileID)
    LEFT OUTER JOIN FloorMobile f ON f.FloorMobileID = COALESCE(e.FloorMobileID, r.FloorMobileID)
WHERE COALESCE(e.IsSystemEntry, 0) = 0
    AND e.Name + ', ' + COALESCE(e.Prename, '') LIKE '%' + @EmployeeName + '%'
    AND e.RoomMobileID = @RoomMobileID
ORDER BY e.Name, e.Prename
