-- Which user works in which client with which role.
USE [Payroll_MasterDB];
CREATE TABLE [dbo].[adm_usr_role_client] (
    [adm_usr_role_client_id] [int] IDENTITY(1,1) NOT NULL CONSTRAINT [PK_adm_usr_role_client] PRIMARY KEY,
    [FK_client_id] [int] NOT NULL CONSTRAINT [FK_adm_usr_role_client_adm_client] REFERENCES [dbo].[adm_client] ([adm_client_id]),
    [FK_user_id] [int] NOT NULL CONSTRAINT [FK_adm_usr_role_client_adm_user] REFERENCES [dbo].[adm_user] ([adm_user_id]),
    [FK_role_id] [int] NOT NULL CONSTRAINT [FK_adm_usr_role_client_adm_role] REFERENCES [dbo].[adm_role] ([adm_role_id]),
    [created_on] [datetime] NOT NULL DEFAULT GETDATE(),
    [updated_on] [datetime] NULL,
    [FK_created_by] [int] NULL,
    [FK_updated_by] [int] NULL
);
