-- SQLite schema of an old project database, the tables ImportOld reads.
CREATE TABLE "tblRevisionNo" (
    "MajorRev" INTEGER
);
CREATE TABLE "tblProjectPrefs" (
    "SysNameDelim" TEXT
);
CREATE TABLE "tblSystems" (
    "Sysname" TEXT,
    "SysNum" INTEGER,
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
CREATE TABLE "tblCables" (
    "CableID" INTEGER NOT NULL PRIMARY KEY,
    "CableNo" TEXT,
    "INTEGRATOR" TEXT,
    "Sheet" TEXT
);
CREATE TABLE "tblNamedPaths" (
    "PathID" INTEGER NOT NULL PRIMARY KEY,
    "PathName" TEXT,
    "Path" TEXT
);
CREATE TABLE "tblPPISales" (
    "SalesID" INTEGER NOT NULL PRIMARY KEY,
    "DocNo" TEXT,
    "RelatedProjectNo" TEXT,
    "Customer" TEXT
);
CREATE TABLE "tblPPISalesRowData" (
    "RowID" INTEGER NOT NULL PRIMARY KEY,
    "DocNo" TEXT,
    "Item" TEXT,
    "Quantity" INTEGER
);
CREATE TABLE "tblBOMMaster" (
    "BOMID" INTEGER NOT NULL PRIMARY KEY,
    "Description" TEXT
);
CREATE TABLE "tblBOM" (
    "BOMItemID" INTEGER NOT NULL PRIMARY KEY,
    "BOMID" INTEGER,
    "Item" TEXT,
    "Quantity" INTEGER
);
CREATE TABLE "tblCableNoFormatMaster" (
    "FormatID" INTEGER NOT NULL PRIMARY KEY,
    "FormatName" TEXT
);
CREATE TABLE "tblCableNoFormatDetail" (
    "DetailID" INTEGER NOT NULL PRIMARY KEY,
    "CableFormat" TEXT,
    "Field" TEXT,
    "SeqOn" TEXT,
    "Format" TEXT,
    "Order" INTEGER
);
CREATE TABLE "tblCableConductors" (
    "ConductorID" INTEGER NOT NULL PRIMARY KEY,
    "CableID" INTEGER,
    "Conductor" TEXT
);
CREATE TABLE "tblDiscrepancyReport" (
    "ReportID" INTEGER NOT NULL PRIMARY KEY,
    "Description" TEXT
);
CREATE TABLE "tblProjectSummary" (
    "Name" TEXT,
    "Description" TEXT,
    "Creator" TEXT,
    "User1" TEXT,
    "User2" TEXT,
    "User3" TEXT,
    "User4" TEXT
);
CREATE TABLE "tblTodo" (
    "TodoID" INTEGER NOT NULL PRIMARY KEY,
    "Description" TEXT
);
