SELECT COUNT(*) AS Anzahl
FROM BuildingMobile
