-- Plain schema of the tables that raw SQL reads (unquoted names) and of the tables that
-- migration 20241209150902 updates (quoted names, as EF writes them). Run after EF creates its model.
CREATE TABLE Employees (EmployeeCode int PRIMARY KEY, DivisionCode int, DepartmentCode int, PositionCode int, SectionCode int);
CREATE TABLE Divisions (DivisionCode int PRIMARY KEY);
CREATE TABLE Departments (DepartmentCode int PRIMARY KEY);
CREATE TABLE Positions (PositionCode int PRIMARY KEY);
CREATE TABLE Sections (SectionCode int PRIMARY KEY);
CREATE TABLE SecurityUser (EmployeeCode int, SecurityGroupCode varchar(50));
CREATE TABLE OverTimeRequests (Id bigint PRIMARY KEY, EmployeeId bigint, OverTimeDate timestamp, Hours decimal(9, 2),
    LookupKey bigint, FkReferenceColumnKey bigint, PermissionRoleColumnKey bigint);

CREATE SCHEMA dbo;
-- one row a piece of the list, in a column val
CREATE FUNCTION dbo.f_split(list varchar, delimiter varchar) RETURNS TABLE (val varchar)
    AS $$ SELECT unnest(string_to_array(list, delimiter)) $$ LANGUAGE sql;

CREATE TABLE "Brands" ("Id" uuid PRIMARY KEY, "CreatedDate" timestamptz, "CreatedUserId" uuid, "IsActive" boolean,
    "IsCancel" boolean, "IsDeleted" boolean, "LastUpdatedDate" timestamptz, "RowVersion" bytea, "Version" int);
CREATE TABLE "Companies" (LIKE "Brands" INCLUDING ALL);
CREATE TABLE "RequestLoansTypes" (LIKE "Brands" INCLUDING ALL);
CREATE TABLE "sysDeviceTypes" (LIKE "Brands" INCLUDING ALL);
CREATE TABLE "sysViewingTypes" (LIKE "Brands" INCLUDING ALL);
CREATE TABLE "sysrequesttypes" (LIKE "Brands" INCLUDING ALL);
CREATE TABLE "Users" ("Id" uuid PRIMARY KEY, "CreatedDate" timestamptz, "LastUpdatedDate" timestamptz, "Password" text, "RowVersion" bytea);
