-- Stand-in for the ERP's database: the system tables and the tables of firm 001, period 01, with
-- only the columns that the code reads or writes.

CREATE TABLE L_CAPIUSER (
    LOGICALREF serial PRIMARY KEY,
    NR smallint NOT NULL,
    NAME varchar(51) NOT NULL,
    PASSWORD varchar(51)
);
