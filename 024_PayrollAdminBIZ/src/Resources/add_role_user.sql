-- The role of each user.
USE [Payroll_MasterDB];
IF COL_LENGTH('adm_user', 'FK_role_id') IS NULL
    ALTER TABLE [dbo].[adm_user] ADD [FK_role_id] [int] NOT NULL DEFAULT 0;
