SELECT t.DeviceTypeMobileID, t.TypeName, t.DeviceGroupMobileID, g.DeviceGroupName
FROM DeviceTypeMobile t
    LEFT OUTER JOIN DeviceGroupMobile g ON g.DeviceGroupMobileID = t.DeviceGroupMobileID
WHERE t.TypeName LIKE '%' + @TypeName + '%'
ORDER BY t.TypeName
