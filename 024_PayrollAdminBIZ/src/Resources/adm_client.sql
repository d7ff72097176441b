-- Clients: one payroll database (catalog) on one database server each.
USE [Payroll_MasterDB];
CREATE TABLE [dbo].[adm_client] (
    [adm_client_id] [int] IDENTITY(1,1) NOT NULL CONSTRAINT [PK_adm_client] PRIMARY KEY,
    [name] [nvarchar](max) NULL,
    [FK_dbserver_id] [int] NOT NULL CONSTRAINT [FK_adm_client_adm_dbserver] REFERENCES [dbo].[adm_dbserver] ([adm_dbserver_id]),
    [created_on] [datetime] NOT NULL DEFAULT GETDATE(),
    [updated_on] [datetime] NULL,
    [FK_created_by] [int] NULL,
    [FK_updated_by] [int] NULL,
    [catalog] [nvarchar](max) NULL,
    [FK_verantwortlicher] [int] NULL,
    [FK_stellvertreter] [int] NULL,
    [deactivated] [bit] NOT NULL DEFAULT 0,
    [vorlage] [bit] NOT NULL DEFAULT 0,
    [FK_company] [int] NOT NULL DEFAULT ((1000))
);
