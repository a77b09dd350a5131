-- Tables of the GALVIVIO Portal, with every column that DBConnection reads or writes.
-- Dates are kept as the code writes them (text such as DateTime.Now.ToString("u")).
-- Loaded by db/setup.sh into the database it names; it can be loaded again without harm.

CREATE TABLE IF NOT EXISTS PettyCash (
    id INT AUTO_INCREMENT PRIMARY KEY,
    Transaction_ID INT,
    Description VARCHAR(255),
    Deposit_Amount DOUBLE DEFAULT 0,
    Withdraw_Amount DOUBLE DEFAULT 0,
    Charged_To VARCHAR(255),
    Received_By VARCHAR(255),
    Approved_By VARCHAR(255),
    Date DATETIME
);

CREATE TABLE IF NOT EXISTS HardToReach (
    id INT AUTO_INCREMENT PRIMARY KEY,
    VenueName VARCHAR(255),
    VenueCity VARCHAR(255),
    VenueRegion VARCHAR(255),
    SpokeWith VARCHAR(255),
    Reason TEXT,
    Tech VARCHAR(255),
    Date VARCHAR(64),
    LastContact VARCHAR(64)
);

CREATE TABLE IF NOT EXISTS Users (
    UserID INT PRIMARY KEY,
    UserName VARCHAR(255),
    FirstName VARCHAR(255),
    LastName VARCHAR(255),
    Email VARCHAR(255),
    Chain VARCHAR(255),
    Password VARCHAR(255),
    Date VARCHAR(64),
    Location VARCHAR(255),
    Logins INT DEFAULT 0,
    LastLogin VARCHAR(64),
    Thor VARCHAR(16) DEFAULT 'NO',
    Manager VARCHAR(16) DEFAULT 'NO',
    SerialNumbers TEXT DEFAULT '',
    CountryCode VARCHAR(8) DEFAULT 'US'
);

CREATE TABLE IF NOT EXISTS Shipments (
    ID INT AUTO_INCREMENT PRIMARY KEY,
    VenueName VARCHAR(255),
    Chain VARCHAR(255),
    ShipDate VARCHAR(64),
    ArrivalDate VARCHAR(64),
    Status VARCHAR(64),
    TrackingNumber VARCHAR(255),
    Tech VARCHAR(255),
    CountryCode VARCHAR(8),
    ODSN VARCHAR(255) DEFAULT ''
);

CREATE TABLE IF NOT EXISTS Expenses (
    ID INT AUTO_INCREMENT PRIMARY KEY,
    date VARCHAR(64),
    employee VARCHAR(255),
    vendor VARCHAR(255),
    type VARCHAR(255),
    description TEXT,
    amount DECIMAL(10,2) DEFAULT 0,
    username VARCHAR(255),
    payback VARCHAR(16) DEFAULT 'NO',
    note TEXT DEFAULT '',
    NeedsDescription VARCHAR(16) DEFAULT 'NO'
);

CREATE TABLE IF NOT EXISTS ArchivedExpenses (
    ID INT AUTO_INCREMENT PRIMARY KEY,
    date VARCHAR(64),
    employee VARCHAR(255),
    vendor VARCHAR(255),
    type VARCHAR(255),
    description TEXT,
    amount DECIMAL(10,2) DEFAULT 0,
    username VARCHAR(255),
    payback VARCHAR(16) DEFAULT 'NO',
    note TEXT
);

CREATE TABLE IF NOT EXISTS WeeklyReport (
    ID INT AUTO_INCREMENT PRIMARY KEY,
    Employee VARCHAR(255),
    Stats TEXT
);

CREATE TABLE IF NOT EXISTS AMCs (
    ID INT AUTO_INCREMENT PRIMARY KEY,
    Venue VARCHAR(255),
    City VARCHAR(255),
    State VARCHAR(255),
    LastContact VARCHAR(255),
    LastDate VARCHAR(64),
    TotalAMCs INT DEFAULT 0,
    CurrentRating VARCHAR(16),
    Tech VARCHAR(255),
    CountryCode VARCHAR(8),
    PreviousRating1 VARCHAR(16) DEFAULT '',
    PreviousRating2 VARCHAR(16) DEFAULT '',
    PreviousRating3 VARCHAR(16) DEFAULT '',
    PreviousRating4 VARCHAR(16) DEFAULT '',
    PreviousRating5 VARCHAR(16) DEFAULT '',
    BRARETECNote TEXT
);

CREATE TABLE IF NOT EXISTS OLD_AMCs (
    ID INT AUTO_INCREMENT PRIMARY KEY,
    Venue VARCHAR(255),
    City VARCHAR(255),
    State VARCHAR(255),
    LastContact VARCHAR(255),
    LastDate VARCHAR(64),
    Rating VARCHAR(16),
    Tech VARCHAR(255),
    CountryCode VARCHAR(8),
    BRARETECNote TEXT
);

CREATE TABLE IF NOT EXISTS Customers (
    ID INT AUTO_INCREMENT PRIMARY KEY,
    Customer VARCHAR(255),
    CountryCode VARCHAR(8)
);

CREATE TABLE IF NOT EXISTS Cities (
    ID INT AUTO_INCREMENT PRIMARY KEY,
    City VARCHAR(255),
    CountryCode VARCHAR(8)
);

CREATE TABLE IF NOT EXISTS Locations (
    LocationID INT,
    CustomerID INT
);

CREATE TABLE IF NOT EXISTS CallReports (
    Date VARCHAR(64),
    Employee VARCHAR(255),
    Venue VARCHAR(255),
    City VARCHAR(255),
    CallType VARCHAR(64),
    Description TEXT,
    username VARCHAR(255),
    CountryCode VARCHAR(8)
);

CREATE TABLE IF NOT EXISTS Logs (
    ID INT AUTO_INCREMENT PRIMARY KEY,
    UsersName VARCHAR(255),
    EventTime VARCHAR(64),
    Event TEXT,
    CountryCode VARCHAR(8)
);

CREATE TABLE IF NOT EXISTS SerialNumbers (
    ID INT AUTO_INCREMENT PRIMARY KEY,
    ODSN VARCHAR(255),
    BCMSN VARCHAR(255),
    Venue VARCHAR(255),
    ActivationCode VARCHAR(255),
    ActivationDate VARCHAR(64),
    CountryCode VARCHAR(8),
    Tech VARCHAR(255),
    Comments TEXT,
    InUse VARCHAR(16)
);
