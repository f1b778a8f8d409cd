-- Stands in for the Abacus database (SQL Server): the tables and columns that DeviceManager and
-- LoginProcessor name. AbacusDatabase.cs (MirrorPlus.FrameWork) runs it on a new database file.
CREATE TABLE TR_Devices (
    DeviceID INTEGER PRIMARY KEY,
    Status INTEGER NOT NULL DEFAULT 0,
    RemoteHost TEXT,
    hostport TEXT,
    SerialNumber TEXT,
    DeviceName TEXT,
    FriendlyName TEXT
);
CREATE TABLE Tr_DeviceConfig (
    DeviceID INTEGER NOT NULL REFERENCES TR_Devices (DeviceID),
    ConfigData TEXT
);
CREATE TABLE TR_Users (
    UserID INTEGER PRIMARY KEY,
    UserName TEXT NOT NULL,
    Password TEXT,
    PIN TEXT,
    CardID TEXT,
    FName TEXT,
    LName TEXT,
    Email TEXT,
    DeviceOpControl INTEGER NOT NULL DEFAULT 0,
    PrintReleaseControl INTEGER NOT NULL DEFAULT 0
);
