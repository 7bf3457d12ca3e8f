-- kemia.mdb: the build makes it with sqlite3 from this file when the output folder has none.
CREATE TABLE felhasznalok (azonosito TEXT, jelszo TEXT, nev TEXT, email TEXT, osztaly TEXT);
INSERT INTO felhasznalok VALUES
 ('kovacs.anna', 'kemia123', 'Kovács Anna', 'kovacs.anna@iskola.example', '9.A'),
 ('nagy.peter', 'szen12', 'Nagy Péter', 'nagy.peter@iskola.example', '10.B');

-- Column 1 the name, 2 the formula, 6 the answer given, 7 'Jó'/'Rossz', szam the random sort key.
CREATE TABLE anyag2 (azon INTEGER PRIMARY KEY, nev TEXT, keplet TEXT, oszlop3 TEXT, oszlop4 TEXT, oszlop5 TEXT, valasz TEXT, ertekeles TEXT, szam INTEGER);
CREATE TABLE anyag (azon INTEGER PRIMARY KEY, nev TEXT, keplet TEXT, oszlop3 TEXT, oszlop4 TEXT, oszlop5 TEXT, valasz TEXT, ertekeles TEXT, szam INTEGER);
CREATE TABLE vegyuletek (azon INTEGER PRIMARY KEY, nev TEXT, keplet TEXT, oszlop3 TEXT, oszlop4 TEXT, oszlop5 TEXT, valasz TEXT, ertekeles TEXT, szam INTEGER);

INSERT INTO anyag2 (nev, keplet) VALUES
 ('víz', 'H2O'), ('szén-dioxid', 'CO2'), ('oxigén', 'O2'), ('hidrogén', 'H2'), ('nitrogén', 'N2'), ('ammónia', 'NH3'),
 ('metán', 'CH4'), ('klór', 'Cl2'), ('szén-monoxid', 'CO'), ('hidrogén-klorid', 'HCl'), ('kén-dioxid', 'SO2'), ('ózon', 'O3');
INSERT INTO anyag (nev, keplet) VALUES
 ('kénsav', 'H2SO4'), ('salétromsav', 'HNO3'), ('foszforsav', 'H3PO4'), ('szénsav', 'H2CO3'), ('hidrogén-peroxid', 'H2O2'), ('kén-trioxid', 'SO3'),
 ('nitrogén-dioxid', 'NO2'), ('etanol', 'C2H5OH'), ('glükóz', 'C6H12O6'), ('etán', 'C2H6'), ('propán', 'C3H8'), ('dinitrogén-oxid', 'N2O');
INSERT INTO vegyuletek (nev, keplet) VALUES
 ('nátrium-klorid', 'NaCl'), ('kalcium-oxid', 'CaO'), ('magnézium-oxid', 'MgO'), ('alumínium-oxid', 'Al2O3'), ('vas(III)-oxid', 'Fe2O3'), ('kálium-nitrát', 'KNO3'),
 ('nátrium-karbonát', 'Na2CO3'), ('réz(II)-szulfát', 'CuSO4'), ('ezüst-nitrát', 'AgNO3'), ('kalcium-klorid', 'CaCl2'), ('nátrium-hidroxid', 'NaOH'), ('kalcium-karbonát', 'CaCO3');

CREATE TABLE eredmeny (azonosito TEXT, nev TEXT, osztaly TEXT, teljesitmeny INTEGER, eredmeny TEXT, mod TEXT, datum TEXT, ora TEXT, tipus TEXT, nehezseg TEXT);
