SELECT d.DeviceMobileID, COALESCE(d.DeviceTypeMobileID, 0) AS DeviceTypeMobileID, d.LocationMobileID, d.BuildingMobileID,
    d.FloorMobileID, d.RoomMobileID, d.DepartmentMobileID, d.EmployeeMobileID, d.DeviceID, d.DomainName, d.Hostname,
    d.SerialNo, d.Model, d.IsNew, d.IsMoved, d.IsCounted, d.InventoryNo, d.Notice, t.DeviceTypeID, l.LocationID,
    b.BuildingID, f.FloorID, r.RoomID, p.DepartmentID, e.EmployeeID, d.SerialNoChassis, d.MACAddress
FROM DeviceMobile d
    LEFT OUTER JOIN DeviceTypeMobile t ON t.DeviceTypeMobileID = d.DeviceTypeMobileID
    LEFT OUTER JOIN LocationMobile l ON l.LocationMobileID = d.LocationMobileID
    LEFT OUTER JOIN BuildingMobile b ON b.BuildingMobileID = d.BuildingMobileID
    LEFT OUTER JOIN FloorMobile f ON f.FloorMobileID = d.FloorMobileID
    LEFT OUTER JOIN RoomMobile r ON r.RoomMobileID = d.RoomMobileID
    LEFT OUTER JOIN DepartmentMobile p ON p.DepartmentMobileID = d.DepartmentMobileID
    LEFT OUTER JOIN EmployeeMobile e ON e.EmployeeMobileID = d.EmployeeMobileID
ORDER BY d.DeviceMobileID
