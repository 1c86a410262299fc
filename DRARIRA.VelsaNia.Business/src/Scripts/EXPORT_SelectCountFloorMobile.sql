SELECT COUNT(*) AS Anzahl
FROM FloorMobile
