DELETE FROM DeviceMobile
GO
DELETE FROM EmployeeMobile
GO
DELETE FROM RoomMobile
GO
DELETE FROM FloorMobile
GO
DELETE FROM BuildingMobile
GO
DELETE FROM LocationMobile
GO
DELETE FROM DepartmentMobile
GO
DELETE FROM DeviceTypeMobile
GO
DELETE FROM DomainsMobile
GO
DELETE FROM ActiveMobile
GO
