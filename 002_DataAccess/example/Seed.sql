-- The example's store rows: a lot item (1) with its lot code and quantity, a plain item (2), a customer whose open
-- work order (1) is tied to a special order with a purchase order entry and a product list entry, the sale's
-- order (2) with its entries as the POS saves it, and the Modern Suite server URL.
INSERT INTO dbo.Item (ItemLookupCode, Description, Price) VALUES ('LOT-1', 'Lot item', 4.50);
INSERT INTO dbo.Item (ItemLookupCode, Description, Price) VALUES ('PLAIN-2', 'Plain item', 2.25);
INSERT INTO mms.ItemLot (ItemID, ItemLookupCode) VALUES (1, 'LOT-1');
INSERT INTO mms.ItemLotCode (ItemID, LotCode) VALUES (1, 'LOT42');
INSERT INTO mms.ItemLotAttribute (ItemLotCodeID, Quantity, LastUpdated) VALUES (1, 10, '2026-12-01 09:00:00.000');

INSERT INTO dbo.Customer (FirstName, LastName) VALUES ('Ann', 'Lee');
INSERT INTO dbo.[Order] (CustomerID, Closed, Comment) VALUES (1, 0, 'Work order');
INSERT INTO dbo.[Order] (CustomerID, Closed, Comment) VALUES (1, 1, 'Sale');
INSERT INTO dbo.OrderEntry (OrderID, ItemID, Description, QuantityOnOrder, Price) VALUES (2, 2, 'Plain item', 3, 2.25);
INSERT INTO dbo.OrderEntry (OrderID, ItemID, Description, QuantityOnOrder, Price) VALUES (2, 1, 'Lot item', 1, 4.50);
INSERT INTO dbo.PurchaseOrder (PONumber, POTitle) VALUES ('PO-1001', 'Special order');
INSERT INTO dbo.PurchaseOrderEntry (PurchaseOrderID, ItemID, QuantityOrdered, Price) VALUES (1, 2, 3, 2.25);
INSERT INTO mms.ProductList DEFAULT VALUES;
INSERT INTO mms.ProductListEntry (ProductListID, ItemID, Quantity) VALUES (1, 1, 1);
INSERT INTO mms.ExtendedProperty (SpecialOrderGuid, EntityType, EntityID) VALUES ('5D1F3C52-8A3E-4C6B-9F51-2B7E0A6D4C11', 'Order', 1);
INSERT INTO mms.ExtendedProperty (SpecialOrderGuid, EntityType, EntityID) VALUES ('5D1F3C52-8A3E-4C6B-9F51-2B7E0A6D4C11', 'PurchaseOrder', 1);
INSERT INTO mms.ExtendedProperty (SpecialOrderGuid, EntityType, EntityID) VALUES ('5D1F3C52-8A3E-4C6B-9F51-2B7E0A6D4C11', 'ProductList', 1);
INSERT INTO mms.ExtendedProperty (SpecialOrderGuid, EntityType, EntityID, Value)
    VALUES ('00000000-0000-0000-0000-000000000000', 'ModernSuiteServerUrl', 0, 'http://localhost:4441/');
