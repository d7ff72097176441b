-- Database servers that hold the client databases.
USE [Payroll_MasterDB];
CREATE TABLE [dbo].[adm_dbserver] (
    [adm_dbserver_id] [int] IDENTITY(1,1) NOT NULL CONSTRAINT [PK_adm_dbserver] PRIMARY KEY,
    [name] [nvarchar](max) NULL,
    [user] [nvarchar](max) NULL,
    [pwd] [varbinary](max) NULL,
    [integrated_security] [bit] NOT NULL DEFAULT 0,
    [created_on] [datetime] NOT NULL DEFAULT GETDATE(),
    [updated_on] [datetime] NULL,
    [FK_created_by] [int] NULL,
    [FK_updated_by] [int] NULL
);
