SELECT d.DeviceMobileID, d.Hostname, d.InventoryNo, t.TypeName, d.SerialNo
FROM DeviceMobile d
    LEFT OUTER JOIN DeviceTypeMobile t ON t.DeviceTypeMobileID = d.DeviceTypeMobileID
WHERE d.RoomMobileID = @RoomMobileID
    AND COALESCE(d.IsCounted, 0) = @IsCounted
    AND COALESCE(d.IsNew, 0) = @IsNew
ORDER BY d.Hostname
