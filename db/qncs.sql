-- ZENNOZO database schema (MariaDB / MySQL), database qncs.
-- Load with: mysql qncs < db/qncs.sql
SET NAMES utf8;

-- ---------------------------------------------------------------- staff and payroll
CREATE TABLE IF NOT EXISTS `pt_wagesetting` (
  `ShopCodeNo` VARCHAR(100) NULL,
  `Year` INT NULL,
  `Moth` INT NULL,
  `SartDate` DATETIME NULL,
  `ISSettlement` INT NULL,
  `WS_ID` INT NOT NULL AUTO_INCREMENT,
  `SettlementDate` DATETIME NULL,
  PRIMARY KEY (`WS_ID`)
) DEFAULT CHARSET=utf8;

CREATE TABLE IF NOT EXISTS `pt_employee` (
  `Is_Delete` INT NULL,
  `Education` VARCHAR(100) NULL,
  `EmpNo` VARCHAR(50) NOT NULL,
  `EmpName` VARCHAR(100) NULL,
  `BirthDay` DATETIME NULL,
  `Mobile` VARCHAR(100) NULL,
  `Email` VARCHAR(100) NULL,
  `QQ` VARCHAR(100) NULL,
  `AddDate` DATETIME NULL,
  `ShopCodeNo` VARCHAR(100) NULL,
  `DepartMent` VARCHAR(100) NULL,
  `RoleCode` VARCHAR(100) NULL,
  `CardNo` VARCHAR(100) NULL,
  `Sex` VARCHAR(100) NULL,
  `IDCard` VARCHAR(100) NULL,
  `NativePlace` VARCHAR(100) NULL,
  `Tel` VARCHAR(100) NULL,
  `Code` VARCHAR(100) NULL,
  `HomeAddr` VARCHAR(100) NULL,
  `BaseSalary` DECIMAL(18,2) NULL,
  `Position` VARCHAR(100) NULL,
  `IsActive` INT NULL,
  `Pwd` VARCHAR(100) NULL,
  `InternetFlag` INT NULL,
  PRIMARY KEY (`EmpNo`)
) DEFAULT CHARSET=utf8;

CREATE TABLE IF NOT EXISTS `pt_emprolecardtakeoff` (
  `ID` INT NOT NULL AUTO_INCREMENT,
  `RoleCode` VARCHAR(100) NULL,
  `ActiveCardTOPercent` INT NULL,
  `ActiveCardTOFixed` INT NULL,
  `InjectCardTOFixed` INT NULL,
  `InjectCardTOPercent` INT NULL,
  `MakeDT` DATETIME NULL,
  `ShopCodeNo` VARCHAR(100) NULL,
  `CardID` INT NULL,
  `CategoryID` INT NULL,
  PRIMARY KEY (`ID`)
) DEFAULT CHARSET=utf8;

-- ---------------------------------------------------------------- base data

-- ---------------------------------------------------------------- users and rights

-- ---------------------------------------------------------------- members and cards
CREATE TABLE IF NOT EXISTS `pt_customer` (
  `CustomerCode` VARCHAR(50) NOT NULL,
  `CustomerName` VARCHAR(100) NULL,
  `PinY` VARCHAR(100) NULL,
  `Sex` INT NULL,
  `Birthday` DATETIME NULL,
  `ChinaCalendar` INT NULL,
  `IDCard` VARCHAR(100) NULL,
  `Mobile` VARCHAR(100) NULL,
  `Tel` VARCHAR(100) NULL,
  `PostCode` VARCHAR(100) NULL,
  `Introducer` VARCHAR(100) NULL,
  `Address` VARCHAR(100) NULL,
  `Comment` VARCHAR(100) NULL,
  `Photo` VARCHAR(100) NULL,
  `Creater` VARCHAR(100) NULL,
  `Editer` VARCHAR(100) NULL,
  `CreateDate` DATETIME NULL,
  `EditDate` DATETIME NULL,
  `ShopCodeNo` VARCHAR(100) NULL,
  PRIMARY KEY (`CustomerCode`)
) DEFAULT CHARSET=utf8;


-- ---------------------------------------------------------------- orders and cashier

CREATE TABLE IF NOT EXISTS `pt_orderserviceitem` (
  `OrderItemID` INT NOT NULL AUTO_INCREMENT,
  `OID` INT NULL,
  `ServiceItemName` VARCHAR(100) NULL,
  `BarCode` VARCHAR(100) NULL,
  `SimpleCode` VARCHAR(100) NULL,
  `Unit` VARCHAR(100) NULL,
  `Times` INT NULL,
  `Price` DECIMAL(18,2) NULL,
  `TotalPrice` DECIMAL(18,2) NULL,
  `Discount` DECIMAL(18,2) NULL,
  `DisTotalPrice` DECIMAL(18,2) NULL,
  `IsBlance` INT NULL,
  `IsCombination` INT NULL,
  `RakeOffEmpNo` VARCHAR(100) NULL,
  `RakeOffEmp` VARCHAR(100) NULL,
  `MakeDT` DATETIME NULL,
  `ServiceItemCode` VARCHAR(100) NULL,
  `ShopCodeNo` VARCHAR(100) NULL,
  `ServiceType` VARCHAR(100) NULL,
  PRIMARY KEY (`OrderItemID`)
) DEFAULT CHARSET=utf8;

-- ---------------------------------------------------------------- stock
CREATE TABLE IF NOT EXISTS `pt_invosupplier` (
  `SupID` INT NOT NULL AUTO_INCREMENT,
  `SupCode` VARCHAR(100) NULL,
  `Name` VARCHAR(100) NULL,
  `Address` VARCHAR(100) NULL,
  `LinkMan` VARCHAR(100) NULL,
  `Tel` VARCHAR(100) NULL,
  `Manager` VARCHAR(100) NULL,
  `ManagerTel` VARCHAR(100) NULL,
  `Account` VARCHAR(100) NULL,
  `PostCode` VARCHAR(100) NULL,
  `Fax` VARCHAR(100) NULL,
  `Comment` VARCHAR(100) NULL,
  `Suspend` INT NULL,
  `ShopCodeNo` VARCHAR(100) NULL,
  PRIMARY KEY (`SupID`)
) DEFAULT CHARSET=utf8;

CREATE TABLE IF NOT EXISTS `pt_invosuppproduct` (
  `PID` INT NOT NULL AUTO_INCREMENT,
  `UnitCode` VARCHAR(100) NULL,
  `PpurchaseUnitCode` VARCHAR(100) NULL,
  `SupID` INT NULL,
  `TypeCode` VARCHAR(100) NULL,
  `SupCode` VARCHAR(100) NULL,
  `Name` VARCHAR(100) NULL,
  `JM` VARCHAR(100) NULL,
  `TM` VARCHAR(100) NULL,
  `RetailPrice` DECIMAL(18,2) NULL,
  `CostPrice` DECIMAL(18,2) NULL,
  `Comment` VARCHAR(100) NULL,
  `Bonus` DECIMAL(18,2) NULL,
  `Creater` VARCHAR(100) NULL,
  `Standard` VARCHAR(100) NULL,
  `Type` VARCHAR(100) NULL,
  `Lower` DECIMAL(18,2) NULL,
  `Upper` DECIMAL(18,2) NULL,
  `ChangePercent` DECIMAL(18,2) NULL,
  `CreateAddress` VARCHAR(100) NULL,
  `State` INT NULL,
  `ShopCodeNo` VARCHAR(100) NULL,
  PRIMARY KEY (`PID`)
) DEFAULT CHARSET=utf8;

CREATE TABLE IF NOT EXISTS `pt_invoproduct` (
  `PID` INT NOT NULL,
  `SupID` INT NULL,
  `ItemID` INT NULL,
  `UnitCode` VARCHAR(100) NULL,
  `PpurchaseUnitCode` VARCHAR(100) NULL,
  `SupCode` VARCHAR(100) NULL,
  `Name` VARCHAR(100) NULL,
  `JM` VARCHAR(100) NULL,
  `TM` VARCHAR(100) NULL,
  `Count` INT NULL,
  `RetailPrice` DECIMAL(18,2) NULL,
  `CostPrice` DECIMAL(18,2) NULL,
  `Comment` VARCHAR(100) NULL,
  `Creater` VARCHAR(100) NULL,
  `Standard` VARCHAR(100) NULL,
  `Type` VARCHAR(100) NULL,
  `Lower` DECIMAL(18,2) NULL,
  `Upper` DECIMAL(18,2) NULL,
  `ChangePercent` DECIMAL(18,2) NULL,
  `CreateAddress` VARCHAR(100) NULL,
  `State` INT NULL,
  `InCreater` VARCHAR(100) NULL,
  `InCreaterDate` DATETIME NULL,
  `ShopCodeNo` VARCHAR(100) NULL,
  PRIMARY KEY (`PID`)
) DEFAULT CHARSET=utf8;

CREATE TABLE IF NOT EXISTS `pt_invoinstorage` (
  `InStorID` INT NOT NULL AUTO_INCREMENT,
  `SupID` INT NULL,
  `InDate` DATETIME NULL,
  `No` VARCHAR(100) NULL,
  `EmpNo` INT NULL,
  `Comment` VARCHAR(100) NULL,
  `Creater` VARCHAR(100) NULL,
  `Editer` VARCHAR(100) NULL,
  `EditDate` DATETIME NULL,
  `Auditer` VARCHAR(100) NULL,
  `Batch` VARCHAR(100) NULL,
  `Type` INT NULL,
  `ShopCodeNo` VARCHAR(100) NULL,
  `IsDelete` INT NULL,
  `CustomerCode` VARCHAR(100) NULL,
  `AuditDate` DATETIME NULL,
  PRIMARY KEY (`InStorID`)
) DEFAULT CHARSET=utf8;

CREATE TABLE IF NOT EXISTS `pt_invoinstorageitem` (
  `ItemID` INT NOT NULL AUTO_INCREMENT,
  `InStorID` INT NULL,
  `PID` INT NULL,
  `Count` INT NULL,
  `Price` DECIMAL(18,2) NULL,
  `RetailPrice` DECIMAL(18,2) NULL,
  `TotalPrice` DECIMAL(18,2) NULL,
  `ShopCodeNo` VARCHAR(100) NULL,
  PRIMARY KEY (`ItemID`)
) DEFAULT CHARSET=utf8;

CREATE TABLE IF NOT EXISTS `pt_invooutstorage` (
  `OutStorID` INT NOT NULL AUTO_INCREMENT,
  `SupID` INT NULL,
  `CustomerCode` VARCHAR(100) NULL,
  `OutDate` DATETIME NULL,
  `No` VARCHAR(100) NULL,
  `EmpNo` VARCHAR(100) NULL,
  `Comment` VARCHAR(100) NULL,
  `Creater` VARCHAR(100) NULL,
  `Editer` VARCHAR(100) NULL,
  `EditDate` DATETIME NULL,
  `Auditer` VARCHAR(100) NULL,
  `Batch` VARCHAR(100) NULL,
  `Type` INT NULL,
  `Operater` INT NULL,
  `ShopCodeNo` VARCHAR(100) NULL,
  `IsDelete` INT NULL,
  `UseNo` VARCHAR(100) NULL,
  `AuditDate` DATETIME NULL,
  PRIMARY KEY (`OutStorID`)
) DEFAULT CHARSET=utf8;

CREATE TABLE IF NOT EXISTS `pt_invooutstorageitem` (
  `ItemID` INT NOT NULL AUTO_INCREMENT,
  `OutStorID` INT NULL,
  `PID` INT NULL,
  `StockID` INT NULL,
  `Count` INT NULL,
  `RetailPrice` DECIMAL(18,2) NULL,
  `TotalPrice` DECIMAL(18,2) NULL,
  `ShopCodeNo` VARCHAR(100) NULL,
  PRIMARY KEY (`ItemID`)
) DEFAULT CHARSET=utf8;

CREATE TABLE IF NOT EXISTS `pt_invostocking` (
  `StockID` INT NOT NULL AUTO_INCREMENT,
  `ReturnDate` DATETIME NULL,
  `No` VARCHAR(100) NULL,
  `Comment` VARCHAR(100) NULL,
  `Creater` VARCHAR(100) NULL,
  `CreatDate` DATETIME NULL,
  `Editer` VARCHAR(100) NULL,
  `EditDate` DATETIME NULL,
  `Auditer` VARCHAR(100) NULL,
  `AuditDate` DATETIME NULL,
  `Invalid` VARCHAR(100) NULL,
  `InvalidDate` DATETIME NULL,
  `ShopCodeNo` VARCHAR(100) NULL,
  PRIMARY KEY (`StockID`)
) DEFAULT CHARSET=utf8;

CREATE TABLE IF NOT EXISTS `pt_invostockingitem` (
  `ItemID` INT NOT NULL AUTO_INCREMENT,
  `StockID` INT NULL,
  `PID` INT NULL,
  `Count` INT NULL,
  `StockingCount` INT NOT NULL DEFAULT 0,
  `Price` DECIMAL(18,2) NULL,
  `TotalPrice` DECIMAL(18,2) NULL,
  `ShopCodeNo` VARCHAR(100) NULL,
  PRIMARY KEY (`ItemID`)
) DEFAULT CHARSET=utf8;

-- Base-data table (owned by the base-data area): the stock lists join it by Code for the unit,
-- purchase-unit and category names. Here only until the base-data schema is merged.
CREATE TABLE IF NOT EXISTS `pt_systembaseinfo` (
  `Code` VARCHAR(50) NOT NULL,
  `Name` VARCHAR(100) NULL,
  `SimpleCode` VARCHAR(100) NULL,
  `SerialNum` VARCHAR(100) NULL,
  `ParentCode` VARCHAR(100) NULL,
  `BaseInfoTypeName` VARCHAR(100) NULL,
  `ShopCodeNo` VARCHAR(100) NULL,
  PRIMARY KEY (`Code`)
) DEFAULT CHARSET=utf8;

-- ---------------------------------------------------------------- reports

