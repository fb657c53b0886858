-- Stands in for the accounting host's database (Addison): a small sample, two clients with the fiscal years 2023 and 2024.

INSERT INTO Mandant VALUES
    (10, 'Muster GmbH', 'Musterweg 1', '10115', 'Berlin', 'DE123456789', '30/123/45678'),
    (20, 'Beispiel KG', 'Beispielallee 2', '01067', 'Dresden', 'DE987654321', '201/234/56789');

INSERT INTO Wirtschaftsjahr VALUES
    (10, '2023-01-01', '2023-12-31'),
    (10, '2024-01-01', '2024-12-31'),
    (20, '2023-01-01', '2023-12-31'),
    (20, '2024-01-01', '2024-12-31');

INSERT INTO Konto VALUES
    (10, 1200, 'S', 'Bank', NULL, NULL, NULL, NULL, NULL, 0, NULL, NULL),
    (10, 4200, 'S', 'Raumkosten', NULL, NULL, NULL, NULL, NULL, 0, NULL, NULL),
    (10, 4210, 'S', 'Miete', NULL, NULL, NULL, NULL, 4200, 0, NULL, NULL),
    (10, 4240, 'S', 'Strom', NULL, NULL, NULL, NULL, 4200, 0, NULL, NULL),
    (10, 8400, 'S', 'Erlöse 19 % USt', NULL, NULL, NULL, NULL, NULL, 0, NULL, NULL),
    (10, 9000, 'S', 'Saldenvorträge', NULL, NULL, NULL, NULL, NULL, 1, NULL, NULL),
    (10, 10000, 'D', 'Kunde Alpha; Filiale Nord', 'Hauptstr. 1', '10115', 'Berlin', 1, NULL, 0, 'A-Kunde', 'Nord'),
    (10, 10001, 'D', 'Kunde Beta', 'Marktplatz 2', '20095', 'Hamburg', 2, NULL, 0, NULL, NULL),
    (10, 70000, 'K', 'Lieferant Gamma', 'Industriestr. 5', '80331', 'München', 1, NULL, 0, 'Vermieter', NULL),
    (10, 70001, 'K', 'Lieferant Delta', 'Ringweg 7', '50667', 'Köln', NULL, NULL, 0, NULL, NULL),
    (20, 1200, 'S', 'Bank', NULL, NULL, NULL, NULL, NULL, 0, NULL, NULL),
    (20, 4210, 'S', 'Miete', NULL, NULL, NULL, NULL, NULL, 0, NULL, NULL),
    (20, 8400, 'S', 'Erlöse', NULL, NULL, NULL, NULL, NULL, 0, NULL, NULL),
    (20, 10000, 'D', 'Kunde Epsilon', 'Weg 3', '01067', 'Dresden', 1, NULL, 0, NULL, NULL),
    (20, 70000, 'K', 'Lieferant Zeta', 'Allee 9', '04109', 'Leipzig', NULL, NULL, 0, NULL, NULL);

INSERT INTO Unterkonto VALUES
    (10, 1200, 1, 'Girokonto Sparkasse'),
    (10, 1200, 2, 'Tagesgeld'),
    (20, 1200, 1, 'Girokonto');

-- MANDANTNR, BUCHID, KONTONR, GEGENKONTO, BELEGDATUM, PERIODE, BELEGNR, BUCHUNGSTEXT, SOLL, HABEN,
-- STEUERSCHLUESSEL, KOST1, KOST2, BUKR, FAELLIG, AUSGEZIFFERT, ABGESTIMMT, HERKUNFT
INSERT INTO Buchung VALUES
    (10, 1, 10000, 8400, '2023-01-15', 1, 'AR1001', 'Rechnung Alpha; Januar', 1190.00, 0, NULL, NULL, NULL, 0, '2023-02-14', '2023-02-10', 1, 'FIBU'),
    (10, 1, 8400, 10000, '2023-01-15', 1, 'AR1001', 'Rechnung Alpha; Januar', 0, 1190.00, 3, 'K200', NULL, 0, NULL, NULL, 1, 'FIBU'),
    (10, 2, 1200, 10000, '2023-02-10', 2, 'KZ1001', 'Zahlung Alpha', 1190.00, 0, NULL, NULL, NULL, 0, NULL, NULL, 1, 'FIBU'),
    (10, 2, 10000, 1200, '2023-02-10', 2, 'KZ1001', 'Zahlung Alpha', 0, 1190.00, NULL, NULL, NULL, 0, NULL, '2023-02-10', 1, 'FIBU'),
    (10, 3, 4210, 70000, '2023-03-01', 3, 'ER2001', 'Miete März', 500.00, 0, 9, 'K100', 'P1', 0, NULL, NULL, 0, 'FIBU'),
    (10, 3, 70000, 4210, '2023-03-01', 3, 'ER2001', 'Miete März', 0, 500.00, NULL, NULL, NULL, 0, '2023-03-31', '2023-03-20', 0, 'FIBU'),
    (10, 4, 70000, 1200, '2023-03-20', 3, 'KZ2001', 'Zahlung Miete', 500.00, 0, NULL, NULL, NULL, 0, NULL, '2023-03-20', 0, 'FIBU'),
    (10, 4, 1200, 70000, '2023-03-20', 3, 'KZ2001', 'Zahlung Miete', 0, 500.00, NULL, NULL, NULL, 0, NULL, NULL, 0, 'FIBU'),
    (10, 5, 4240, 1200, '2023-12-31', 13, 'AB2023', 'Abschluss Strom', 80.00, 0, NULL, 'K100', NULL, 5, NULL, NULL, 0, 'ABSCHLUSS'),
    (10, 5, 1200, 4240, '2023-12-31', 13, 'AB2023', 'Abschluss Strom', 0, 80.00, NULL, NULL, NULL, 5, NULL, NULL, 0, 'ABSCHLUSS'),
    (10, 6, 10001, 8400, '2023-11-05', 11, 'AR1002', 'Rechnung Beta', 238.00, 0, NULL, NULL, NULL, 0, '2023-12-05', '2024-03-15', 0, 'FIBU'),
    (10, 6, 8400, 10001, '2023-11-05', 11, 'AR1002', 'Rechnung Beta', 0, 238.00, 3, 'K200', NULL, 0, NULL, NULL, 0, 'FIBU'),
    (10, 7, 1200, 9000, '2024-01-01', 0, 'EB', 'Saldenvortrag', 610.00, 0, NULL, NULL, NULL, 0, NULL, NULL, 1, 'EB'),
    (10, 7, 9000, 1200, '2024-01-01', 0, 'EB', 'Saldenvortrag', 0, 610.00, NULL, NULL, NULL, 0, NULL, NULL, 1, 'EB'),
    (10, 8, 10001, 9000, '2024-01-01', 0, 'EB', 'Saldenvortrag', 238.00, 0, NULL, NULL, NULL, 0, NULL, NULL, 1, 'EB'),
    (10, 8, 9000, 10001, '2024-01-01', 0, 'EB', 'Saldenvortrag', 0, 238.00, NULL, NULL, NULL, 0, NULL, NULL, 1, 'EB'),
    (10, 9, 10000, 8400, '2024-02-01', 2, 'AR1003', 'Rechnung Alpha Februar', 595.00, 0, NULL, NULL, NULL, 0, '2024-03-02', NULL, 0, 'FIBU'),
    (10, 9, 8400, 10000, '2024-02-01', 2, 'AR1003', 'Rechnung Alpha Februar', 0, 595.00, 3, 'K200', NULL, 0, NULL, NULL, 0, 'FIBU'),
    (10, 10, 1200, 10001, '2024-03-15', 3, 'KZ1002', 'Zahlung Beta', 238.00, 0, NULL, NULL, NULL, 0, NULL, NULL, 0, 'FIBU'),
    (10, 10, 10001, 1200, '2024-03-15', 3, 'KZ1002', 'Zahlung Beta', 0, 238.00, NULL, NULL, NULL, 0, NULL, '2024-03-15', 0, 'FIBU'),
    (10, 11, 4210, 70001, '2024-04-01', 4, 'ER2002', 'Miete April', 500.00, 0, 9, 'K100', 'P1', 0, NULL, NULL, 0, 'FIBU'),
    (10, 11, 70001, 4210, '2024-04-01', 4, 'ER2002', 'Miete April', 0, 500.00, NULL, NULL, NULL, 0, '2024-04-30', NULL, 0, 'FIBU'),
    (20, 1, 10000, 8400, '2023-05-05', 5, 'R-1', 'Rechnung Epsilon', 100.00, 0, NULL, NULL, NULL, 0, '2023-06-04', '2024-02-02', 0, 'FIBU'),
    (20, 1, 8400, 10000, '2023-05-05', 5, 'R-1', 'Rechnung Epsilon', 0, 100.00, 3, NULL, NULL, 0, NULL, NULL, 0, 'FIBU'),
    (20, 2, 4210, 70000, '2023-06-01', 6, 'E-1', 'Miete Juni', 300.00, 0, 9, 'K100', NULL, 0, NULL, NULL, 0, 'FIBU'),
    (20, 2, 70000, 4210, '2023-06-01', 6, 'E-1', 'Miete Juni', 0, 300.00, NULL, NULL, NULL, 0, '2023-07-01', NULL, 0, 'FIBU'),
    (20, 3, 1200, 10000, '2024-02-02', 2, 'Z-1', 'Zahlung Epsilon', 100.00, 0, NULL, NULL, NULL, 0, NULL, NULL, 0, 'FIBU'),
    (20, 3, 10000, 1200, '2024-02-02', 2, 'Z-1', 'Zahlung Epsilon', 0, 100.00, NULL, NULL, NULL, 0, NULL, '2024-02-02', 0, 'FIBU');

INSERT INTO Kostaufteilung VALUES
    (10, 3, 4210, 1, 'K100', 300.00),
    (10, 3, 4210, 1, 'K200', 200.00);

INSERT INTO Zahlungskondition VALUES
    (10, 1, '14 Tage 2 % Skonto, 30 Tage netto', 30, 14, 2.00),
    (10, 2, 'Sofort netto', 0, 0, 0),
    (20, 1, '30 Tage netto', 30, 0, 0);

INSERT INTO Steuerschluessel VALUES
    (10, 3, 'Umsatzsteuer 19 %', 19.00, 1776),
    (10, 9, 'Vorsteuer 19 %', 19.00, 1576),
    (20, 3, 'Umsatzsteuer 19 %', 19.00, 1776);

INSERT INTO Kostobjekt VALUES
    (10, 1, 'K100', 'Verwaltung'),
    (10, 1, 'K200', 'Vertrieb'),
    (10, 2, 'P1', 'Projekt Nord'),
    (20, 1, 'K100', 'Zentrale');

INSERT INTO Personal VALUES
    (10, 1, 'Müller', 'Anna', 'Lindenstr. 4', '10117', 'Berlin', '2020-04-01', NULL, 'K100'),
    (10, 2, 'Schmidt', 'Bernd', 'Gartenweg 8', '10243', 'Berlin', '2019-01-01', '2023-06-30', 'K200'),
    (10, 3, 'Weber', 'Clara', 'Bergstr. 12', '10405', 'Berlin', '2024-03-01', NULL, 'K100'),
    (20, 1, 'Becker', 'Dora', 'Elbufer 1', '01069', 'Dresden', '2021-08-01', NULL, 'K100');

INSERT INTO SepaMandat VALUES
    (10, 10000, 'MREF-0001', '2022-05-01', 'DE02120300000000202051', 'BYLADEM1001', 'CORE'),
    (10, 10001, 'MREF-0002', '2023-09-01', 'DE02500105170137075030', 'INGDDEFFXXX', 'B2B'),
    (20, 10000, 'MREF-2001', '2021-10-01', 'DE88100900001234567892', 'BEVODEBBXXX', 'CORE');
