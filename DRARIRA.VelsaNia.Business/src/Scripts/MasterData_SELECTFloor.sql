SELECT f.FloorID, f.FloorName, b.BuildingID, b.BuildingName, l.LocationID, l.LocationName
FROM Floor f
    LEFT OUTER JOIN Building b ON b.BuildingID = f.BuildingID
    LEFT OUTER JOIN Location l ON l.LocationID = f.LocationID
WHERE f.FloorName LIKE '%' + @FloorName + '%'
ORDER BY f.FloorName
