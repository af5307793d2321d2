-- Schema of the web API's database (MariaDB 10.11 or later), loaded into an empty database
-- by setup-mariadb.sh.
-- Tables: one per DbSet of Models/ShipmentContext.cs, with the table and column names, keys,
-- types, lengths, defaults and foreign keys of the entity classes and OnModelCreating as
-- EF Core with the Pomelo provider maps them (strings without a length are longtext and
-- nullable, as the web project has nullable reference types off). Carrier and Carriers share
-- the table Carrier. The keyless Select* types have no table: the procedures at the end fill them.
-- Departures from the mapping, where MariaDB cannot take it as written:
--   RefreshToken.ExpiryDate is "smalldatetime" (a SQL Server type) in the mapping: datetime here.
--   PrintersandScales.CompanyId is a non-null int, so its "on delete set null" cannot be made:
--   the foreign key has no delete action.

CREATE TABLE `ActionType` (
    `ID` int NOT NULL AUTO_INCREMENT,
    `Description` longtext NULL,
    `isActive` tinyint(1) NOT NULL,
    CONSTRAINT `PK_ActionType` PRIMARY KEY (`ID`)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `AddressValidation` (
    `ID` int NOT NULL AUTO_INCREMENT,
    `Description` longtext NULL,
    `isActive` tinyint(1) NOT NULL,
    CONSTRAINT `PK_AddressValidation` PRIMARY KEY (`ID`)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `Carrier` (
    `ID` int NOT NULL AUTO_INCREMENT,
    `Description` longtext NULL,
    `isActive` tinyint(1) NOT NULL,
    CONSTRAINT `PK_Carrier` PRIMARY KEY (`ID`)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `Company` (
    `CompanyID` int NOT NULL AUTO_INCREMENT,
    `CompanyName` varchar(50) NULL,
    `CreatedDate` datetime NOT NULL,
    `IsActive` tinyint(1) NOT NULL,
    `CostMethod` int NOT NULL,
    `ShippingProfileID` int NOT NULL,
    `isEmailVerified` tinyint(1) NOT NULL,
    `EmailCode` longtext NULL,
    CONSTRAINT `PK_Company` PRIMARY KEY (`CompanyID`)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `CompanyAccess` (
    `UID` int NOT NULL AUTO_INCREMENT,
    `BaseComp` int NOT NULL,
    CONSTRAINT `PK_CompanyAccess` PRIMARY KEY (`UID`)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `ContactTypeCode` (
    `ID` int NOT NULL AUTO_INCREMENT,
    `Description` longtext NULL,
    CONSTRAINT `PK_ContactTypeCode` PRIMARY KEY (`ID`)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `CostMethods` (
    `ID` int NOT NULL AUTO_INCREMENT,
    `Description` longtext NULL,
    `isActive` tinyint(1) NOT NULL,
    CONSTRAINT `PK_CostMethods` PRIMARY KEY (`ID`)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `Countries` (
    `Id` int NOT NULL AUTO_INCREMENT,
    `Title` longtext NULL,
    `Code` longtext NULL,
    `ISO2` longtext NULL,
    `Description` longtext NULL,
    `Active` tinyint(1) NOT NULL,
    CONSTRAINT `PK_Countries` PRIMARY KEY (`Id`)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `CreditCardContacts` (
    `ID` int NOT NULL AUTO_INCREMENT,
    `CompanyID` int NOT NULL,
    `CreditCardID` int NOT NULL,
    `ContactName` longtext NULL,
    `Phone` longtext NULL,
    `Email` longtext NULL,
    `ContactTypeCode` longtext NULL,
    `SameAddressIND` tinyint(1) NOT NULL,
    CONSTRAINT `PK_CreditCardContacts` PRIMARY KEY (`ID`)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `CreditCardInfo` (
    `ID` int NOT NULL AUTO_INCREMENT,
    `CompanyID` int NOT NULL,
    `FirstName` longtext NULL,
    `LastName` longtext NULL,
    `CardNumber` longtext NULL,
    `ExpirationMonth` longtext NULL,
    `ExpirationYear` longtext NULL,
    `customerId` longtext NULL,
    `BillingAddress` longtext NULL,
    `City` longtext NULL,
    `StateCode` longtext NULL,
    `StateDesc` longtext NULL,
    `StateShort` longtext NULL,
    `ZipCode` longtext NULL,
    `CountryCode` longtext NULL,
    `CountryDesc` longtext NULL,
    `CountryShort` longtext NULL,
    `insertedUserID` int NOT NULL,
    `insertedBy` longtext NULL,
    `insertDate` datetime(6) NOT NULL,
    `updatedBy` longtext NULL,
    `updateDate` datetime(6) NOT NULL,
    `updateUserID` int NOT NULL,
    `isActive` tinyint(1) NOT NULL,
    `isDeleted` tinyint(1) NOT NULL,
    `UserId` int NOT NULL,
    `StripeCardID` longtext NULL,
    `StripeEmail` longtext NULL,
    `StripeBrand` longtext NULL,
    `StripeFunding` longtext NULL,
    `stripeCountry` longtext NULL,
    `isDefault` tinyint(1) NOT NULL,
    CONSTRAINT `PK_CreditCardInfo` PRIMARY KEY (`ID`)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `CustomDataItemFeatures` (
    `ID` int NOT NULL AUTO_INCREMENT,
    `ProductID` int NOT NULL,
    `ItemFeatures` longtext NULL,
    `isActive` tinyint(1) NOT NULL,
    `isDeleted` tinyint(1) NOT NULL,
    CONSTRAINT `PK_CustomDataItemFeatures` PRIMARY KEY (`ID`)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `DefaultLabelDPI` (
    `Id` int NOT NULL AUTO_INCREMENT,
    `Name` longtext NULL,
    `Active` tinyint(1) NOT NULL,
    CONSTRAINT `PK_DefaultLabelDPI` PRIMARY KEY (`Id`)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `DefaultLabelPrinter` (
    `Id` int NOT NULL AUTO_INCREMENT,
    `Name` longtext NULL,
    `Active` tinyint(1) NOT NULL,
    CONSTRAINT `PK_DefaultLabelPrinter` PRIMARY KEY (`Id`)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `DestinationRegion` (
    `Id` int NOT NULL AUTO_INCREMENT,
    `Name` longtext NULL,
    CONSTRAINT `PK_DestinationRegion` PRIMARY KEY (`Id`)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `DimensionUnit` (
    `ID` int NOT NULL AUTO_INCREMENT,
    `Description` longtext NULL,
    `isActive` tinyint(1) NOT NULL,
    CONSTRAINT `PK_DimensionUnit` PRIMARY KEY (`ID`)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `DropoffTypes` (
    `ID` int NOT NULL AUTO_INCREMENT,
    `Description` longtext NULL,
    `isActive` tinyint(1) NOT NULL,
    CONSTRAINT `PK_DropoffTypes` PRIMARY KEY (`ID`)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `EODHistory` (
    `ManifestId` int NOT NULL AUTO_INCREMENT,
    `DateUploaded` datetime(6) NOT NULL,
    `Provider` longtext NULL,
    `Events` longtext NULL,
    `ZipCode` longtext NULL,
    `ScanformId` longtext NULL,
    `BatchId` longtext NULL,
    `FormURL` longtext NULL,
    `NoOfOrders` int NOT NULL,
    `FedExTransactionId` longtext NULL,
    `FedExShippingCycle` longtext NULL,
    `FedExResolution` int NOT NULL,
    `FedExDocumentPartSequenceNumber` int NOT NULL,
    `FedExImage` longtext NULL,
    `UserId` int NOT NULL,
    `CompanyId` int NOT NULL,
    `CreationDate` datetime(6) NOT NULL,
    CONSTRAINT `PK_EODHistory` PRIMARY KEY (`ManifestId`)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `EODSelection` (
    `Id` int NOT NULL AUTO_INCREMENT,
    `Name` longtext NULL,
    `CarrierId` int NOT NULL,
    `IsActive` tinyint(1) NOT NULL,
    CONSTRAINT `PK_EODSelection` PRIMARY KEY (`Id`)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `ExportReasons` (
    `Id` int NOT NULL AUTO_INCREMENT,
    `Description` longtext NULL,
    `IsActive` tinyint(1) NOT NULL,
    CONSTRAINT `PK_ExportReasons` PRIMARY KEY (`Id`)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `FedEx` (
    `ID` int NOT NULL AUTO_INCREMENT,
    `CompanyID` int NOT NULL,
    `UserID` int NOT NULL,
    `FedExAccountNumber` longtext NULL,
    `CompanyName` longtext NULL,
    `ContactFirstName` longtext NULL,
    `ContactLastName` longtext NULL,
    `PhoneNumber` longtext NULL,
    `Email` longtext NULL,
    `AddressStreet` longtext NULL,
    `City` longtext NULL,
    `State` longtext NULL,
    `PostalCode` longtext NULL,
    `CountryId` int NOT NULL,
    `DropoffTypeId` int NOT NULL,
    `FedExInvoiceId` int NOT NULL,
    `AddressValidationId` int NOT NULL,
    `PrintFedExReturnLabelId` int NOT NULL,
    `FedExPriorityAlert` tinyint(1) NOT NULL,
    `FedExPriorityAlertPlus` tinyint(1) NOT NULL,
    `FedExShipAlert` tinyint(1) NOT NULL,
    `FedExShipAlertPersonalMessage` longtext NULL,
    `FedExSmartPostEndorsement` int NOT NULL,
    `FedExSmartPostHubId` int NOT NULL,
    `FedExSmartPostPickupCarrier` int NOT NULL,
    `UpdateUserID` int NOT NULL,
    `insertBy` longtext NULL,
    `insertDate` datetime(6) NOT NULL,
    `UpdateBy` longtext NULL,
    `UpdateDate` datetime(6) NOT NULL,
    `isActive` tinyint(1) NOT NULL,
    `isDeleted` tinyint(1) NOT NULL,
    `FedExMeterNumber` longtext NULL,
    `StateID` longtext NULL,
    `StateShort` longtext NULL,
    `Country` longtext NULL,
    `CountryShort` longtext NULL,
    `IsMasterAccountIND` tinyint(1) NOT NULL,
    CONSTRAINT `PK_FedEx` PRIMARY KEY (`ID`)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `FedExInvoice` (
    `ID` int NOT NULL AUTO_INCREMENT,
    `Description` longtext NULL,
    `isActive` tinyint(1) NOT NULL,
    CONSTRAINT `PK_FedExInvoice` PRIMARY KEY (`ID`)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `FedExPackages` (
    `ID` int NOT NULL AUTO_INCREMENT,
    `PackageType` longtext NULL,
    `Enumerator` longtext NULL,
    `Active` tinyint(1) NOT NULL,
    CONSTRAINT `PK_FedExPackages` PRIMARY KEY (`ID`)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `FedExShipMethod` (
    `FedExShipMethodID` int NOT NULL,
    `CompanyID` int NOT NULL,
    CONSTRAINT `PK_FedExShipMethod` PRIMARY KEY (`CompanyID`, `FedExShipMethodID`)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `FedExShippingMethods` (
    `ID` int NOT NULL AUTO_INCREMENT,
    `Description` longtext NULL,
    `ShippingType` longtext NULL,
    `Enumerator` longtext NULL,
    `PackageType` longtext NULL,
    `FedExCode` longtext NULL,
    CONSTRAINT `PK_FedExShippingMethods` PRIMARY KEY (`ID`)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `FSPAncillaryEndorsement` (
    `ID` int NOT NULL AUTO_INCREMENT,
    `Description` longtext NULL,
    `Name` longtext NULL,
    `isActive` tinyint(1) NOT NULL,
    CONSTRAINT `PK_FSPAncillaryEndorsement` PRIMARY KEY (`ID`)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `FSPHubId` (
    `ID` int NOT NULL AUTO_INCREMENT,
    `Description` longtext NULL,
    `isActive` tinyint(1) NOT NULL,
    CONSTRAINT `PK_FSPHubId` PRIMARY KEY (`ID`)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `FSPPickupCarrier` (
    `ID` int NOT NULL AUTO_INCREMENT,
    `Description` longtext NULL,
    `isActive` tinyint(1) NOT NULL,
    CONSTRAINT `PK_FSPPickupCarrier` PRIMARY KEY (`ID`)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `Insurance` (
    `ID` int NOT NULL AUTO_INCREMENT,
    `Description` longtext NULL,
    `isActive` tinyint(1) NOT NULL,
    CONSTRAINT `PK_Insurance` PRIMARY KEY (`ID`)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `InsuranceAmountCode` (
    `ID` int NOT NULL AUTO_INCREMENT,
    `Description` longtext NULL,
    `isActive` tinyint(1) NOT NULL,
    CONSTRAINT `PK_InsuranceAmountCode` PRIMARY KEY (`ID`)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `ItemWeight` (
    `Id` int NOT NULL AUTO_INCREMENT,
    `ProductSKU` longtext NOT NULL,
    `Quantity` int NOT NULL,
    `Weight` decimal(65,30) NOT NULL,
    `UnitId` int NULL,
    `PackageCount` int NULL,
    `StandardId` int NULL,
    `ExpeditedId` int NULL,
    `SecondDayId` int NULL,
    `OneDayId` int NULL,
    `EconomyId` int NULL,
    `Width` decimal(65,30) NULL,
    `Height` decimal(65,30) NULL,
    `Depth` decimal(65,30) NULL,
    `DimensionUnit` int NOT NULL,
    `IsActive` tinyint(1) NOT NULL,
    `CreatedDate` datetime(6) NOT NULL,
    `ModifiedDate` datetime(6) NULL,
    `CompanyId` int NOT NULL,
    `UserId` int NOT NULL,
    `IsDeleted` tinyint(1) NOT NULL,
    `StandardIntId` int NULL,
    `ExpeditedIntId` int NULL,
    `EconomyIntId` int NULL,
    CONSTRAINT `PK_ItemWeight` PRIMARY KEY (`Id`)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `LookUps` (
    `LookUpsID` int NOT NULL AUTO_INCREMENT,
    `DisplayName` varchar(500) NULL,
    `LookType` varchar(50) NULL,
    `Active` tinyint(1) NOT NULL,
    CONSTRAINT `PK_LookUps` PRIMARY KEY (`LookUpsID`)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `OrderBillBy` (
    `ID` int NOT NULL AUTO_INCREMENT,
    `Description` longtext NULL,
    `isActive` tinyint(1) NOT NULL,
    CONSTRAINT `PK_OrderBillBy` PRIMARY KEY (`ID`)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `OrderInsurance` (
    `ID` int NOT NULL AUTO_INCREMENT,
    `Description` longtext NULL,
    `isActive` tinyint(1) NOT NULL,
    CONSTRAINT `PK_OrderInsurance` PRIMARY KEY (`ID`)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `OrderQueue` (
    `ID` int NOT NULL AUTO_INCREMENT,
    `UserID` int NOT NULL,
    `CompanyID` int NOT NULL,
    `Name` longtext NOT NULL,
    `ShippingProfileID` int NULL,
    `WareHouseID` int NOT NULL,
    `IsNormalDisplay` tinyint(1) NOT NULL,
    `IsDefault` tinyint(1) NOT NULL,
    `IsDeleted` tinyint(1) NOT NULL,
    CONSTRAINT `PK_OrderQueue` PRIMARY KEY (`ID`)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `OrderQueueType` (
    `ID` int NOT NULL AUTO_INCREMENT,
    `Description` longtext NULL,
    `isActive` tinyint(1) NOT NULL,
    CONSTRAINT `PK_OrderQueueType` PRIMARY KEY (`ID`)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `OrderShipmentStatus` (
    `Id` int NOT NULL AUTO_INCREMENT,
    `Title` longtext NULL,
    `Active` tinyint(1) NOT NULL,
    CONSTRAINT `PK_OrderShipmentStatus` PRIMARY KEY (`Id`)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `OrderSignature` (
    `ID` int NOT NULL AUTO_INCREMENT,
    `Description` longtext NULL,
    `isActive` tinyint(1) NOT NULL,
    CONSTRAINT `PK_OrderSignature` PRIMARY KEY (`ID`)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `OrderStatus` (
    `ID` int NOT NULL AUTO_INCREMENT,
    `Description` longtext NULL,
    `isActive` tinyint(1) NOT NULL,
    CONSTRAINT `PK_OrderStatus` PRIMARY KEY (`ID`)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `PackingList` (
    `ID` int NOT NULL AUTO_INCREMENT,
    `UserID` int NOT NULL,
    `CompanyID` int NOT NULL,
    `ShippingID` int NOT NULL,
    `HeaderHtml` longtext NULL,
    `HeaderImageUrl` longtext NULL,
    `FooterHtml` longtext NULL,
    `FooterImageUrl` longtext NULL,
    `PackingHeader` longtext NULL,
    `PickList` longtext NULL,
    `PackingCenter` longtext NULL,
    `IsSku` tinyint(1) NULL,
    `IsSkuBarcode` tinyint(1) NULL,
    `IsLocation` tinyint(1) NULL,
    `IsImagexRef3` tinyint(1) NULL,
    `IsOrderIdBarcode` tinyint(1) NULL,
    `IsAmount` tinyint(1) NULL,
    `IsMemo` tinyint(1) NULL,
    `IsGiftMsg` tinyint(1) NULL,
    `IsActive` tinyint(1) NOT NULL,
    `CreatedDate` datetime(6) NOT NULL,
    `ModifiedDate` datetime(6) NULL,
    CONSTRAINT `PK_PackingList` PRIMARY KEY (`ID`)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `PackingListImages` (
    `ID` int NOT NULL AUTO_INCREMENT,
    `PackingListID` int NOT NULL,
    `ImageUrl` longtext NULL,
    `AltImagetext` longtext NULL,
    `IsHeaderImage` tinyint(1) NULL,
    `IsDeleted` tinyint(1) NULL,
    `IsActive` tinyint(1) NULL,
    `CreatedDate` datetime(6) NOT NULL,
    `ModifiedDate` datetime(6) NULL,
    CONSTRAINT `PK_PackingListImages` PRIMARY KEY (`ID`)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `PlanSetup` (
    `PlanID` int NOT NULL AUTO_INCREMENT,
    `CreatedDate` datetime NOT NULL,
    `Description` varchar(250) NULL,
    `Name` varchar(50) NULL,
    CONSTRAINT `PK_PlanSetup` PRIMARY KEY (`PlanID`)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `PostType` (
    `ID` int NOT NULL AUTO_INCREMENT,
    `Description` longtext NULL,
    `isActive` tinyint(1) NOT NULL,
    CONSTRAINT `PK_PostType` PRIMARY KEY (`ID`)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `PrinterType` (
    `Id` int NOT NULL AUTO_INCREMENT,
    `Name` longtext NULL,
    `Active` tinyint(1) NOT NULL,
    CONSTRAINT `PK_PrinterType` PRIMARY KEY (`Id`)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `PrintFedExReturnLabel` (
    `ID` int NOT NULL AUTO_INCREMENT,
    `Description` longtext NULL,
    `isActive` tinyint(1) NOT NULL,
    CONSTRAINT `PK_PrintFedExReturnLabel` PRIMARY KEY (`ID`)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `ProductAdditionalImages` (
    `ID` int NOT NULL AUTO_INCREMENT,
    `ProductID` int NOT NULL,
    `LargeImage` longtext NULL,
    `AltTextForImages` longtext NULL,
    `isActive` tinyint(1) NOT NULL,
    `isDeleted` tinyint(1) NOT NULL,
    CONSTRAINT `PK_ProductAdditionalImages` PRIMARY KEY (`ID`)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `ProductCustomsInfo` (
    `ID` int NOT NULL AUTO_INCREMENT,
    `ProductID` int NOT NULL,
    CONSTRAINT `PK_ProductCustomsInfo` PRIMARY KEY (`ID`)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `ProductDGType` (
    `ID` varchar(255) NOT NULL,
    `Description` longtext NULL,
    CONSTRAINT `PK_ProductDGType` PRIMARY KEY (`ID`)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `ProductImage` (
    `ID` int NOT NULL AUTO_INCREMENT,
    `ProductID` int NOT NULL,
    CONSTRAINT `PK_ProductImage` PRIMARY KEY (`ID`)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `ProductInfo` (
    `ID` int NOT NULL AUTO_INCREMENT,
    `CompanyID` int NOT NULL,
    `SKU` longtext NULL,
    `ActiveIND` tinyint(1) NOT NULL,
    `transparencyControlIND` tinyint(1) NOT NULL,
    `cost` double NOT NULL,
    `InitialQty` int NOT NULL,
    `insertedUserID` int NOT NULL,
    `updateUserID` int NULL,
    `updateDate` datetime(6) NULL,
    `isDeleted` tinyint(1) NOT NULL,
    `isZencartProd` tinyint(1) NOT NULL,
    `marketplaceID` int NOT NULL,
    `Mart` longtext NULL,
    `Wpid` longtext NULL,
    `Gtin` longtext NULL,
    `ProductCondition` longtext NULL,
    `ProductType` longtext NULL,
    `shelf` longtext NULL,
    `Currency` longtext NULL,
    `publishedStatus` longtext NULL,
    `unpublishedReasons` longtext NULL,
    `itemTypeCode` longtext NULL,
    `variationTypeCode` longtext NULL,
    `scanControlCode` longtext NULL,
    `ASIN` longtext NULL,
    `UPC_EAN` longtext NULL,
    `FNSKU` longtext NULL,
    `location` longtext NULL,
    `XREF3` longtext NULL,
    `defaultPrice` double NULL,
    `salesRep` longtext NULL,
    `commissionRate` double NULL,
    `MAPPrice` double NULL,
    `MSRPPrice` double NULL,
    `smallImageURL` longtext NULL,
    `largeImageURL` longtext NULL,
    `altTextImage` longtext NULL,
    `unitWeight` double NULL,
    `AsOfDate` datetime(6) NOT NULL,
    `supplier` longtext NULL,
    `supplierSKU` longtext NULL,
    `DGTypeCode` longtext NULL,
    `category` longtext NULL,
    `customsDescription` longtext NULL,
    `customsDescription2` longtext NULL,
    `customsValue` longtext NULL,
    `harmonizedTariffCode` longtext NULL,
    `countryOfOrigin` longtext NULL,
    `itemTitle` longtext NULL,
    `brand` longtext NULL,
    `model` longtext NULL,
    `manufacturer` longtext NULL,
    `MPN` longtext NULL,
    `keyWords` longtext NULL,
    `shortDescription` longtext NULL,
    `longDescription` longtext NULL,
    `insertedBy` longtext NULL,
    `insertDate` datetime(6) NULL,
    `updatedBy` longtext NULL,
    `isActive` tinyint(1) NOT NULL,
    CONSTRAINT `PK_ProductInfo` PRIMARY KEY (`ID`)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `ProductItemType` (
    `ID` varchar(255) NOT NULL,
    `Description` longtext NULL,
    CONSTRAINT `PK_ProductItemType` PRIMARY KEY (`ID`)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `ProductListingData` (
    `ID` int NOT NULL AUTO_INCREMENT,
    `ProductID` int NOT NULL,
    CONSTRAINT `PK_ProductListingData` PRIMARY KEY (`ID`)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `ProductListingDataCustoms` (
    `ID` int NOT NULL AUTO_INCREMENT,
    `ProductID` int NOT NULL,
    CONSTRAINT `PK_ProductListingDataCustoms` PRIMARY KEY (`ID`)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `ProductSales` (
    `ID` int NOT NULL AUTO_INCREMENT,
    `ProductID` int NOT NULL,
    CONSTRAINT `PK_ProductSales` PRIMARY KEY (`ID`)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `ProductScanControl` (
    `ID` varchar(255) NOT NULL,
    `Description` longtext NULL,
    CONSTRAINT `PK_ProductScanControl` PRIMARY KEY (`ID`)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `ProductVariationType` (
    `ID` varchar(255) NOT NULL,
    `Description` longtext NULL,
    CONSTRAINT `PK_ProductVariationType` PRIMARY KEY (`ID`)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `PSPackingList` (
    `Id` int NOT NULL AUTO_INCREMENT,
    `Name` longtext NULL,
    `Active` tinyint(1) NOT NULL,
    CONSTRAINT `PK_PSPackingList` PRIMARY KEY (`Id`)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `QuantityAlgorithm` (
    `Id` int NOT NULL AUTO_INCREMENT,
    `Name` longtext NULL,
    CONSTRAINT `PK_QuantityAlgorithm` PRIMARY KEY (`Id`)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `RememberWeight` (
    `Id` int NOT NULL AUTO_INCREMENT,
    `ProductSKU` longtext NOT NULL,
    `Quantity` int NOT NULL,
    `Weight` decimal(65,30) NOT NULL,
    `UnitId` int NULL,
    `PackageCount` int NULL,
    `StandardId` int NULL,
    `ExpeditedId` int NULL,
    `SecondDayId` int NULL,
    `OneDayId` int NULL,
    `EconomyId` int NULL,
    `Width` decimal(65,30) NULL,
    `Height` decimal(65,30) NULL,
    `Depth` decimal(65,30) NULL,
    `IsActive` tinyint(1) NOT NULL,
    `CreatedDate` datetime(6) NOT NULL,
    `ModifiedDate` datetime(6) NULL,
    `CompanyId` int NOT NULL,
    `UserId` int NOT NULL,
    `IsDeleted` tinyint(1) NOT NULL,
    `StandardIntId` int NULL,
    `ExpeditedIntId` int NULL,
    `EconomyIntId` int NULL,
    `IsRememberedWeight` tinyint(1) NOT NULL,
    `Location` longtext NULL,
    `CustomsValue` longtext NULL,
    `CustomsDescription` longtext NULL,
    `LocalizedDescription` longtext NULL,
    `xref` longtext NULL,
    CONSTRAINT `PK_RememberWeight` PRIMARY KEY (`Id`)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `ReportType` (
    `ID` int NOT NULL AUTO_INCREMENT,
    `Description` longtext NULL,
    `isActive` tinyint(1) NOT NULL,
    CONSTRAINT `PK_ReportType` PRIMARY KEY (`ID`)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `ScanAndPrint` (
    `Id` int NOT NULL AUTO_INCREMENT,
    `Name` longtext NULL,
    `Active` tinyint(1) NOT NULL,
    CONSTRAINT `PK_ScanAndPrint` PRIMARY KEY (`Id`)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `ScanandPrintStatus` (
    `Id` int NOT NULL AUTO_INCREMENT,
    `Name` longtext NULL,
    `IsActive` tinyint(1) NOT NULL,
    CONSTRAINT `PK_ScanandPrintStatus` PRIMARY KEY (`Id`)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `ScanMode` (
    `ID` int NOT NULL AUTO_INCREMENT,
    `Description` longtext NULL,
    `isActive` tinyint(1) NOT NULL,
    CONSTRAINT `PK_ScanMode` PRIMARY KEY (`ID`)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `ShipmentMethod` (
    `ID` int NOT NULL AUTO_INCREMENT,
    `Description` longtext NULL,
    `shipmentCompany` longtext NULL,
    `ShipmentLevel` longtext NULL,
    `isActive` tinyint(1) NOT NULL,
    CONSTRAINT `PK_ShipmentMethod` PRIMARY KEY (`ID`)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `ShipmentRefundHistory` (
    `Id` int NOT NULL AUTO_INCREMENT,
    `ShipmentId` longtext NULL,
    `ParcelId` longtext NULL,
    `ShipmentStatus` longtext NULL,
    `RefundStatus` longtext NULL,
    `TrackingNo` longtext NULL,
    `ShipmentCreatedAt` datetime(6) NULL,
    `ShipmentUpdatedAt` datetime(6) NULL,
    `IsRefundedByAdmin` tinyint(1) NOT NULL,
    `IsRefundedByCompany` tinyint(1) NOT NULL,
    `HistoryCreatedAt` datetime(6) NOT NULL,
    `HistoryUpdatedAt` datetime(6) NULL,
    `HistoryUpdatedByUserId` int NOT NULL,
    `CompanyId` int NOT NULL,
    `UserId` int NOT NULL,
    CONSTRAINT `PK_ShipmentRefundHistory` PRIMARY KEY (`Id`)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `ShipmentWeightAndUnit` (
    `ID` int NOT NULL AUTO_INCREMENT,
    `ShipmentMethodID` int NOT NULL,
    `ShipmentType` longtext NULL,
    `ParcelWeight` decimal(65,30) NOT NULL,
    `WeightUnit` longtext NULL,
    `isActive` tinyint(1) NOT NULL,
    CONSTRAINT `PK_ShipmentWeightAndUnit` PRIMARY KEY (`ID`)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `ShippingProfile` (
    `ShippingProfileID` int NOT NULL AUTO_INCREMENT,
    `UserID` int NOT NULL,
    `CompanyID` int NOT NULL,
    `ProfileName` longtext NULL,
    `FromName` longtext NULL,
    `FromCompany` longtext NULL,
    `FromStreet` longtext NULL,
    `FromStreet2` longtext NULL,
    `FromCity` longtext NULL,
    `FromStateCode` longtext NULL,
    `FromStateDesc` longtext NULL,
    `FromStateShort` longtext NULL,
    `FromZipCode` longtext NULL,
    `FromCountryCode` longtext NULL,
    `FromCountryDesc` longtext NULL,
    `FromCountryShort` longtext NULL,
    `FromPhone` longtext NULL,
    `Email` longtext NULL,
    `ExportReasonId` int NOT NULL,
    `PostOfficeZip` longtext NULL,
    `AutoCreateReturnLabel` tinyint(1) NULL,
    `USPSVendorScan` tinyint(1) NULL,
    `CostCenter` longtext NULL,
    `Reference1` longtext NULL,
    `Reference2` longtext NULL,
    `PickUpStartTime` longtext NULL,
    `PickUpEndTime` longtext NULL,
    `ReturnName` longtext NULL,
    `ReturnCompany` longtext NULL,
    `ReturnStreet` longtext NULL,
    `ReturnStreet2` longtext NULL,
    `ReturnCity` longtext NULL,
    `ReturnStateCode` longtext NULL,
    `ReturnStateDesc` longtext NULL,
    `ReturnStateShort` longtext NULL,
    `ReturnZipCode` longtext NULL,
    `ReturnCountryCode` longtext NULL,
    `ReturnCountryDesc` longtext NULL,
    `ReturnCountryShort` longtext NULL,
    `ReturnPhone` longtext NULL,
    `InActiveProfile` tinyint(1) NOT NULL,
    `IsDefaultProfile` tinyint(1) NOT NULL,
    `IsActive` tinyint(1) NOT NULL,
    `CreatedDate` datetime(6) NOT NULL,
    `ModifiedDate` datetime(6) NULL,
    `IsDeleted` tinyint(1) NOT NULL,
    CONSTRAINT `PK_ShippingProfile` PRIMARY KEY (`ShippingProfileID`)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `SignatureRequired` (
    `ID` int NOT NULL AUTO_INCREMENT,
    `Description` longtext NULL,
    `isActive` tinyint(1) NOT NULL,
    CONSTRAINT `PK_SignatureRequired` PRIMARY KEY (`ID`)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `StoreInfo` (
    `ID` int NOT NULL AUTO_INCREMENT,
    `StoreAlias` longtext NOT NULL,
    `StoreName` longtext NOT NULL,
    `EmailAddress` longtext NULL,
    `ContactNumber` longtext NULL,
    `IsActive` tinyint(1) NOT NULL,
    CONSTRAINT `PK_StoreInfo` PRIMARY KEY (`ID`)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `StripePaymentHistory` (
    `ID` int NOT NULL AUTO_INCREMENT,
    `CustomerID` longtext NULL,
    `PaymentID` longtext NULL,
    `PaymentMethodID` longtext NULL,
    `Description` longtext NULL,
    `Currency` longtext NULL,
    `Amount` float NOT NULL,
    `CreatedDate` datetime(6) NOT NULL,
    `UserID` int NOT NULL,
    `CompanyID` int NOT NULL,
    `ShippingProfileID` int NOT NULL,
    `EndShipperID` longtext NULL,
    `CarrierAccountID` longtext NULL,
    `USPSAccountID` int NOT NULL,
    CONSTRAINT `PK_StripePaymentHistory` PRIMARY KEY (`ID`)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `TimeZones` (
    `ID` int NOT NULL AUTO_INCREMENT,
    `Description` longtext NULL,
    `isActive` tinyint(1) NOT NULL,
    `TimeZoneDesc` longtext NULL,
    CONSTRAINT `PK_TimeZones` PRIMARY KEY (`ID`)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `Units` (
    `Id` int NOT NULL AUTO_INCREMENT,
    `Name` longtext NULL,
    CONSTRAINT `PK_Units` PRIMARY KEY (`Id`)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `UserLanguage` (
    `ID` int NOT NULL AUTO_INCREMENT,
    `Description` longtext NULL,
    `isActive` tinyint(1) NOT NULL,
    CONSTRAINT `PK_UserLanguage` PRIMARY KEY (`ID`)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `UserPermissions` (
    `UserPermissionId` int NOT NULL AUTO_INCREMENT,
    `UserId` int NOT NULL,
    `Permissions` longtext NULL,
    `IsActive` tinyint(1) NOT NULL,
    `IsDeleted` tinyint(1) NOT NULL,
    CONSTRAINT `PK_UserPermissions` PRIMARY KEY (`UserPermissionId`)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `UserRole` (
    `ID` int NOT NULL AUTO_INCREMENT,
    `Description` longtext NULL,
    `isActive` tinyint(1) NOT NULL,
    CONSTRAINT `PK_UserRole` PRIMARY KEY (`ID`)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `WalmartAccountType` (
    `ID` int NOT NULL AUTO_INCREMENT,
    `Description` longtext NULL,
    CONSTRAINT `PK_WalmartAccountType` PRIMARY KEY (`ID`)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `WalmartUploadTracking` (
    `ID` int NOT NULL AUTO_INCREMENT,
    `Description` longtext NULL,
    CONSTRAINT `PK_WalmartUploadTracking` PRIMARY KEY (`ID`)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `Warehouse` (
    `Id` int NOT NULL AUTO_INCREMENT,
    `Name` longtext NULL,
    `WarehouseTypeId` int NOT NULL,
    `QuantityAlgorithmId` int NOT NULL,
    `IsActive` tinyint(1) NOT NULL,
    `ModifiedDate` datetime(6) NULL,
    `CreatedDate` datetime(6) NOT NULL,
    `IsDeleted` tinyint(1) NOT NULL,
    `IsDefault` tinyint(1) NOT NULL,
    `CompanyId` int NOT NULL,
    `UserId` int NOT NULL,
    `WarehouseID` int NOT NULL,
    CONSTRAINT `PK_Warehouse` PRIMARY KEY (`Id`)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `WarehouseType` (
    `Id` int NOT NULL AUTO_INCREMENT,
    `Name` longtext NULL,
    CONSTRAINT `PK_WarehouseType` PRIMARY KEY (`Id`)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `WeightUnit` (
    `ID` int NOT NULL AUTO_INCREMENT,
    `Description` longtext NULL,
    `isActive` tinyint(1) NOT NULL,
    CONSTRAINT `PK_WeightUnit` PRIMARY KEY (`ID`)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `WelnorexAddressType` (
    `ID` int NOT NULL AUTO_INCREMENT,
    `Description` longtext NULL,
    CONSTRAINT `PK_WelnorexAddressType` PRIMARY KEY (`ID`)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `WelnorexAmazon` (
    `ID` int NOT NULL AUTO_INCREMENT,
    `CompanyID` int NOT NULL,
    `UserID` int NOT NULL,
    `StoreAlias` longtext NULL,
    `Username` longtext NULL,
    `Password` longtext NULL,
    `StoreURL` longtext NULL,
    `State` longtext NULL,
    `mws_auth_token` longtext NULL,
    `selling_partner_id` longtext NULL,
    `spapi_oauth_code` longtext NULL,
    `insertBy` longtext NULL,
    `insertDate` datetime(6) NOT NULL,
    `UpdateBy` longtext NULL,
    `UpdateDate` datetime(6) NOT NULL,
    `UpdateUserID` int NOT NULL,
    `isActive` tinyint(1) NOT NULL,
    `isDeleted` tinyint(1) NOT NULL,
    CONSTRAINT `PK_WelnorexAmazon` PRIMARY KEY (`ID`)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `WelnorexBillingPayment` (
    `ID` int NOT NULL AUTO_INCREMENT,
    `Description` longtext NULL,
    `Enumerator` longtext NULL,
    CONSTRAINT `PK_WelnorexBillingPayment` PRIMARY KEY (`ID`)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `WelnorexCollectionType` (
    `ID` int NOT NULL AUTO_INCREMENT,
    `Description` longtext NULL,
    `Enumerator` longtext NULL,
    CONSTRAINT `PK_WelnorexCollectionType` PRIMARY KEY (`ID`)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `WelnorexCollectTerms` (
    `ID` int NOT NULL AUTO_INCREMENT,
    `Description` longtext NULL,
    CONSTRAINT `PK_WelnorexCollectTerms` PRIMARY KEY (`ID`)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `WelnorexConfiguration` (
    `ID` int NOT NULL AUTO_INCREMENT,
    `StripeSecretKey` longtext NULL,
    `StripePublishKey` longtext NULL,
    `USPSProdKey` longtext NULL,
    CONSTRAINT `PK_WelnorexConfiguration` PRIMARY KEY (`ID`)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `WelnorexContactRequest` (
    `ID` int NOT NULL AUTO_INCREMENT,
    `LastName` longtext NULL,
    `RequestDate` datetime(6) NOT NULL,
    `Email` longtext NULL,
    `FirstName` longtext NULL,
    `Phone` longtext NULL,
    `RequestQuery` longtext NULL,
    CONSTRAINT `PK_WelnorexContactRequest` PRIMARY KEY (`ID`)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `WelnorexCoverageType` (
    `ID` int NOT NULL AUTO_INCREMENT,
    `Description` longtext NULL,
    CONSTRAINT `PK_WelnorexCoverageType` PRIMARY KEY (`ID`)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `WelnorexCredentials` (
    `ID` int NOT NULL AUTO_INCREMENT,
    `CompanyID` int NOT NULL,
    `WelnorexUSPSID` int NOT NULL,
    `Environment` longtext NULL,
    `Carrier` longtext NULL,
    `AccountId` longtext NULL,
    `Password` longtext NULL,
    `CreatedDate` datetime(6) NULL,
    `UpdateDate` datetime(6) NULL,
    CONSTRAINT `PK_WelnorexCredentials` PRIMARY KEY (`ID`)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `WelnorexCurrentQuantity` (
    `ID` int NOT NULL AUTO_INCREMENT,
    `QuantityID` int NOT NULL,
    `CompanyID` int NOT NULL,
    `UserID` int NOT NULL,
    `WarehouseID` int NOT NULL,
    `SKU` longtext NULL,
    `ProductID` int NOT NULL,
    `UnitCost` double NOT NULL,
    `TotalCost` double NOT NULL,
    `InStockCount` int NOT NULL,
    `CreditCount` int NOT NULL,
    `DebitCount` int NOT NULL,
    `QtyOnHand` int NOT NULL,
    `QtyToShip` int NOT NULL,
    `QtyAvailable` int NOT NULL,
    `QtyReserved` int NOT NULL,
    `FutureQuantity` int NOT NULL,
    `IsActive` tinyint(1) NOT NULL,
    `CreatedDate` datetime(6) NOT NULL,
    `ModifyBy` longtext NULL,
    `ModifyDate` datetime(6) NOT NULL,
    `IsDeleted` tinyint(1) NOT NULL,
    `ModifyUserID` int NOT NULL,
    CONSTRAINT `PK_WelnorexCurrentQuantity` PRIMARY KEY (`ID`)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `WelnorexDropship` (
    `Id` int NOT NULL AUTO_INCREMENT,
    `AccountName` longtext NULL,
    `Name` longtext NULL,
    `Email` longtext NULL,
    `PhoneNumber` longtext NULL,
    `InventoryAccess` tinyint(1) NOT NULL,
    `SKUExist` tinyint(1) NOT NULL,
    `SKUInStock` tinyint(1) NOT NULL,
    `OrderAddress` tinyint(1) NOT NULL,
    `RecordFees` tinyint(1) NOT NULL,
    `Status` tinyint(1) NOT NULL,
    `OrderQueueId` int NULL,
    `SubmitterAccountName` longtext NULL,
    `SubmitterAccountId` int NOT NULL,
    `MaskOrdeDetails` tinyint(1) NOT NULL,
    `IsActive` tinyint(1) NOT NULL,
    `InsertBy` longtext NULL,
    `InsertDate` datetime(6) NOT NULL,
    `ModifiedBy` longtext NULL,
    `ModifyDate` datetime(6) NULL,
    `ImportInventory` tinyint(1) NOT NULL,
    `CompanyId` int NOT NULL,
    `InsertUserId` int NOT NULL,
    `IsDeleted` tinyint(1) NOT NULL,
    CONSTRAINT `PK_WelnorexDropship` PRIMARY KEY (`Id`)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `WelnorexDutiesTaxes` (
    `ID` int NOT NULL AUTO_INCREMENT,
    `Description` longtext NULL,
    CONSTRAINT `PK_WelnorexDutiesTaxes` PRIMARY KEY (`ID`)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `WelnorexEbay` (
    `ID` int NOT NULL AUTO_INCREMENT,
    `UserID` int NOT NULL,
    `CompanyID` int NOT NULL,
    `StoreId` int NOT NULL,
    `WareHouseID` int NOT NULL,
    `EbayUserName` longtext NOT NULL,
    `OAuthToken` longtext NOT NULL,
    `OAuthTokenExpiry` datetime(6) NOT NULL,
    `OAuthRefreshToken` longtext NOT NULL,
    `OAuthRefreshTokenExpiry` datetime(6) NOT NULL,
    `CreatedDate` datetime(6) NOT NULL,
    `ModifiedDate` datetime(6) NULL,
    `IsActive` tinyint(1) NOT NULL,
    `IsDeleted` tinyint(1) NOT NULL,
    CONSTRAINT `PK_WelnorexEbay` PRIMARY KEY (`ID`)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `WelnorexEbayConfig` (
    `ID` int NOT NULL AUTO_INCREMENT,
    `ProdAuthUrl` longtext NULL,
    `ProdDevID` longtext NULL,
    `ProdAppID` longtext NULL,
    `ProdCertID` longtext NULL,
    `ProdRedirectURLName` longtext NULL,
    CONSTRAINT `PK_WelnorexEbayConfig` PRIMARY KEY (`ID`)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `WelnorexFedexAddressTypes` (
    `ID` int NOT NULL AUTO_INCREMENT,
    `Description` longtext NULL,
    `Enumerator` longtext NULL,
    CONSTRAINT `PK_WelnorexFedexAddressTypes` PRIMARY KEY (`ID`)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `WelnorexFilters` (
    `Id` int NOT NULL AUTO_INCREMENT,
    `FilterSearch` longtext NULL,
    `CompanyID` int NOT NULL,
    `UserID` int NOT NULL,
    `FilterName` longtext NULL,
    `Whereclause` longtext NULL,
    `isActive` tinyint(1) NOT NULL,
    `insertedBy` longtext NULL,
    `insertedUserID` int NULL,
    `insertDate` datetime(6) NULL,
    `updatedBy` longtext NULL,
    `updateUserID` int NULL,
    `updateDate` datetime(6) NULL,
    `isDeleted` tinyint(1) NOT NULL,
    CONSTRAINT `PK_WelnorexFilters` PRIMARY KEY (`Id`)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `WelnorexFreightClass` (
    `ID` int NOT NULL AUTO_INCREMENT,
    `Description` longtext NULL,
    CONSTRAINT `PK_WelnorexFreightClass` PRIMARY KEY (`ID`)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `WelnorexGuaranteeDetailType` (
    `ID` int NOT NULL AUTO_INCREMENT,
    `Description` longtext NULL,
    `Enumerator` longtext NULL,
    CONSTRAINT `PK_WelnorexGuaranteeDetailType` PRIMARY KEY (`ID`)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `WelnorexIntControlledExportDetail` (
    `ID` int NOT NULL AUTO_INCREMENT,
    `Description` longtext NULL,
    CONSTRAINT `PK_WelnorexIntControlledExportDetail` PRIMARY KEY (`ID`)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `WelnorexItemMapping` (
    `Id` int NOT NULL AUTO_INCREMENT,
    `CompanyId` int NOT NULL,
    `ProductSKU` longtext NULL,
    `ItemName` longtext NULL,
    `IsActive` tinyint(1) NOT NULL,
    `InsertBy` longtext NULL,
    `ModifiedBy` longtext NULL,
    `IsDeleted` tinyint(1) NOT NULL,
    `InsertUserId` int NOT NULL,
    `InsertDate` datetime(6) NOT NULL,
    `ModifyDate` datetime(6) NULL,
    CONSTRAINT `PK_WelnorexItemMapping` PRIMARY KEY (`Id`)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `WelnorexListing` (
    `Id` int NOT NULL AUTO_INCREMENT,
    `SellerSKU` longtext NULL,
    `WelnorexSKU` longtext NULL,
    `ChannelWarehouseId` int NOT NULL,
    `WarehouseId` int NOT NULL,
    `MarketPlaceId` int NOT NULL,
    `ListingTitle` longtext NULL,
    `ListingNumber` double NOT NULL,
    `QtyOnMarketplace` int NOT NULL,
    `QtyAvailable` int NOT NULL,
    `SevenDaySale` double NOT NULL,
    `ThirtyDaySale` double NOT NULL,
    `SevenDayPL` double NOT NULL,
    `ThirtyDayPL` double NOT NULL,
    `OneDayPL` double NOT NULL,
    `ThreeDayPL` double NOT NULL,
    `OneDaySales` double NOT NULL,
    `ThreeDaySales` double NOT NULL,
    `TotalFee` int NOT NULL,
    `QtyOnAllActiveListings` int NOT NULL,
    `StoreKey` longtext NULL,
    `SellerId` longtext NULL,
    `Price` double NOT NULL,
    `BestRetailPrice` double NOT NULL,
    `zencartID` int NOT NULL,
    `Marketplace` longtext NULL,
    `Mart` longtext NULL,
    `Wpid` longtext NULL,
    `Gtin` longtext NULL,
    `ListingType` longtext NULL,
    `ListingCondition` longtext NULL,
    `shelf` longtext NULL,
    `IsActive` tinyint(1) NOT NULL,
    `InsertBy` longtext NULL,
    `ModifiedBy` longtext NULL,
    `IsDeleted` tinyint(1) NOT NULL,
    `Currency` longtext NULL,
    `publishedStatus` longtext NULL,
    `unpublishedReasons` longtext NULL,
    `InsertUserId` int NOT NULL,
    `InsertDate` datetime(6) NULL,
    `ModifyDate` datetime(6) NULL,
    `CompanyId` int NOT NULL,
    `StoreID` int NOT NULL,
    CONSTRAINT `PK_WelnorexListing` PRIMARY KEY (`Id`)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `WelnorexListingOffer` (
    `Id` int NOT NULL AUTO_INCREMENT,
    `CompanyID` int NOT NULL,
    `ListingNumber` double NOT NULL,
    `SellerSKU` longtext NULL,
    `OfferId` longtext NULL,
    `SellerId` longtext NULL,
    `IsDeleted` tinyint(1) NOT NULL,
    CONSTRAINT `PK_WelnorexListingOffer` PRIMARY KEY (`Id`)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `WelnorexMarketplaces` (
    `ID` int NOT NULL AUTO_INCREMENT,
    `Description` longtext NULL,
    `isActive` tinyint(1) NOT NULL,
    CONSTRAINT `PK_WelnorexMarketplaces` PRIMARY KEY (`ID`)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `WelnoRexOrders` (
    `ID` int NOT NULL AUTO_INCREMENT,
    `UserId` int NOT NULL,
    `CompanyId` int NOT NULL,
    `OrderId` longtext NULL,
    `StoreId` int NULL,
    `ActionId` int NOT NULL,
    `SellerId` int NULL,
    `LastModifiedDate` datetime(6) NULL,
    `EBayLegacyOrderId` longtext NULL,
    `EBayFulfillmentInstructionsType` longtext NULL,
    `EBayMinEstimatedDeliveryDate` datetime(6) NULL,
    `EBayMaxEstimatedDeliveryDate` datetime(6) NULL,
    `EBaySupportedFulfillment` tinyint(1) NULL,
    `OrderQueueId` int NOT NULL,
    `OrderDate` datetime(6) NOT NULL,
    `ShippingAddressToParse` longtext NULL,
    `RecipientName` longtext NULL,
    `CompanyName` longtext NULL,
    `StreetAddress1` longtext NULL,
    `StreetAddress2` longtext NULL,
    `City` longtext NULL,
    `StateCode` longtext NULL,
    `StateDesc` longtext NULL,
    `StateShort` longtext NULL,
    `ZipCode` longtext NULL,
    `CountryCode` longtext NULL,
    `CountryDesc` longtext NULL,
    `CountryShort` longtext NULL,
    `Email` longtext NULL,
    `Phone` longtext NULL,
    `ShippingCost` decimal(65,30) NULL,
    `HandlingCost` decimal(65,30) NOT NULL,
    `PriceSubtotal` decimal(65,30) NULL,
    `TaxCost` decimal(65,30) NOT NULL,
    `DiscountCost` decimal(65,30) NOT NULL,
    `TotalPaid` decimal(65,30) NULL,
    `Currency` longtext NULL,
    `AddressVerifyInd` tinyint(1) NOT NULL,
    `ParcelShippingMethodId` int NOT NULL,
    `ParcelWeight` decimal(65,30) NOT NULL,
    `WeightID` int NOT NULL,
    `ParcelLength` decimal(65,30) NOT NULL,
    `ParcelWidth` decimal(65,30) NOT NULL,
    `ParcelDepth` decimal(65,30) NOT NULL,
    `ShipmentStatusID` int NOT NULL,
    `Insurance` int NOT NULL,
    `SignatureRequired` int NOT NULL,
    `ShipmentMethod` int NOT NULL,
    `dimensionUnit` int NOT NULL,
    `weightUnit` longtext NULL,
    `OrderInsuranceCode` int NOT NULL,
    `OrderSignatureCode` int NOT NULL,
    `OrderBillByCode` int NOT NULL,
    `PackageTypeCode` int NOT NULL,
    `PackageCount` int NOT NULL,
    `SatDeliveryInd` tinyint(1) NOT NULL,
    `ShipmentDate` datetime(6) NULL,
    `BuyShipmentDate` datetime(6) NOT NULL,
    `CarrierCode` int NOT NULL,
    `MarketplaceInd` tinyint(1) NOT NULL,
    `SendEmailInd` tinyint(1) NOT NULL,
    `InsuranceAmountCode` int NOT NULL,
    `insertedUserID` int NOT NULL,
    `insertDate` datetime(6) NOT NULL,
    `updateUserID` int NOT NULL,
    `updateDate` datetime(6) NULL,
    `isDeleted` tinyint(1) NOT NULL,
    `isDimensionSave` tinyint(1) NOT NULL,
    `TransactionDate` datetime(6) NOT NULL,
    `TransactionStatus` int NOT NULL,
    `OrderActionID` int NOT NULL,
    `Balance` decimal(65,30) NOT NULL,
    `RefundDate` datetime(6) NOT NULL,
    `RefundRate` decimal(65,30) NOT NULL,
    `Amount` decimal(65,30) NOT NULL,
    `PaymentStatus` int NOT NULL,
    `PaymentDate` datetime(6) NOT NULL,
    `PaymentType` int NOT NULL,
    `PaymentFee` decimal(65,30) NOT NULL,
    `shipmentIND` tinyint(1) NOT NULL,
    `Account` longtext NULL,
    `OrderNote` longtext NULL,
    `PrivateNote` longtext NULL,
    `GiftNote` longtext NULL,
    `USPSAddressId` longtext NULL,
    `ParcelId` longtext NULL,
    `postageLabelID` longtext NULL,
    `postageLabelURL` longtext NULL,
    `TrackerID` longtext NULL,
    `ShipmentID` longtext NULL,
    `SelectedRate` longtext NULL,
    `ShipmentStatus` longtext NULL,
    `labelSKU` longtext NULL,
    `AppendToNotes` longtext NULL,
    `TrackingNo` longtext NULL,
    `AccountNumber` longtext NULL,
    `PostalCode` longtext NULL,
    `ZencartOrderID` int NOT NULL,
    `ZencartAccountID` int NOT NULL,
    `ZencartProcessIND` tinyint(1) NOT NULL,
    `isCombineOrd` tinyint(1) NOT NULL,
    `CombineOrdID` int NOT NULL,
    `insertedBy` longtext NULL,
    `updatedBy` longtext NULL,
    `isActive` tinyint(1) NOT NULL,
    `BuyerUserId` longtext NULL,
    `BuyerFullName` longtext NULL,
    `LineItemId` longtext NULL,
    `EbaySalesRecord` longtext NULL,
    `ShipByDate` datetime(6) NULL,
    `TotalMarketplaceFee` decimal(65,30) NULL,
    `GuaranteedDelivery` tinyint(1) NULL,
    `EbayShippedInd` tinyint(1) NULL,
    `ShippingServiceCode` longtext NULL,
    `FedexSignatureReleaseNumber` longtext NULL,
    `HoldAtLocationIND` tinyint(1) NULL,
    `AddressTypeIND` tinyint(1) NULL,
    `SaturdayDeliveryIND` int NULL,
    `BillingPaymentIND` int NULL,
    `DutiesTaxesIND` int NULL,
    `FedExCODIND` tinyint(1) NULL,
    `FedExAmount` int NULL,
    `FedExCurrency` longtext NULL,
    `FedExCollectionType` int NULL,
    `FedExReferenceIndicator` int NULL,
    `TransporationChargeDetail` int NULL,
    `RecipientAccountNumber` longtext NULL,
    `CDRecipientTaxIDType` int NULL,
    `CDTaxIDNumber` longtext NULL,
    `CDRecipientCustomsID` int NULL,
    `CDCustomsIDNumber` longtext NULL,
    `CDExportStatement` longtext NULL,
    `PackageID` longtext NULL,
    `Postage` longtext NULL,
    `Zone` longtext NULL,
    `PaymentAccount` longtext NULL,
    `CDIntControlledExportDetailType` int NULL,
    `CDForeignZoneCode` longtext NULL,
    `CDEntryNumber` longtext NULL,
    `CDLicenseNumber` longtext NULL,
    `CDExpirationDate` datetime(6) NULL,
    `CDImportRecAccNum` longtext NULL,
    `CDReturnClearanceIND` tinyint(1) NULL,
    `CDReturnOptionsType` int NULL,
    `FedExIntBrokerSelectIND` tinyint(1) NULL,
    `FreightClass` int NULL,
    `FreightOptionsNote` longtext NULL,
    `CollectTerms` int NULL,
    `CoverageType` int NULL,
    `PrintedReference` int NULL,
    `PrintedReferenceNumber` longtext NULL,
    `GuaranteedDetailType` int NULL,
    `GuaranteedDetailDate` datetime(6) NULL,
    `TotalPalletWeight` longtext NULL,
    `HandlingUnits` longtext NULL,
    `ExpressFreightBooking` longtext NULL,
    `DeliveryInstruction` longtext NULL,
    `ProcessIND` tinyint(1) NOT NULL,
    `OrderID2` longtext NULL,
    `MarketplaceAccountID` int NOT NULL,
    `WarehouseId` int NOT NULL,
    `PackageType` longtext NULL,
    `TrackingDate` datetime(6) NULL,
    `isHold` tinyint(1) NOT NULL,
    `DividedSplitCost` tinyint(1) NOT NULL,
    `ShippingType` longtext NULL,
    `OnlineCustomerID` longtext NULL,
    `SourceStoreId` longtext NULL,
    `ItemAccount` longtext NULL,
    `ShippingAccount` longtext NULL,
    `OrderHasGift` longtext NULL,
    `AutoLoadDefaultWeight` longtext NULL,
    `ScanForm` longtext NULL,
    `TrackingNumber` longtext NULL,
    `isAutoGeneratedLabelSku` longtext NULL,
    `ActionComment` longtext NULL,
    `isWelnoRexOrder` longtext NULL,
    `ShipmentmethodName` longtext NULL,
    `insuranceCurrency` longtext NULL,
    `insuranceType` longtext NULL,
    `isCalledTAMweightAPI` longtext NULL,
    `ProductWeight` longtext NULL,
    `TrackingDescription` longtext NULL,
    `CustomMessage` longtext NULL,
    CONSTRAINT `PK_WelnoRexOrders` PRIMARY KEY (`ID`)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `WelnorexPackages` (
    `ID` int NOT NULL AUTO_INCREMENT,
    `CreatedDate` datetime(6) NOT NULL,
    `IsActive` tinyint(1) NOT NULL,
    `isDeleted` tinyint(1) NOT NULL,
    `CompanyId` int NOT NULL,
    `UserId` int NOT NULL,
    `PackageName` longtext NULL,
    `ParcelWeight` decimal(65,30) NOT NULL,
    `WeightUnit` int NOT NULL,
    `ParcelLength` decimal(65,30) NOT NULL,
    `ParcelWidth` decimal(65,30) NOT NULL,
    `ParcelDepth` decimal(65,30) NOT NULL,
    `DimensionUnit` int NOT NULL,
    `ModifiedBy` longtext NULL,
    `ModifyUserID` int NOT NULL,
    `ModifyDate` datetime(6) NOT NULL,
    `CreatedBy` longtext NULL,
    CONSTRAINT `PK_WelnorexPackages` PRIMARY KEY (`ID`)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `WelnorexPrintedReference` (
    `ID` int NOT NULL AUTO_INCREMENT,
    `Description` longtext NULL,
    CONSTRAINT `PK_WelnorexPrintedReference` PRIMARY KEY (`ID`)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `WelnorexQuantity` (
    `ID` int NOT NULL AUTO_INCREMENT,
    `CompanyID` int NOT NULL,
    `UserID` int NOT NULL,
    `WarehouseID` int NOT NULL,
    `SKU` longtext NULL,
    `ProductID` int NOT NULL,
    `ScanModeID` int NOT NULL,
    `PostID` int NOT NULL,
    `PostDate` datetime(6) NOT NULL,
    `PostTypeID` int NOT NULL,
    `Quantity` int NOT NULL,
    `UnitPrice` double NOT NULL,
    `PONumber` longtext NULL,
    `Comments` longtext NULL,
    `QWeight` double NOT NULL,
    `WeightUnit` int NOT NULL,
    `QLength` double NOT NULL,
    `QWidth` double NOT NULL,
    `QDepth` double NOT NULL,
    `DimensionUnit` int NOT NULL,
    `IsInitQty` tinyint(1) NOT NULL,
    `IsFtrQty` tinyint(1) NOT NULL,
    `DropshipAccId` int NOT NULL,
    `IsActive` tinyint(1) NOT NULL,
    `CreatedDate` datetime(6) NOT NULL,
    `ModifyBy` longtext NULL,
    `ModifyDate` datetime(6) NOT NULL,
    `IsDeleted` tinyint(1) NOT NULL,
    `ModifyUserID` int NOT NULL,
    CONSTRAINT `PK_WelnorexQuantity` PRIMARY KEY (`ID`)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `WelnorexRateShop` (
    `Id` int NOT NULL AUTO_INCREMENT,
    `UserId` int NOT NULL,
    `CompanyId` int NOT NULL,
    `Name` longtext NULL,
    `DestinationRegionId` int NOT NULL,
    `Description` longtext NULL,
    `MaxDeliveryDays` int NOT NULL,
    `insertedBy` longtext NULL,
    `insertedUserID` int NOT NULL,
    `insertDate` datetime(6) NOT NULL,
    `updateUserID` int NOT NULL,
    `updateDate` datetime(6) NOT NULL,
    `isActive` tinyint(1) NOT NULL,
    `isDeleted` tinyint(1) NOT NULL,
    CONSTRAINT `PK_WelnorexRateShop` PRIMARY KEY (`Id`)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `WelnorexRecipientCustomsID` (
    `ID` int NOT NULL AUTO_INCREMENT,
    `Description` longtext NULL,
    CONSTRAINT `PK_WelnorexRecipientCustomsID` PRIMARY KEY (`ID`)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `WelnorexRecipientTaxID` (
    `ID` int NOT NULL AUTO_INCREMENT,
    `Description` longtext NULL,
    CONSTRAINT `PK_WelnorexRecipientTaxID` PRIMARY KEY (`ID`)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `WelnorexReferenceIndicator` (
    `ID` int NOT NULL AUTO_INCREMENT,
    `Description` longtext NULL,
    `Enumerator` longtext NULL,
    CONSTRAINT `PK_WelnorexReferenceIndicator` PRIMARY KEY (`ID`)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `WelnorexReturnsClearance` (
    `ID` int NOT NULL AUTO_INCREMENT,
    `Description` longtext NULL,
    CONSTRAINT `PK_WelnorexReturnsClearance` PRIMARY KEY (`ID`)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `WelnorexSaturdayDelivery` (
    `ID` int NOT NULL AUTO_INCREMENT,
    `Description` longtext NULL,
    CONSTRAINT `PK_WelnorexSaturdayDelivery` PRIMARY KEY (`ID`)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `WelnorexTransportationChargesDetail` (
    `ID` int NOT NULL AUTO_INCREMENT,
    `Description` longtext NULL,
    CONSTRAINT `PK_WelnorexTransportationChargesDetail` PRIMARY KEY (`ID`)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `WelnorexUSPS` (
    `ID` int NOT NULL AUTO_INCREMENT,
    `ShippingProfileID` int NOT NULL,
    `IsDeleted` tinyint(1) NOT NULL,
    `IsActive` tinyint(1) NOT NULL,
    `CompanyID` int NOT NULL,
    `UserID` int NOT NULL,
    `EndShipperID` longtext NULL,
    `AvailablePostage` double NOT NULL,
    `PostageLimit` int NOT NULL,
    `CreatedDate` datetime(6) NOT NULL,
    `ModifiedDate` datetime(6) NOT NULL,
    `IsValidAddress` tinyint(1) NOT NULL,
    `Email` longtext NULL,
    `Company` longtext NULL,
    `CarrierAccountID` longtext NULL,
    `Street` longtext NULL,
    `City` longtext NULL,
    `StateID` int NOT NULL,
    `State` longtext NULL,
    `StateShort` longtext NULL,
    `CountryID` int NOT NULL,
    `Country` longtext NULL,
    `CountryShort` longtext NULL,
    `Zip` longtext NULL,
    `Phone` longtext NULL,
    `IsDefaultProfile` tinyint(1) NOT NULL,
    `ModifyBy` longtext NULL,
    `ModifyUserID` int NOT NULL,
    `AccountAlias` longtext NULL,
    `TransactionIdApi` longtext NULL,
    `TransactionId` longtext NULL,
    `PendingCreds` longtext NULL,
    `AccountStatus` longtext NULL,
    `CanPurchase` longtext NULL,
    `ApiLogID` longtext NULL,
    CONSTRAINT `PK_WelnorexUSPS` PRIMARY KEY (`ID`)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `WelnorexWalmart` (
    `ID` int NOT NULL AUTO_INCREMENT,
    `CompanyID` int NOT NULL,
    `UserID` int NOT NULL,
    `StoreAlias` longtext NULL,
    `AccountType` int NOT NULL,
    `clientID` longtext NULL,
    `insertDate` datetime(6) NULL,
    `insertBy` longtext NULL,
    `UpdateBy` longtext NULL,
    `UpdateDate` datetime(6) NULL,
    `ClientSecret` longtext NULL,
    `Access_token` longtext NULL,
    `Refresh_token` longtext NULL,
    `Token_type` longtext NULL,
    `expires_in` int NOT NULL,
    `expires_dte` datetime(6) NULL,
    `UploadTrackingID` int NOT NULL,
    `UpdateUserID` int NOT NULL,
    `isActive` tinyint(1) NOT NULL,
    `isDeleted` tinyint(1) NOT NULL,
    CONSTRAINT `PK_WelnorexWalmart` PRIMARY KEY (`ID`)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `WelnorexZencart` (
    `ID` int NOT NULL AUTO_INCREMENT,
    `CompanyID` int NOT NULL,
    `UserID` int NOT NULL,
    `StoreAlias` longtext NULL,
    `Username` longtext NULL,
    `Password` longtext NULL,
    `StoreURL` longtext NULL,
    `StartStatus` int NOT NULL,
    `EndStatus` int NOT NULL,
    `insertBy` longtext NULL,
    `insertDate` datetime(6) NOT NULL,
    `UpdateBy` longtext NULL,
    `UpdateDate` datetime(6) NOT NULL,
    `UpdateUserID` int NOT NULL,
    `isActive` tinyint(1) NOT NULL,
    `isDeleted` tinyint(1) NOT NULL,
    CONSTRAINT `PK_WelnorexZencart` PRIMARY KEY (`ID`)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `AccountRegistration` (
    `RegistrationID` bigint NOT NULL AUTO_INCREMENT,
    `CompanyID` int NULL,
    `Street` varchar(250) NULL,
    `CityID` int NULL,
    `StateID` int NULL,
    `ZipCode` varchar(50) NULL,
    `IsValidAddressRequired` tinyint(1) NULL,
    `RegisteredEmail` varchar(150) NULL,
    `Phone` varchar(50) NULL,
    `IsActive` tinyint(1) NULL,
    `CreatedBy` int NULL,
    `CreatedDate` datetime NULL,
    CONSTRAINT `PK_AccountRegistration` PRIMARY KEY (`RegistrationID`),
    CONSTRAINT `FK_AccountRegistration_CompanyID` FOREIGN KEY (`CompanyID`) REFERENCES `Company` (`CompanyID`)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `CompanyPlan` (
    `CompanyPlanID` int NOT NULL AUTO_INCREMENT,
    `CompanyID` int NOT NULL,
    `PlanID` int NOT NULL,
    `CreatedDate` datetime NOT NULL,
    `IsActive` tinyint(1) NOT NULL,
    `DateofExpiry` datetime(6) NOT NULL,
    CONSTRAINT `PK_CompanyPlan` PRIMARY KEY (`CompanyPlanID`),
    CONSTRAINT `FK_CompanyPlan_CompanyID` FOREIGN KEY (`CompanyID`) REFERENCES `Company` (`CompanyID`)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `ItemRegistration` (
    `ItemID` int NOT NULL AUTO_INCREMENT,
    `CompanyID` int NOT NULL,
    `ItemCatID` int NOT NULL,
    `ItemName` varchar(50) NULL,
    `ManufactuerID` int NOT NULL,
    `BrandName` varchar(50) NULL,
    `ManfPartNum` varchar(50) NULL,
    `PackageQuantity` double NOT NULL,
    `MaterialType` int NULL,
    `Color` varchar(50) NULL,
    `Shape` varchar(50) NULL,
    `Size` varchar(50) NULL,
    `CreatedDate` datetime NOT NULL,
    `Active` tinyint(1) NOT NULL,
    CONSTRAINT `PK_ItemRegistration` PRIMARY KEY (`ItemID`),
    CONSTRAINT `FK_ItemRegistration_CompanyID` FOREIGN KEY (`CompanyID`) REFERENCES `Company` (`CompanyID`)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `UserS` (
    `UserID` int NOT NULL AUTO_INCREMENT,
    `CompanyID` int NOT NULL,
    `Phone` varchar(50) NULL,
    `FirstName` varchar(50) NULL,
    `LastName` varchar(50) NULL,
    `Email` varchar(50) NULL,
    `Password` varchar(255) NULL,
    `PasswordSalt` varchar(255) NULL,
    `CreatedDate` datetime NOT NULL,
    `IsActive` tinyint(1) NOT NULL,
    `UserRoleID` int NOT NULL,
    `TimeZoneId` int NOT NULL,
    `UserLanguageId` int NOT NULL,
    `acceptAggrement` tinyint(1) NOT NULL,
    `isDeleted` tinyint(1) NOT NULL,
    `isAdminUser` tinyint(1) NOT NULL,
    `AdministratorAccount` tinyint(1) NOT NULL,
    `StripeCustomerId` longtext NULL,
    `AccountApprovalStatus` int NOT NULL,
    CONSTRAINT `PK_UserS` PRIMARY KEY (`UserID`),
    CONSTRAINT `FK_UserS_UserS_Company_ID` FOREIGN KEY (`CompanyID`) REFERENCES `Company` (`CompanyID`)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `States` (
    `Id` int NOT NULL AUTO_INCREMENT,
    `Title` TINYTEXT NOT NULL,
    `Code` TINYTEXT NOT NULL,
    `Description` MEDIUMTEXT NULL,
    `CountryId` int NOT NULL,
    `Active` TINYINT NOT NULL,
    CONSTRAINT `PK_States` PRIMARY KEY (`Id`),
    CONSTRAINT `FK_States_Countries_CountryId` FOREIGN KEY (`CountryId`) REFERENCES `Countries` (`Id`) ON DELETE CASCADE
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `EODHistoryDetail` (
    `ID` int NOT NULL AUTO_INCREMENT,
    `ManifestId` int NOT NULL,
    `TrackingCode` TINYTEXT NOT NULL,
    `OrderNo` TINYTEXT NOT NULL,
    `CompanyId` INT NOT NULL,
    CONSTRAINT `PK_EODHistoryDetail` PRIMARY KEY (`ID`),
    CONSTRAINT `FK_EODHistoryDetail_EODHistory_ManifestId` FOREIGN KEY (`ManifestId`) REFERENCES `EODHistory` (`ManifestId`) ON DELETE CASCADE
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `OrderItems` (
    `ID` int NOT NULL AUTO_INCREMENT,
    `WelnoRexOrderID` int NOT NULL,
    `OrderId` longtext NULL,
    `UserId` int NOT NULL,
    `CompanyId` int NOT NULL,
    `EBayLegacyItemId` longtext NULL,
    `ItemName` longtext NULL,
    `ItemNumber` longtext NULL,
    `ItemDescription` longtext NULL,
    `Quantity` int NOT NULL,
    `ItemCost` decimal(65,30) NULL,
    `SubTotal` decimal(65,30) NULL,
    `isDeleted` tinyint(1) NOT NULL,
    `SKU` longtext NULL,
    `ManualNotes` longtext NULL,
    `QbItemCode` longtext NULL,
    `WelnoRexOrdersID` int NULL,
    CONSTRAINT `PK_OrderItems` PRIMARY KEY (`ID`),
    CONSTRAINT `FK_OrderItems_WelnoRexOrders_WelnoRexOrdersID` FOREIGN KEY (`WelnoRexOrdersID`) REFERENCES `WelnoRexOrders` (`ID`)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `OrderShipment` (
    `Id` int NOT NULL AUTO_INCREMENT,
    `UserId` int NULL,
    `CompanyId` int NOT NULL,
    `OrderId` int NOT NULL,
    `OrderNo` longtext NULL,
    `ShipmentId` TINYTEXT NOT NULL,
    `TrackingId` TINYTEXT NOT NULL,
    `TrackingCode` TINYTEXT NOT NULL,
    `SelectedRateId` TINYTEXT NOT NULL,
    `PostageLabelId` TINYTEXT NOT NULL,
    `PostageLabelUrl` TINYTEXT NOT NULL,
    `ParcelId` TINYTEXT NOT NULL,
    `StatusDate` datetime(6) NULL,
    `StatusDescription` longtext NULL,
    `StatusId` int NOT NULL,
    `CarrierCode` int NULL,
    `ShipmentCreatedAt` DATETIME NULL,
    `PurchasingDate` DATETIME NOT NULL,
    `IsScanFormCreated` tinyint(1) NOT NULL,
    `FedExUrl` longtext NULL,
    CONSTRAINT `PK_OrderShipment` PRIMARY KEY (`Id`),
    CONSTRAINT `FK_OrderShipment_Carrier_CarrierCode` FOREIGN KEY (`CarrierCode`) REFERENCES `Carrier` (`ID`),
    CONSTRAINT `FK_OrderShipment_Company_CompanyId` FOREIGN KEY (`CompanyId`) REFERENCES `Company` (`CompanyID`) ON DELETE CASCADE,
    CONSTRAINT `FK_OrderShipment_OrderShipmentStatus_StatusId` FOREIGN KEY (`StatusId`) REFERENCES `OrderShipmentStatus` (`Id`) ON DELETE CASCADE,
    CONSTRAINT `FK_OrderShipment_WelnoRexOrders_OrderId` FOREIGN KEY (`OrderId`) REFERENCES `WelnoRexOrders` (`ID`) ON DELETE CASCADE
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `RateShopShippingMethod` (
    `Id` int NOT NULL AUTO_INCREMENT,
    `CompanyID` int NOT NULL,
    `UserId` int NOT NULL,
    `SeqNo` int NOT NULL,
    `WelnorexRateShopId` int NOT NULL,
    `WeightLimitFrom` decimal(65,30) NULL,
    `WeightLimitTo` decimal(65,30) NULL,
    `WeightUnitId` int NOT NULL,
    `ShipMethodId` int NOT NULL,
    `ShipProfileId` longtext NULL,
    `insertedBy` longtext NULL,
    `insertedUserID` int NOT NULL,
    `insertDate` datetime(6) NOT NULL,
    `updateUserID` int NOT NULL,
    `updateDate` datetime(6) NOT NULL,
    `isDeleted` tinyint(1) NOT NULL,
    `Length` decimal(65,30) NOT NULL,
    `Width` decimal(65,30) NOT NULL,
    `Depth` decimal(65,30) NOT NULL,
    `isActive` tinyint(1) NOT NULL,
    CONSTRAINT `PK_RateShopShippingMethod` PRIMARY KEY (`Id`),
    CONSTRAINT `FK_RateShopShippingMethod_WelnorexRateShop_WelnorexRateShopId` FOREIGN KEY (`WelnorexRateShopId`) REFERENCES `WelnorexRateShop` (`Id`) ON DELETE CASCADE
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `ItemImages` (
    `ItemImageID` int NOT NULL AUTO_INCREMENT,
    `CompanyID` int NOT NULL,
    `CreatedDate` datetime NOT NULL,
    `ItemID` int NOT NULL,
    CONSTRAINT `PK_ItemImages` PRIMARY KEY (`ItemImageID`),
    CONSTRAINT `FK_ItemImages_CompanyID` FOREIGN KEY (`CompanyID`) REFERENCES `Company` (`CompanyID`),
    CONSTRAINT `FK_ItemImages_ItemID` FOREIGN KEY (`ItemID`) REFERENCES `ItemRegistration` (`ItemID`)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `BatchHistory` (
    `Id` int NOT NULL AUTO_INCREMENT,
    `BatchId` TINYTEXT NULL,
    `ScanFormId` TINYTEXT NULL,
    `LabelUrl` MEDIUMTEXT NULL,
    `Source` TINYTEXT NULL,
    `ShippingProfileId` int NOT NULL,
    `LabelsRequested` INT NOT NULL,
    `LabelsPurchased` INT NOT NULL,
    `TotalPostage` DOUBLE NOT NULL,
    `TotalInsurance` DOUBLE NOT NULL,
    `SourceZipCode` TINYTEXT NULL,
    `ScanandPrintStatusId` int NOT NULL,
    `State` TINYTEXT NULL,
    `UserId` int NOT NULL,
    `CompanyId` int NOT NULL,
    `BatchCreatedAt` DATETIME NULL,
    `BatchUpdatedAt` DATETIME NULL,
    `CreationDate` DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
    CONSTRAINT `PK_BatchHistory` PRIMARY KEY (`Id`),
    CONSTRAINT `FK_BatchHistory_Company_CompanyId` FOREIGN KEY (`CompanyId`) REFERENCES `Company` (`CompanyID`) ON DELETE CASCADE,
    CONSTRAINT `FK_BatchHistory_ScanandPrintStatus_ScanandPrintStatusId` FOREIGN KEY (`ScanandPrintStatusId`) REFERENCES `ScanandPrintStatus` (`Id`) ON DELETE CASCADE,
    CONSTRAINT `FK_BatchHistory_ShippingProfile_ShippingProfileId` FOREIGN KEY (`ShippingProfileId`) REFERENCES `ShippingProfile` (`ShippingProfileID`) ON DELETE CASCADE,
    CONSTRAINT `FK_BatchHistory_UserS_UserId` FOREIGN KEY (`UserId`) REFERENCES `UserS` (`UserID`) ON DELETE CASCADE
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `PrintersandScalesLogos` (
    `LogoId` int NOT NULL AUTO_INCREMENT,
    `LogoUrl` MEDIUMTEXT NULL,
    `UserId` int NOT NULL,
    `CompanyId` int NOT NULL,
    `LogoTitle` TINYTEXT NULL,
    `CreatedDate` datetime(6) NOT NULL DEFAULT CURRENT_TIMESTAMP,
    CONSTRAINT `PK_PrintersandScalesLogos` PRIMARY KEY (`LogoId`),
    CONSTRAINT `FK_PrintersandScalesLogos_Company_CompanyId` FOREIGN KEY (`CompanyId`) REFERENCES `Company` (`CompanyID`) ON DELETE CASCADE,
    CONSTRAINT `FK_PrintersandScalesLogos_UserS_UserId` FOREIGN KEY (`UserId`) REFERENCES `UserS` (`UserID`) ON DELETE CASCADE
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `RefreshToken` (
    `Id` int NOT NULL AUTO_INCREMENT,
    `UserId` int NOT NULL,
    `TokenHash` varchar(1000) NULL,
    `TokenSalt` varchar(50) NULL,
    `CreatedDate` datetime NOT NULL,
    `ExpiryDate` datetime NOT NULL,
    `CreditCardContactsID` int NULL,
    CONSTRAINT `PK_RefreshToken` PRIMARY KEY (`Id`),
    CONSTRAINT `FK_RefreshToken_CreditCardContacts_CreditCardContactsID` FOREIGN KEY (`CreditCardContactsID`) REFERENCES `CreditCardContacts` (`ID`),
    CONSTRAINT `FK_RefreshToken_User` FOREIGN KEY (`UserId`) REFERENCES `UserS` (`UserID`)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `OrderShipmentTracking` (
    `Id` int NOT NULL AUTO_INCREMENT,
    `OrderShipmentId` int NOT NULL,
    `StatusId` int NOT NULL,
    `StatusDate` datetime(6) NULL,
    `StatusDescription` longtext NULL,
    CONSTRAINT `PK_OrderShipmentTracking` PRIMARY KEY (`Id`),
    CONSTRAINT `FK_OrderShipmentTracking_OrderShipment_OrderShipmentId` FOREIGN KEY (`OrderShipmentId`) REFERENCES `OrderShipment` (`Id`) ON DELETE CASCADE
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `BatchHistoryDetail` (
    `Id` int NOT NULL AUTO_INCREMENT,
    `BatchHistoryId` int NULL,
    `OrderId` int NULL,
    `OrderNo` TINYTEXT NULL,
    `BatchMessage` TINYTEXT NULL,
    `BatchStatus` TINYTEXT NULL,
    `TrackingCode` TINYTEXT NULL,
    `ShipmentId` TINYTEXT NULL,
    `CompanyId` INT NOT NULL,
    CONSTRAINT `PK_BatchHistoryDetail` PRIMARY KEY (`Id`),
    CONSTRAINT `FK_BatchHistoryDetail_BatchHistory_BatchHistoryId` FOREIGN KEY (`BatchHistoryId`) REFERENCES `BatchHistory` (`Id`),
    CONSTRAINT `FK_BatchHistoryDetail_WelnoRexOrders_OrderId` FOREIGN KEY (`OrderId`) REFERENCES `WelnoRexOrders` (`ID`)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `PrintersandScales` (
    `Id` int NOT NULL AUTO_INCREMENT,
    `ShippingProfileID` int NOT NULL,
    `PrinterTypeId` int NOT NULL,
    `ScanAndPrintId` int NOT NULL,
    `ScanandPrintNumber` INT NOT NULL,
    `DefaultLabelPrinterId` int NOT NULL,
    `DefaultLabelDPIId` int NOT NULL,
    `PackingListId` int NOT NULL,
    `Skuonshippinglabel` TINYINT(1) NOT NULL,
    `Logoimageonshippinglabel` TINYINT(1) NOT NULL,
    `LogoId` int NULL,
    `CompanyId` int NOT NULL,
    `UserId` int NOT NULL,
    `SKU` MEDIUMTEXT NULL,
    `CreatedDate` DATETIME NOT NULL,
    `ModifiedDate` DATETIME NULL,
    CONSTRAINT `PK_PrintersandScales` PRIMARY KEY (`Id`),
    CONSTRAINT `FK_PrintersandScales_Company_CompanyId` FOREIGN KEY (`CompanyId`) REFERENCES `Company` (`CompanyID`),
    CONSTRAINT `FK_PrintersandScales_DefaultLabelDPI_DefaultLabelDPIId` FOREIGN KEY (`DefaultLabelDPIId`) REFERENCES `DefaultLabelDPI` (`Id`) ON DELETE CASCADE,
    CONSTRAINT `FK_PrintersandScales_DefaultLabelPrinter_DefaultLabelPrinterId` FOREIGN KEY (`DefaultLabelPrinterId`) REFERENCES `DefaultLabelPrinter` (`Id`) ON DELETE CASCADE,
    CONSTRAINT `FK_PrintersandScales_PSPackingList_PackingListId` FOREIGN KEY (`PackingListId`) REFERENCES `PSPackingList` (`Id`) ON DELETE CASCADE,
    CONSTRAINT `FK_PrintersandScales_PrinterType_PrinterTypeId` FOREIGN KEY (`PrinterTypeId`) REFERENCES `PrinterType` (`Id`) ON DELETE CASCADE,
    CONSTRAINT `FK_PrintersandScales_PrintersandScalesLogos_LogoId` FOREIGN KEY (`LogoId`) REFERENCES `PrintersandScalesLogos` (`LogoId`),
    CONSTRAINT `FK_PrintersandScales_ScanAndPrint_ScanAndPrintId` FOREIGN KEY (`ScanAndPrintId`) REFERENCES `ScanAndPrint` (`Id`) ON DELETE CASCADE,
    CONSTRAINT `FK_PrintersandScales_ShippingProfile_ShippingProfileID` FOREIGN KEY (`ShippingProfileID`) REFERENCES `ShippingProfile` (`ShippingProfileID`) ON DELETE CASCADE,
    CONSTRAINT `FK_PrintersandScales_UserS_UserId` FOREIGN KEY (`UserId`) REFERENCES `UserS` (`UserID`) ON DELETE CASCADE
) DEFAULT CHARSET=utf8mb4;

-- ---------------------------------------------------------------------------
-- Stored procedures called by the services. A filter is skipped when its parameter is
-- NULL, empty or 0; text filters match where the column contains the text, while item-type
-- codes, ids and numbers must be equal.
-- ---------------------------------------------------------------------------
DELIMITER //

-- InventoryManagementService.SearchInventoryManagement -> SelectProductModel
CREATE PROCEDURE InventoryManagement(IN prmCompanyId INT, IN prmItemType VARCHAR(255),
    IN prmSKU VARCHAR(255), IN prmItemTitle VARCHAR(1000), IN prmUPC VARCHAR(255),
    IN prmLocation VARCHAR(255), IN prmXREF3 VARCHAR(255), IN prmImage VARCHAR(2000))
BEGIN
    SELECT p.ID, p.CompanyID, p.insertedBy AS `User`, p.insertedUserID AS UserID,
           p.itemTypeCode AS ItemType, t.Description AS ItemTypeDesc, p.SKU,
           p.itemTitle AS ItemTitle, p.UPC_EAN, p.location AS Location, p.XREF3,
           p.smallImageURL AS ImageSmall,
           IF(IFNULL(p.UPC_EAN, '') = '', p.SKU, CONCAT(p.SKU, ' / ', p.UPC_EAN)) AS SKU_UPC
    FROM ProductInfo p
    LEFT JOIN ProductItemType t ON t.ID = p.itemTypeCode
    WHERE p.CompanyID = prmCompanyId AND p.isActive = 1 AND p.isDeleted = 0
      AND (IFNULL(prmItemType, '') = '' OR p.itemTypeCode = prmItemType)
      AND (IFNULL(prmSKU, '') = '' OR p.SKU LIKE CONCAT('%', prmSKU, '%'))
      AND (IFNULL(prmItemTitle, '') = '' OR p.itemTitle LIKE CONCAT('%', prmItemTitle, '%'))
      AND (IFNULL(prmUPC, '') = '' OR p.UPC_EAN LIKE CONCAT('%', prmUPC, '%'))
      AND (IFNULL(prmLocation, '') = '' OR p.location LIKE CONCAT('%', prmLocation, '%'))
      AND (IFNULL(prmXREF3, '') = '' OR p.XREF3 LIKE CONCAT('%', prmXREF3, '%'))
      AND (IFNULL(prmImage, '') = '' OR p.smallImageURL LIKE CONCAT('%', prmImage, '%'))
    ORDER BY p.ID DESC;
END //

-- ItemMappingService.SearchItemMapping -> SelectItemMapping
CREATE PROCEDURE ItemMapping(IN prmCompanyId INT, IN prmSKU VARCHAR(255), IN prmItemName VARCHAR(1000))
BEGIN
    SELECT m.Id, m.CompanyId, m.ProductSKU, m.ItemName, m.IsDeleted, m.InsertBy,
           m.InsertUserId, m.InsertDate, m.ModifiedBy, m.ModifyDate, m.IsActive
    FROM WelnorexItemMapping m
    WHERE m.CompanyId = prmCompanyId AND m.IsDeleted = 0
      AND (IFNULL(prmSKU, '') = '' OR m.ProductSKU LIKE CONCAT('%', prmSKU, '%'))
      AND (IFNULL(prmItemName, '') = '' OR m.ItemName LIKE CONCAT('%', prmItemName, '%'))
    ORDER BY m.Id DESC;
END //

-- WelnorexCurrentQuantityService.SearchCurrentQuantity -> SelectCurrentQuantity
-- (stock on hand per SKU and warehouse, with the product's details)
CREATE PROCEDURE sp_WelnorexCurrentQuantity(IN prmCompanyId INT, IN prmWarehouseID INT,
    IN prmSKU VARCHAR(255), IN prmProductID INT, IN prmQtyOnHand INT, IN prmQtyToShip INT,
    IN prmQtyAvailable INT, IN prmQuantityReserve INT, IN prmItemType VARCHAR(255),
    IN prmItemTitle VARCHAR(1000), IN prmASIN VARCHAR(255), IN prmUPC VARCHAR(255),
    IN prmLocation VARCHAR(255), IN prmXref3 VARCHAR(255), IN prmSupplier VARCHAR(255),
    IN prmSupplierSKU VARCHAR(255), IN prmUnitCost DOUBLE, IN prmCategory VARCHAR(255),
    IN prmTotalCost DOUBLE, IN prmFutureQuantity INT)
BEGIN
    SELECT c.ID, c.QuantityID, c.CompanyID, c.UserID, c.WarehouseID, w.Name AS WarehouseDesc,
           c.ProductID, c.SKU, t.Description AS ItemTypeDesc, p.itemTitle AS ItemTitle, p.ASIN,
           p.UPC_EAN AS UPC, p.location AS Location, p.XREF3 AS Xref3, p.supplier AS Supplier,
           p.supplierSKU AS Supplier_SKU, p.smallImageURL AS Image, p.category AS Category,
           c.UnitCost, c.TotalCost, c.QtyOnHand, c.QtyToShip, c.QtyAvailable, c.QtyReserved,
           c.FutureQuantity
    FROM WelnorexCurrentQuantity c
    LEFT JOIN Warehouse w ON w.Id = c.WarehouseID
    LEFT JOIN ProductInfo p ON p.ID = c.ProductID
    LEFT JOIN ProductItemType t ON t.ID = p.itemTypeCode
    WHERE c.CompanyID = prmCompanyId AND c.IsDeleted = 0
      AND (IFNULL(prmWarehouseID, 0) = 0 OR c.WarehouseID = prmWarehouseID)
      AND (IFNULL(prmSKU, '') = '' OR c.SKU LIKE CONCAT('%', prmSKU, '%'))
      AND (IFNULL(prmProductID, 0) = 0 OR c.ProductID = prmProductID)
      AND (IFNULL(prmQtyOnHand, 0) = 0 OR c.QtyOnHand = prmQtyOnHand)
      AND (IFNULL(prmQtyToShip, 0) = 0 OR c.QtyToShip = prmQtyToShip)
      AND (IFNULL(prmQtyAvailable, 0) = 0 OR c.QtyAvailable = prmQtyAvailable)
      AND (IFNULL(prmQuantityReserve, 0) = 0 OR c.QtyReserved = prmQuantityReserve)
      AND (IFNULL(prmItemType, '') = '' OR p.itemTypeCode = prmItemType)
      AND (IFNULL(prmItemTitle, '') = '' OR p.itemTitle LIKE CONCAT('%', prmItemTitle, '%'))
      AND (IFNULL(prmASIN, '') = '' OR p.ASIN LIKE CONCAT('%', prmASIN, '%'))
      AND (IFNULL(prmUPC, '') = '' OR p.UPC_EAN LIKE CONCAT('%', prmUPC, '%'))
      AND (IFNULL(prmLocation, '') = '' OR p.location LIKE CONCAT('%', prmLocation, '%'))
      AND (IFNULL(prmXref3, '') = '' OR p.XREF3 LIKE CONCAT('%', prmXref3, '%'))
      AND (IFNULL(prmSupplier, '') = '' OR p.supplier LIKE CONCAT('%', prmSupplier, '%'))
      AND (IFNULL(prmSupplierSKU, '') = '' OR p.supplierSKU LIKE CONCAT('%', prmSupplierSKU, '%'))
      AND (IFNULL(prmUnitCost, 0) = 0 OR c.UnitCost = prmUnitCost)
      AND (IFNULL(prmCategory, '') = '' OR p.category LIKE CONCAT('%', prmCategory, '%'))
      AND (IFNULL(prmTotalCost, 0) = 0 OR c.TotalCost = prmTotalCost)
      AND (IFNULL(prmFutureQuantity, 0) = 0 OR c.FutureQuantity = prmFutureQuantity)
    ORDER BY c.ID;
END //

-- WelnorexPackagesService.SearchWelnorexPackage -> SelectWelnorexPackages
CREATE PROCEDURE SearchPackage(IN prmCompanyId INT, IN prmPackageName VARCHAR(255),
    IN prmParcelWeight DECIMAL(65,30), IN prmParcelLength DECIMAL(65,30),
    IN prmParcelWidth DECIMAL(65,30), IN ParcelDepth DECIMAL(65,30), IN prmWeightUnit INT)
BEGIN
    SELECT k.ID, k.UserId, k.CompanyId, k.PackageName, k.ParcelWeight, k.ParcelLength,
           k.ParcelWidth, k.ParcelDepth, k.DimensionUnit, d.Description AS DimensionUnitName,
           k.WeightUnit, u.Description AS WeightUnitName, k.CreatedBy, k.CreatedDate,
           k.ModifiedBy, k.ModifiedBy AS UpdatedBy, IFNULL(k.ModifyUserID, 0) AS ModifyUserID,
           IFNULL(k.ModifyDate, k.CreatedDate) AS ModifyDate, k.IsActive, k.isDeleted
    FROM WelnorexPackages k
    LEFT JOIN WeightUnit u ON u.ID = k.WeightUnit
    LEFT JOIN DimensionUnit d ON d.ID = k.DimensionUnit
    WHERE k.CompanyId = prmCompanyId AND k.isDeleted = 0
      AND (IFNULL(prmPackageName, '') = '' OR k.PackageName LIKE CONCAT('%', prmPackageName, '%'))
      AND (IFNULL(prmParcelWeight, 0) = 0 OR k.ParcelWeight = prmParcelWeight)
      AND (IFNULL(prmParcelLength, 0) = 0 OR k.ParcelLength = prmParcelLength)
      AND (IFNULL(prmParcelWidth, 0) = 0 OR k.ParcelWidth = prmParcelWidth)
      AND (IFNULL(ParcelDepth, 0) = 0 OR k.ParcelDepth = ParcelDepth)
      AND (IFNULL(prmWeightUnit, 0) = 0 OR k.WeightUnit = prmWeightUnit)
    ORDER BY k.ID DESC;
END //

-- WelnorexPackagesService.GetAllPackages -> SelectWelnorexPackages (all of a company's packages)
CREATE PROCEDURE GetAllPackage(IN prmCompanyId INT)
BEGIN
    CALL SearchPackage(prmCompanyId, NULL, 0, 0, 0, 0, 0);
END //

-- The three quantity procedures below return SelectWelnorexQuantity: stock postings
-- (WelnorexQuantity rows) with warehouse, post type, product and first listing of the SKU.

-- WelnorexQuantityService.GetAllQuantity; it passes 0, '0' and 0 for "all" (the SKU must be equal)
CREATE PROCEDURE ShgProcWelnorexReport(IN prmCompanyId INT, IN prmWarehouseID INT,
    IN prmSKU VARCHAR(255), IN prmUser INT)
BEGIN
    SELECT q.ID, q.CompanyID, q.UserID, q.WarehouseID, w.Name AS WarehouseDesc, q.SKU,
           q.ProductID, IFNULL(p.UPC_EAN, '') AS UPC, q.PostID, q.PostDate, q.PostTypeID,
           pt.Description AS PostTypeDesc, q.Quantity, q.UnitPrice,
           IFNULL(q.PONumber, '') AS PONumber, IFNULL(q.Comments, '') AS Comments,
           q.IsActive, q.IsDeleted, q.IsFtrQty, IFNULL(l.ListingNumber, 0) AS ListingNumber,
           IFNULL(l.MarketPlaceId, 0) AS MarketPlaceId, l.Marketplace,
           IFNULL(p.itemTitle, '') AS ItemTitle
    FROM WelnorexQuantity q
    LEFT JOIN Warehouse w ON w.Id = q.WarehouseID
    LEFT JOIN PostType pt ON pt.ID = q.PostTypeID
    LEFT JOIN ProductInfo p ON p.ID = q.ProductID
    LEFT JOIN WelnorexListing l ON l.Id = (SELECT MIN(x.Id) FROM WelnorexListing x
        WHERE x.CompanyId = q.CompanyID AND x.WelnorexSKU = q.SKU AND x.IsDeleted = 0)
    WHERE q.CompanyID = prmCompanyId AND q.IsDeleted = 0
      AND (IFNULL(prmWarehouseID, 0) = 0 OR q.WarehouseID = prmWarehouseID)
      AND (IFNULL(prmSKU, '') IN ('', '0') OR q.SKU = prmSKU)
      AND (IFNULL(prmUser, 0) = 0 OR q.UserID = prmUser)
    ORDER BY q.PostDate DESC, q.ID DESC;
END //

-- WelnorexQuantityService.GetQuantityHistory: postings of a year (0 = all) and month
-- (0 = all). PostDate is taken as UTC and read in prmreportTimeZone (an offset such as
-- '-05:00'; NULL or an unknown zone leaves it as stored). prmreportType is accepted as the
-- caller passes it; nothing in the code gives it a meaning yet.
CREATE PROCEDURE GetQuantityHistory(IN prmCompanyId INT, IN prmWarehouseID INT,
    IN prmUserID INT, IN prmYear INT, IN prmMonth INT, IN prmreportType VARCHAR(50),
    IN prmreportTimeZone VARCHAR(64))
BEGIN
    SELECT q.ID, q.CompanyID, q.UserID, q.WarehouseID, w.Name AS WarehouseDesc, q.SKU,
           q.ProductID, IFNULL(p.UPC_EAN, '') AS UPC, q.PostID, q.PostDate, q.PostTypeID,
           pt.Description AS PostTypeDesc, q.Quantity, q.UnitPrice,
           IFNULL(q.PONumber, '') AS PONumber, IFNULL(q.Comments, '') AS Comments,
           q.IsActive, q.IsDeleted, q.IsFtrQty, IFNULL(l.ListingNumber, 0) AS ListingNumber,
           IFNULL(l.MarketPlaceId, 0) AS MarketPlaceId, l.Marketplace,
           IFNULL(p.itemTitle, '') AS ItemTitle
    FROM WelnorexQuantity q
    LEFT JOIN Warehouse w ON w.Id = q.WarehouseID
    LEFT JOIN PostType pt ON pt.ID = q.PostTypeID
    LEFT JOIN ProductInfo p ON p.ID = q.ProductID
    LEFT JOIN WelnorexListing l ON l.Id = (SELECT MIN(x.Id) FROM WelnorexListing x
        WHERE x.CompanyId = q.CompanyID AND x.WelnorexSKU = q.SKU AND x.IsDeleted = 0)
    WHERE q.CompanyID = prmCompanyId AND q.IsDeleted = 0
      AND (IFNULL(prmWarehouseID, 0) = 0 OR q.WarehouseID = prmWarehouseID)
      AND (IFNULL(prmUserID, 0) = 0 OR q.UserID = prmUserID)
      AND (IFNULL(prmYear, 0) = 0 OR YEAR(IFNULL(CONVERT_TZ(q.PostDate, '+00:00', prmreportTimeZone), q.PostDate)) = prmYear)
      AND (IFNULL(prmMonth, 0) = 0 OR MONTH(IFNULL(CONVERT_TZ(q.PostDate, '+00:00', prmreportTimeZone), q.PostDate)) = prmMonth)
    ORDER BY q.PostDate, q.ID;
END //

-- WelnorexQuantityService.SearchWelnorexQuantity (same name as the table: allowed)
CREATE PROCEDURE WelnorexQuantity(IN prmCompanyId INT, IN prmWarehouseID INT,
    IN prmSKU VARCHAR(255), IN prmPONumber VARCHAR(255), IN prmPostDate DATETIME,
    IN prmPostTypeID INT, IN prmQuantity INT, IN prmUnitPrice DOUBLE,
    IN prmComments VARCHAR(1000), IN prmPostID INT)
BEGIN
    SELECT q.ID, q.CompanyID, q.UserID, q.WarehouseID, w.Name AS WarehouseDesc, q.SKU,
           q.ProductID, IFNULL(p.UPC_EAN, '') AS UPC, q.PostID, q.PostDate, q.PostTypeID,
           pt.Description AS PostTypeDesc, q.Quantity, q.UnitPrice,
           IFNULL(q.PONumber, '') AS PONumber, IFNULL(q.Comments, '') AS Comments,
           q.IsActive, q.IsDeleted, q.IsFtrQty, IFNULL(l.ListingNumber, 0) AS ListingNumber,
           IFNULL(l.MarketPlaceId, 0) AS MarketPlaceId, l.Marketplace,
           IFNULL(p.itemTitle, '') AS ItemTitle
    FROM WelnorexQuantity q
    LEFT JOIN Warehouse w ON w.Id = q.WarehouseID
    LEFT JOIN PostType pt ON pt.ID = q.PostTypeID
    LEFT JOIN ProductInfo p ON p.ID = q.ProductID
    LEFT JOIN WelnorexListing l ON l.Id = (SELECT MIN(x.Id) FROM WelnorexListing x
        WHERE x.CompanyId = q.CompanyID AND x.WelnorexSKU = q.SKU AND x.IsDeleted = 0)
    WHERE q.CompanyID = prmCompanyId AND q.IsDeleted = 0
      AND (IFNULL(prmWarehouseID, 0) = 0 OR q.WarehouseID = prmWarehouseID)
      AND (IFNULL(prmSKU, '') = '' OR q.SKU LIKE CONCAT('%', prmSKU, '%'))
      AND (IFNULL(prmPONumber, '') = '' OR q.PONumber LIKE CONCAT('%', prmPONumber, '%'))
      AND (prmPostDate IS NULL OR DATE(q.PostDate) = DATE(prmPostDate))
      AND (IFNULL(prmPostTypeID, 0) = 0 OR q.PostTypeID = prmPostTypeID)
      AND (IFNULL(prmQuantity, 0) = 0 OR q.Quantity = prmQuantity)
      AND (IFNULL(prmUnitPrice, 0) = 0 OR q.UnitPrice = prmUnitPrice)
      AND (IFNULL(prmComments, '') = '' OR q.Comments LIKE CONCAT('%', prmComments, '%'))
      AND (IFNULL(prmPostID, 0) = 0 OR q.PostID = prmPostID)
    ORDER BY q.PostDate DESC, q.ID DESC;
END //

-- RateShopService.GetRateShopList (ADO reader; parameter name CompanyId)
CREATE PROCEDURE GetAllRateShops(IN CompanyId INT)
BEGIN
    SELECT r.Id, r.Name, r.MaxDeliveryDays, r.UserId, d.Name AS DestinationRegion,
           r.CompanyId, r.Description
    FROM WelnorexRateShop r
    LEFT JOIN DestinationRegion d ON d.Id = r.DestinationRegionId
    WHERE r.CompanyId = CompanyId AND r.isDeleted = 0
    ORDER BY r.Id DESC;
END //

-- FedExService.FedexListingView (ADO reader; parameter name CompanyId)
CREATE PROCEDURE GetAllFedexAccounts(IN CompanyId INT)
BEGIN
    SELECT f.ID, f.insertDate, f.UpdateDate, f.isActive, f.isDeleted, f.FedExInvoiceId,
           f.CompanyID, f.CompanyName, f.FedExAccountNumber, f.ContactFirstName, f.UserID,
           f.PostalCode, f.ContactLastName, f.CountryId, f.DropoffTypeId, f.PhoneNumber,
           f.Email, f.FedExSmartPostHubId, f.AddressStreet, f.FedExSmartPostPickupCarrier,
           f.insertBy, f.UpdateUserID, CONCAT_WS(' ', u.FirstName, u.LastName) AS UserName,
           f.City, f.State, f.StateID, f.StateShort, f.Country, f.CountryShort,
           f.FedExMeterNumber, f.IsMasterAccountIND, dt.Description AS DropoffTypes,
           fi.Description AS FedExInvoiceName, f.UpdateBy,
           fe.Name AS FedExSmartPostEndorsementName, fh.Description AS FSPHubName,
           fc.Description AS FedExSmartPostPickupCarrierName,
           av.Description AS AddressValidation, rl.Description AS PrintFedExReturnLabelName,
           f.FedExShipAlertPersonalMessage, f.AddressValidationId, f.PrintFedExReturnLabelId,
           f.FedExPriorityAlert, f.FedExPriorityAlertPlus, f.FedExShipAlert,
           f.FedExSmartPostEndorsement
    FROM FedEx f
    LEFT JOIN UserS u ON u.UserID = f.UserID
    LEFT JOIN DropoffTypes dt ON dt.ID = f.DropoffTypeId
    LEFT JOIN FedExInvoice fi ON fi.ID = f.FedExInvoiceId
    LEFT JOIN FSPAncillaryEndorsement fe ON fe.ID = f.FedExSmartPostEndorsement
    LEFT JOIN FSPHubId fh ON fh.ID = f.FedExSmartPostHubId
    LEFT JOIN FSPPickupCarrier fc ON fc.ID = f.FedExSmartPostPickupCarrier
    LEFT JOIN AddressValidation av ON av.ID = f.AddressValidationId
    LEFT JOIN PrintFedExReturnLabel rl ON rl.ID = f.PrintFedExReturnLabelId
    WHERE f.CompanyID = CompanyId AND f.isDeleted = 0
    ORDER BY f.ID DESC;
END //

-- InventoryManagementService.WarehouseView1 (ADO reader; no parameter, all companies)
CREATE PROCEDURE GetAllWarehouses()
BEGIN
    SELECT w.Id, w.Name, w.QuantityAlgorithmId, w.WarehouseTypeId,
           t.Name AS WarehouseTypeName, a.Name AS QuantityAlgorithmName, w.CreatedDate,
           w.ModifiedDate, w.IsActive, w.IsDefault, w.IsDeleted, w.CompanyId
    FROM Warehouse w
    LEFT JOIN WarehouseType t ON t.Id = w.WarehouseTypeId
    LEFT JOIN QuantityAlgorithm a ON a.Id = w.QuantityAlgorithmId
    WHERE w.IsDeleted = 0
    ORDER BY w.Id;
END //

-- WelnorexListingService.WelnorexListingView (ADO reader; parameter name CompanyId)
CREATE PROCEDURE GetAllWelnorexListing(IN CompanyId INT)
BEGIN
    SELECT l.Id, l.InsertDate, l.ModifyDate, l.IsActive, l.IsDeleted, l.CompanyId,
           c.CompanyName, l.SellerSKU, l.WelnorexSKU, l.ChannelWarehouseId, l.WarehouseId,
           l.ListingTitle, l.MarketPlaceId, l.ListingNumber, l.StoreKey, l.SellerId,
           l.QtyOnMarketplace, l.QtyAvailable, l.SevenDaySale, l.ThirtyDaySale, l.SevenDayPL,
           l.ThirtyDayPL, l.Marketplace, l.ListingType, l.OneDayPL, l.ThreeDayPL,
           l.OneDaySales, l.ThreeDaySales, l.TotalFee, l.QtyOnAllActiveListings, l.Price,
           l.BestRetailPrice, l.InsertBy, l.InsertUserId, l.ModifiedBy,
           w.Name AS WarehouseName, IFNULL(w.WarehouseID, 0) AS warehouseIDShow,
           IFNULL(p.isZencartProd, 0) AS isZencartProd, IFNULL(p.ID, 0) AS ProductID,
           p.UPC_EAN AS Upc
    FROM WelnorexListing l
    LEFT JOIN Company c ON c.CompanyID = l.CompanyId
    LEFT JOIN Warehouse w ON w.Id = l.WarehouseId
    LEFT JOIN ProductInfo p ON p.ID = (SELECT MIN(x.ID) FROM ProductInfo x
        WHERE x.CompanyID = l.CompanyId AND x.SKU = l.WelnorexSKU AND x.isDeleted = 0)
    WHERE l.CompanyId = CompanyId AND l.IsDeleted = 0
    ORDER BY l.Id DESC;
END //

-- AllOrderSearch (WelnorexOrderService.OrderSearch.cs) and SearchOrderHistory (WelnorexOrderService.OrderHistorySearch.cs) pass one parameter,
-- prm_whereClause: a WHERE clause written in C# over the aliases odr (order), oi (its items),
-- pi (their products), dg, scq, cmp, u, c, w, pt. The procedure runs its own query with those
-- aliases followed by that clause, and returns one row per order with the columns both callers
-- read. The orders have no DeliverBy column: the latest estimated delivery date stands for it.
-- A list filter (city, state, ZIP, ...) whose condition is neither Like nor None comes as an
-- empty group "(  )": it filters nothing.
CREATE PROCEDURE SearchOrders(IN prm_whereClause LONGTEXT)
BEGIN
    SET @searchOrders = CONCAT('SELECT DISTINCT odr.ID AS Id, odr.OrderId, odr.CompanyId,
           odr.UserId AS UserID, odr.Account AS Order_Source,
           (SELECT GROUP_CONCAT(DISTINCT d.Description) FROM OrderItems i
              JOIN ProductInfo p ON p.CompanyID = i.CompanyId AND p.SKU = i.SKU
              JOIN ProductDGType d ON d.ID = p.DGTypeCode
              WHERE i.WelnoRexOrderID = odr.ID AND i.isDeleted = 0) AS DangoursGoods,
           CONCAT_WS('' '', u.FirstName, u.LastName) AS UserName,
           sm.Description AS ShipMethodDescription, cmp.CompanyName, odr.ShipmentDate,
           odr.Zone, odr.CarrierCode AS ShipCarrier, c.Description AS Carrier,
           odr.StreetAddress1, odr.City, odr.StateCode AS State, odr.ZipCode, odr.CountryCode,
           odr.Email, IFNULL(odr.TotalPaid, 0) AS TotalPaid, odr.insertedBy AS InsertedBy,
           odr.insertedUserID AS InsertedUserID, odr.ActionId, odr.RecipientName, odr.StateDesc,
           odr.StateShort, odr.CountryDesc, odr.CountryShort, odr.OrderNote, odr.PrivateNote,
           odr.GiftNote, odr.WeightID, IFNULL(odr.ShippingCost, 0) AS ShippingCost,
           odr.ParcelWeight, odr.ParcelLength, odr.ParcelWidth, odr.ParcelDepth,
           odr.insertDate AS InsertDate, odr.PaymentDate, odr.DeliverBy, odr.ShipByDate,
           odr.ShipmentStatus, odr.ShipmentStatusID AS ShipmentStatusId, odr.Currency,
           odr.weightUnit AS WeightUnit, odr.dimensionUnit AS DimensionUnit, odr.BuyerFullName,
           odr.BuyerUserId, odr.SellerId, odr.ShipmentMethod, odr.EbaySalesRecord,
           odr.PaymentType, pt.Description AS PaymentTypeDesc, odr.TrackingNo,
           odr.MarketplaceInd, q.Name AS OrderQueue, mp.Description AS Marketplace
    FROM (SELECT o.*, o.EBayMaxEstimatedDeliveryDate AS DeliverBy FROM WelnoRexOrders o) odr
    LEFT JOIN OrderItems oi ON oi.WelnoRexOrderID = odr.ID AND oi.isDeleted = 0
    LEFT JOIN ProductInfo pi ON pi.CompanyID = odr.CompanyId AND pi.SKU = oi.SKU
    LEFT JOIN ProductDGType dg ON dg.ID = pi.DGTypeCode
    LEFT JOIN WelnorexCurrentQuantity scq ON scq.ProductID = pi.ID AND scq.WarehouseID = odr.WarehouseId
    LEFT JOIN Company cmp ON cmp.CompanyID = odr.CompanyId
    LEFT JOIN UserS u ON u.UserID = odr.UserId
    LEFT JOIN Carrier c ON c.ID = odr.CarrierCode
    LEFT JOIN Warehouse w ON w.Id = odr.WarehouseId
    LEFT JOIN WelnorexBillingPayment pt ON pt.ID = odr.PaymentType
    LEFT JOIN ShipmentMethod sm ON sm.ID = odr.ShipmentMethod
    LEFT JOIN OrderQueue q ON q.ID = odr.OrderQueueId
    LEFT JOIN WelnorexMarketplaces mp ON mp.ID = odr.ActionId ', REPLACE(prm_whereClause, '(  )', '(TRUE)'));
    PREPARE searchOrders FROM @searchOrders;
    EXECUTE searchOrders;
    DEALLOCATE PREPARE searchOrders;
END //

CREATE PROCEDURE SearchOrderHistory(IN prm_whereClause LONGTEXT)
BEGIN
    CALL SearchOrders(prm_whereClause);
END //

DELIMITER ;

-- ---------------------------------------------------------------------------
-- Reference rows the services read by a fixed id or name.
-- ---------------------------------------------------------------------------
SET NAMES utf8mb4;
-- Carrier codes of OrderShipment: FedEx labels are 1 (ShippingProvider.Lanrato), USPS labels
-- and the USPS scan form are 2.
INSERT INTO Carrier (ID, Description, isActive) VALUES (1, 'FedEx', 1), (2, 'USPS', 1);
-- WelnorexQuantity.PostTypeID: 1 the initial quantity, 2 a credit, 3 a debit.
INSERT INTO PostType (ID, Description, isActive) VALUES (1, 'Initial Quantity', 1), (2, 'Credit', 1), (3, 'Debit', 1);
-- A bought USPS label takes the status whose Title is the shipment's status ("unknown" when
-- bought); a FedEx label leaves StatusId 0, which is the same status.
SET SESSION sql_mode = CONCAT(@@SESSION.sql_mode, ',NO_AUTO_VALUE_ON_ZERO');
INSERT INTO OrderShipmentStatus (Id, Title, Active) VALUES (0, 'unknown', 1);
-- Batch label runs (USPS and FedEx) start with scan-and-print status 1.
INSERT INTO ScanandPrintStatus (Id, Name, IsActive) VALUES (1, 'New', 1);
-- The label printer's name is the label size; 4X6 is the size the code falls back to.
INSERT INTO DefaultLabelPrinter (Id, Name, Active) VALUES (1, '4X6', 1);
-- The choices of the printer settings, whose four keys are NOT NULL (no route adds them).
INSERT INTO PrinterType (Id, Name, Active) VALUES (1, 'Thermal', 1);
INSERT INTO ScanAndPrint (Id, Name, Active) VALUES (1, 'On', 1);
INSERT INTO DefaultLabelDPI (Id, Name, Active) VALUES (1, '203', 1);
INSERT INTO PSPackingList (Id, Name, Active) VALUES (1, 'None', 1);
-- USPS methods (ids up to 100): rates by method pick the service by Priority, First or Express
-- in the Description, batch printing sends ShipmentLevel as the EasyPost service.
INSERT INTO ShipmentMethod (ID, Description, shipmentCompany, ShipmentLevel, isActive) VALUES
(1, 'USPS Priority', 'USPS', 'Priority', 1), (2, 'USPS First', 'USPS', 'First', 1), (3, 'USPS Express', 'USPS', 'Express', 1);
-- A new company's default warehouse has type 1 (Enums.WarehouseType.Warehouse) and quantity
-- algorithm 1.
INSERT INTO WarehouseType (Id, Name) VALUES (1, 'Warehouse');
INSERT INTO QuantityAlgorithm (Id, Name) VALUES (1, 'Default');
-- Package units: weight 1 pound and ounce, 2 KG; dimensions 1 inch, 2 centimetre (the FedEx
-- freight quote sends the Description as FedEx's unit).
INSERT INTO WeightUnit (ID, Description, isActive) VALUES (1, 'LB', 1), (2, 'KG', 1);
INSERT INTO DimensionUnit (ID, Description, isActive) VALUES (1, 'IN', 1), (2, 'CM', 1);
-- Row 1 holds the EasyPost key and the Stripe publishable key (the stand-ins take any key).
INSERT INTO WelnorexConfiguration (ID, StripePublishKey, USPSProdKey) VALUES (1, 'pk_test_local', 'local');
-- The eBay application: its consent page, keys and redirect name (the stand-in on this machine).
INSERT INTO WelnorexEbayConfig (ID, ProdAuthUrl, ProdAppID, ProdCertID, ProdRedirectURLName)
VALUES (1, 'http://127.0.0.1:5081/ebay/oauth2/authorize?client_id=local&response_type=code&redirect_uri=local', 'local', 'local', 'local');
-- FedEx services whose Description the rate request compares (FedExService.RateAndTransit.cs); their ids
-- are above 100, as an order's FedEx ShipmentMethod is. Enumerator is FedEx's service type.
INSERT INTO FedExShippingMethods (ID, Description, ShippingType, Enumerator) VALUES
(101, 'FedEx Ground®', 'FedEx', 'FEDEX_GROUND'),
(102, 'FedEx First Overnight®', 'FedEx', 'FIRST_OVERNIGHT'),
(103, 'FedEx Priority Overnight®', 'FedEx', 'PRIORITY_OVERNIGHT'),
(104, 'FedEx Standard Overnight®', 'FedEx', 'STANDARD_OVERNIGHT'),
(105, 'FedEx 2Day®', 'FedEx', 'FEDEX_2_DAY'),
(106, 'FedEx 2Day® A.M.', 'FedEx', 'FEDEX_2_DAY_AM'),
(107, 'FedEx Express Saver®', 'FedEx', 'FEDEX_EXPRESS_SAVER'),
(108, 'FedEx First Overnight® Extra Hours', 'FedEx', 'FIRST_OVERNIGHT_EXTRA_HOURS'),
(109, 'FedEx Priority Overnight® Extra Hours', 'FedEx', 'PRIORITY_OVERNIGHT_EXTRA_HOURS'),
(110, 'FedEx Standard Overnight® Extra Hours', 'FedEx', 'STANDARD_OVERNIGHT_EXTRA_HOURS'),
(111, 'FedEx Home Delivery®', 'FedEx', 'GROUND_HOME_DELIVERY'),
(112, 'FedEx Ground® Economy', 'FedEx', 'SMART_POST'),
(113, 'FedEx First Overnight® Envelope', 'FedEx', 'FIRST_OVERNIGHT'),
(114, 'FedEx Priority Overnight® Envelope', 'FedEx', 'PRIORITY_OVERNIGHT'),
(115, 'FedEx Standard Overnight® Envelope', 'FedEx', 'STANDARD_OVERNIGHT'),
(116, 'FedEx 2Day® Envelope', 'FedEx', 'FEDEX_2_DAY'),
(117, 'FedEx 2Day® A.M. Envelope', 'FedEx', 'FEDEX_2_DAY_AM'),
(118, 'FedEx Express Saver® Envelope', 'FedEx', 'FEDEX_EXPRESS_SAVER'),
(119, 'FedEx International Ground Consolidation', 'FedEx', 'FEDEX_GROUND'),
(120, 'FedEx International Priority®', 'FedEx', 'FEDEX_INTERNATIONAL_PRIORITY'),
(121, 'FedEx International First®', 'FedEx', 'INTERNATIONAL_FIRST'),
(122, 'FedEx International Economy®', 'FedEx', 'INTERNATIONAL_ECONOMY'),
(123, 'FedEx International Connect Plus', 'FedEx', 'FEDEX_INTERNATIONAL_CONNECT_PLUS'),
(124, 'FedEx International Priority Express', 'FedEx', 'FEDEX_INTERNATIONAL_PRIORITY_EXPRESS');
