SELECT f.FloorMobileID AS FloorID, f.FloorName, b.BuildingMobileID AS BuildingID, b.BuildingName,
    l.LocationMobileID AS LocationID, l.ShortName AS LocationName
FROM FloorMobile f
    LEFT OUTER JOIN BuildingMobile b ON b.BuildingMobileID = f.BuildingMobileID
    LEFT OUTER JOIN LocationMobile l ON l.LocationMobileID = f.LocationMobileID
WHERE f.FloorName LIKE '%' + @FloorName + '%'
ORDER BY f.FloorName
