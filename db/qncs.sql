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
  `InternetFlag` TINYINT(1) NULL,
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
CREATE TABLE IF NOT EXISTS `pt_systemprovince` (
  `proID` INT NOT NULL,
  `proName` VARCHAR(100) NULL,
  PRIMARY KEY (`proID`)
) DEFAULT CHARSET=utf8;

CREATE TABLE IF NOT EXISTS `pt_systemcity` (
  `cityID` INT NOT NULL,
  `cityName` VARCHAR(100) NULL,
  `proID` INT NULL,
  PRIMARY KEY (`cityID`)
) DEFAULT CHARSET=utf8;

CREATE TABLE IF NOT EXISTS `pt_systemshop` (
  `SerialNo` VARCHAR(100) NULL,
  `City` VARCHAR(100) NULL,
  `Province` VARCHAR(100) NULL,
  `ShopCodeNo` VARCHAR(50) NOT NULL,
  `ShopName` VARCHAR(100) NULL,
  `Addr` VARCHAR(100) NULL,
  `LinkMan` VARCHAR(100) NULL,
  `Phone` VARCHAR(100) NULL,
  `Fax` VARCHAR(100) NULL,
  `E_Mail` VARCHAR(100) NULL,
  PRIMARY KEY (`ShopCodeNo`)
) DEFAULT CHARSET=utf8;

-- Types are looked up by Name, for every shop (BasFrmQueryBaseInfo, BasFrmSerItem).
CREATE TABLE IF NOT EXISTS `pt_systembaseinfotype` (
  `ID` INT NOT NULL AUTO_INCREMENT,
  `Name` VARCHAR(100) NULL,
  `NameCode` VARCHAR(100) NULL,
  `ShopCodeNo` VARCHAR(100) NULL,
  PRIMARY KEY (`ID`)
) DEFAULT CHARSET=utf8;
INSERT IGNORE INTO `pt_systembaseinfotype` (`ID`, `Name`) VALUES
  (1, '部门'), (2, '职务'), (3, '服务项目分类'), (4, '产品项目分类'), (5, '单位');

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

-- A category or unit still in use by a service item cannot be deleted (BasFrmQueryBaseInfo).
CREATE TABLE IF NOT EXISTS `pt_systemserviceitem` (
  `ItemID` INT NOT NULL AUTO_INCREMENT,
  `Code` VARCHAR(100) NULL,
  `Name` VARCHAR(100) NULL,
  `SimpleCode` VARCHAR(100) NULL,
  `BarCode` VARCHAR(100) NULL,
  `ParentCode` VARCHAR(50) NULL,
  `RetailPrice` DECIMAL(18,2) NULL,
  `CostPrice` DECIMAL(18,2) NULL,
  `Description` VARCHAR(100) NULL,
  `RoyaltyRate` DECIMAL(18,2) NULL,
  `IsActive` INT NULL,
  `ShopCodeNo` VARCHAR(100) NULL,
  `UnitID` VARCHAR(50) NULL,
  `ComStyleZDK` INT NULL,
  `ComParaZDK` DECIMAL(18,2) NULL,
  `ComStyleFZDK` INT NULL,
  `ComParaFZDK` DECIMAL(18,2) NULL,
  PRIMARY KEY (`ItemID`),
  FOREIGN KEY (`ParentCode`) REFERENCES `pt_systembaseinfo` (`Code`),
  FOREIGN KEY (`UnitID`) REFERENCES `pt_systembaseinfo` (`Code`)
) DEFAULT CHARSET=utf8;

CREATE TABLE IF NOT EXISTS `pt_systemserviceitemopdetail` (
  `SIOpDetailID` INT NOT NULL AUTO_INCREMENT,
  `SIOpDetailName` VARCHAR(100) NULL,
  `SIOpDetailRate` DECIMAL(18,2) NULL,
  `IsCostPreRate` INT NULL,
  `ServiceItemCode` INT NULL,
  `ShopCodeNo` VARCHAR(100) NULL,
  PRIMARY KEY (`SIOpDetailID`)
) DEFAULT CHARSET=utf8;

-- TypeName is what pt_systemitemprice.TypeName holds.
CREATE TABLE IF NOT EXISTS `pt_systempricetype` (
  `TypeID` INT NOT NULL AUTO_INCREMENT,
  `TypeName` VARCHAR(100) NULL,
  `ShopCodeNo` VARCHAR(100) NULL,
  PRIMARY KEY (`TypeID`),
  UNIQUE KEY (`TypeName`)
) DEFAULT CHARSET=utf8;

CREATE TABLE IF NOT EXISTS `pt_systempricestyle` (
  `StyleID` INT NOT NULL AUTO_INCREMENT,
  `StyleName` VARCHAR(100) NULL,
  `ShopCodeNo` VARCHAR(100) NULL,
  PRIMARY KEY (`StyleID`)
) DEFAULT CHARSET=utf8;

-- A priced service item cannot be deleted (BasFrmSerItem: "该产品已经被使用").
CREATE TABLE IF NOT EXISTS `pt_systemitemprice` (
  `ID` INT NOT NULL AUTO_INCREMENT,
  `Price` DECIMAL(18,2) NULL,
  `ShopCodeNo` VARCHAR(100) NULL,
  `ItemID` INT NULL,
  `Code` VARCHAR(100) NULL,
  `TypeName` VARCHAR(100) NULL,
  `CardID` INT NULL,
  PRIMARY KEY (`ID`),
  FOREIGN KEY (`ItemID`) REFERENCES `pt_systemserviceitem` (`ItemID`)
) DEFAULT CHARSET=utf8;

-- The shop's advert pictures (BasFrmPictuManager).
CREATE TABLE IF NOT EXISTS `pt_shoppicture` (
  `PicID` INT NOT NULL AUTO_INCREMENT,
  `ShopCodeNo` VARCHAR(100) NULL,
  `PicName` VARCHAR(100) NULL,
  `Pic` MEDIUMBLOB NULL,
  `MakeDT` DATETIME NULL,
  PRIMARY KEY (`PicID`)
) DEFAULT CHARSET=utf8;

CREATE TABLE IF NOT EXISTS `pt_incomeexpinv` (
  `OID` INT NOT NULL AUTO_INCREMENT,
  `InvType` VARCHAR(100) NULL,
  `InvDate` DATETIME NULL,
  `InvMangerCode` VARCHAR(100) NULL,
  `Total` DECIMAL(18,2) NULL,
  `Description` VARCHAR(100) NULL,
  `ShopCodeNo` VARCHAR(100) NULL,
  `Verify` INT NULL,
  `Invalid` INT NULL,
  PRIMARY KEY (`OID`)
) DEFAULT CHARSET=utf8;

CREATE TABLE IF NOT EXISTS `pt_incompexpitem` (
  `OID` INT NOT NULL AUTO_INCREMENT,
  `InComeExpName` VARCHAR(100) NULL,
  `Money` DECIMAL(18,2) NULL,
  `ShopCodeNo` VARCHAR(100) NULL,
  `InCompExpInvOID` INT NULL,
  PRIMARY KEY (`OID`)
) DEFAULT CHARSET=utf8;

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

-- Which groups a user belongs to; a locked membership grants nothing (UserPubFuns.IsLegalVisitor).
CREATE TABLE IF NOT EXISTS `pt_sysuserbelonggroup` (
  `ID` INT NOT NULL AUTO_INCREMENT,
  `UserAccount` VARCHAR(50) NULL,
  `GroupNo` VARCHAR(100) NULL,
  `IsLocked` TINYINT(1) NULL,
  `ShopCodeNo` VARCHAR(100) NULL,
  PRIMARY KEY (`ID`)
) DEFAULT CHARSET=utf8;

-- Login and logout records (UserPubFuns.InsertLog).
CREATE TABLE IF NOT EXISTS `pt_syslog` (
  `ID` INT NOT NULL AUTO_INCREMENT,
  `UserAccount` VARCHAR(50) NULL,
  `Operation` VARCHAR(50) NULL,
  `Content` VARCHAR(200) NULL,
  `Remark` VARCHAR(200) NULL,
  `ShopCodeNo` VARCHAR(50) NULL,
  `LogDate` DATETIME NULL,
  PRIMARY KEY (`ID`)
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

-- Card-type categories, for every shop: 1 is a money card (CusFrmCard edits category 1 with the
-- money-card dialog), any other a count card.
CREATE TABLE IF NOT EXISTS `pt_cardcategory` (
  `CategoryID` INT NOT NULL,
  `CategoryName` VARCHAR(100) NULL,
  `Times` INT NULL,
  `Comment` VARCHAR(100) NULL,
  `ShopCodeNo` VARCHAR(100) NULL,
  PRIMARY KEY (`CategoryID`)
) DEFAULT CHARSET=utf8;
INSERT IGNORE INTO `pt_cardcategory` (`CategoryID`, `CategoryName`) VALUES
  (1, '金额卡'), (2, '次数卡');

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
  `IsBlance` TINYINT(1) NULL,
  `IsCombination` TINYINT(1) NULL,
  `RakeOffEmpNo` VARCHAR(100) NULL,
  `RakeOffEmp` VARCHAR(100) NULL,
  `MakeDT` DATETIME NULL,
  `ServiceItemCode` VARCHAR(100) NULL,
  `ShopCodeNo` VARCHAR(100) NULL,
  `ServiceType` VARCHAR(100) NULL,
  PRIMARY KEY (`OrderItemID`)
) DEFAULT CHARSET=utf8;

CREATE TABLE IF NOT EXISTS `pt_order` (
  `OID` INT NOT NULL AUTO_INCREMENT,
  `CustomerCode` VARCHAR(100) NULL,
  `TypeName` VARCHAR(100) NULL,
  `CustomerCard` VARCHAR(100) NULL,
  `ItemID` INT NULL,
  `OrderDate` DATETIME NULL,
  `CardPayMoney` DECIMAL(18,2) NULL,
  `DirectPayMoney` DECIMAL(18,2) NULL,
  `BankPayMoney` DECIMAL(18,2) NULL,
  `TwoCode` VARCHAR(100) NULL,
  `TotalCost` DECIMAL(18,2) NULL,
  `RebateTotalCost` DECIMAL(18,2) NULL,
  `PrePrice` DECIMAL(18,2) NULL,
  `Price` DECIMAL(18,2) NULL,
  `Memo` VARCHAR(100) NULL,
  `BalanceType` VARCHAR(100) NULL,
  `NoBalancePrice` DECIMAL(18,2) NULL,
  `MakeOrderMan` VARCHAR(100) NULL,
  `MakeOrderDT` DATETIME NULL,
  `BalanceMan` VARCHAR(100) NULL,
  `BalanceDT` DATETIME NULL,
  `IsBlankOut` INT NULL,
  `IsBlance` INT NULL,
  `ShopCodeNo` VARCHAR(100) NULL,
  `IsCombination` INT NULL,
  `HandNo` VARCHAR(100) NULL,
  `AddNo` VARCHAR(100) NULL,
  `State` INT NULL,
  `OIdentity` VARCHAR(100) NULL,
  `MakeOrderUser` VARCHAR(100) NULL,
  PRIMARY KEY (`OID`)
) DEFAULT CHARSET=utf8;

CREATE TABLE IF NOT EXISTS `pt_ordercustomer` (
  `CustomerID` INT NOT NULL AUTO_INCREMENT,
  `OID` INT NULL,
  `CustomerCode` VARCHAR(100) NULL,
  `CustomerName` VARCHAR(100) NULL,
  `CustomerSex` VARCHAR(100) NULL,
  `CustomerHandNo` VARCHAR(100) NULL,
  `CardNo` VARCHAR(100) NULL,
  `ShopCodeNo` VARCHAR(100) NULL,
  `AddDT` DATETIME NULL,
  `CustomerPhone` VARCHAR(100) NULL,
  PRIMARY KEY (`CustomerID`)
) DEFAULT CHARSET=utf8;

CREATE TABLE IF NOT EXISTS `pt_orderitememprakeoff` (
  `ID` INT NOT NULL AUTO_INCREMENT,
  `OrderItemID` INT NULL,
  `ItemWorkName` VARCHAR(100) NULL,
  `IsCustAppoint` INT NULL,
  `EmpNo` VARCHAR(100) NULL,
  `EmpName` VARCHAR(100) NULL,
  `TakeOffPercent` INT NULL,
  `TakeOffFixed` INT NULL,
  `TakeOffMenoy` DECIMAL(18,2) NULL,
  `MakeDT` DATETIME NULL,
  `ShopCodeNo` VARCHAR(100) NULL,
  PRIMARY KEY (`ID`)
) DEFAULT CHARSET=utf8;

CREATE TABLE IF NOT EXISTS `pt_ordersettlement` (
  `OSTID` INT NOT NULL AUTO_INCREMENT,
  `CustomerCode` VARCHAR(100) NULL,
  `CustomerCard` VARCHAR(100) NULL,
  `TypeName` VARCHAR(100) NULL,
  `OID` INT NULL,
  `BalanceMoney` DECIMAL(18,2) NULL,
  `OutstandingAmount` DECIMAL(18,2) NULL,
  `KnotMount` DECIMAL(18,2) NULL,
  PRIMARY KEY (`OSTID`)
) DEFAULT CHARSET=utf8;

CREATE TABLE IF NOT EXISTS `pt_customertype` (
  `TypeName` VARCHAR(100) NOT NULL,
  `ShopCodeNo` VARCHAR(100) NULL,
  PRIMARY KEY (`TypeName`)
) DEFAULT CHARSET=utf8;

CREATE TABLE IF NOT EXISTS `pt_orderaudit` (
  `AduitID` INT NOT NULL AUTO_INCREMENT,
  `AuditDate` VARCHAR(100) NULL,
  `AuditUser` VARCHAR(100) NULL,
  `Comment` VARCHAR(100) NULL,
  `ShopCodeNo` VARCHAR(100) NULL,
  `OID` INT NULL,
  PRIMARY KEY (`AduitID`)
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

-- ---------------------------------------------------------------- reports

