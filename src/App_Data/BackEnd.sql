CREATE TABLE Tbl_Login (Username TEXT PRIMARY KEY, Password TEXT);
CREATE TABLE Tbl_Vol (VolId INTEGER PRIMARY KEY, Depart TEXT, Destination TEXT);
CREATE TABLE Tbl_ReservationDetails (Id INTEGER PRIMARY KEY, VolId INTEGER);
INSERT INTO Tbl_Login VALUES ('admin', 'admin');
INSERT INTO Tbl_Vol VALUES (1, 'Casablanca', 'Paris'), (2, 'Rabat', 'Madrid');
