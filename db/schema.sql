-- Tables of the Clarion application's database that the exporter reads.
CREATE TABLE IF NOT EXISTS invoices1 (
    CUST_INVOICE text,
    CUST_ID text,
    CUST_BILL_TO text,
    BILL_DATE date,
    BILL_ADDRESS1 text,
    BILL_ADDRESS2 text,
    BILL_ADDRESS3 text,
    BILL_ADDRESS4 text,
    BILL_ADDRESS5 text,
    IS_TO_BE_PRINTED text,
    IS_TO_BE_EMAILED text,
    EXTERNAL_GUID text
);

CREATE TABLE IF NOT EXISTS WORKORDERS (
    EST_NUM text,
    DESID text,
    NORMAL_LABOR text,
    NORMAL_DL_RATE text,
    NORMAL_TAX_CODE text,
    OVERTIME_LABOR text,
    OVERTIME_DL_RATE text,
    OVERTIME_TAX_CODE text,
    DOUBLETIME_LABOR text,
    DOUBLETIME_DL_RATE text,
    DOUBLETIME_TAX_CODE text
);

CREATE TABLE IF NOT EXISTS SERVICEORDERS (
    EST_NUM text,
    DESID text,
    W_QUANTITY text,
    W_PRICE text,
    TAX_DESC text
);
