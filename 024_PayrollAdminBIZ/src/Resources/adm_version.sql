-- Master database versions, and the master tables of the later master versions
-- (configuration, migration records, AHV/FAK tables, QST tariffs).
USE [Payroll_MasterDB];
CREATE TABLE [dbo].[adm_version] (
    [adm_version_id] [int] IDENTITY(1,1) NOT NULL CONSTRAINT [PK_adm_version] PRIMARY KEY,
    [version] [nvarchar](50) NULL,
    [description] [nvarchar](max) NULL
);
CREATE TABLE [dbo].[adm_migration] (
    [adm_migration_id] [int] IDENTITY(1,1) NOT NULL CONSTRAINT [PK_adm_migration] PRIMARY KEY,
    [name] [nvarchar](max) NULL,
    [executed] [bit] NOT NULL DEFAULT 0,
    [created_on] [datetime] NOT NULL DEFAULT GETDATE(),
    [updated_on] [datetime] NULL,
    [FK_created_by] [int] NULL,
    [FK_updated_by] [int] NULL
);
CREATE TABLE [dbo].[adm_config] (
    [adm_config_id] [int] IDENTITY(1,1) NOT NULL CONSTRAINT [PK_adm_config] PRIMARY KEY,
    [Key] [nvarchar](100) NULL,
    [Value] [nvarchar](max) NULL,
    [Bezeichnung0] [nvarchar](100) NULL,
    [Bezeichnung1] [nvarchar](100) NULL,
    [Bezeichnung2] [nvarchar](100) NULL,
    [Bezeichnung3] [nvarchar](100) NULL
);
-- The configuration keys the programs read from it (download addresses of the QST tariffs, the bank master data and the
-- municipalities, the salary certificate guide: set on the Params page).
INSERT INTO [dbo].[adm_config] ([Key], [Value], [Bezeichnung0]) VALUES (N'TaxAtSource_URL', N'', N'QST-Tarife: Download-Adresse'),
    (N'Bankenstamm_URL', N'', N'Bankenstamm: Download-Adresse'), (N'Municipalities_URL', N'', N'Gemeinden: Download-Adresse'),
    (N'Lohnausweis_URL', N'', N'Wegleitung zum Lohnausweis');
CREATE TABLE [dbo].[adm_vers_hist] (
    [key_vers_hist] [int] IDENTITY(1,1) NOT NULL CONSTRAINT [PK_adm_vers_hist] PRIMARY KEY,
    [von] [datetime] NOT NULL,
    [bemerkung] [nvarchar](max) NULL,
    [kanton] [nvarchar](2) NULL,
    [verstype] [int] NOT NULL DEFAULT ((5011))
);
CREATE TABLE [dbo].[adm_vers_data] (
    [key_vers_data] [int] IDENTITY(1,1) NOT NULL CONSTRAINT [PK_adm_vers_data] PRIMARY KEY,
    [codenummer] [int] NOT NULL DEFAULT 0,
    [wert] [float] NULL,
    [fromdate] [datetime] NULL,
    [todate] [datetime] NULL,
    [insertdate] [datetime] NULL,
    [insertuser] [nvarchar](max) NULL,
    [insertmachine] [nvarchar](max) NULL,
    [pg] [nvarchar](max) NULL,
    [fk_versichhist] [int] NOT NULL,
    [archived] [bit] NULL,
    [bezeichnung0] [nvarchar](50) NULL,
    [bezeichnung1] [nvarchar](50) NULL,
    [bezeichnung2] [nvarchar](50) NULL,
    [bezeichnung3] [nvarchar](50) NULL,
    [kommentar0] [nvarchar](500) NULL,
    [kommentar1] [nvarchar](500) NULL,
    [kommentar2] [nvarchar](500) NULL,
    [kommentar3] [nvarchar](500) NULL
);
CREATE TABLE [dbo].[adm_dyn_ahv] (
    [key_dyn_ahv] [int] IDENTITY(1,1) NOT NULL CONSTRAINT [PK_adm_dyn_ahv] PRIMARY KEY,
    [fk_versichhist] [int] NOT NULL,
    [Zeile] [int] NOT NULL DEFAULT 0,
    [Code] [nvarchar](100) NULL,
    [Bezeichnung0] [nvarchar](max) NULL,
    [Bezeichnung1] [nvarchar](max) NULL,
    [Bezeichnung2] [nvarchar](max) NULL,
    [Bezeichnung3] [nvarchar](max) NULL,
    [Lohn_ab] [float] NOT NULL DEFAULT 0,
    [Lohn_bis] [float] NOT NULL DEFAULT 0,
    [AN_m] [float] NOT NULL DEFAULT 0,
    [AN_w] [float] NOT NULL DEFAULT 0,
    [AG_m] [float] NOT NULL DEFAULT 0,
    [AG_w] [float] NOT NULL DEFAULT 0,
    [Bemerkung0] [nvarchar](max) NULL,
    [Bemerkung1] [nvarchar](max) NULL,
    [Bemerkung2] [nvarchar](max) NULL,
    [Bemerkung3] [nvarchar](max) NULL,
    [Archived] [bit] NOT NULL DEFAULT 0
);
CREATE TABLE [dbo].[adm_dyn_fak] (
    [key_dyn_fak] [int] IDENTITY(1,1) NOT NULL CONSTRAINT [PK_adm_dyn_fak] PRIMARY KEY,
    [fk_versichhist] [int] NOT NULL,
    [zeile] [int] NULL,
    [zulagenart] [int] NOT NULL DEFAULT 0,
    [operatorvon] [int] NULL,
    [operatorbis] [int] NULL,
    [vonalter] [int] NULL,
    [bisalter] [int] NULL,
    [vonkinder] [int] NULL,
    [biskinder] [int] NULL,
    [monatsansatz] [float] NULL,
    [stundenansatz] [float] NULL,
    [tagesansatz] [float] NULL
);
CREATE TABLE [dbo].[adm_qsttarif] (
    [Key_QstTarif] [int] IDENTITY(1,1) NOT NULL CONSTRAINT [PK_adm_qsttarif] PRIMARY KEY,
    [RecordArt] [nvarchar](2) NULL,
    [Transaktionsart] [nvarchar](2) NULL,
    [Kanton] [nvarchar](2) NULL,
    [QstCode] [nvarchar](10) NULL,
    [GültigAb] [datetime] NULL,
    [EinkommenAb] [float] NOT NULL DEFAULT 0,
    [Schritt] [float] NOT NULL DEFAULT 0,
    [Geschlecht] [nvarchar](1) NULL,
    [AnzKinder] [int] NOT NULL DEFAULT 0,
    [SteuerFr] [float] NOT NULL DEFAULT 0,
    [SteuerPr] [float] NOT NULL DEFAULT 0,
    [Status] [nvarchar](3) NULL,
    [Year] [int] NOT NULL DEFAULT 0
);
CREATE TABLE [dbo].[adm_qsttarif_import] (
    [Key_QstTarif_Import] [int] IDENTITY(1,1) NOT NULL CONSTRAINT [PK_adm_qsttarif_import] PRIMARY KEY,
    [ImportDate] [datetime] NOT NULL,
    [Filename] [nvarchar](100) NULL,
    [Year] [int] NOT NULL DEFAULT 0
);
