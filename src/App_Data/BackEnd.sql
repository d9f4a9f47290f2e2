CREATE TABLE Tbl_Login (Username TEXT PRIMARY KEY, Password TEXT);
CREATE TABLE Tbl_Vol (VolId INTEGER PRIMARY KEY, Depart TEXT, Destination TEXT);
CREATE TABLE Tbl_ReservationDetails (Id INTEGER PRIMARY KEY, VolId INTEGER);
INSERT INTO Tbl_Login VALUES ('admin', '$2a$11$90ELYso9.J6jwZuv90qPpe9BlRkV/CTn7JDbJYz2VNlRN3hHsrwZK');
INSERT INTO Tbl_Vol VALUES (1, 'Casablanca', 'Paris'), (2, 'Rabat', 'Madrid');
