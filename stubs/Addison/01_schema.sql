-- Stands in for the accounting host's database (Addison): the plainest schema that Steuerung's queries read.
-- Plain SQL that SQL Server and SQLite both take; dates are ISO text 'yyyy-MM-dd' in SQLite.

-- Clients.
CREATE TABLE Mandant (
    MANDANTNR INT PRIMARY KEY,
    NAME NVARCHAR(60),
    STRASSE NVARCHAR(60),
    PLZ NVARCHAR(10),
    ORT NVARCHAR(40),
    USTIDNR NVARCHAR(20),
    STEUERNR NVARCHAR(20)
);

-- Fiscal years of a client.
CREATE TABLE Wirtschaftsjahr (
    MANDANTNR INT,
    WJ_BEGINN DATE,
    WJ_ENDE DATE,
    PRIMARY KEY (MANDANTNR, WJ_BEGINN)
);

-- Accounts: ART 'S' ledger account, 'D' debtor, 'K' creditor. VERDICHTUNG is the account a ledger
-- account is condensed into; SKIP marks a skip account.
CREATE TABLE Konto (
    MANDANTNR INT,
    KONTONR BIGINT,
    ART NVARCHAR(1),
    NAME NVARCHAR(60),
    STRASSE NVARCHAR(60),
    PLZ NVARCHAR(10),
    ORT NVARCHAR(40),
    ZAHLUNGSKOND INT,
    VERDICHTUNG BIGINT,
    SKIP INT,
    FREIFELD1 NVARCHAR(60),
    FREIFELD2 NVARCHAR(60),
    PRIMARY KEY (MANDANTNR, KONTONR)
);

-- Sub-accounts of a ledger account.
CREATE TABLE Unterkonto (
    MANDANTNR INT,
    KONTONR BIGINT,
    UNTERKONTONR INT,
    NAME NVARCHAR(60),
    PRIMARY KEY (MANDANTNR, KONTONR, UNTERKONTONR)
);

-- Postings, one line per account: a posting (BUCHID) has a line on each of its two accounts.
-- PERIODE 0 holds the opening balances, 13 and 14 the closing periods; BUKR is the booking circle.
-- Lines on debtors and creditors are their items: AUSGEZIFFERT is the day they were settled.
CREATE TABLE Buchung (
    MANDANTNR INT,
    BUCHID BIGINT,
    KONTONR BIGINT,
    GEGENKONTO BIGINT,
    BELEGDATUM DATE,
    PERIODE INT,
    BELEGNR NVARCHAR(20),
    BUCHUNGSTEXT NVARCHAR(60),
    SOLL DECIMAL(15,2),
    HABEN DECIMAL(15,2),
    STEUERSCHLUESSEL INT,
    KOST1 NVARCHAR(20),
    KOST2 NVARCHAR(20),
    BUKR INT,
    FAELLIG DATE,
    AUSGEZIFFERT DATE,
    ABGESTIMMT INT,
    HERKUNFT NVARCHAR(10)
);

-- A posting line's amount split over cost centres (EBENE 1) or cost units (EBENE 2).
CREATE TABLE Kostaufteilung (
    MANDANTNR INT,
    BUCHID BIGINT,
    KONTONR BIGINT,
    EBENE INT,
    KOST NVARCHAR(20),
    BETRAG DECIMAL(15,2)
);

CREATE TABLE Zahlungskondition (
    MANDANTNR INT,
    NUMMER INT,
    NAME NVARCHAR(60),
    TAGE_NETTO INT,
    TAGE_SKONTO INT,
    SKONTO_PROZENT DECIMAL(5,2),
    PRIMARY KEY (MANDANTNR, NUMMER)
);

CREATE TABLE Steuerschluessel (
    MANDANTNR INT,
    SCHLUESSEL INT,
    NAME NVARCHAR(60),
    STEUERSATZ DECIMAL(5,2),
    STEUERKONTO BIGINT,
    PRIMARY KEY (MANDANTNR, SCHLUESSEL)
);

-- Cost centres (EBENE 1) and cost units (EBENE 2).
CREATE TABLE Kostobjekt (
    MANDANTNR INT,
    EBENE INT,
    NUMMER NVARCHAR(20),
    NAME NVARCHAR(60),
    PRIMARY KEY (MANDANTNR, EBENE, NUMMER)
);

CREATE TABLE Personal (
    MANDANTNR INT,
    PERSONALNR INT,
    NAME NVARCHAR(40),
    VORNAME NVARCHAR(40),
    STRASSE NVARCHAR(60),
    PLZ NVARCHAR(10),
    ORT NVARCHAR(40),
    EINTRITT DATE,
    AUSTRITT DATE,
    KOSTENSTELLE NVARCHAR(20),
    PRIMARY KEY (MANDANTNR, PERSONALNR)
);

-- SEPA direct-debit mandates of debtors.
CREATE TABLE SepaMandat (
    MANDANTNR INT,
    KONTONR BIGINT,
    MANDATSREFERENZ NVARCHAR(35),
    UNTERSCHRIFT DATE,
    IBAN NVARCHAR(34),
    BIC NVARCHAR(11),
    ART NVARCHAR(4)
);
