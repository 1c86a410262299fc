SELECT r.RoomMobileID, r.RoomName, l.ShortName, b.BuildingName, f.FloorName,
    r.LocationMobileID, r.BuildingMobileID, r.FloorMobileID, r.StatusID
FROM RoomMobile r
    LEFT OUTER JOIN LocationMobile l ON l.LocationMobileID = r.LocationMobileID
    LEFT OUTER JOIN BuildingMobile b ON b.BuildingMobileID = r.BuildingMobileID
    LEFT OUTER JOIN FloorMobile f ON f.FloorMobileID = r.FloorMobileID
WHERE r.RoomName LIKE @RoomName + '%'
ORDER BY r.RoomName
