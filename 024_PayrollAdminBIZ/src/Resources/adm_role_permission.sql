-- Permissions of each role.
USE [Payroll_MasterDB];
CREATE TABLE [dbo].[adm_role_permission] (
    [adm_role_permission_id] [int] IDENTITY(1,1) NOT NULL CONSTRAINT [PK_adm_role_permission] PRIMARY KEY,
    [FK_permission_id] [int] NOT NULL CONSTRAINT [FK_adm_role_permission_adm_permission] REFERENCES [dbo].[adm_permission] ([adm_permission_id]),
    [FK_role_id] [int] NOT NULL CONSTRAINT [FK_adm_role_permission_adm_role] REFERENCES [dbo].[adm_role] ([adm_role_id]),
    [created_on] [datetime] NOT NULL DEFAULT GETDATE(),
    [updated_on] [datetime] NULL,
    [FK_created_by] [int] NULL,
    [FK_updated_by] [int] NULL
);
