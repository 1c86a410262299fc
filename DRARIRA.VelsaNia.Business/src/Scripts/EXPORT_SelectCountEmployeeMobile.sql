SELECT COUNT(*) AS Anzahl
FROM EmployeeMobile
WHERE COALESCE(IsSystemEntry, 0) = 0
