-- Schema of VelvovexEntities (model CalvitixModelVelvovex.*): organisations, members, evidance and
-- insurance, and sp_InsertMember. Safe to load again.
CREATE DATABASE IF NOT EXISTS calvitix_velvovex CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci;
USE calvitix_velvovex;

CREATE TABLE IF NOT EXISTS OrganisationMaster (
  SLNo VARCHAR(50) NOT NULL PRIMARY KEY,
  OrganisationName VARCHAR(255) NOT NULL,
  Address1_R VARCHAR(255) NOT NULL,
  Address2_R VARCHAR(255) NOT NULL,
  Address3_R VARCHAR(255) NOT NULL,
  Address4_R VARCHAR(255) NOT NULL,
  City_R VARCHAR(255) NOT NULL,
  Phone1_R VARCHAR(255) NULL,
  Phone2_R VARCHAR(255) NULL,
  Phone3_R VARCHAR(255) NULL,
  FaxNo_R VARCHAR(255) NULL,
  Address1_P VARCHAR(255) NOT NULL,
  Address2_P VARCHAR(255) NOT NULL,
  Address3_P VARCHAR(255) NOT NULL,
  City_P VARCHAR(255) NOT NULL,
  Phone1_P VARCHAR(255) NULL,
  Phone2_P VARCHAR(255) NULL,
  Phone3_P VARCHAR(255) NULL,
  FaxNo_P VARCHAR(255) NULL,
  Email1 VARCHAR(255) NULL,
  Email2 VARCHAR(255) NULL,
  Website VARCHAR(255) NULL,
  RegNo1 VARCHAR(255) NULL,
  RegNo2 VARCHAR(255) NULL,
  RegNo3 VARCHAR(255) NULL,
  RegNo4 VARCHAR(255) NULL,
  RegNo5 VARCHAR(255) NULL,
  UserID INT NOT NULL,
  EntryDate DATETIME NOT NULL,
  UpdateDate DATETIME NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- MemberNo is the key; MemberAuto is numbered by the database when sp_InsertMember adds a member.
-- GMemberNo is not in the model: sp_InsertMember takes it and keeps it here.
CREATE TABLE IF NOT EXISTS MemberMaster (
  SLNo VARCHAR(50) NOT NULL,
  MemberAuto BIGINT NOT NULL AUTO_INCREMENT UNIQUE,
  MemberNo BIGINT NOT NULL PRIMARY KEY,
  MemberName VARCHAR(255) NOT NULL,
  IsNominal VARCHAR(255) NOT NULL,
  HouseNo_R VARCHAR(255) NULL,
  WardNo_R VARCHAR(255) NULL,
  Address1_R VARCHAR(255) NOT NULL,
  Address2_R VARCHAR(255) NOT NULL,
  Address3_R VARCHAR(255) NOT NULL,
  City_R VARCHAR(255) NOT NULL,
  Nomini VARCHAR(255) NULL,
  Relation VARCHAR(255) NULL,
  GMemberNo INT NULL,
  StartDate DATETIME NOT NULL,
  EndDate DATETIME NULL,
  RecordTypeID INT NOT NULL,
  RecordStateID INT NOT NULL,
  MemberPhoto LONGBLOB NULL,
  BirthDate DATETIME NULL,
  Age INT NULL,
  Aged INT NULL,
  Gender BOOL NOT NULL,
  UserID INT NOT NULL,
  EntryDate DATETIME NOT NULL,
  UpdateDate DATETIME NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS MemberMasterContactDetails (
  SLNo VARCHAR(50) NOT NULL,
  MemberContAuto BIGINT NOT NULL AUTO_INCREMENT,
  MemberAuto BIGINT NOT NULL,
  MemberNo BIGINT NOT NULL,
  HouseNo_P VARCHAR(255) NULL,
  WardNo_P VARCHAR(255) NULL,
  Address1_P VARCHAR(255) NOT NULL,
  Address2_P VARCHAR(255) NOT NULL,
  Address3_P VARCHAR(255) NOT NULL,
  City_P VARCHAR(255) NOT NULL,
  Phone_R VARCHAR(255) NULL,
  Phone_O VARCHAR(255) NULL,
  Phone_M VARCHAR(255) NULL,
  Phone_1 VARCHAR(255) NULL,
  Phone_2 VARCHAR(255) NULL,
  Email VARCHAR(255) NULL,
  Evidance VARCHAR(255) NULL,
  UserID INT NOT NULL,
  EntryDate DATETIME NOT NULL,
  UpdateDate DATETIME NULL,
  PRIMARY KEY (MemberContAuto, MemberAuto, MemberNo)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS MemberMasterMisc (
  SLNo VARCHAR(50) NOT NULL,
  MemberMiscAuto BIGINT NOT NULL AUTO_INCREMENT,
  MemberAuto BIGINT NOT NULL,
  MemberNo BIGINT NOT NULL,
  Shares INT NULL,
  FirstDate DATETIME NOT NULL,
  NoOfFamilyMember INT NULL,
  DoNotTakeInsurance BOOL NULL,
  UserID INT NOT NULL,
  EntryDate DATETIME NOT NULL,
  UpdateDate DATETIME NULL,
  PRIMARY KEY (MemberMiscAuto, MemberAuto, MemberNo)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS EvidanceMaster (
  SLNo VARCHAR(50) NOT NULL,
  EvidanceID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  EvidanceName VARCHAR(255) NOT NULL,
  UserID INT NOT NULL,
  EntryDate DATETIME NOT NULL,
  UpdateDate DATETIME NULL,
  CONSTRAINT FK_EvidanceMaster_OrganisationMaster FOREIGN KEY (SLNo) REFERENCES OrganisationMaster (SLNo)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS InsuranceMaster (
  SLNo VARCHAR(50) NOT NULL,
  InsuranceID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  InsuranceName VARCHAR(255) NOT NULL,
  UserID INT NOT NULL,
  EntryDate DATETIME NOT NULL,
  UpdateDate DATETIME NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- The organisation that the tests' evidance rows belong to (FK_EvidanceMaster_OrganisationMaster).
INSERT IGNORE INTO OrganisationMaster (SLNo, OrganisationName, Address1_R, Address2_R, Address3_R, Address4_R, City_R,
  Address1_P, Address2_P, Address3_P, City_P, UserID, EntryDate)
VALUES ('ORG1', 'Organisation 1', '', '', '', '', '', '', '', '', '', 0, '2026-01-01');

-- Adds the member with this MemberNo, or updates it when it is there; a new member gets the next
-- MemberAuto from the table, an existing one keeps its own.
CREATE OR REPLACE PROCEDURE sp_InsertMember(IN SLNo VARCHAR(50), IN MemberAuto BIGINT, IN MemberNo BIGINT,
  IN MemberName VARCHAR(255), IN IsNominal VARCHAR(255), IN HouseNo_R VARCHAR(255), IN WardNo_R VARCHAR(255),
  IN Address1_R VARCHAR(255), IN Address2_R VARCHAR(255), IN Address3_R VARCHAR(255), IN City_R VARCHAR(255),
  IN Nomini VARCHAR(255), IN Relation VARCHAR(255), IN GMemberNo INT, IN StartDate DATETIME, IN EndDate DATETIME,
  IN RecordTypeID INT, IN RecordStateID INT, IN MemberPhoto LONGBLOB, IN BirthDate DATETIME, IN Age INT,
  IN Aged INT, IN Gender BOOL, IN UserID INT, IN EntryDate DATETIME, IN UpdateDate DATETIME)
  INSERT INTO MemberMaster (SLNo, MemberNo, MemberName, IsNominal, HouseNo_R, WardNo_R, Address1_R, Address2_R,
    Address3_R, City_R, Nomini, Relation, GMemberNo, StartDate, EndDate, RecordTypeID, RecordStateID, MemberPhoto,
    BirthDate, Age, Aged, Gender, UserID, EntryDate, UpdateDate)
  VALUES (SLNo, MemberNo, MemberName, IsNominal, HouseNo_R, WardNo_R, Address1_R, Address2_R,
    Address3_R, City_R, Nomini, Relation, GMemberNo, StartDate, EndDate, RecordTypeID, RecordStateID, MemberPhoto,
    BirthDate, Age, Aged, Gender, UserID, EntryDate, UpdateDate)
  ON DUPLICATE KEY UPDATE SLNo = SLNo, MemberName = MemberName, IsNominal = IsNominal, HouseNo_R = HouseNo_R,
    WardNo_R = WardNo_R, Address1_R = Address1_R, Address2_R = Address2_R, Address3_R = Address3_R,
    City_R = City_R, Nomini = Nomini, Relation = Relation, GMemberNo = GMemberNo, StartDate = StartDate,
    EndDate = EndDate, RecordTypeID = RecordTypeID, RecordStateID = RecordStateID, MemberPhoto = MemberPhoto,
    BirthDate = BirthDate, Age = Age, Aged = Aged, Gender = Gender, UserID = UserID, EntryDate = EntryDate,
    UpdateDate = UpdateDate;

GRANT ALL ON calvitix_velvovex.* TO 'brarerix'@'127.0.0.1';
GRANT ALL ON calvitix_velvovex.* TO 'brarerix'@'localhost';
