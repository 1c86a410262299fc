SELECT t.DeviceTypeMobileID, t.DeviceTypeID, t.DeviceGroupMobileID, t.TypeName, g.DeviceGroupName, t.IsNew
FROM DeviceTypeMobile t
    LEFT OUTER JOIN DeviceGroupMobile g ON g.DeviceGroupMobileID = t.DeviceGroupMobileID
ORDER BY t.DeviceTypeMobileID
