-- The store database's tables that the A/R module reads and writes (MariaDB; sessions run in sql_mode MSSQL).
-- DatabaseAdminRms runs this script statement by statement: each statement ends with ';' at the end of a line.
-- Plainest working form: the tables and columns that the code reads and writes.

-- == store (customers, items, departments, categories, tenders, transactions) ==
-- The store's own tables: customers (Customer), items (Item, Department, Category), tenders (Tender),
-- the register's transactions, orders and receipt journal, and optical orders.
-- CustomText1..5: the customer custom fields; the A/R settings name one to hold the account number.
CREATE TABLE IF NOT EXISTS [Customer] (
	[ID] int NOT NULL AUTO_INCREMENT PRIMARY KEY,
	[AccountNumber] varchar(20) NOT NULL DEFAULT '',
	[AccountTypeID] int NOT NULL DEFAULT 0,
	[Title] varchar(20) NOT NULL DEFAULT '',
	[FirstName] varchar(30) NOT NULL DEFAULT '',
	[LastName] varchar(50) NOT NULL DEFAULT '',
	[Company] varchar(50) NOT NULL DEFAULT '',
	[Address1] varchar(50) NOT NULL DEFAULT '',
	[Address2] varchar(50) NOT NULL DEFAULT '',
	[City] varchar(50) NOT NULL DEFAULT '',
	[State] varchar(20) NOT NULL DEFAULT '',
	[Zip] varchar(15) NOT NULL DEFAULT '',
	[Country] varchar(20) NOT NULL DEFAULT '',
	[PhoneNumber] varchar(30) NOT NULL DEFAULT '',
	[FaxNumber] varchar(30) NOT NULL DEFAULT '',
	[EMail] varchar(255) NOT NULL DEFAULT '',
	[AccountBalance] decimal(19,4) NOT NULL DEFAULT 0,
	[CreditLimit] decimal(19,4) NOT NULL DEFAULT 0,
	[CustomText1] varchar(30) NOT NULL DEFAULT '',
	[CustomText2] varchar(30) NOT NULL DEFAULT '',
	[CustomText3] varchar(30) NOT NULL DEFAULT '',
	[CustomText4] varchar(30) NOT NULL DEFAULT '',
	[CustomText5] varchar(30) NOT NULL DEFAULT '',
	[LastUpdated] datetime NULL,
	KEY [IX_Customer_AccountNumber] ([AccountNumber])
);
CREATE TABLE IF NOT EXISTS [Department] (
	[ID] int NOT NULL AUTO_INCREMENT PRIMARY KEY,
	[HQID] int NOT NULL DEFAULT 0,
	[Code] varchar(17) NOT NULL DEFAULT '',
	[Name] varchar(30) NOT NULL DEFAULT ''
);
CREATE TABLE IF NOT EXISTS [Category] (
	[ID] int NOT NULL AUTO_INCREMENT PRIMARY KEY,
	[HQID] int NOT NULL DEFAULT 0,
	[DepartmentID] int NOT NULL DEFAULT 0,
	[Code] varchar(17) NOT NULL DEFAULT '',
	[Name] varchar(30) NOT NULL DEFAULT ''
);
CREATE TABLE IF NOT EXISTS [Item] (
	[ID] int NOT NULL AUTO_INCREMENT PRIMARY KEY,
	[ItemLookupCode] varchar(25) NOT NULL DEFAULT '',
	[Description] varchar(30) NOT NULL DEFAULT '',
	[ItemType] int NOT NULL DEFAULT 0,
	[DepartmentID] int NOT NULL DEFAULT 0,
	[CategoryID] int NOT NULL DEFAULT 0,
	[Price] decimal(19,4) NOT NULL DEFAULT 0,
	[Quantity] double NOT NULL DEFAULT 0,
	[Inactive] bit NOT NULL DEFAULT 0,
	KEY [IX_Item_ItemLookupCode] ([ItemLookupCode])
);
CREATE TABLE IF NOT EXISTS [Tender] (
	[ID] int NOT NULL AUTO_INCREMENT PRIMARY KEY,
	[Code] varchar(17) NOT NULL DEFAULT '',
	[Description] varchar(25) NOT NULL DEFAULT '',
	[Inactive] bit NOT NULL DEFAULT 0
);
CREATE TABLE IF NOT EXISTS [Transaction] (
	[TransactionNumber] int NOT NULL AUTO_INCREMENT PRIMARY KEY,
	[StoreID] int NOT NULL DEFAULT 0,
	[BatchNumber] int NOT NULL DEFAULT 0,
	[CashierID] int NOT NULL DEFAULT 0,
	[CustomerID] int NOT NULL DEFAULT 0,
	[Time] datetime NULL,
	[Total] decimal(19,4) NOT NULL DEFAULT 0,
	[ReferenceNumber] varchar(50) NOT NULL DEFAULT '',
	[Comment] varchar(255) NOT NULL DEFAULT ''
);
CREATE TABLE IF NOT EXISTS [Order] (
	[ID] int NOT NULL AUTO_INCREMENT PRIMARY KEY,
	[StoreID] int NOT NULL DEFAULT 0,
	[Type] int NOT NULL DEFAULT 0,
	[CustomerID] int NOT NULL DEFAULT 0,
	[Time] datetime NULL,
	[Total] decimal(19,4) NOT NULL DEFAULT 0,
	[Deposit] decimal(19,4) NOT NULL DEFAULT 0,
	[Closed] bit NOT NULL DEFAULT 0,
	[ReferenceNumber] varchar(50) NOT NULL DEFAULT ''
);
-- The register's receipt journal: one row per document, ReferenceType the document code
-- (1 payment, 2-5 on account, 15 pending sale, 20 transfer) and ReferenceID its transaction number.
CREATE TABLE IF NOT EXISTS [Journal] (
	[ID] int NOT NULL AUTO_INCREMENT PRIMARY KEY,
	[StoreID] int NOT NULL DEFAULT 0,
	[BatchNumber] int NOT NULL DEFAULT 0,
	[Date] datetime NULL,
	[ReferenceType] int NOT NULL DEFAULT 0,
	[ReferenceID] int NOT NULL DEFAULT 0,
	[Text] text NULL,
	KEY [IX_Journal_Reference] ([ReferenceType], [ReferenceID])
);
CREATE TABLE IF NOT EXISTS [OpticalOrder] (
	[ID] int NOT NULL AUTO_INCREMENT PRIMARY KEY,
	[OrderID] int NOT NULL DEFAULT 0,
	[CustomerID] int NOT NULL DEFAULT 0,
	[Number] varchar(20) NOT NULL DEFAULT ''
);

-- == setup lists (reason codes, finance charges, payment terms, number series, account groups, account managers) ==
-- The setup lists: each row has a code unique within its list, a name and the inactive flag.
-- Reason codes; Type: 0 blank, 1 adjustment, 2 hold, 3 reversal (undo), 4 unapply.
CREATE TABLE IF NOT EXISTS [AR_ReasonCode] (
	[ID] int NOT NULL AUTO_INCREMENT PRIMARY KEY,
	[Code] varchar(20) NOT NULL,
	[Name] varchar(50) NOT NULL DEFAULT '',
	[Inactive] tinyint(1) NOT NULL DEFAULT 0,
	[Type] int NOT NULL DEFAULT 0,
	UNIQUE KEY [UX_AR_ReasonCode_Code] ([Code])
);

-- Finance charges: the yearly interest rate in percent, the least charge, and whether earlier
-- finance charges are charged on too.
CREATE TABLE IF NOT EXISTS [AR_FinanceCharge] (
	[ID] int NOT NULL AUTO_INCREMENT PRIMARY KEY,
	[Code] varchar(20) NOT NULL,
	[Name] varchar(50) NOT NULL DEFAULT '',
	[Inactive] tinyint(1) NOT NULL DEFAULT 0,
	[ApplyToFinCharge] tinyint(1) NOT NULL DEFAULT 0,
	[MinimumCharge] decimal(19,4) NOT NULL DEFAULT 0,
	[AnnualInterestRate] double NOT NULL DEFAULT 0,
	UNIQUE KEY [UX_AR_FinanceCharge_Code] ([Code])
);

-- Payment terms; DateDueType: 0 from the closing date, 1 from the invoice date; GracePeriod in days.
CREATE TABLE IF NOT EXISTS [AR_PaymentTerms] (
	[ID] int NOT NULL AUTO_INCREMENT PRIMARY KEY,
	[Code] varchar(20) NOT NULL,
	[Name] varchar(50) NOT NULL DEFAULT '',
	[Inactive] tinyint(1) NOT NULL DEFAULT 0,
	[DateDueType] int NOT NULL DEFAULT 0,
	[GracePeriod] smallint NOT NULL DEFAULT 0,
	[MinimumPayment] decimal(19,4) NOT NULL DEFAULT 0,
	UNIQUE KEY [UX_AR_PaymentTerms_Code] ([Code])
);

-- Number series: a number is Prefix followed by the running number padded to NoOfDigit digits;
-- LastUsed is the last number given out.
CREATE TABLE IF NOT EXISTS [NumberSeries] (
	[ID] int NOT NULL AUTO_INCREMENT PRIMARY KEY,
	[Code] varchar(20) NOT NULL,
	[Name] varchar(50) NOT NULL DEFAULT '',
	[Inactive] tinyint(1) NOT NULL DEFAULT 0,
	[Prefix] varchar(5) NOT NULL DEFAULT '',
	[NoOfDigit] tinyint unsigned NOT NULL DEFAULT 0,
	[LastUsed] int NOT NULL DEFAULT 0,
	UNIQUE KEY [UX_NumberSeries_Code] ([Code])
);

-- Account managers.
CREATE TABLE IF NOT EXISTS [AR_AccountManager] (
	[ID] int NOT NULL AUTO_INCREMENT PRIMARY KEY,
	[Code] varchar(20) NOT NULL,
	[Name] varchar(50) NOT NULL DEFAULT '',
	[Inactive] tinyint(1) NOT NULL DEFAULT 0,
	[Title] varchar(20) NULL,
	[FirstName] varchar(50) NULL,
	[MiddleName] varchar(50) NULL,
	[LastName] varchar(50) NULL,
	[Suffix] varchar(20) NULL,
	[PhoneNumber] varchar(30) NULL,
	[MobileNumber] varchar(30) NULL,
	[EMail] varchar(255) NULL,
	UNIQUE KEY [UX_AR_AccountManager_Code] ([Code])
);

-- Account groups: the defaults of a new account of the group (0: none). ApplicationMethod:
-- 0 manual, 1 oldest first; CreditLimitCheck: 0 account, 1 customer, 2 both.
CREATE TABLE IF NOT EXISTS [AR_AccountGroup] (
	[ID] int NOT NULL AUTO_INCREMENT PRIMARY KEY,
	[Code] varchar(20) NOT NULL,
	[Name] varchar(50) NOT NULL DEFAULT '',
	[Inactive] tinyint(1) NOT NULL DEFAULT 0,
	[CreditLimit] decimal(19,4) NOT NULL DEFAULT 0,
	[ApplicationMethod] int NOT NULL DEFAULT 0,
	[CreditLimitCheck] int NOT NULL DEFAULT 0,
	[ManagerID] int NOT NULL DEFAULT 0,
	[FinChargeID] int NOT NULL DEFAULT 0,
	[PayTermsID] int NOT NULL DEFAULT 0,
	[NumberSeriesID] int NOT NULL DEFAULT 0,
	[StatementTypeID] int NOT NULL DEFAULT 0,
	UNIQUE KEY [UX_AR_AccountGroup_Code] ([Code])
);

-- == configuration ==
-- The module's settings (accounting defaults, POS configuration): one row per value, Section the
-- settings class (AccountSettings, AccountPosSettings, ...) and Name its property.
CREATE TABLE IF NOT EXISTS [AR_Setting] (
	[Section] varchar(64) NOT NULL,
	[Name] varchar(64) NOT NULL,
	[Value] varchar(1000) NULL,
	PRIMARY KEY ([Section], [Name])
);

-- == accounts ==

CREATE TABLE IF NOT EXISTS AR_Account (
	ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
	Number VARCHAR(20) NOT NULL,
	Type INT NOT NULL DEFAULT 0,
	Status INT NOT NULL DEFAULT 0,
	Name VARCHAR(100) NOT NULL DEFAULT '',
	Title VARCHAR(20) NULL,
	FirstName VARCHAR(50) NULL,
	MiddleName VARCHAR(50) NULL,
	LastName VARCHAR(50) NULL,
	Suffix VARCHAR(20) NULL,
	JobTitle VARCHAR(50) NULL,
	Company VARCHAR(100) NULL,
	GroupID INT NOT NULL DEFAULT 0,
	ManagerID INT NOT NULL DEFAULT 0,
	PayTermsID INT NOT NULL DEFAULT 0,
	FinChargeID INT NOT NULL DEFAULT 0,
	StatementTypeID INT NOT NULL DEFAULT 0,
	BillingAccount INT NOT NULL DEFAULT 0,
	CreditLimit DECIMAL(19,4) NOT NULL DEFAULT 0,
	CreditLimitCheck INT NOT NULL DEFAULT 0,
	ApplicationMethod INT NOT NULL DEFAULT 0,
	StatementDelivery INT NOT NULL DEFAULT 0,
	StatementAddress VARCHAR(255) NULL,
	Balance DECIMAL(19,4) NOT NULL DEFAULT 0,
	BalanceDue DECIMAL(19,4) NOT NULL DEFAULT 0,
	CustomerBalance DECIMAL(19,4) NOT NULL DEFAULT 0,
	ClosingBalance DECIMAL(19,4) NOT NULL DEFAULT 0,
	ClosingDate DATETIME NULL,
	LastStatement INT NOT NULL DEFAULT 0,
	DateOpened DATETIME NULL,
	AddressLine1 VARCHAR(100) NULL,
	AddressLine2 VARCHAR(100) NULL,
	AddressCity VARCHAR(50) NULL,
	AddressState VARCHAR(50) NULL,
	AddressZip VARCHAR(20) NULL,
	AddressCountry VARCHAR(50) NULL,
	AddressPhone VARCHAR(30) NULL,
	AddressMobile VARCHAR(30) NULL,
	AddressFax VARCHAR(30) NULL,
	AddressEMail VARCHAR(100) NULL,
	AddressHomePage VARCHAR(100) NULL,
	CustomText1 VARCHAR(100) NULL,
	CustomText2 VARCHAR(100) NULL,
	CustomText3 VARCHAR(100) NULL,
	CustomText4 VARCHAR(100) NULL,
	CustomText5 VARCHAR(100) NULL,
	CustomNumber1 DECIMAL(19,4) NULL,
	CustomNumber2 DECIMAL(19,4) NULL,
	CustomNumber3 DECIMAL(19,4) NULL,
	CustomNumber4 DECIMAL(19,4) NULL,
	CustomNumber5 DECIMAL(19,4) NULL,
	CustomDate1 DATETIME NULL,
	CustomDate2 DATETIME NULL,
	CustomDate3 DATETIME NULL,
	CustomDate4 DATETIME NULL,
	CustomDate5 DATETIME NULL,
	Notes TEXT NULL,
	StoreID INT NOT NULL DEFAULT 0,
	SyncGuid VARCHAR(36) NULL,
	LastUpdated DATETIME NULL,
	UNIQUE KEY UX_AR_Account_Number (Number),
	KEY IX_AR_Account_BillingAccount (BillingAccount)
);

CREATE TABLE IF NOT EXISTS AR_AccountLink (
	ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
	AccountID INT NOT NULL,
	LinkType INT NOT NULL DEFAULT 1,
	ContactID INT NOT NULL DEFAULT 0,
	StoreID INT NOT NULL DEFAULT 0,
	Number VARCHAR(30) NULL,
	Title VARCHAR(20) NULL,
	FirstName VARCHAR(50) NULL,
	LastName VARCHAR(50) NULL,
	Company VARCHAR(100) NULL,
	Address1 VARCHAR(100) NULL,
	Address2 VARCHAR(100) NULL,
	City VARCHAR(50) NULL,
	State VARCHAR(50) NULL,
	Zip VARCHAR(20) NULL,
	Country VARCHAR(50) NULL,
	PhoneNumber VARCHAR(30) NULL,
	EMail VARCHAR(100) NULL,
	LastUpdated DATETIME NULL,
	UNIQUE KEY UX_AR_AccountLink_Contact (LinkType, ContactID, StoreID),
	KEY IX_AR_AccountLink_Account (AccountID)
);

CREATE TABLE IF NOT EXISTS AR_CustomField (
	FormID INT NOT NULL,
	FieldType VARCHAR(10) NOT NULL,
	FieldIndex INT NOT NULL,
	Caption VARCHAR(50) NOT NULL DEFAULT '',
	PRIMARY KEY (FormID, FieldType, FieldIndex)
);

-- == ledger and journal ==
-- AR_Journal: one row per posting (Mode: 0 new entry, 1 apply, 2 unapply, 3 undo); LedgerEntryID is the
-- entry it made or acted on. AR_Ledger: the entries; Amount is the entry's own amount (charges
-- positive, payments negative), Balance what is still open of it (the sum of its details); Open is 0
-- while its Balance is 0; ClosingDate is set by the billing cycle that closes it into a statement.
-- AR_LedgerDetail: every amount that made up or changed an entry (its initial amount, applications
-- to and from AppliedEntryID, their unapply (UnapplyEntryID the detail that undid it) and undo).
CREATE TABLE IF NOT EXISTS [AR_Journal] (
	[ID] int NOT NULL AUTO_INCREMENT PRIMARY KEY,
	[GUID] varchar(40) NOT NULL DEFAULT '',
	[Mode] int NOT NULL DEFAULT 0,
	[AccountID] int NOT NULL DEFAULT 0,
	[CustomerID] int NOT NULL DEFAULT 0,
	[StoreID] int NOT NULL DEFAULT 0,
	[LedgerType] int NOT NULL DEFAULT 0,
	[DocumentType] int NOT NULL DEFAULT 0,
	[DocumentID] int NOT NULL DEFAULT 0,
	[PostingDate] datetime NOT NULL,
	[DueDate] datetime NULL,
	[Amount] decimal(19,4) NOT NULL DEFAULT 0,
	[Reference] varchar(20) NOT NULL DEFAULT '',
	[Description] varchar(50) NOT NULL DEFAULT '',
	[ReasonID] int NOT NULL DEFAULT 0,
	[HoldReasonID] int NOT NULL DEFAULT 0,
	[UndoReasonID] int NOT NULL DEFAULT 0,
	[ApplicationMethod] int NOT NULL DEFAULT 0,
	[LedgerEntryID] int NOT NULL DEFAULT 0,
	[UserID] int NOT NULL DEFAULT 0,
	[LastUpdated] datetime NULL
);
CREATE TABLE IF NOT EXISTS [AR_Ledger] (
	[ID] int NOT NULL AUTO_INCREMENT PRIMARY KEY,
	[JournalID] int NOT NULL DEFAULT 0,
	[AccountID] int NOT NULL DEFAULT 0,
	[CustomerID] int NOT NULL DEFAULT 0,
	[StoreID] int NOT NULL DEFAULT 0,
	[PostingDate] datetime NOT NULL,
	[DueDate] datetime NULL,
	[LedgerType] int NOT NULL DEFAULT 0,
	[DocumentType] int NOT NULL DEFAULT 0,
	[DocumentID] int NOT NULL DEFAULT 0,
	[DocumentNumber] varchar(20) NOT NULL DEFAULT '',
	[LinkType] int NOT NULL DEFAULT 0,
	[LinkNumber] varchar(30) NOT NULL DEFAULT '',
	[Reference] varchar(20) NOT NULL DEFAULT '',
	[Description] varchar(50) NOT NULL DEFAULT '',
	[CurrencyID] int NOT NULL DEFAULT 0,
	[Amount] decimal(19,4) NOT NULL DEFAULT 0,
	[Balance] decimal(19,4) NOT NULL DEFAULT 0,
	[Open] bit NOT NULL DEFAULT 1,
	[ClosingDate] datetime NULL,
	[ClosingEntry] bit NOT NULL DEFAULT 0,
	[ReasonID] int NOT NULL DEFAULT 0,
	[HoldReasonID] int NOT NULL DEFAULT 0,
	[UndoReasonID] int NOT NULL DEFAULT 0,
	[Comment] varchar(255) NOT NULL DEFAULT '',
	[LastUpdated] datetime NULL,
	KEY [IX_AR_Ledger_Account] ([AccountID], [Open]),
	KEY [IX_AR_Ledger_Customer] ([CustomerID], [Open])
);
CREATE TABLE IF NOT EXISTS [AR_LedgerDetail] (
	[ID] int NOT NULL AUTO_INCREMENT PRIMARY KEY,
	[LedgerEntryID] int NOT NULL,
	[JournalID] int NOT NULL DEFAULT 0,
	[PostingDate] datetime NOT NULL,
	[DetailType] int NOT NULL DEFAULT 0,
	[Reference] varchar(20) NOT NULL DEFAULT '',
	[Amount] decimal(19,4) NOT NULL DEFAULT 0,
	[AmountLCY] decimal(19,4) NOT NULL DEFAULT 0,
	[AmountACY] decimal(19,4) NOT NULL DEFAULT 0,
	[AppliedEntryID] int NOT NULL DEFAULT 0,
	[UnapplyEntryID] int NOT NULL DEFAULT 0,
	[UnapplyReasonID] int NOT NULL DEFAULT 0,
	[LastUpdated] datetime NULL,
	KEY [IX_AR_LedgerDetail_Entry] ([LedgerEntryID])
);

-- == statements ==
-- The statements that the billing cycle closes (one per account and cycle: the balance at the
-- closing date, the previous closing date, how often it was printed or sent) and the statement
-- types (the dataset that fills a statement and its designed template, if any). Reference is the
-- reference that the billing cycle was closed with.
CREATE TABLE IF NOT EXISTS AR_Statement (
	ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
	AccountID INT NOT NULL,
	Number INT NOT NULL DEFAULT 0,
	ClosingDate DATETIME NOT NULL,
	ClosingBalance DECIMAL(19,4) NOT NULL DEFAULT 0,
	PreviousDate DATETIME NULL,
	PrintCount INT NOT NULL DEFAULT 0,
	Voided BIT NOT NULL DEFAULT 0,
	FinChargeID INT NOT NULL DEFAULT 0,
	AuditEntryID INT NOT NULL DEFAULT 0,
	UserID INT NOT NULL DEFAULT 0,
	Reference VARCHAR(50) NOT NULL DEFAULT '',
	LastUpdated DATETIME NULL,
	KEY IX_AR_Statement_Account (AccountID, ClosingDate)
);

CREATE TABLE IF NOT EXISTS AR_StatementType (
	ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
	Code VARCHAR(20) NOT NULL,
	Name VARCHAR(50) NOT NULL DEFAULT '',
	DataSet INT NOT NULL DEFAULT 0,
	Options TEXT NULL,
	Template MEDIUMTEXT NULL,
	Inactive BIT NOT NULL DEFAULT 0,
	UNIQUE KEY UX_AR_StatementType_Code (Code)
);
