-- Schema of the database that SalesManagementEntities maps: one table per entity, named as the
-- entity. Keys are INTEGER PRIMARY KEY, so that an insert without an id gets one.

CREATE TABLE City (
    CityEntityID INTEGER PRIMARY KEY,
    CityName NVARCHAR,
    IsActive BIT NOT NULL
);

CREATE TABLE Contract (
    ContractEntityID INTEGER PRIMARY KEY,
    CustomerEntityId INTEGER NOT NULL
);

CREATE TABLE ContractStatus (
    ContractStatusEntityID INTEGER PRIMARY KEY,
    ContractName NVARCHAR,
    IsActive BIT NOT NULL,
    IsDelete BIT NOT NULL
);

CREATE TABLE Country (
    CountryEntityID INTEGER PRIMARY KEY,
    CountryName NVARCHAR,
    IsActive BIT NOT NULL
);

CREATE TABLE CustomerDetail (
    CustomerEntityId INTEGER PRIMARY KEY,
    TitleId INT,
    FirstName NVARCHAR,
    MiddleName NVARCHAR,
    LastName NVARCHAR,
    DOB DATETIME NOT NULL,
    PhoneNumber NVARCHAR,
    MobileNumber NVARCHAR,
    EmailAddress NVARCHAR,
    AddressStreet1 NVARCHAR,
    AddressStreet2 NVARCHAR,
    SuburbArea NVARCHAR,
    CountryId INT NOT NULL,
    CityId INT NOT NULL,
    OtherCityName NVARCHAR,
    PostCode NVARCHAR,
    CurrentAddressFrom DATETIME NOT NULL,
    CurrentAddressTo DATETIME,
    EmployerName NVARCHAR,
    EMPSuburb NVARCHAR,
    EmploymentFrom DATETIME,
    EmploymentTo DATETIME,
    EmploymentTypeEntityId INT,
    EmpSalaryType INT,
    EmpSalary DECIMAL,
    ID1Type INT,
    ID1Number NVARCHAR,
    ID1ValidityFrom DATETIME,
    ID1ValidityTo DATETIME,
    ID1Details NVARCHAR,
    ID1Image NVARCHAR,
    ID2Type INT,
    ID2Number NVARCHAR,
    ID2ValidityFrom DATETIME,
    ID2ValidityTo DATETIME,
    ID2Details NVARCHAR,
    ID2Image NVARCHAR,
    ID3Type INT,
    ID3Number NVARCHAR,
    ID3ValidityFrom DATETIME,
    ID3ValidityTo DATETIME,
    ID3Details NVARCHAR,
    ID3Image NVARCHAR,
    CreditScore NVARCHAR,
    CreditScoreDate DATETIME,
    CreditOtherInfo NVARCHAR,
    CreditDocument1 NVARCHAR,
    CreditDocument2 NVARCHAR,
    CreditDocument3 NVARCHAR,
    CreditDocument4 NVARCHAR,
    CreditDocument5 NVARCHAR,
    CreditDocument6 NVARCHAR,
    CreditDocument7 NVARCHAR,
    CreditDocument8 NVARCHAR,
    CreditDocument9 NVARCHAR,
    CreditDocument10 NVARCHAR,
    Ref1RelationShip INT,
    Ref1FullName NVARCHAR,
    Ref1PhoneNo NVARCHAR,
    Ref1MobileNo NVARCHAR,
    Ref1EmailId NVARCHAR,
    Ref1Stree1 NVARCHAR,
    Ref1Stree2 NVARCHAR,
    Ref1Suburb NVARCHAR,
    Ref1PostalCode NVARCHAR,
    Ref1Country INT,
    Ref1City INT,
    Ref1OtherCity NVARCHAR,
    Ref2RelationShip INT,
    Ref2FullName2 NVARCHAR,
    Ref2PhoneNo NVARCHAR,
    Ref2MobileNo NVARCHAR,
    Ref2EmailId NVARCHAR,
    Ref2Stree1 NVARCHAR,
    Ref2Stree2 NVARCHAR,
    Ref2Suburb NVARCHAR,
    Ref2PostalCode NVARCHAR,
    Ref2Country INT,
    Ref2City INT,
    Ref2OtherCity NVARCHAR,
    CustomerTypeEntityID INT,
    IsActive BIT NOT NULL,
    IsDelete BIT NOT NULL,
    CreatedBy INTEGER,
    CreatedOn DATETIME,
    UpdatedBy INTEGER,
    UpdatedOn DATETIME
);

CREATE TABLE CustomerType (
    CustomerTypeEntityID INTEGER PRIMARY KEY,
    CustomerTypeName NVARCHAR,
    IsActive BIT NOT NULL,
    IsDelete BIT NOT NULL
);

CREATE TABLE EmploymentType (
    EmploymentTypeEntityID INTEGER PRIMARY KEY,
    EmploymentTypeName NVARCHAR,
    IsActive BIT NOT NULL
);

CREATE TABLE IDInfromation (
    IDEntityID INTEGER PRIMARY KEY,
    IDName NVARCHAR,
    IsActive BIT NOT NULL
);

CREATE TABLE MainGroup (
    GroupEntityID INTEGER PRIMARY KEY,
    GroupName NVARCHAR,
    IsActive BIT NOT NULL
);

CREATE TABLE PaymentFrequency (
    PaymentFrequencyEntityID INTEGER PRIMARY KEY,
    Frequency NVARCHAR,
    IsActive BIT NOT NULL,
    IsDelete BIT NOT NULL
);

CREATE TABLE PaymentMethod (
    PaymentMethodEntityID INTEGER PRIMARY KEY,
    PaymentType NVARCHAR,
    IsActive BIT NOT NULL,
    IsDelete BIT NOT NULL
);

CREATE TABLE PaymentShedule (
    PaymentSheduleEntityID INTEGER PRIMARY KEY
);

CREATE TABLE PlanType (
    PlanTypeEntityID INTEGER PRIMARY KEY,
    PlanName NVARCHAR,
    IsActive BIT NOT NULL,
    IsDelete BIT NOT NULL
);

CREATE TABLE Product (
    ProductEntityID INTEGER PRIMARY KEY,
    ProductName NVARCHAR,
    IsActive BIT NOT NULL,
    IsDelete BIT NOT NULL
);

CREATE TABLE Relationship (
    RelationEntityID INTEGER PRIMARY KEY,
    RelationName NVARCHAR,
    IsActive BIT NOT NULL
);

CREATE TABLE SalaryType (
    SalaryEntityID INTEGER PRIMARY KEY,
    SalaryTypeName NVARCHAR,
    IsActive BIT NOT NULL
);

CREATE TABLE SecurityQuestion (
    SecurityQuestionEntityId INTEGER PRIMARY KEY,
    SecurityQuestion1 NVARCHAR,
    IsActive BIT NOT NULL,
    IsDelete BIT NOT NULL
);

CREATE TABLE Supplier (
    SupplierEntityID INTEGER PRIMARY KEY,
    SupplierName NVARCHAR,
    IsActive BIT NOT NULL,
    IsDelete BIT NOT NULL
);

CREATE TABLE SupplierPriority (
    SupplierPriorityEntityID INTEGER PRIMARY KEY,
    SupplierPriorityText NVARCHAR,
    IsActive BIT NOT NULL
);

CREATE TABLE TermsConditionMode (
    TermsModeEntityID INTEGER PRIMARY KEY,
    TermsMode NVARCHAR,
    IsActive BIT NOT NULL,
    IsDelete BIT NOT NULL
);

CREATE TABLE Title (
    TitleId INTEGER PRIMARY KEY,
    TitleText NVARCHAR,
    IsActive BIT NOT NULL
);

CREATE TABLE User (
    UserEntityID INTEGER PRIMARY KEY,
    UserName NVARCHAR,
    IsActive BIT NOT NULL,
    IsDelete BIT NOT NULL
);
