-- Creates the SQL login @USER with password @PWD (if missing) and makes it owner of the master database.
-- CREATE LOGIN/USER take no variables, so the names are quoted into dynamic SQL.
IF NOT EXISTS (SELECT 1 FROM sys.server_principals WHERE name = @USER)
BEGIN
    DECLARE @createLogin nvarchar(max) = N'CREATE LOGIN ' + QUOTENAME(@USER) + N' WITH PASSWORD = ' + QUOTENAME(@PWD, '''') + N', DEFAULT_DATABASE = [Payroll_MasterDB], CHECK_POLICY = OFF, CHECK_EXPIRATION = OFF';
    EXEC (@createLogin);
END
DECLARE @createUser nvarchar(max) = N'USE [Payroll_MasterDB]; IF NOT EXISTS (SELECT 1 FROM sys.database_principals WHERE name = ' + QUOTENAME(@USER, '''') + N') CREATE USER ' + QUOTENAME(@USER) + N' FOR LOGIN ' + QUOTENAME(@USER) + N'; ALTER ROLE [db_owner] ADD MEMBER ' + QUOTENAME(@USER) + N';';
EXEC (@createUser);
