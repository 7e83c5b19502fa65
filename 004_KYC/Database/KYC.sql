-- The program's database schema (T-SQL for SQL Server). Batches are separated by GO lines.
-- The tables and columns are those the program's statements need, learnt by running its code against the
-- SQL Server stand-in (stubs/SqlServer), which logs each statement it could not run.
create table GeneralRefresh (RefreshCode bigint identity(1,1) primary key, StructureCode bigint, ParentCode bigint, UserCode bigint, Operation nvarchar(20))
GO
create table GeneralDocumentRefresh (RefreshCode bigint identity(1,1) primary key, DocumentCode bigint, ParentCode bigint, UserCode bigint, Operation nvarchar(20))
GO
-- The program's users (KYCUsers, as RightsRepository and LogMaintenanceTasks name it); AccessRights is the list of
-- RightsCode the user holds; Password is Encryption.EncryptString of the password.
create table KYCUsers (UserCode bigint identity(1,1) primary key, FirstName nvarchar(50), LastName nvarchar(50), DisplayName nvarchar(100), LoginName nvarchar(50), Password nvarchar(200), Email nvarchar(100), ContactNo nvarchar(50), Address nvarchar(200), Active bit default 1, AccessRights nvarchar(500) default '', CreatedBy bigint, CreationDate datetime, EditMode int default 0, ModifiedBy bigint default 0)
GO
-- The login seats: one row per logged-in user, its time kept fresh while the user works.
create table LoginUser (UserCode bigint, LoginDateTime datetime)
GO
-- How many users may be logged in at once; set in Administration, the login window refuses a login past it.
create table LoginSeats (Seats int)
GO
insert into LoginSeats (Seats) values (5)
GO
-- The first user, to log in with on a new database: login admin, password admin.
insert into KYCUsers (FirstName, LastName, DisplayName, LoginName, Password, Active, AccessRights) values ('System', 'Administrator', 'Administrator', 'admin', '4rjyA1tt09ffzE/2Wcg7pg==', 1, '1,2,3,4,5,6,7,8,9,10,11,12,13')
GO
-- The data classes of the cabinet. Errors the program catches (KYC.ErrorLogger).
create table ErrorLog (ErrorLogID bigint identity(1,1) primary key, Application nvarchar(100), Module nvarchar(100), Method nvarchar(100), Message nvarchar(max), UserCode bigint, LogDate datetime)
GO
-- Customers (CustomerData.CustomerDatabase); CustID as CUSTOMERSEGMENT names it. Active 0: taken off the list.
create table Customer (CustID bigint identity(1,1) primary key, CustomerCode nvarchar(50), FormNo nvarchar(50), Address nvarchar(500), Phone nvarchar(50), CustomerName nvarchar(200), Title nvarchar(50), NationalID nvarchar(50), PANNo nvarchar(50), Gender int, AgentID bigint default 0, CategoryCode bigint default 0, Active bit default 1, Status int default 0, CreatedBy bigint, CreationDate datetime)
GO
-- Customer documents (CustomerDocuments.DocumentRepository), shaped like GeneralDocument; StructureCode is a CustomerStructure.
create table CustomerDocument (DocumentCode bigint identity(1,1) primary key, Unicode nvarchar(50), CustomerCode bigint, StructureCode bigint, DocumentName nvarchar(260), DocumentData varbinary(max), CreationDate datetime, FiledDate datetime, CurrentLocation nvarchar(1000), UserCode bigint, Approved int default 0, Rejected int default 0, Notes nvarchar(500), ApprovedBy bigint, Deleted bit default 0, DeletedBy bigint, DeletionDate datetime)
GO
create table CustomerDocsearchdata (doccode bigint, searchdata nvarchar(max))
GO
-- Folders: under a customer (CustomerCode 0: under every customer), of general documents, of a user's own documents.
create table CustomerStructure (StructureCode bigint identity(1,1) primary key, StructureName nvarchar(200), Description nvarchar(500), CustomerCode bigint, ParentCode bigint, CreatedBy bigint, CreationDate datetime)
GO
create table GeneralStructure (StructureCode bigint identity(1,1) primary key, Unicode nvarchar(50), StructureName nvarchar(200), ParentCode bigint, Location nvarchar(1000), ReadOnly bit default 0, ReadOnlyBy bigint, ReadOnlyDate datetime, Active bit default 1, CreatedBy bigint, CreationDate datetime, DeletedBy bigint, DeletionDate datetime)
GO
create table PersonalStructure (StructureCode bigint identity(1,1) primary key, Unicode nvarchar(50), StructureName nvarchar(200), ParentCode bigint, UserCode bigint, CreationDate datetime)
GO
-- Folders that ask for a password (PasswordSecurity.PasswordStore); Password as Encryption.EncryptString gives it.
create table StructurePassword (StructureCode bigint primary key, Password nvarchar(200), CreatedBy bigint, CreationDate datetime)
GO
-- Inspections (Inspections.InspectionRecords); EditMode/ModifiedBy: who edits the row (RecordLocks.EditModeLocks).
create table Inspection (InspectionID bigint identity(1,1) primary key, StructureCodes nvarchar(max), UserCodes nvarchar(max), InspectionName nvarchar(200), Machine nvarchar(200), StartDate datetime, EndDate datetime, CreationDate datetime, CreatedBy bigint, EditMode int default 0, ModifiedBy bigint default 0)
GO
-- Who has a document open (DeleteCheckUtilities); DocumentType 0 personal, 1 customer, 2 general.
create table DocumentUse (DocumentCode bigint, DocumentType int, UserCode bigint)
GO
-- Change feeds of customers and of customer folders (Refresh.RefreshRepository, StructRefreshData.RefreshCodeQuery).
create table CustomerRefresh (RefreshCode bigint identity(1,1) primary key, CustomerCode bigint, UserCode bigint, Operation nvarchar(20))
GO
create table StructureRefresh (RefreshCode bigint identity(1,1) primary key, CustomerCode bigint, StructureCode bigint, ParentCode bigint, UserCode bigint, Operation nvarchar(20))
GO
-- What a customer search filters on (Catalog.CategoryStore, Agents.AgentRepository).
create table Category (CategoryCode bigint identity(1,1) primary key, CategoryName nvarchar(200))
GO
create table Agent (AgentID bigint identity(1,1) primary key, AgentCode nvarchar(50))
GO
-- Tables the other data classes name that the classes above read too.
create table GeneralDocument (DocumentCode bigint identity(1,1) primary key, Unicode nvarchar(50), DocumentName nvarchar(260), DocumentData varbinary(max), ParentCode bigint, CreatedBy bigint, CreationDate datetime, FiledDate datetime, CurrentLocation nvarchar(1000), ReferenceNo nvarchar(100), Approved int default 0, Rejected int default 0, Notes nvarchar(500), ApprovedBy bigint, RejectedBy bigint, App_RejDate datetime, Deleted bit default 0, DeletedBy bigint, DeletionDate datetime)
GO
create table PersonalDocument (DocumentCode bigint identity(1,1) primary key, Unicode nvarchar(50), DocumentName nvarchar(260), UserCode bigint, DocumentData varbinary(max), CreationDate datetime, FiledDate datetime, ParentCode bigint, CurrentLocation nvarchar(1000))
GO
create table GeneralDocsearchdata (doccode bigint, searchdata nvarchar(max))
GO
create table PersonalDocsearchdata (doccode bigint, searchdata nvarchar(max))
GO
create table Segment (SegmentCode bigint identity(1,1) primary key, SegmentName nvarchar(200), Description nvarchar(500), CreationDate datetime, CreatedBy bigint)
GO
create table CustomerSegment (CustID bigint, SegmentCode bigint)
GO
create table StructureAccess (StructureCode bigint, UserCode nvarchar(max), CreationDate datetime, CreatedBy bigint)
GO
create table ActionLog (ActionLogID bigint primary key, Action_Name nvarchar(200), Action nvarchar(max), Action_Date datetime, UserCode bigint)
GO
-- Change feed of the customers' documents (Refresh.DocumentRefreshRepository reads it with select *; Structure.Refreshdocument
-- reads [1] DocumentCode, [2] CustomerCode, [3] ParentCode, [5] Operation).
create table docrefresh (RefreshCode bigint identity(1,1) primary key, DocumentCode bigint, CustomerCode bigint, ParentCode bigint, UserCode bigint, Operation nvarchar(20))
GO
-- The rights a user can hold (KYCUsers.AccessRights lists their RightsCode); PermissionLoader reads them at login.
create table RIGHTS (RightsCode bigint identity(1,1) primary key, RightName nvarchar(100))
GO
-- The rights that Security.PermissionLoader looks for by name (eleven of its permissions ask for the empty name);
-- the first user holds them all.
insert into RIGHTS (RightName) values ('Create_Edit_User'), ('Delete_User'), ('Create_Edit_Customer'), ('Delete_Customer'), ('Add_Edit_Category'), ('Export_Structure'), ('Import_Structure'), ('Import_Customer'), ('Print'), ('Create_Edit_Agent'), ('Delete_Agent'), ('Document_Delete'), ('')
GO
-- The mail server the program sends through (MailSettings.SmtpSettingsStore; one row, Password encrypted).
create table SMTP_Settings (Email_From nvarchar(200), SMTP_Server nvarchar(200), UserName nvarchar(200), Password nvarchar(200), Port int, SSL int)
GO
