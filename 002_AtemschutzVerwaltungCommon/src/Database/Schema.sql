-- Schema of the AtemschutzVerwaltung database (SQLite through the VistaDB stand-in).
-- Run by Database.Create statement by statement. Text columns that the program reads with GetString are NOT NULL DEFAULT ''.

-- Program users (login). SELECT * reads [0] Benutzername, [1] Administrator.
CREATE TABLE Benutzer (
    Benutzername TEXT NOT NULL DEFAULT '',
    Administrator BIT NOT NULL DEFAULT 0,
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    Passwort BLOB,
    Salt BLOB,
    LetzteAnmeldung DATETIME
);

-- Master data of the fire brigade (name, place, database revision ...) as key/value pairs.
CREATE TABLE Stammdaten (
    Schluessel TEXT NOT NULL PRIMARY KEY,
    Wert TEXT
);

-- Fire stations (Sitz of a carrier).
CREATE TABLE Dienststellen (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Name TEXT NOT NULL DEFAULT ''
);

-- Exercise groups (Übungsgruppen).
CREATE TABLE Gruppen (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Bezeichnung TEXT NOT NULL DEFAULT '',
    SortNr INTEGER NOT NULL DEFAULT 0
);

-- Breathing apparatus carriers (Atemschutzgeräteträger).
-- Status: 0 aktiv, 1 ausgeschieden, 2 Alterskamerad (Austritt holds the date). Aktiv follows Status.
CREATE TABLE Traeger (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Nachname TEXT NOT NULL DEFAULT '',
    Vorname TEXT NOT NULL DEFAULT '',
    Strasse TEXT NOT NULL DEFAULT '',
    Hausnummer TEXT NOT NULL DEFAULT '',
    Postleitzahl INTEGER NOT NULL DEFAULT 0,
    Ort TEXT NOT NULL DEFAULT '',
    Telefon TEXT NOT NULL DEFAULT '',
    Geburtstag DATETIME,
    Eintrittsdatum DATETIME,
    Status INTEGER NOT NULL DEFAULT 0,
    Austritt DATETIME,
    Aktiv BIT GENERATED ALWAYS AS (Status = 0) VIRTUAL,
    GruppeID INTEGER REFERENCES Gruppen(ID),
    Sitz INTEGER NOT NULL DEFAULT 0,
    Personalnummer TEXT NOT NULL DEFAULT '',
    Dienstgrad TEXT NOT NULL DEFAULT '',
    Truppfuehrer BIT NOT NULL DEFAULT 0,
    FSEM1 DATETIME,
    FSEM2 DATETIME,
    BTF DATETIME,
    BZAT DATETIME,
    Bemerkungen TEXT NOT NULL DEFAULT '',
    Foto BLOB
);

-- Functions of a carrier (Truppmann, Truppführer, Gruppenführer ...): Art 1-9.
CREATE TABLE Funktionen (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Traeger INTEGER NOT NULL REFERENCES Traeger(ID),
    Art INTEGER NOT NULL DEFAULT 0,
    Aktiv BIT NOT NULL DEFAULT 1,
    Bemerkung TEXT NOT NULL DEFAULT ''
);

-- Training courses (Lehrgänge) of a carrier. SELECT * reads [0] Bezeichnung, [1] Datum, [2] Ort.
CREATE TABLE Lehrgaenge (
    Bezeichnung TEXT NOT NULL DEFAULT '',
    Datum DATETIME,
    Ort TEXT NOT NULL DEFAULT '',
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Traeger INTEGER NOT NULL REFERENCES Traeger(ID),
    HatGueltigBis BIT NOT NULL DEFAULT 0,
    GueltigBis DATETIME
);

-- Stress exercises (Belastungsübungen) of a carrier.
CREATE TABLE Belastungen (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Traeger INTEGER NOT NULL REFERENCES Traeger(ID),
    Datum DATETIME,
    Bestanden BIT NOT NULL DEFAULT 0,
    Bemerkung TEXT NOT NULL DEFAULT ''
);

-- Medical examinations G26.3 of a carrier. Naechste = next examination due.
CREATE TABLE G26 (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Traeger INTEGER NOT NULL REFERENCES Traeger(ID),
    Datum DATETIME,
    Bestanden BIT NOT NULL DEFAULT 0,
    Naechste DATETIME,
    Bemerkung TEXT NOT NULL DEFAULT '',
    Geloescht BIT NOT NULL DEFAULT 0
);

-- Exercises (Übungen).
CREATE TABLE Uebungen (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Datum DATETIME,
    Thema TEXT NOT NULL DEFAULT '',
    Beschreibung TEXT NOT NULL DEFAULT '',
    Theorie BIT NOT NULL DEFAULT 0,
    Praxis BIT NOT NULL DEFAULT 0,
    Ausbilder TEXT NOT NULL DEFAULT '',
    Bemerkung TEXT NOT NULL DEFAULT '',
    Ort TEXT NOT NULL DEFAULT '',
    Bericht TEXT NOT NULL DEFAULT '',
    Zeitrahmen TEXT NOT NULL DEFAULT '',
    Atemschutzwaechter TEXT NOT NULL DEFAULT '',
    Funkkanal TEXT NOT NULL DEFAULT '',
    Verband TEXT NOT NULL DEFAULT ''
);

-- Groups that an exercise is meant for.
CREATE TABLE Übungsgruppen (
    ÜbungID INTEGER NOT NULL REFERENCES Uebungen(ID),
    GruppeID INTEGER NOT NULL REFERENCES Gruppen(ID)
);

-- Attendance of carriers at an exercise (TruppID = Traeger.ID).
CREATE TABLE Anwesenheit (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    ÜbungID INTEGER NOT NULL REFERENCES Uebungen(ID),
    TruppID INTEGER NOT NULL REFERENCES Traeger(ID)
);

-- Trupps of an exercise. Ausruestung 0-4 (keine, PA, Filtergerät, CSA, Kreislaufgerät), Trupp 0-4 (cylinders).
CREATE TABLE TruppUebung (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    UebungID INTEGER REFERENCES Uebungen(ID),
    Bezeichnung TEXT NOT NULL DEFAULT '',
    Ausruestung INTEGER NOT NULL DEFAULT 0,
    Trupp INTEGER NOT NULL DEFAULT 0,
    Von DATETIME,
    Bis DATETIME
);

-- Members of a trupp of an exercise (Trupp = TruppUebung.ID).
CREATE TABLE TruppUebungMitglieder (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Trupp INTEGER NOT NULL REFERENCES TruppUebung(ID),
    TraegerID INTEGER NOT NULL REFERENCES Traeger(ID),
    Druck INTEGER,
    PA TEXT NOT NULL DEFAULT '',
    Maske TEXT NOT NULL DEFAULT ''
);

-- Deployments (Einsätze). Art 0 = Einsatz, 1 = Einsatzübung.
CREATE TABLE Einsaetze (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Alarmzeit DATETIME,
    Titel TEXT NOT NULL DEFAULT '',
    Ort TEXT NOT NULL DEFAULT '',
    Art INTEGER NOT NULL DEFAULT 0,
    Einsatzleitung TEXT NOT NULL DEFAULT '',
    Verantwortlicher TEXT NOT NULL DEFAULT '',
    Bemerkungen TEXT NOT NULL DEFAULT '',
    Beschreibung TEXT NOT NULL DEFAULT '',
    Bericht TEXT NOT NULL DEFAULT ''
);

-- Attendance of carriers at a deployment.
CREATE TABLE Einsatz_Anwesenheit (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    EinsatzID INTEGER NOT NULL REFERENCES Einsaetze(ID),
    TraegerID INTEGER NOT NULL REFERENCES Traeger(ID)
);

-- Trupps of a deployment (columns as TruppUebung).
CREATE TABLE TruppEinsatz (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    EinsatzID INTEGER REFERENCES Einsaetze(ID),
    Bezeichnung TEXT NOT NULL DEFAULT '',
    Ausruestung INTEGER NOT NULL DEFAULT 0,
    Trupp INTEGER NOT NULL DEFAULT 0,
    Von DATETIME,
    Bis DATETIME
);

-- Members of a trupp of a deployment (Trupp = TruppEinsatz.ID).
CREATE TABLE TruppEinsatzMitglieder (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Trupp INTEGER NOT NULL REFERENCES TruppEinsatz(ID),
    TraegerID INTEGER NOT NULL REFERENCES Traeger(ID),
    Druck INTEGER,
    PA TEXT NOT NULL DEFAULT '',
    Maske TEXT NOT NULL DEFAULT ''
);

-- Deleting a trupp deletes its members.
CREATE TRIGGER TruppUebungLoeschen AFTER DELETE ON TruppUebung
BEGIN
    DELETE FROM TruppUebungMitglieder WHERE Trupp = OLD.ID;
END;

CREATE TRIGGER TruppEinsatzLoeschen AFTER DELETE ON TruppEinsatz
BEGIN
    DELETE FROM TruppEinsatzMitglieder WHERE Trupp = OLD.ID;
END;
