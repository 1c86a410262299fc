SELECT r.RoomID, r.RoomName, f.FloorID, f.FloorName, b.BuildingID, b.BuildingName, l.LocationID, l.LocationName
FROM Room r
    LEFT OUTER JOIN Floor f ON f.FloorID = r.FloorID
    LEFT OUTER JOIN Building b ON b.BuildingID = r.BuildingID
    LEFT OUTER JOIN Location l ON l.LocationID = r.LocationID
WHERE r.RoomName LIKE '%' + @RoomName + '%'
ORDER BY r.RoomName
