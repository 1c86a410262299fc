SELECT b.BuildingMobileID AS BuildingID, b.BuildingName, l.LocationMobileID AS LocationID, l.ShortName AS LocationName
FROM BuildingMobile b
    LEFT OUTER JOIN LocationMobile l ON l.LocationMobileID = b.LocationMobileID
WHERE b.BuildingName LIKE '%' + @BuildingName + '%'
ORDER BY b.BuildingName
