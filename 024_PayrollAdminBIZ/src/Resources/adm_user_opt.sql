-- Options of each user (language, report favourites, open the last client).
USE [Payroll_MasterDB];
CREATE TABLE [dbo].[adm_user_opt] (
    [adm_user_opt_id] [int] IDENTITY(1,1) NOT NULL CONSTRAINT [PK_adm_user_opt] PRIMARY KEY,
    [FK_adm_user] [int] NOT NULL CONSTRAINT [FK_adm_user_opt_adm_user] REFERENCES [dbo].[adm_user] ([adm_user_id]),
    [language] [int] NOT NULL DEFAULT 0,
    [report_fav] [nvarchar](max) NULL,
    [created_on] [datetime] NOT NULL DEFAULT GETDATE(),
    [updated_on] [datetime] NULL,
    [FK_created_by] [int] NULL,
    [FK_updated_by] [int] NULL,
    [use_last_client] [bit] NOT NULL DEFAULT 0
);
