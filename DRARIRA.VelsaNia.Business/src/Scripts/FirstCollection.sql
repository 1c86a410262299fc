SELECT d.DeviceMobileID, d.Hostname, t.TypeName, d.SerialNo
FROM DeviceMobile d
    LEFT OUTER JOIN DeviceTypeMobile t ON t.DeviceTypeMobileID = d.DeviceTypeMobileID
WHERE d.IsNew = 1
ORDER BY d.DeviceMobileID
