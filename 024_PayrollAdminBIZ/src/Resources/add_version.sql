-- The base version of a new master database; the master migration suites (1.1 and later) run from here.
USE [Payroll_MasterDB];
IF NOT EXISTS (SELECT 1 FROM [dbo].[adm_version])
    INSERT INTO [dbo].[adm_version] ([version], [description]) VALUES (N'1.0', N'Master-Datenbank erstellt');
