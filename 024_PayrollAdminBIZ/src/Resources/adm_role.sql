-- Roles (SysAdmin, Admin, PowerUser, User, Controlling; the rows are added by the program).
USE [Payroll_MasterDB];
CREATE TABLE [dbo].[adm_role] (
    [adm_role_id] [int] IDENTITY(1,1) NOT NULL CONSTRAINT [PK_adm_role] PRIMARY KEY,
    [descriptionDE] [nvarchar](max) NULL,
    [descriptionFR] [nvarchar](max) NULL,
    [descriptionIT] [nvarchar](max) NULL,
    [descriptionEN] [nvarchar](max) NULL,
    [created_on] [datetime] NOT NULL DEFAULT GETDATE(),
    [updated_on] [datetime] NULL,
    [FK_created_by] [int] NULL,
    [FK_updated_by] [int] NULL,
    [name] [nvarchar](100) NULL
);
