-- The extension's own tables (schema mms) and the procedures that ExtendedPropertyRepository calls,
-- in the RMH store database.
CREATE SCHEMA mms;
GO

CREATE TABLE mms.ItemLot (
    ID int IDENTITY PRIMARY KEY,
    ItemID int NOT NULL,
    ItemLookupCode nvarchar(25) NOT NULL,
    CreatedOn datetime NOT NULL DEFAULT GETDATE());

CREATE TABLE mms.ItemLotCode (
    ID int IDENTITY PRIMARY KEY,
    ItemID int NOT NULL,
    LotCode nvarchar(50) NOT NULL);

CREATE TABLE mms.ItemLotAttribute (
    ID int IDENTITY PRIMARY KEY,
    ItemLotCodeID int NOT NULL REFERENCES mms.ItemLotCode (ID),
    Quantity float NOT NULL,
    LastUpdated datetime NOT NULL);

CREATE TABLE mms.ItemLotActionHistory (
    ID int IDENTITY PRIMARY KEY,
    ItemLotCodeID int NOT NULL REFERENCES mms.ItemLotCode (ID),
    ActionType int NOT NULL,
    Quantity float NOT NULL,
    ActionDate datetime NOT NULL);

CREATE TABLE mms.ActiveUser (
    ID int IDENTITY PRIMARY KEY,
    CashierID int NOT NULL,
    CashierName nvarchar(50) NOT NULL,
    SessionKey nvarchar(100) NOT NULL,
    LoginTime datetime NOT NULL);

-- EntityType: Order (the customer's work order), PurchaseOrder, ProductList, ModernSuiteServerUrl (Value)
CREATE TABLE mms.ExtendedProperty (
    ID int IDENTITY PRIMARY KEY,
    SpecialOrderGuid uniqueidentifier NOT NULL,
    EntityType nvarchar(50) NOT NULL,
    EntityID int NOT NULL,
    Value nvarchar(255) NULL,
    CashierID int NOT NULL DEFAULT 0);

CREATE TABLE mms.ProductList (
    ID int IDENTITY PRIMARY KEY);

CREATE TABLE mms.ProductListEntry (
    ID int IDENTITY PRIMARY KEY,
    ProductListID int NOT NULL REFERENCES mms.ProductList (ID),
    ItemID int NOT NULL,
    Quantity float NOT NULL);
GO

-- Customers whose work orders are open and tied to a special order, one row a special order.
CREATE PROCEDURE mms.GetSpecialOrderCustomers
AS
    SELECT DISTINCT c.ID AS CustomerID, c.FirstName, c.LastName, p.SpecialOrderGuid
    FROM mms.ExtendedProperty p
    JOIN dbo.[Order] o ON o.ID = p.EntityID
    JOIN dbo.Customer c ON c.ID = o.CustomerID
    WHERE p.EntityType = 'Order' AND o.Closed = 0;
GO

CREATE PROCEDURE mms.GetSpecialOrderCustomer @CustomerID int
AS
    SELECT TOP 1 c.ID AS CustomerID, c.FirstName, c.LastName, p.SpecialOrderGuid
    FROM mms.ExtendedProperty p
    JOIN dbo.[Order] o ON o.ID = p.EntityID
    JOIN dbo.Customer c ON c.ID = o.CustomerID
    WHERE p.EntityType = 'Order' AND o.Closed = 0 AND c.ID = @CustomerID;
GO
