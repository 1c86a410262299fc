SELECT b.BuildingMobileID, b.BuildingID, b.LocationMobileID, l.LocationID, b.BuildingName, b.Description, b.IsNew
FROM BuildingMobile b
    LEFT OUTER JOIN LocationMobile l ON l.LocationMobileID = b.LocationMobileID
ORDER BY b.BuildingMobileID
