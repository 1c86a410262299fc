SELECT COUNT(*) AS Anzahl
FROM DeviceTypeMobile
