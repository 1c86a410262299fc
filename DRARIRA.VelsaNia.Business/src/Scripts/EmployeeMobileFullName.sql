SELECT EmployeeMobileID,
    CASE WHEN Prename IS NULL OR Prename = '' THEN Name ELSE Name + ', ' + Prename END AS EmployeeMobileFullName
FROM EmployeeMobile
WHERE COALESCE(IsSystemEntry, 0) = 0
