SELECT f.FloorMobileID, f.FloorID, f.LocationMobileID, l.LocationID, f.BuildingMobileID, b.BuildingID,
    f.FloorName, f.Description, f.IsNew
FROM FloorMobile f
    LEFT OUTER JOIN LocationMobile l ON l.LocationMobileID = f.LocationMobileID
    LEFT OUTER JOIN BuildingMobile b ON b.BuildingMobileID = f.BuildingMobileID
ORDER BY f.FloorMobileID
