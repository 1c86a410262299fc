SELECT COUNT(*) AS Anzahl
FROM DeviceMobile
