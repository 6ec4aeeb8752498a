-- Creates the Family Budget Planner database on SQL Server Express LocalDB, as BudgetModel.ssdl describes it.
-- Run it once before the first start: sqlcmd -S "(localdb)\MSSQLLocalDB" -i src\CreateDatabase.sql
CREATE DATABASE FamilyBudget;
GO
USE FamilyBudget;
GO

CREATE TABLE dbo.Occurance (
    OccuranceId int NOT NULL PRIMARY KEY,
    Name nvarchar(50) NULL
);

CREATE TABLE dbo.Supplier (
    SupplierId uniqueidentifier NOT NULL PRIMARY KEY,
    Name nvarchar(100) NOT NULL
);

CREATE TABLE dbo.BudgetItems (
    BudgetItemId uniqueidentifier NOT NULL PRIMARY KEY,
    Name nvarchar(100) NOT NULL,
    StartDate datetime NOT NULL,
    Value decimal(18, 2) NULL,
    OccuranceId int NOT NULL
        CONSTRAINT OccuranceId FOREIGN KEY REFERENCES dbo.Occurance (OccuranceId),
    SupplierId uniqueidentifier NOT NULL
        CONSTRAINT SupplierId_FK FOREIGN KEY REFERENCES dbo.Supplier (SupplierId) ON DELETE CASCADE
);

-- The ids are the values of OccuranceEnum: the reports parse OccuranceId back into it.
INSERT INTO dbo.Occurance (OccuranceId, Name) VALUES
    (1, N'Daily'),
    (2, N'Weekly'),
    (3, N'Monthly'),
    (4, N'Quarterly'),
    (5, N'Yearly'),
    (6, N'Fortnightly'),
    (7, N'BiAnnual'),
    (8, N'OnceOff');
GO
