-- Stand-in for the ERP's database: the system tables and the tables of firm 001, period 01, with
-- only the columns that the code reads or writes.

CREATE TABLE L_CAPIUSER (
    LOGICALREF serial PRIMARY KEY,
    NR smallint NOT NULL,
    NAME varchar(51) NOT NULL,
    PASSWORD varchar(51)
);

-- Tables that several parts share. Kinds (TRCODE, IOCODE, LINETYPE, SIGN, MODULENR) are numbered
-- as in SOLRETOR.Logo.Sabitler.

CREATE TABLE LG_001_CLCARD (
    LOGICALREF serial PRIMARY KEY,
    CODE varchar(101) NOT NULL,
    DEFINITION_ varchar(201)
);

CREATE TABLE LG_001_ITEMS (
    LOGICALREF serial PRIMARY KEY,
    CODE varchar(101) NOT NULL,
    NAME varchar(201)
);

CREATE TABLE LG_001_SRVCARD (
    LOGICALREF serial PRIMARY KEY,
    CODE varchar(101) NOT NULL,
    DEFINITION_ varchar(201)
);

-- Customer movements: customer slip lines (MODULENR 5), invoices (4) and cash lines (10).
-- SIGN 0 is a debit, 1 a credit.
CREATE TABLE LG_001_01_CLFLINE (
    LOGICALREF serial PRIMARY KEY,
    CLIENTREF int NOT NULL,
    SOURCEFREF int NOT NULL DEFAULT 0,
    MODULENR smallint NOT NULL DEFAULT 0,
    TRCODE smallint NOT NULL DEFAULT 0,
    TRANNO varchar(51),
    DATE_ timestamp NOT NULL,
    SIGN smallint NOT NULL DEFAULT 0,
    AMOUNT float NOT NULL DEFAULT 0,
    LINEEXP varchar(251),
    CANCELLED smallint NOT NULL DEFAULT 0
);

-- Stock slips: material slips, purchase and sales dispatches.
CREATE TABLE LG_001_01_STFICHE (
    LOGICALREF serial PRIMARY KEY,
    TRCODE smallint NOT NULL DEFAULT 0,
    FICHENO varchar(51),
    DATE_ timestamp,
    CLIENTREF int NOT NULL DEFAULT 0,
    CAPIBLOCK_MODIFIEDDATE timestamp
);

CREATE TABLE LG_001_01_INVOICE (
    LOGICALREF serial PRIMARY KEY,
    TRCODE smallint NOT NULL DEFAULT 0,
    FICHENO varchar(51),
    DATE_ timestamp,
    CLIENTREF int NOT NULL DEFAULT 0,
    NETTOTAL float NOT NULL DEFAULT 0
);

-- Stock lines of invoices and stock slips. STOCKREF is an item (LINETYPE 0) or a service (4);
-- AMOUNT is in the line's unit UOMREF, UINFO2 of which make UINFO1 of the item's main unit.
CREATE TABLE LG_001_01_STLINE (
    LOGICALREF serial PRIMARY KEY,
    STOCKREF int NOT NULL,
    LINETYPE smallint NOT NULL DEFAULT 0,
    TRCODE smallint NOT NULL DEFAULT 0,
    IOCODE smallint NOT NULL DEFAULT 0,
    DATE_ timestamp NOT NULL,
    STFICHEREF int NOT NULL DEFAULT 0,
    INVOICEREF int NOT NULL DEFAULT 0,
    CLIENTREF int NOT NULL DEFAULT 0,
    SOURCEINDEX smallint NOT NULL DEFAULT 0,
    UOMREF int NOT NULL DEFAULT 0,
    UINFO1 float NOT NULL DEFAULT 1,
    UINFO2 float NOT NULL DEFAULT 1,
    AMOUNT float NOT NULL DEFAULT 0,
    PRICE float NOT NULL DEFAULT 0,
    TOTAL float NOT NULL DEFAULT 0,
    LINENET float NOT NULL DEFAULT 0,
    CANCELLED smallint NOT NULL DEFAULT 0
);

CREATE TABLE LG_001_01_ORFICHE (
    LOGICALREF serial PRIMARY KEY,
    TRCODE smallint NOT NULL DEFAULT 0,
    FICHENO varchar(51),
    DATE_ timestamp,
    CLIENTREF int NOT NULL DEFAULT 0,
    CAPIBLOCK_MODIFIEDDATE timestamp
);

CREATE TABLE LG_001_01_ORFLINE (
    LOGICALREF serial PRIMARY KEY,
    ORDFICHEREF int NOT NULL,
    STOCKREF int NOT NULL DEFAULT 0,
    AMOUNT float NOT NULL DEFAULT 0
);

CREATE TABLE LG_001_01_DEMANDFICHE (
    LOGICALREF serial PRIMARY KEY,
    FICHENO varchar(51),
    DATE_ timestamp,
    CAPIBLOCK_MODIFIEDDATE timestamp
);

CREATE TABLE LG_001_01_DEMANDLINE (
    LOGICALREF serial PRIMARY KEY,
    DEMANDFICHEREF int NOT NULL,
    ITEMREF int NOT NULL DEFAULT 0,
    AMOUNT float NOT NULL DEFAULT 0
);

-- Special and group codes of every kind: a kind is a (CODETYPE, SPECODETYPE) pair of
-- Sabitler.OzelKodTuru.
CREATE TABLE LG_001_SPECODES (
    LOGICALREF serial PRIMARY KEY,
    CODETYPE smallint NOT NULL,
    SPECODETYPE smallint NOT NULL,
    SPECODE varchar(101) NOT NULL,
    DEFINITION_ varchar(201)
);

-- C: firm reference data and salespeople.

CREATE TABLE L_CAPIWHOUSE (
    LOGICALREF serial PRIMARY KEY,
    FIRMNR smallint NOT NULL,
    NR smallint NOT NULL,
    NAME varchar(51)
);

CREATE TABLE L_CAPIDIV (
    LOGICALREF serial PRIMARY KEY,
    FIRMNR smallint NOT NULL,
    NR smallint NOT NULL,
    NAME varchar(51)
);

-- RATES1..4: buying, selling, effective buying and effective selling rate of the currency CRTYPE.
CREATE TABLE L_DAILYEXCHANGES (
    LOGICALREF serial PRIMARY KEY,
    CRTYPE smallint NOT NULL,
    EDATE timestamp NOT NULL,
    RATES1 float NOT NULL DEFAULT 0,
    RATES2 float NOT NULL DEFAULT 0,
    RATES3 float NOT NULL DEFAULT 0,
    RATES4 float NOT NULL DEFAULT 0
);

CREATE TABLE LG_SLSMAN (
    LOGICALREF serial PRIMARY KEY,
    CODE varchar(25) NOT NULL,
    DEFINITION_ varchar(51)
);

CREATE TABLE LG_001_SLSCLREL (
    LOGICALREF serial PRIMARY KEY,
    SALESMANREF int NOT NULL,
    CLIENTREF int NOT NULL
);

CREATE TABLE LG_001_BNCARD (
    LOGICALREF serial PRIMARY KEY,
    CODE varchar(25) NOT NULL,
    DEFINITION_ varchar(51)
);

CREATE TABLE LG_001_BANKACC (
    LOGICALREF serial PRIMARY KEY,
    BANKREF int NOT NULL,
    CODE varchar(25) NOT NULL,
    DEFINITION_ varchar(51)
);

CREATE TABLE LG_001_UNITBARCODE (
    LOGICALREF serial PRIMARY KEY,
    ITEMREF int NOT NULL,
    BARCODE varchar(51) NOT NULL
);

CREATE TABLE LG_001_UNITSETF (
    LOGICALREF serial PRIMARY KEY,
    CODE varchar(25) NOT NULL,
    NAME varchar(51)
);

CREATE TABLE LG_001_UNITSETL (
    LOGICALREF serial PRIMARY KEY,
    CODE varchar(25) NOT NULL,
    NAME varchar(51)
);

CREATE TABLE LG_001_MARK (
    LOGICALREF serial PRIMARY KEY,
    CODE varchar(25) NOT NULL,
    DESCR varchar(51)
);

CREATE TABLE LG_001_EMCENTER (
    LOGICALREF serial PRIMARY KEY,
    CODE varchar(25) NOT NULL,
    DEFINITION_ varchar(51)
);

CREATE TABLE LG_001_PAYPLANS (
    LOGICALREF serial PRIMARY KEY,
    CODE varchar(25) NOT NULL,
    DEFINITION_ varchar(51)
);

CREATE TABLE LG_001_PAYLINES (
    LOGICALREF serial PRIMARY KEY,
    PAYPLANREF int NOT NULL,
    LINENO_ smallint NOT NULL DEFAULT 0
);

CREATE TABLE LG_001_CHARSET (
    LOGICALREF serial PRIMARY KEY,
    CODE varchar(25) NOT NULL,
    NAME varchar(51)
);

CREATE TABLE LG_001_PROJECT (
    LOGICALREF serial PRIMARY KEY,
    CODE varchar(101) NOT NULL,
    NAME varchar(201)
);

CREATE TABLE LG_001_SECTORMAIN (
    LOGICALREF serial PRIMARY KEY,
    CODE varchar(25) NOT NULL,
    NAME varchar(51)
);

CREATE TABLE LG_001_SECTORSUB (
    LOGICALREF serial PRIMARY KEY,
    MAINSECTORREF int NOT NULL,
    CODE varchar(25) NOT NULL,
    NAME varchar(51)
);

CREATE TABLE LG_001_KSCARD (
    LOGICALREF serial PRIMARY KEY,
    CODE varchar(25) NOT NULL,
    NAME varchar(51)
);
