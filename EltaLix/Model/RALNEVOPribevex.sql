-- Schema of RALNEVOPribevex.db, the store that Utils reads through RALNEVOPribevexModel.
CREATE TABLE AttestationNbr (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  AgencyId NVARCHAR,
  CurrentDate DATETIME,
  Count INTEGER NOT NULL DEFAULT 0
);
CREATE TABLE MachineIdPw (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  AgencyId NVARCHAR,
  MachineId NVARCHAR,
  Password NVARCHAR
);
