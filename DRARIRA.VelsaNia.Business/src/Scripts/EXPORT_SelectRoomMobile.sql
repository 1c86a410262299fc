SELECT r.RoomMobileID, r.RoomID, r.LocationMobileID, l.LocationID, r.BuildingMobileID, b.BuildingID,
    r.FloorMobileID, f.FloorID, r.RoomTypeMobileID, t.TypeName, r.RoomName, r.Description, r.IsNew
FROM RoomMobile r
    LEFT OUTER JOIN LocationMobile l ON l.LocationMobileID = r.LocationMobileID
    LEFT OUTER JOIN BuildingMobile b ON b.BuildingMobileID = r.BuildingMobileID
    LEFT OUTER JOIN FloorMobile f ON f.FloorMobileID = r.FloorMobileID
    LEFT OUTER JOIN RoomTypeMobile t ON t.RoomTypeMobileID = r.RoomTypeMobileID
ORDER BY r.RoomMobileID
