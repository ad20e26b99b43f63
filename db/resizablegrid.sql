-- Database of the product grid web app (divTEsting, ResizableGridEntities): the Products table
-- and a few rows for the grid. Safe to load again.
CREATE DATABASE IF NOT EXISTS resizablegrid CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci;
USE resizablegrid;
CREATE TABLE IF NOT EXISTS Products (
  Id int NOT NULL PRIMARY KEY,
  PName varchar(100) NULL,
  CName varchar(100) NULL,
  Price decimal(18,2) NULL
) CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci;
INSERT IGNORE INTO Products (Id, PName, CName, Price) VALUES
  (1, 'Chai', 'Beverages', 18.00),
  (2, 'Aniseed Syrup', 'Condiments', 10.00),
  (3, 'Tofu', 'Produce', 23.25);
GRANT ALL ON resizablegrid.* TO 'brarerix'@'127.0.0.1';
GRANT ALL ON resizablegrid.* TO 'brarerix'@'localhost';
