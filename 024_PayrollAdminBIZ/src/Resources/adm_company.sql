-- Companies with their licence; the default company (1000) takes the clients without a company.
USE [Payroll_MasterDB];
CREATE TABLE [dbo].[adm_company] (
    [adm_company_id] [int] IDENTITY(1000,1) NOT NULL CONSTRAINT [PK_adm_company] PRIMARY KEY,
    [name] [nvarchar](100) NULL,
    [Guid] [uniqueidentifier] NOT NULL DEFAULT NEWID(),
    [License] [varbinary](max) NULL,
    [created_on] [datetime] NOT NULL DEFAULT GETDATE(),
    [updated_on] [datetime] NULL,
    [FK_created_by] [int] NULL,
    [FK_updated_by] [int] NULL,
    [Default] [bit] NOT NULL DEFAULT 0
);
INSERT INTO [dbo].[adm_company] ([name], [Guid], [created_on], [Default]) VALUES (N'Standard', NEWID(), GETDATE(), 1);
