-- Database templates (backup files restored as new client databases); content is only kept until
-- the backup files are written to the server (extract_backup_files).
USE [Payroll_MasterDB];
CREATE TABLE [dbo].[adm_db_template2] (
    [adm_db_template_id] [int] IDENTITY(1000,1) NOT NULL CONSTRAINT [PK_adm_db_template_id] PRIMARY KEY,
    [name] [nvarchar](max) NULL,
    [content] [varbinary](max) NULL,
    [md5] [binary](16) NULL
);
