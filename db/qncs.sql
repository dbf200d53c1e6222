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

CREATE TABLE IF NOT EXISTS `pt_empsalary` (
  `SalaryID` INT NOT NULL,
  `EmpNo` VARCHAR(50) NULL,
  `ShopCodeNo` VARCHAR(100) NULL,
  `Year` INT NULL,
  `Month` INT NULL,
  `MenberBonus` DECIMAL(18,2) NULL,
  `ProjectBonus` DECIMAL(18,2) NULL,
  `InComeBouns` DECIMAL(18,2) NULL,
  `CustomerBouns` DECIMAL(18,2) NULL,
  `Attendance` DECIMAL(18,2) NULL,
  `Total` DECIMAL(18,2) NULL,
  `CalDate` DATETIME NULL,
  `WS_ID` INT NULL,
  PRIMARY KEY (`SalaryID`)
) DEFAULT CHARSET=utf8;

CREATE TABLE IF NOT EXISTS `pt_empsalarycategory` (
  `SalaryID` INT NULL,
  `Item` INT NULL,
  `ItemName` VARCHAR(100) NULL,
  `Amount` DECIMAL(18,2) NULL,
  KEY (`SalaryID`)
) DEFAULT CHARSET=utf8;

CREATE TABLE IF NOT EXISTS `pt_empsalaryitem` (
  `Item` INT NOT NULL AUTO_INCREMENT,
  `ShopCodeNo` VARCHAR(100) NULL,
  `Code` VARCHAR(100) NULL,
  `ItemName` VARCHAR(100) NULL,
  `ItemType` VARCHAR(100) NULL,
  `Amount` DECIMAL(18,2) NULL,
  `ID` INT NULL,
  `IsActive` INT NULL,
  PRIMARY KEY (`Item`)
) DEFAULT CHARSET=utf8;

CREATE TABLE IF NOT EXISTS `pt_empsalarydtitemtakeoff` (
  `OID` INT NOT NULL AUTO_INCREMENT,
  `Item` INT NULL,
  `EmpNo` VARCHAR(50) NULL,
  `ValueDT` DATETIME NULL,
  `Amount` DECIMAL(18,2) NULL,
  `ShopCodeNo` VARCHAR(100) NULL,
  PRIMARY KEY (`OID`)
) DEFAULT CHARSET=utf8;

CREATE TABLE IF NOT EXISTS `pt_emprolesalarydtitemtakeoff` (
  `OID` INT NOT NULL AUTO_INCREMENT,
  `Item` INT NULL,
  `RoleCode` VARCHAR(100) NULL,
  `ValueDT` DATETIME NULL,
  `Amount` DECIMAL(18,2) NULL,
  `ShopCodeNo` VARCHAR(100) NULL,
  PRIMARY KEY (`OID`)
) DEFAULT CHARSET=utf8;

CREATE TABLE IF NOT EXISTS `pt_empcardtakeoff` (
  `ID` INT NOT NULL AUTO_INCREMENT,
  `EmpNo` VARCHAR(50) NULL,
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

CREATE TABLE IF NOT EXISTS `pt_empeducation` (
  `ID` INT NOT NULL AUTO_INCREMENT,
  `Education` VARCHAR(100) NOT NULL,
  PRIMARY KEY (`Education`),
  UNIQUE KEY (`ID`)
) DEFAULT CHARSET=utf8;

CREATE TABLE IF NOT EXISTS `pt_handinfo` (
  `ID` INT NOT NULL AUTO_INCREMENT,
  `HandNo` VARCHAR(100) NULL,
  `MakeDT` DATETIME NULL,
  `ShopCodeNo` VARCHAR(100) NULL,
  PRIMARY KEY (`ID`)
) DEFAULT CHARSET=utf8;

-- ---------------------------------------------------------------- base data

-- ---------------------------------------------------------------- users and rights
CREATE TABLE IF NOT EXISTS `pt_sysusers` (
  `ID` INT NOT NULL AUTO_INCREMENT,
  `UserAccount` VARCHAR(50) NOT NULL,
  `Pwd` VARCHAR(50) NULL,
  `TrueName` VARCHAR(50) NULL,
  `DeptName` VARCHAR(50) NULL,
  `IsRemPwd` TINYINT(1) NULL,
  `ShopCodeNo` VARCHAR(50) NULL,
  `IsLock` TINYINT(1) NULL,
  `IsAdmin` INT NULL,
  `IsNotFree` TINYINT(1) NULL,
  `StartDate` DATETIME NULL,
  `EndDate` DATETIME NULL,
  `Identifies` VARCHAR(100) NULL,
  PRIMARY KEY (`UserAccount`),
  UNIQUE KEY (`ID`)
) DEFAULT CHARSET=utf8;

CREATE TABLE IF NOT EXISTS `pt_sysgrouptable` (
  `ID` INT NOT NULL AUTO_INCREMENT,
  `GroupNo` VARCHAR(100) NOT NULL,
  `GroupName` VARCHAR(100) NULL,
  `ShopCodeNo` VARCHAR(100) NULL,
  PRIMARY KEY (`GroupNo`),
  UNIQUE KEY (`ID`)
) DEFAULT CHARSET=utf8;

CREATE TABLE IF NOT EXISTS `pt_sysmenuwithform` (
  `MenuID` INT NOT NULL AUTO_INCREMENT,
  `ID` INT NULL,
  `MenuName` VARCHAR(100) NULL,
  `MenuTitle` VARCHAR(100) NULL,
  `FatherOID` INT NULL,
  `FormName` VARCHAR(100) NULL,
  `FormTitle` VARCHAR(100) NULL,
  `TypeName` VARCHAR(100) NULL,
  `isLeaf` TINYINT(1) NULL,
  `ShopCodeNo` VARCHAR(100) NULL,
  PRIMARY KEY (`MenuID`)
) DEFAULT CHARSET=utf8;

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

-- ---------------------------------------------------------------- reports

