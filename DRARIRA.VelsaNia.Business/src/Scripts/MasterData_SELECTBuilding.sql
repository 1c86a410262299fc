SELECT b.BuildingID, b.BuildingName, l.LocationID, l.LocationName
FROM Building b
    LEFT OUTER JOIN Location l ON l.LocationID = b.LocationID
WHERE b.BuildingName LIKE '%' + @BuildingName + '%'
ORDER BY b.BuildingName
