SELECT c.ProdName, c.ProdVersion, c.ProdLanguage, c.ProdVendor, c.Descr, s.InstDir, s.InstDate
FROM SWProductMobile s
    INNER JOIN SWProductCatalogMobile c ON c.SWProductCatalogMobileID = s.SWProductCatalogMobileID
WHERE s.DeviceDataMobileID = @DeviceDataMobileID
    AND c.CategoryNo = @CategoryNo
ORDER BY c.ProdName
