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

-- The object server stand-in (stubs/UnityObjects): GL vouchers and their lines.
CREATE TABLE LG_001_01_EMFICHE (
    LOGICALREF serial PRIMARY KEY,
    CAPIBLOCK_MODIFIEDDATE timestamp
);

CREATE TABLE LG_001_01_EMFLINE (
    LOGICALREF serial PRIMARY KEY,
    ACCFICHEREF int NOT NULL
);

-- Customers, their shipping addresses, extra fields and period risk records.

ALTER TABLE LG_001_CLCARD
    ADD COLUMN CAPIBLOCK_CREATEDBY smallint NOT NULL DEFAULT 0,
    ADD COLUMN CAPIBLOCK_CREADEDDATE timestamp,
    ADD COLUMN CAPIBLOCK_CREATEDHOUR smallint NOT NULL DEFAULT 0,
    ADD COLUMN CAPIBLOCK_CREATEDMIN smallint NOT NULL DEFAULT 0,
    ADD COLUMN CAPIBLOCK_CREATEDSEC smallint NOT NULL DEFAULT 0;

CREATE TABLE LG_001_SHIPINFO (
    LOGICALREF serial PRIMARY KEY,
    CLIENTREF int NOT NULL,
    CODE varchar(101) NOT NULL,
    NAME varchar(201),
    ADDR1 varchar(201),
    CITY varchar(51),
    CAPIBLOCK_CREATEDBY smallint NOT NULL DEFAULT 0,
    CAPIBLOCK_CREADEDDATE timestamp,
    CAPIBLOCK_CREATEDHOUR smallint NOT NULL DEFAULT 0,
    CAPIBLOCK_CREATEDMIN smallint NOT NULL DEFAULT 0,
    CAPIBLOCK_CREATEDSEC smallint NOT NULL DEFAULT 0
);

-- Extra fields of the customer cards: PARLOGREF is the card; the other columns are the firm's own.
CREATE TABLE LG_XT1015_001 (
    LOGICALREF serial PRIMARY KEY,
    PARLOGREF int NOT NULL,
    VERGIDAIRESI varchar(51),
    ONAYLI smallint NOT NULL DEFAULT 0
);

-- A customer's risk figures in the period; ACCRISKTOTAL is its open-account total.
CREATE TABLE LG_001_01_CLRNUMS (
    LOGICALREF serial PRIMARY KEY,
    CLCARDREF int NOT NULL,
    RISKTOTAL float NOT NULL DEFAULT 0,
    ACCRISKTOTAL float NOT NULL DEFAULT 0,
    ORDRISKTOTAL float NOT NULL DEFAULT 0
);
-- Period documents: customer slips, invoices, cash lines, orders and demand slips.

-- Customer slips; their lines are CLFLINE rows with MODULENR 5 and SOURCEFREF the slip.
CREATE TABLE LG_001_01_CLFICHE (
    LOGICALREF serial PRIMARY KEY,
    TRCODE smallint NOT NULL DEFAULT 0,
    FICHENO varchar(51),
    DATE_ timestamp
);

-- Cash lines of the cash box CARDREF; SIGN 0 brings money in, 1 takes it out. A line with a
-- customer is also that customer's movement (CLFLINE, MODULENR 10).
CREATE TABLE LG_001_01_KSLINES (
    LOGICALREF serial PRIMARY KEY,
    CARDREF int NOT NULL DEFAULT 0,
    CLIENTREF int NOT NULL DEFAULT 0,
    TRCODE smallint NOT NULL DEFAULT 0,
    FICHENO varchar(51),
    DATE_ timestamp NOT NULL,
    SIGN smallint NOT NULL DEFAULT 0,
    AMOUNT float NOT NULL DEFAULT 0,
    LINEEXP varchar(251)
);

-- Orders: NETTOTAL is the sum of the lines' TOTAL (AMOUNT x PRICE); LINENO_ numbers the lines.
ALTER TABLE LG_001_01_ORFICHE ADD COLUMN NETTOTAL float NOT NULL DEFAULT 0;
ALTER TABLE LG_001_01_ORFICHE ADD COLUMN CANCELLED smallint NOT NULL DEFAULT 0;
ALTER TABLE LG_001_01_ORFICHE ADD COLUMN CAPIBLOCK_MODIFIEDBY smallint NOT NULL DEFAULT 0;
ALTER TABLE LG_001_01_ORFLINE ADD COLUMN LINENO_ int NOT NULL DEFAULT 0;
ALTER TABLE LG_001_01_ORFLINE ADD COLUMN PRICE float NOT NULL DEFAULT 0;
ALTER TABLE LG_001_01_ORFLINE ADD COLUMN TOTAL float NOT NULL DEFAULT 0;
ALTER TABLE LG_001_01_ORFLINE ADD COLUMN SHIPPEDAMOUNT float NOT NULL DEFAULT 0;
ALTER TABLE LG_001_01_ORFLINE ADD COLUMN CANCELLED smallint NOT NULL DEFAULT 0;

ALTER TABLE LG_001_01_DEMANDFICHE ADD COLUMN STATUS smallint NOT NULL DEFAULT 0;
-- Materials.
ALTER TABLE LG_001_ITEMS ADD COLUMN SPECODE varchar(11);
ALTER TABLE LG_001_ITEMS ADD COLUMN STGRPCODE varchar(26);

-- An item's units: CONVFACT2 of the unit UNITLINEREF make CONVFACT1 of the item's main unit.
CREATE TABLE LG_001_ITMUNITA (
    LOGICALREF serial PRIMARY KEY,
    ITEMREF int NOT NULL,
    UNITLINEREF int NOT NULL,
    CONVFACT1 float NOT NULL DEFAULT 1,
    CONVFACT2 float NOT NULL DEFAULT 1
);

-- The items' extra fields (PARLOGREF: the item). The fields are each firm's own; two stand for them.
CREATE TABLE LG_XT1001_001 (
    LOGICALREF serial PRIMARY KEY,
    PARLOGREF int NOT NULL,
    RENK varchar(51),
    AGIRLIK float
);

-- Attributes, their values, and the value of an attribute given to an item.
CREATE TABLE LG_001_CHARCODE (
    LOGICALREF serial PRIMARY KEY,
    CODE varchar(25) NOT NULL,
    NAME varchar(51)
);

CREATE TABLE LG_001_CHARVAL (
    LOGICALREF serial PRIMARY KEY,
    CODE varchar(51) NOT NULL
);

CREATE TABLE LG_001_CHARASGN (
    LOGICALREF serial PRIMARY KEY,
    ITEMREF int NOT NULL,
    CHARCODEREF int NOT NULL,
    CHARVALREF int NOT NULL
);

-- Price cards of items (CARDREF): PTYPE as Sabitler.FiyatKartiTuru, PRICE per unit UOMREF, valid
-- from BEGDATE to ENDDATE.
CREATE TABLE LG_001_PRCLIST (
    LOGICALREF serial PRIMARY KEY,
    CODE varchar(25),
    CARDREF int NOT NULL,
    PTYPE smallint NOT NULL,
    UOMREF int NOT NULL DEFAULT 0,
    PRICE float NOT NULL DEFAULT 0,
    BEGDATE timestamp NOT NULL,
    ENDDATE timestamp NOT NULL,
    PRIORITY smallint NOT NULL DEFAULT 0
);

-- Mixed packages: the package item ITEMREF holds AMOUNT of the item STOCKREF.
CREATE TABLE LG_001_STCOMPLN (
    LOGICALREF serial PRIMARY KEY,
    ITEMREF int NOT NULL,
    STOCKREF int NOT NULL,
    AMOUNT float NOT NULL DEFAULT 0
);

CREATE TABLE LG_001_VARIANT (
    LOGICALREF serial PRIMARY KEY,
    ITEMREF int NOT NULL,
    CODE varchar(101) NOT NULL,
    NAME varchar(201)
);

-- The cost that the ERP keeps for an item in a warehouse (INVENNO; -1: all warehouses), per main
-- unit, as of DATE_.
CREATE TABLE LG_001_01_STINVTOT (
    LOGICALREF serial PRIMARY KEY,
    STOCKREF int NOT NULL,
    INVENNO smallint NOT NULL,
    DATE_ timestamp NOT NULL,
    AVGVALUE float NOT NULL DEFAULT 0
);

-- The period's stock per item and warehouse in the item's main unit: the item lines' inputs
-- (IOCODE 1, 2) less their outputs (3, 4), cancelled lines left out.
CREATE VIEW LV_001_01_GNTOTST AS
SELECT STOCKREF, SOURCEINDEX AS INVENNO,
    SUM(CASE WHEN IOCODE IN (1, 2) THEN 1 WHEN IOCODE IN (3, 4) THEN -1 ELSE 0 END * AMOUNT * UINFO1 / UINFO2) AS ONHAND
FROM LG_001_01_STLINE
WHERE LINETYPE = 0 AND CANCELLED = 0
GROUP BY STOCKREF, SOURCEINDEX;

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
