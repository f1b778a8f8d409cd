-- Test rows for the Abacus database stand-in (stubs/AbacusDatabase/schema.sql).
INSERT INTO TR_Devices (DeviceID, Status, RemoteHost, hostport, SerialNumber, DeviceName, FriendlyName) VALUES
    (1, 0, '127.0.0.1', '50003', 'SN-SHARP', 'Sharp-Lobby', 'Lobby copier'),
    (2, 1, '127.0.0.1', '50003', 'SN-OLD', 'Konica-Old', 'Retired MFP'),
    (3, 0, '127.0.0.1', '50013', 'SN-0003', 'Konica-Floor2', 'Second floor MFP');
INSERT INTO Tr_DeviceConfig (DeviceID, ConfigData) VALUES
    (1, '<copytracking><device copytype="sharp" mode="user"/></copytracking>'),
    (2, '<copytracking><device copytype="konica" mode="list"/></copytracking>'),
    (3, '<copytracking><device manufacture="Konica" model="C364" copytype="Konica" mode="pin" copytrack="yes" cardnavmode="2"/><field name="pin" validation="required"/></copytracking>');
INSERT INTO TR_Users (UserID, UserName, Password, PIN, CardID, FName, LName, Email) VALUES
    (1, 'alice', 'secret', '1234', 'CARD-0001', 'Alice', 'Archer', 'alice@example.com'),
    (2, 'bob', 'bobpw', '5678', NULL, 'Bob', 'Baker', 'bob@example.com');
