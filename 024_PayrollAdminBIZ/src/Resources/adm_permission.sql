-- Permissions (rows added by the program from StandardPermissions).
USE [Payroll_MasterDB];
CREATE TABLE [dbo].[adm_permission] (
    [adm_permission_id] [int] IDENTITY(1,1) NOT NULL CONSTRAINT [PK_adm_permission] PRIMARY KEY,
    [descriptionDE] [nvarchar](max) NULL,
    [descriptionFR] [nvarchar](max) NULL,
    [descriptionIT] [nvarchar](max) NULL,
    [descriptionEN] [nvarchar](max) NULL,
    [created_on] [datetime] NOT NULL DEFAULT GETDATE(),
    [updated_on] [datetime] NULL,
    [FK_created_by] [int] NULL,
    [FK_updated_by] [int] NULL,
    [FK_parent_id] [int] NULL,
    [name] [nvarchar](100) NULL,
    [old_id] [int] NULL
);
