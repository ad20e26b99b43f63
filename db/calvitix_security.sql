-- Schema of CalvitixEntities (model CalvitixModel.*): the security tables and the procedures its
-- function imports call. Safe to load again.
CREATE DATABASE IF NOT EXISTS calvitix_security CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci;
USE calvitix_security;

CREATE TABLE IF NOT EXISTS Operations (
  OperationID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  OperationName VARCHAR(255) NOT NULL,
  ControllerName VARCHAR(255) NOT NULL,
  OperationStateID INT NOT NULL,
  RecordTypeID INT NOT NULL,
  ClientTypeID INT NOT NULL,
  ModeuleID INT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS Roles (
  RoleID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  RoleName VARCHAR(255) NOT NULL,
  RoleGroupID INT NOT NULL,
  IsActive BOOL NOT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS Posts (
  PostID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  PostName VARCHAR(255) NOT NULL,
  DefaultRoleID INT NOT NULL,
  IsActive BOOL NOT NULL,
  CONSTRAINT FK_Posts_Roles_DefaultRoleID FOREIGN KEY (DefaultRoleID) REFERENCES Roles (RoleID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS Users (
  UserID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  Title VARCHAR(255) NOT NULL,
  FirstName VARCHAR(255) NOT NULL,
  MiddleName VARCHAR(255) NOT NULL,
  SurName VARCHAR(255) NOT NULL,
  Password VARCHAR(255) NOT NULL,
  PasswordFormat INT NOT NULL,
  PasswordSalt VARCHAR(255) NOT NULL,
  PasswordQuestion VARCHAR(255) NOT NULL,
  PasswordAnswer VARCHAR(255) NOT NULL,
  Email VARCHAR(255) NOT NULL,
  IsActive BOOL NOT NULL,
  LastLoginDate DATETIME NOT NULL,
  LastPasswordChagedDate DATETIME NOT NULL,
  PostID INT NOT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS DailyRoaster (
  DailyRoasterID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  DailyRoasterDate DATETIME NOT NULL,
  PostID INT NOT NULL,
  RoleID INT NOT NULL,
  UserID INT NOT NULL,
  OperationOnDate DATETIME NOT NULL,
  OperationByUserID INT NOT NULL,
  CONSTRAINT FK_DailyRoaster_Posts FOREIGN KEY (PostID) REFERENCES Posts (PostID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS DailyRoasterDetails (
  DailyRoasterDetailID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  DailyRoasterID INT NOT NULL,
  AccessTypeSign VARCHAR(255) NOT NULL,
  RoleOperationID INT NOT NULL,
  CONSTRAINT FK_DailyRoasterDetails_DailyRoaster FOREIGN KEY (DailyRoasterID) REFERENCES DailyRoaster (DailyRoasterID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS RoleOperationMapping (
  RoleOperationID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  OperationID INT NOT NULL,
  RoleID INT NOT NULL,
  AccessTypeSign VARCHAR(255) NOT NULL,
  ModuleID INT NOT NULL,
  CONSTRAINT FK_RoleOperation_Operations FOREIGN KEY (OperationID) REFERENCES Operations (OperationID),
  CONSTRAINT FK_RoleOperation_Roles FOREIGN KEY (RoleID) REFERENCES Roles (RoleID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- ParentID is not in the model: it holds the menu tree that spGetParentList and spGetChildList read.
CREATE TABLE IF NOT EXISTS Menus (
  MenuID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  MenuCaption VARCHAR(255) NULL,
  Controller VARCHAR(255) NULL,
  Action VARCHAR(255) NULL,
  OperationID INT NULL,
  ParentID INT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- The operations mapped to a role, with their names.
CREATE OR REPLACE PROCEDURE spGetRoleOpMappList(IN RoleId INT)
  SELECT m.RoleOperationID, m.OperationID, o.OperationName, m.RoleID, m.AccessTypeSign, m.ModuleID
  FROM RoleOperationMapping m JOIN Operations o ON o.OperationID = m.OperationID
  WHERE m.RoleID = RoleId;

-- The parent of a menu.
CREATE OR REPLACE PROCEDURE spGetParentList(IN MenuId INT)
  SELECT p.MenuID, p.MenuCaption, p.Controller, p.Action, p.OperationID, p.ParentID
  FROM Menus p JOIN Menus c ON c.ParentID = p.MenuID
  WHERE c.MenuID = MenuId;

-- The children of a menu.
CREATE OR REPLACE PROCEDURE spGetChildList(IN MenuId INT)
  SELECT c.MenuID, c.MenuCaption, c.Controller, c.Action, c.OperationID, c.ParentID
  FROM Menus c
  WHERE c.ParentID = MenuId;

GRANT ALL ON calvitix_security.* TO 'brarerix'@'127.0.0.1';
GRANT ALL ON calvitix_security.* TO 'brarerix'@'localhost';
