SELECT COUNT(*) AS Anzahl
FROM DepartmentMobile
