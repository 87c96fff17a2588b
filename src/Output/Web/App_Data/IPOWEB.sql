CREATE TABLE OrderBookHistory
(
    nApplicationNo INTEGER,
    GroupID TEXT,
    ClientId TEXT,
    ClientName TEXT,
    sIPOCode TEXT,
    sIPOName TEXT,
    nPaymentMode INTEGER,
    dtModifiedDate TEXT,
    nOrderNo INTEGER,
    sBidStatus TEXT,
    nQuantity INTEGER,
    sCutOff TEXT,
    sCategory TEXT,
    sModifiedBy TEXT,
    nBidPrice REAL,
    nBidAmount REAL,
    nAmountPaid REAL
);
