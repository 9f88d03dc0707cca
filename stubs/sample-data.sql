-- Sample rows standing in for the Clarion application's data, for trying the exporter.
-- Replaces whatever rows the tables hold.
TRUNCATE invoices1, WORKORDERS, SERVICEORDERS;

INSERT INTO invoices1 (CUST_INVOICE, CUST_ID, CUST_BILL_TO, BILL_DATE, BILL_ADDRESS1, BILL_ADDRESS2, BILL_ADDRESS3, IS_TO_BE_PRINTED, IS_TO_BE_EMAILED) VALUES
    ('E-1001', NULL, 'Lakeside Pools', '2024-03-07', 'Lakeside Pools', '12 Shore Road', 'Springfield', 'true', 'false'),
    ('E-1002', NULL, 'Hilltop Country Club', '2024-03-08', 'Hilltop Country Club', '400 Fairway Drive', 'Shelbyville', 'false', 'true');

INSERT INTO WORKORDERS VALUES
    ('E-1001', 'Pool Service Labor', '2', '45.00', 'T', '1', '67.50', 'T', '', NULL, NULL),
    ('E-1002', 'Pool Service Labor', '3', '45.00', 'T', '', NULL, NULL, '', NULL, NULL);

INSERT INTO SERVICEORDERS VALUES
    ('E-1001', 'Chlorine Tablets', '4', '12.50', 'TAXABLE'),
    ('E-1002', 'Filter Cartridge', '1', '89.00', 'NON');
