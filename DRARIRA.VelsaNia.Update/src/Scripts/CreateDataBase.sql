CREATE TABLE DBVersionMobile (
    DBVersionMobileID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    DBVersion int NULL,
    CurrencyCode nvarchar(10) NULL,
    ADManagerBuildNo int NULL
)
GO
CREATE TABLE ActiveMobile (
    ActiveMobileID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Signature int NULL,
    EmployeeID int NULL
)
GO
CREATE TABLE Location (
    LocationID int NOT NULL PRIMARY KEY,
    LocationName nvarchar(100) NULL
)
GO
CREATE TABLE Building (
    BuildingID int NOT NULL PRIMARY KEY,
    BuildingName nvarchar(100) NULL,
    LocationID int NULL
)
GO
CREATE TABLE Floor (
    FloorID int NOT NULL PRIMARY KEY,
    FloorName nvarchar(100) NULL,
    LocationID int NULL,
    BuildingID int NULL
)
GO
CREATE TABLE Room (
    RoomID int NOT NULL PRIMARY KEY,
    RoomName nvarchar(100) NULL,
    LocationID int NULL,
    BuildingID int NULL,
    FloorID int NULL
)
GO
CREATE TABLE Department (
    DepartmentID int NOT NULL PRIMARY KEY,
    DepartmentName nvarchar(100) NULL
)
GO
CREATE TABLE Employee (
    EmployeeID int NOT NULL PRIMARY KEY,
    EmployeeName nvarchar(152) NULL,
    LocationID int NULL,
    BuildingID int NULL,
    FloorID int NULL,
    RoomID int NULL,
    DepartmentID int NULL
)
GO
CREATE TABLE DeviceDataMobile (
    DeviceDataMobileID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    DeviceID int NULL,
    DomainName nvarchar(50) NULL,
    Hostname nvarchar(50) NULL,
    PhysMem int NULL,
    UserName nvarchar(50) NULL,
    OS nvarchar(50) NULL,
    SerialNo nvarchar(50) NULL,
    SerialNoChassis nvarchar(50) NULL,
    Descr nvarchar(100) NULL,
    Model nvarchar(50) NULL,
    Manufacturer nvarchar(50) NULL,
    PROM nvarchar(150) NULL,
    IPAddress nvarchar(30) NULL,
    DNS1 nvarchar(30) NULL,
    DNS2 nvarchar(30) NULL,
    WINS1 nvarchar(30) NULL,
    WINS2 nvarchar(30) NULL,
    DefGateway nvarchar(30) NULL,
    Monitor nvarchar(150) NULL,
    ScanTime datetime NULL,
    Height nvarchar(50) NULL,
    Width nvarchar(50) NULL,
    Depth nvarchar(50) NULL,
    ImportDate datetime NULL,
    Gateway nvarchar(30) NULL,
    SubnetMask nvarchar(30) NULL,
    Notice nvarchar(4000) NULL,
    DeviceType nvarchar(100) NULL,
    IsMoved bit NULL,
    LocationID int NULL,
    BuildingID int NULL,
    FloorID int NULL,
    RoomID int NULL,
    DepartmentID int NULL,
    EmployeeID int NULL
)
GO
CREATE TABLE HWDeviceDataMobile (
    HWChassisMobileID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    DeviceDataMobileID int NULL,
    CPUCount int NULL,
    CPUName nvarchar(100) NULL,
    BaseboardProduct nvarchar(100) NULL,
    RAMSlots int NULL,
    RAMUsed int NULL,
    RAM int NULL,
    HardDiscCount int NULL,
    HardDiscCapacity int NULL,
    HardDiscUsed int NULL,
    CDCount int NULL,
    NetworkcardModel nvarchar(100) NULL,
    GraphiccardModel nvarchar(100) NULL,
    SoundcardModel nvarchar(100) NULL,
    BiosName nvarchar(100) NULL,
    SMBIOSVersion nvarchar(50) NULL
)
GO
CREATE TABLE HWSystemInfoMobile (
    HWSystemInfoMobileID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    DeviceDataMobileID int NULL,
    SystemManufacturer nvarchar(100) NULL,
    ProductName nvarchar(100) NULL,
    Version nvarchar(50) NULL,
    SerialNo nvarchar(100) NULL,
    UUID nvarchar(50) NULL
)
GO
CREATE TABLE SWProductCatalogMobile (
    SWProductCatalogMobileID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ProdName nvarchar(255) NULL,
    ProdVersion nvarchar(50) NULL,
    ProdLanguage nvarchar(50) NULL,
    ProdVendor nvarchar(100) NULL,
    CategoryNo int NULL,
    Descr nvarchar(255) NULL
)
GO
CREATE TABLE SWProductMobile (
    SWProductMobileID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    SWProductCatalogMobileID int NULL,
    DeviceDataMobileID int NULL,
    ProductKey nvarchar(100) NULL,
    BuildNo nvarchar(50) NULL,
    SerialNo nvarchar(100) NULL,
    InstDir nvarchar(255) NULL,
    InstDate datetime NULL,
    ProductID nvarchar(100) NULL
)
GO
CREATE TABLE CommercialDevDataMobile (
    CommercialDevDataMobileID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    DeviceDataMobileID int NULL,
    InventoryNo nvarchar(50) NULL,
    Description nvarchar(255) NULL,
    Vendor nvarchar(100) NULL,
    FinanceType nvarchar(50) NULL,
    CostCenter nvarchar(50) NULL,
    PurchaseDate datetime NULL,
    PurchasePrice money NULL,
    MonthlyCosts money NULL,
    WarrantyEnd datetime NULL,
    DeliveryNote nvarchar(100) NULL
)
GO
CREATE TABLE LocationMobile (
    LocationMobileID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    LocationID int NULL,
    ShortName nvarchar(100) NULL,
    IsNew bit NULL
)
GO
CREATE TABLE BuildingMobile (
    BuildingMobileID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    BuildingID int NULL,
    LocationMobileID int NULL,
    BuildingName nvarchar(100) NULL,
    Description nvarchar(255) NULL,
    IsNew bit NULL
)
GO
CREATE TABLE FloorMobile (
    FloorMobileID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    FloorID int NULL,
    LocationMobileID int NULL,
    BuildingMobileID int NULL,
    FloorName nvarchar(100) NULL,
    Description nvarchar(255) NULL,
    IsNew bit NULL
)
GO
CREATE TABLE RoomTypeMobile (
    RoomTypeMobileID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    TypeName nvarchar(100) NULL
)
GO
CREATE TABLE RoomMobile (
    RoomMobileID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    RoomID int NULL,
    LocationMobileID int NULL,
    BuildingMobileID int NULL,
    FloorMobileID int NULL,
    RoomTypeMobileID int NULL,
    RoomName nvarchar(100) NULL,
    Description nvarchar(255) NULL,
    IsNew bit NULL,
    StatusID int NULL
)
GO
CREATE TABLE DepartmentMobile (
    DepartmentMobileID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    DepartmentID int NULL,
    DepartmentName nvarchar(100) NULL,
    Description nvarchar(255) NULL,
    IsNew bit NULL
)
GO
CREATE TABLE EmployeeMobile (
    EmployeeMobileID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    EmployeeID int NULL,
    LocationMobileID int NULL,
    BuildingMobileID int NULL,
    FloorMobileID int NULL,
    RoomMobileID int NULL,
    DepartmentMobileID int NULL,
    Name nvarchar(75) NULL,
    Prename nvarchar(75) NULL,
    IsNew bit NULL,
    IsSystemEntry bit NULL
)
GO
CREATE TABLE DeviceGroupMobile (
    DeviceGroupMobileID int NOT NULL PRIMARY KEY,
    DeviceGroupName nvarchar(100) NULL
)
GO
CREATE TABLE DeviceTypeMobile (
    DeviceTypeMobileID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    DeviceTypeID int NULL,
    DeviceGroupMobileID int NULL,
    TypeName nvarchar(100) NULL,
    IsNew bit NULL
)
GO
CREATE TABLE DeviceMobile (
    DeviceMobileID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    DeviceTypeMobileID int NULL,
    LocationMobileID int NULL,
    BuildingMobileID int NULL,
    FloorMobileID int NULL,
    RoomMobileID int NULL,
    DepartmentMobileID int NULL,
    EmployeeMobileID int NULL,
    DeviceID int NULL,
    DomainName nvarchar(50) NULL,
    Hostname nvarchar(50) NULL,
    SerialNo nvarchar(50) NULL,
    SerialNoChassis nvarchar(50) NULL,
    MACAddress nvarchar(30) NULL,
    Model nvarchar(50) NULL,
    IsNew bit NULL,
    IsMoved bit NULL,
    IsCounted bit NULL,
    InventoryNo nvarchar(50) NULL,
    Notice nvarchar(4000) NULL
)
GO
CREATE TABLE DomainsMobile (
    DomainsMobileID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    DomainName nvarchar(50) NULL
)
GO
INSERT INTO DBVersionMobile (DBVersion, CurrencyCode, ADManagerBuildNo) VALUES (111, NULL, NULL)
GO
INSERT INTO RoomTypeMobile (TypeName) VALUES ('Operativ')
GO
INSERT INTO RoomTypeMobile (TypeName) VALUES ('Lager')
GO
INSERT INTO DeviceGroupMobile (DeviceGroupMobileID, DeviceGroupName) VALUES (1, 'PC und Server')
GO
INSERT INTO DeviceGroupMobile (DeviceGroupMobileID, DeviceGroupName) VALUES (2, 'SNMP Devices')
GO
INSERT INTO DeviceGroupMobile (DeviceGroupMobileID, DeviceGroupName) VALUES (3, 'Unmanaged Devices')
GO
INSERT INTO DeviceGroupMobile (DeviceGroupMobileID, DeviceGroupName) VALUES (4, 'Managed Devices')
GO
INSERT INTO DeviceGroupMobile (DeviceGroupMobileID, DeviceGroupName) VALUES (10, 'Mobiliar')
GO
