-- Logins of the payroll programs (password: PBKDF2 hash + salt; locked after 5 failed logins).
USE [Payroll_MasterDB];
CREATE TABLE [dbo].[adm_user] (
    [adm_user_id] [int] IDENTITY(1,1) NOT NULL CONSTRAINT [PK_adm_user] PRIMARY KEY,
    [loginname] [nvarchar](max) NULL,
    [firstname] [nvarchar](max) NULL,
    [lastname] [nvarchar](max) NULL,
    [deactivated] [bit] NOT NULL DEFAULT 0,
    [initial_pwd] [bit] NOT NULL DEFAULT 1,
    [bad_pw_count] [int] NOT NULL DEFAULT 0,
    [hash] [varbinary](max) NULL,
    [salt] [varbinary](max) NULL,
    [created_on] [datetime] NOT NULL DEFAULT GETDATE(),
    [updated_on] [datetime] NULL,
    [FK_created_by] [int] NULL,
    [FK_updated_by] [int] NULL,
    [private_email] [nvarchar](max) NULL,
    [company_email] [nvarchar](max) NULL,
    [phonenumber] [nvarchar](max) NULL,
    [address] [nvarchar](100) NULL,
    [locked] [bit] NOT NULL DEFAULT 0,
    [zip] [nvarchar](max) NULL,
    [city] [nvarchar](max) NULL,
    [country] [nvarchar](max) NULL
);
