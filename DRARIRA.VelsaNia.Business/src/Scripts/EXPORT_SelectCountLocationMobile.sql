SELECT COUNT(*) AS Anzahl
FROM LocationMobile
