-- SQLite schema of a new project file, the tables ImportOld writes.
CREATE TABLE "ProjectInfo" (
    "ProejctInfoGUID" TEXT NOT NULL PRIMARY KEY,
    "Name" TEXT,
    "Description" TEXT,
    "Creator" TEXT,
    "User1" TEXT,
    "User2" TEXT,
    "User3" TEXT,
    "User4" TEXT
);
CREATE TABLE "Systems" (
    "SystemGUID" TEXT NOT NULL PRIMARY KEY,
    "Sysname" TEXT,
    "Alias" TEXT,
    "CurrentProjectRevision" INTEGER,
    "Elevation" TEXT,
    "Location" TEXT,
    "Manufacturer" TEXT,
    "EquipmentName" TEXT,
    "EquipID" INTEGER,
    "IsSequencial" INTEGER,
    "Conflict" INTEGER,
    "DateAdded" TEXT,
    "User1" TEXT,
    "User2" TEXT,
    "User3" TEXT,
    "User4" TEXT
);
CREATE TABLE "Cables" (
    "CableGUID" TEXT NOT NULL PRIMARY KEY,
    "CableID" INTEGER,
    "CableNo" TEXT,
    "Integrator" TEXT,
    "Sheet" TEXT
);
CREATE TABLE "NamedPaths" (
    "NamedPathGUID" TEXT NOT NULL PRIMARY KEY,
    "PathName" TEXT,
    "Path" TEXT
);
CREATE TABLE "SalesMasterData" (
    "SalesMasterGUID" TEXT NOT NULL PRIMARY KEY,
    "ProjectID" TEXT,
    "SalesID" INTEGER,
    "DocNo" TEXT,
    "RelatedProjectNo" TEXT,
    "Customer" TEXT
);
CREATE TABLE "SalesRowData" (
    "SalesRowGUID" TEXT NOT NULL PRIMARY KEY,
    "FKMaster" TEXT,
    "DocNo" TEXT,
    "Item" TEXT,
    "Quantity" INTEGER
);
CREATE TABLE "BOMMaster" (
    "BOMID" INTEGER NOT NULL PRIMARY KEY,
    "Description" TEXT
);
CREATE TABLE "BOMDetail" (
    "BOMItemID" INTEGER NOT NULL PRIMARY KEY,
    "BOMID" INTEGER,
    "Item" TEXT,
    "Quantity" INTEGER
);
CREATE TABLE "CableNoFormatMaster" (
    "FormatGUID" TEXT NOT NULL PRIMARY KEY,
    "FormatID" INTEGER,
    "FormatName" TEXT
);
CREATE TABLE "CableNoFormatDetail" (
    "DetailGUID" TEXT NOT NULL PRIMARY KEY,
    "FKCableFormatMaster" TEXT,
    "Field" TEXT,
    "SeqOn" TEXT,
    "Format" TEXT,
    "Order" INTEGER
);
CREATE TABLE "CableConductors" (
    "ConductorGUID" TEXT NOT NULL PRIMARY KEY,
    "CableID" TEXT,
    "Conductor" TEXT
);
CREATE TABLE "DiscrepancyReport" (
    "ReportID" INTEGER NOT NULL PRIMARY KEY,
    "Description" TEXT
);
CREATE TABLE "TodoList" (
    "TodoID" INTEGER NOT NULL PRIMARY KEY,
    "Description" TEXT
);
