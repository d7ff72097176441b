-- Drops the master database and its login.
IF DB_ID(N'Payroll_MasterDB') IS NOT NULL
BEGIN
    ALTER DATABASE [Payroll_MasterDB] SET SINGLE_USER WITH ROLLBACK IMMEDIATE;
    DROP DATABASE [Payroll_MasterDB];
END
IF EXISTS (SELECT 1 FROM sys.server_principals WHERE name = N'payrollmaster')
    DROP LOGIN [payrollmaster];
