-- Schema of the program's database, run once by the database stand-in when the file named in
-- the connection string does not exist yet. Type names give the .NET types the code casts to
-- (Mono.Data.Sqlite): INT Int32, TINYINT Byte, REAL Single, DATETIME DateTime, BOOLEAN Boolean,
-- TEXT String; INTEGER PRIMARY KEY AUTOINCREMENT is the AutoNumber key.

CREATE TABLE Ports (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    naimport TEXT, typeport TEXT, numport TEXT);

CREATE TABLE Uzels (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    idports INT NOT NULL REFERENCES Ports(id),
    typeuzel TEXT, addres TINYINT NOT NULL DEFAULT 0, baudrate INT NOT NULL DEFAULT 9600,
    timeread INT NOT NULL DEFAULT 500, "where" TEXT, about TEXT, naimuzel TEXT,
    pokazshkala1 TINYINT NOT NULL DEFAULT 0, pokazshkala2 TINYINT NOT NULL DEFAULT 0,
    shkala1 REAL NOT NULL DEFAULT 0, shkala2 REAL NOT NULL DEFAULT 0,
    sernum INT NOT NULL DEFAULT 0, abonnum INT NOT NULL DEFAULT 0, nameotv TEXT, typeUS800 TEXT,
    sensor1 TEXT, datesens1 DATETIME NOT NULL, sensor2 TEXT, datesens2 DATETIME NOT NULL,
    sensor3 TEXT, datesens3 DATETIME NOT NULL, sensor4 TEXT, datesens4 DATETIME NOT NULL,
    sensor5 TEXT, datesens5 DATETIME NOT NULL, sensor6 TEXT, datesens6 DATETIME NOT NULL,
    sensor7 TEXT, datesens7 DATETIME NOT NULL, sensor8 TEXT, datesens8 DATETIME NOT NULL,
    reserv1 INT NOT NULL DEFAULT 1,
    ed_Q TEXT, ed_M TEXT, Mesto TEXT,
    timereceive INT NOT NULL DEFAULT 100, GSM_Number TEXT);

CREATE TABLE NowParameters (
    id INTEGER PRIMARY KEY AUTOINCREMENT, iduzel INT);

CREATE TABLE DayArhivEncont (
    iduzel INT NOT NULL, datearhiv DATETIME NOT NULL,
    G1 REAL, G2 REAL, G3 REAL, G4 REAL,
    T1 REAL, T2 REAL, T3 REAL, T4 REAL,
    P1 REAL, P2 REAL, P3 REAL, P4 REAL,
    W1 REAL, W2 REAL,
    B1 REAL, B2 REAL, Tc REAL,
    nc1 INT, nc2 INT, nc3 INT, nc4 INT,
    M1 REAL, M2 REAL, M3 REAL, M4 REAL, Q1 REAL, Q2 REAL,
    BR REAL, BO REAL, Tnv REAL);

CREATE TABLE MesArhivEncont (
    iduzel INT NOT NULL, month INT NOT NULL, year INT NOT NULL, begiorend BOOLEAN NOT NULL DEFAULT 0);

CREATE TABLE FormOfReportsParamsTeplo (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    M1 TEXT, M2 TEXT, M3 TEXT, M4 TEXT, T1 TEXT, T2 TEXT,
    NameReport TEXT,
    iduzel INT NOT NULL, T3 TEXT, T4 TEXT);
