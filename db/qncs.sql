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

CREATE TABLE IF NOT EXISTS `pt_cardcategory` (
  `CategoryID` INT NOT NULL,
  `CategoryName` VARCHAR(100) NULL,
  `Times` INT NULL,
  `Comment` VARCHAR(100) NULL,
  `ShopCodeNo` VARCHAR(100) NULL,
  PRIMARY KEY (`CategoryID`)
) DEFAULT CHARSET=utf8;

CREATE TABLE IF NOT EXISTS `pt_card` (
  `CardID` INT NOT NULL AUTO_INCREMENT,
  `TypeName` VARCHAR(100) NULL,
  `RefName` VARCHAR(100) NULL,
  `CategoryID` INT NULL,
  `CardCode` VARCHAR(100) NULL,
  `CardName` VARCHAR(100) NULL,
  `Discount` DECIMAL(18,2) NULL,
  `Price` DECIMAL(18,2) NULL,
  `EndDate` INT NULL,
  `SharingCoefficient` DECIMAL(18,2) NULL,
  `NO` INT NULL,
  `Comment` VARCHAR(100) NULL,
  `IntegralRatio` DECIMAL(18,2) NULL,
  `LessMoney` DECIMAL(18,2) NULL,
  `CardType` INT NULL,
  `FrequencyMoney` DECIMAL(18,2) NULL,
  `FrequencyTimes` INT NULL,
  `State` INT NULL,
  `AddMaster` INT NULL,
  `ShopCodeNo` VARCHAR(100) NULL,
  `AllowWithdrawal` INT NULL,
  PRIMARY KEY (`CardID`)
) DEFAULT CHARSET=utf8;

CREATE TABLE IF NOT EXISTS `pt_cardreferenc` (
  `RefID` INT NOT NULL,
  `RefName` VARCHAR(100) NULL,
  `ShopCodeNo` VARCHAR(100) NULL,
  PRIMARY KEY (`RefID`)
) DEFAULT CHARSET=utf8;

CREATE TABLE IF NOT EXISTS `pt_cardcollecttype` (
  `TypeID` INT NOT NULL,
  `TypeName` VARCHAR(100) NULL,
  `ShopCodeNo` VARCHAR(100) NULL,
  PRIMARY KEY (`TypeID`)
) DEFAULT CHARSET=utf8;

CREATE TABLE IF NOT EXISTS `pt_customercard` (
  `CustomerCard` VARCHAR(100) NOT NULL,
  `ShopCodeNo` VARCHAR(100) NOT NULL,
  `IsMasterCard` TINYINT(1) NOT NULL DEFAULT 0,
  `CustomerCode` VARCHAR(50) NULL,
  `CardID` INT NULL,
  `TypeName` VARCHAR(100) NULL,
  `CategoryID` INT NULL,
  `Credits` INT NULL,
  `RemainTimes` INT NULL,
  `EndDate` DATETIME NULL,
  `SaleType` VARCHAR(100) NULL,
  `CreditMoney` DECIMAL(18,2) NULL,
  `PWD` VARCHAR(100) NULL,
  `DepositPaid` DECIMAL(18,2) NULL,
  `Recharge` DECIMAL(18,2) NULL,
  `Comment` VARCHAR(100) NULL,
  `StateType` INT NULL,
  `State` INT NULL,
  `Creater` VARCHAR(100) NULL,
  `Editer` VARCHAR(100) NULL,
  `CreateDate` DATETIME NULL,
  `EditDate` DATETIME NULL,
  `Discount` DECIMAL(18,2) NULL,
  `FrequencyMoney` DECIMAL(18,2) NULL,
  `FrequencyTimes` INT NULL,
  PRIMARY KEY (`CustomerCard`, `ShopCodeNo`)
) DEFAULT CHARSET=utf8;

CREATE TABLE IF NOT EXISTS `pt_customerrechargetype` (
  `TypeID` INT NOT NULL,
  `TypeName` VARCHAR(100) NULL,
  `ShopCodeNo` VARCHAR(100) NULL,
  PRIMARY KEY (`TypeID`)
) DEFAULT CHARSET=utf8;

CREATE TABLE IF NOT EXISTS `pt_customerrecharge` (
  `RechargeID` INT NOT NULL AUTO_INCREMENT,
  `RechargeType` VARCHAR(100) NULL,
  `TypeName` VARCHAR(100) NULL,
  `CustomerCard` VARCHAR(100) NULL,
  `CustomerCode` VARCHAR(50) NULL,
  `ActReCharge` DECIMAL(18,2) NULL,
  `ReCharge` DECIMAL(18,2) NULL,
  `CreditBalance` DECIMAL(18,2) NULL,
  `Pay` DECIMAL(18,2) NULL,
  `ShopCodeNo` VARCHAR(100) NULL,
  `PayDate` DATETIME NULL,
  `PrepaidNumber` INT NULL,
  `RemainTimes` INT NULL,
  `Creator` VARCHAR(100) NULL,
  `CreateDate` DATETIME NULL,
  `Balance` DECIMAL(18,2) NULL,
  `UserAccount` VARCHAR(100) NULL,
  PRIMARY KEY (`RechargeID`)
) DEFAULT CHARSET=utf8;

CREATE TABLE IF NOT EXISTS `pt_customerrechargetakeoff` (
  `OID` INT NOT NULL AUTO_INCREMENT,
  `RechargeID` INT NULL,
  `EmpNo` VARCHAR(50) NULL,
  `CardTakeOff` INT NULL,
  `CardTakeOffPercent` INT NULL,
  `CreateDateTime` DATETIME NULL,
  `ShopCodeNo` VARCHAR(100) NULL,
  `CommissionBase` DECIMAL(18,2) NULL,
  `CommissionType` INT NULL DEFAULT 1,
  PRIMARY KEY (`OID`)
) DEFAULT CHARSET=utf8;

CREATE TABLE IF NOT EXISTS `pt_customerwithdraw` (
  `WithdrawID` INT NOT NULL AUTO_INCREMENT,
  `CustomerCard` VARCHAR(100) NULL,
  `Withdraw` DECIMAL(18,2) NULL,
  `Money` DECIMAL(18,2) NULL,
  `Moneytype` VARCHAR(100) NULL,
  `Balance` DECIMAL(18,2) NULL,
  `Creator` VARCHAR(100) NULL,
  `UserAccount` VARCHAR(100) NULL,
  `CreateDate` DATETIME NULL,
  `ShopCodeNo` VARCHAR(100) NULL,
  PRIMARY KEY (`WithdrawID`)
) DEFAULT CHARSET=utf8;

CREATE TABLE IF NOT EXISTS `pt_chanagehistory` (
  `CHID` INT NOT NULL AUTO_INCREMENT,
  `CustomerCard` VARCHAR(100) NULL,
  `OperateBody` VARCHAR(100) NULL,
  `OperateDate` DATETIME NULL,
  `NewCard` VARCHAR(100) NULL,
  `Operater` VARCHAR(100) NULL,
  `ShopCodeNo` VARCHAR(100) NULL,
  PRIMARY KEY (`CHID`)
) DEFAULT CHARSET=utf8;

CREATE TABLE IF NOT EXISTS `pt_customerstore` (
  `StoreID` INT NOT NULL AUTO_INCREMENT,
  `CustomerCode` VARCHAR(50) NULL,
  `StoreName` VARCHAR(100) NULL,
  `StoreDate` DATETIME NULL,
  `Operater` INT NULL,
  `StorePlace` VARCHAR(100) NULL,
  `Comment` VARCHAR(100) NULL,
  `ShopCodeNo` VARCHAR(100) NULL,
  PRIMARY KEY (`StoreID`)
) DEFAULT CHARSET=utf8;

-- No key: the business layer deletes and reads it without one.
CREATE TABLE IF NOT EXISTS `pt_customerhairstyle` (
  `StyleID` INT NULL,
  `HairName` VARCHAR(100) NULL,
  `Image` VARCHAR(100) NULL,
  `Price` DECIMAL(18,2) NULL,
  `Comment` VARCHAR(100) NULL,
  `CreateDate` DATETIME NULL,
  `ShopCodeNo` VARCHAR(100) NULL
) DEFAULT CHARSET=utf8;

CREATE TABLE IF NOT EXISTS `pt_sysgrouprights` (
  `ID` INT NOT NULL AUTO_INCREMENT,
  `GroupNo` VARCHAR(100) NULL,
  `MenuID` INT NULL,
  `ShopCodeNo` VARCHAR(100) NULL,
  PRIMARY KEY (`ID`)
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

