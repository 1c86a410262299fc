SELECT MAX(SWProductCatalogMobileID) AS MAX_ID
FROM SWProductCatalogMobile
