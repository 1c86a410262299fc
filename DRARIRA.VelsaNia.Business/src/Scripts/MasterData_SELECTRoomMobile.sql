SELECT r.RoomMobileID AS RoomID, r.RoomName, f.FloorMobileID AS FloorID, f.FloorName,
    b.BuildingMobileID AS BuildingID, b.BuildingName, l.LocationMobileID AS LocationID, l.ShortName AS LocationName
FROM RoomMobile r
    LEFT OUTER JOIN FloorMobile f ON f.FloorMobileID = r.FloorMobileID
    LEFT OUTER JOIN BuildingMobile b ON b.BuildingMobileID = r.BuildingMobileID
    LEFT OUTER JOIN LocationMobile l ON l.LocationMobileID = r.LocationMobileID
WHERE r.RoomName LIKE '%' + @RoomName + '%'
ORDER BY r.RoomName
