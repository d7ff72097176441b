-- Client database schema (current version, 8.776), created whole on an empty database: the sal_* tables
-- with the columns the code uses (002's Dapper entities, the SM2.BIZ XPO classes, the SQL the services send)
-- and the report views 020 reads. The numbered suite scripts (Client_Schema_NNN, Client_Update_NNN) were lost
-- and are empty; a database made from this script is at DBVersion 8.776. Batches are separated by GO lines.
CREATE TABLE [dbo].[sal_version] (
    [DBVersion] float NULL,
    [AppVersion] nvarchar(50) NULL,
    [hashid] varchar(max) NOT NULL DEFAULT '',
    [ReportVersion] float NULL,
    [LohnartVersion] float NULL
);
GO
CREATE TABLE [dbo].[sal_document] (
    [sal_document_id] [int] IDENTITY(1,1) NOT NULL CONSTRAINT [PK_sal_document] PRIMARY KEY,
    [name] nvarchar(max) NULL,
    [size] bigint NOT NULL DEFAULT 0,
    [created_on] datetime NOT NULL DEFAULT '1900-01-01',
    [updated_on] datetime NULL,
    [FK_created_by] int NULL,
    [FK_updated_by] int NULL,
    [owner] int NOT NULL DEFAULT 0,
    [md5] varbinary(max) NULL,
    [description] nvarchar(max) NULL,
    [FK_owner] int NULL,
    [Type] nvarchar(10) NULL
);
GO
CREATE TABLE [dbo].[sal_documentdata] (
    [sal_documentdata_id] [int] IDENTITY(1,1) NOT NULL CONSTRAINT [PK_sal_documentdata] PRIMARY KEY,
    [FK_document_id] int NOT NULL DEFAULT 0,
    [data] varbinary(max) NULL,
    [updated_on] datetime NULL,
    [FK_created_by] int NULL,
    [FK_updated_by] int NULL,
    [created_on] datetime NOT NULL DEFAULT '1900-01-01'
);
GO
CREATE TABLE [dbo].[sal_versicherungenHist] (
    [key_versicherungshist] [int] IDENTITY(1,1) NOT NULL CONSTRAINT [PK_sal_versicherungenHist] PRIMARY KEY,
    [fk_versicherung] int NOT NULL DEFAULT 0,
    [Von] datetime NOT NULL DEFAULT '1900-01-01',
    [Bemerkung] nvarchar(255) NULL
);
GO
CREATE TABLE [dbo].[sal_lohncodeHist] (
    [key_lohncodeHist] [int] IDENTITY(1,1) NOT NULL CONSTRAINT [PK_sal_lohncodeHist] PRIMARY KEY,
    [fk_mitarbeiter] int NOT NULL DEFAULT 0,
    [Von] datetime NOT NULL DEFAULT '1900-01-01',
    [Bis] datetime NULL,
    [Bemerkung] nvarchar(255) NULL
);
GO
CREATE TABLE [dbo].[sal_LohncodeMAHistMapping] (
    [Key_LCMapping] [int] IDENTITY(1,1) NOT NULL CONSTRAINT [PK_sal_LohncodeMAHistMapping] PRIMARY KEY,
    [fk_lchist] int NULL,
    [fk_lohncodes] int NULL,
    [fk_lohncodenr] int NULL,
    [fk_firmaVersich] int NULL,
    [fk_firmaVersichcodenummer] int NULL,
    [fk_versich] int NULL,
    [VersCtrl] int NOT NULL DEFAULT 0,
    [VersCode] nvarchar(255) NULL,
    [VersTyp] int NULL,
    [fk_dynahv] int NULL,
    [fk_dynsuva] int NULL,
    [fk_dynpk] int NULL,
    [fk_dynfak] int NULL,
    [fk_bvgtabellen] int NULL
);
GO
CREATE TABLE [dbo].[sal_abteilungen] (
    [fk_Firma] int NOT NULL DEFAULT 0,
    [key_abteilung] [int] IDENTITY(1,1) NOT NULL CONSTRAINT [PK_sal_abteilungen] PRIMARY KEY,
    [bezeichnung0] nvarchar(255) NULL,
    [bezeichnung1] nvarchar(255) NULL,
    [bezeichnung2] nvarchar(255) NULL,
    [bezeichnung3] nvarchar(255) NULL,
    [kuerzel] nvarchar(255) NULL,
    [fromdate] datetime NULL,
    [todate] datetime NULL,
    [insertdate] datetime NOT NULL DEFAULT '1900-01-01',
    [insertuser] nvarchar(255) NULL,
    [insertmachine] nvarchar(255) NULL,
    [inaktiv] bit NOT NULL DEFAULT 0
);
GO
CREATE TABLE [dbo].[sal_anreden] (
    [key_anrede] [int] IDENTITY(1,1) NOT NULL CONSTRAINT [PK_sal_anreden] PRIMARY KEY,
    [bezeichnung0] nvarchar(255) NULL,
    [bezeichnung1] nvarchar(255) NULL,
    [bezeichnung2] nvarchar(255) NULL,
    [bezeichnung3] nvarchar(255) NULL,
    [kuerzel] nvarchar(255) NULL,
    [geschlecht] nvarchar(255) NULL
);
GO
CREATE TABLE [dbo].[sal_bankenstamm] (
    [key_bank] [int] IDENTITY(1,1) NOT NULL CONSTRAINT [PK_sal_bankenstamm] PRIMARY KEY,
    [bcnummer] nvarchar(255) NULL,
    [filialid] nvarchar(255) NULL,
    [bankengruppe] nvarchar(255) NULL,
    [sicnummer] nvarchar(255) NULL,
    [hauptsitz] nvarchar(255) NULL,
    [bcart] nvarchar(255) NULL,
    [sicteilnahme] nvarchar(255) NULL,
    [eurosicteilnahme] nvarchar(255) NULL,
    [sprachcode] nvarchar(255) NULL,
    [kurzbezeichnung] nvarchar(255) NULL,
    [Bank_Institut] nvarchar(255) NULL,
    [Domizil_Quartier] nvarchar(255) NULL,
    [Postadresse] nvarchar(255) NULL,
    [plz] nvarchar(255) NULL,
    [ort] nvarchar(255) NULL,
    [Swift] nvarchar(255) NULL,
    [fromdate] datetime NOT NULL DEFAULT '1900-01-01',
    [todate] datetime NOT NULL DEFAULT '1900-01-01',
    [insertdate] datetime NOT NULL DEFAULT '1900-01-01',
    [insertuser] nvarchar(255) NULL,
    [insertmachine] nvarchar(255) NULL,
    [ISOCode] nvarchar(255) NULL,
    [isdeleted] bit NOT NULL DEFAULT 0,
    [BuildingNumber] nvarchar(255) NULL
);
GO
CREATE TABLE [dbo].[sal_bur] (
    [BUR_ID] [int] IDENTITY(1,1) NOT NULL CONSTRAINT [PK_sal_bur] PRIMARY KEY,
    [Nr] nvarchar(255) NULL,
    [Name] nvarchar(255) NULL,
    [Strasse] nvarchar(255) NULL,
    [PLZOrt_ID] int NOT NULL DEFAULT 0,
    [Stunden] float NOT NULL DEFAULT 0,
    [Lektionen] float NOT NULL DEFAULT 0,
    [lohnverantname] nvarchar(255) NULL,
    [lohnverantvorname] nvarchar(255) NULL,
    [lohnveranttelefon] nvarchar(255) NULL,
    [lohnverantemail] nvarchar(255) NULL,
    [fk_lohnverantanrede] int NULL
);
GO
CREATE TABLE [dbo].[sal_burstelle] (
    [BURStell_ID] [int] IDENTITY(1,1) NOT NULL CONSTRAINT [PK_sal_burstelle] PRIMARY KEY,
    [Von] datetime NOT NULL DEFAULT '1900-01-01',
    [fk_Stelle_Key] int NULL,
    [fk_bur] int NULL
);
GO
CREATE TABLE [dbo].[sal_config] (
    [sal_config_id] [int] NOT NULL CONSTRAINT [PK_sal_config] PRIMARY KEY,
    [Key] nvarchar(255) NULL,
    [Value] nvarchar(255) NULL
);
GO
CREATE TABLE [dbo].[sal_dynahv] (
    [Key_dynahv] [int] IDENTITY(1,1) NOT NULL CONSTRAINT [PK_sal_dynahv] PRIMARY KEY,
    [fk_versichhist] int NULL,
    [Zeile] int NOT NULL DEFAULT 0,
    [Code] nvarchar(255) NULL,
    [Lohn_ab] float NOT NULL DEFAULT 0,
    [Lohn_bis] float NOT NULL DEFAULT 0,
    [AN_m] float NOT NULL DEFAULT 0,
    [AN_w] float NOT NULL DEFAULT 0,
    [AG_m] float NOT NULL DEFAULT 0,
    [AG_w] float NOT NULL DEFAULT 0,
    [Archived] bit NOT NULL DEFAULT 0,
    [Bezeichnung0] nvarchar(255) NULL,
    [Bezeichnung1] nvarchar(255) NULL,
    [Bezeichnung2] nvarchar(255) NULL,
    [Bezeichnung3] nvarchar(255) NULL,
    [Bemerkung0] nvarchar(255) NULL,
    [Bemerkung1] nvarchar(255) NULL,
    [Bemerkung2] nvarchar(255) NULL,
    [Bemerkung3] nvarchar(255) NULL
);
GO
CREATE TABLE [dbo].[sal_dynsuva] (
    [Key_dynsuva] [int] IDENTITY(1,1) NOT NULL CONSTRAINT [PK_sal_dynsuva] PRIMARY KEY,
    [fk_versichhist] int NULL,
    [Zeile] int NOT NULL DEFAULT 0,
    [Code] nvarchar(255) NULL,
    [BUAG_m] float NOT NULL DEFAULT 0,
    [BUAG_w] float NOT NULL DEFAULT 0,
    [NBUAN_m] float NOT NULL DEFAULT 0,
    [NBUAN_w] float NOT NULL DEFAULT 0,
    [NBUAG_m] float NOT NULL DEFAULT 0,
    [NBUAG_w] float NOT NULL DEFAULT 0,
    [Archived] bit NOT NULL DEFAULT 0,
    [Bezeichnung0] nvarchar(255) NULL,
    [Bezeichnung1] nvarchar(255) NULL,
    [Bezeichnung2] nvarchar(255) NULL,
    [Bezeichnung3] nvarchar(255) NULL,
    [Bemerkung0] nvarchar(255) NULL,
    [Bemerkung1] nvarchar(255) NULL,
    [Bemerkung2] nvarchar(255) NULL,
    [Bemerkung3] nvarchar(255) NULL
);
GO
CREATE TABLE [dbo].[sal_familienak] (
    [key_familienak] [int] IDENTITY(1,1) NOT NULL CONSTRAINT [PK_sal_familienak] PRIMARY KEY,
    [bezeichnung] nvarchar(255) NULL,
    [tabellenorientiert] int NOT NULL DEFAULT 0,
    [private_tabelle] int NOT NULL DEFAULT 0,
    [qst_prozenttabellen] int NOT NULL DEFAULT 0,
    [qst_frankentabellen] int NOT NULL DEFAULT 0,
    [qst_keinekirchsteuer] int NOT NULL DEFAULT 0,
    [qst_nurkirchsteuer] int NOT NULL DEFAULT 0,
    [qst_berechnungstur] int NOT NULL DEFAULT 0,
    [fk_versicherung] int NULL,
    [fromdate] datetime NOT NULL DEFAULT '1900-01-01',
    [todate] datetime NOT NULL DEFAULT '1900-01-01',
    [insertdate] datetime NOT NULL DEFAULT '1900-01-01',
    [insertuser] nvarchar(255) NULL,
    [insertmachine] nvarchar(255) NULL
);
GO
CREATE TABLE [dbo].[sal_firma] (
    [firma_id] varchar(100) NOT NULL DEFAULT '',
    [key_firma] [int] IDENTITY(1,1) NOT NULL CONSTRAINT [PK_sal_firma] PRIMARY KEY,
    [bezeichnung] nvarchar(255) NULL,
    [zusatzbezeichnung1] nvarchar(255) NULL,
    [kuerzel] nvarchar(255) NULL,
    [zusatzbezeichnung2] nvarchar(255) NULL,
    [strasse] nvarchar(255) NULL,
    [telefon1] nvarchar(255) NULL,
    [telefon2] nvarchar(255) NULL,
    [fax] nvarchar(255) NULL,
    [email] nvarchar(255) NULL,
    [fk_plzortnr] int NULL,
    [lohnverantname] nvarchar(255) NULL,
    [lohnverantvorname] nvarchar(255) NULL,
    [lohnveranttelefon] nvarchar(255) NULL,
    [fk_lohnverantabteilung] int NULL,
    [erfasstvon] nvarchar(255) NULL,
    [erfasstam] datetime NULL,
    [lastmodified_von] nvarchar(255) NULL,
    [lastmodified_am] datetime NULL,
    [finanzverantname] nvarchar(255) NULL,
    [finanzverantvorname] nvarchar(255) NULL,
    [finanzveranttelefon] nvarchar(255) NULL,
    [fk_finanzverantabteilung] int NOT NULL DEFAULT 0,
    [notizen] nvarchar(max) NULL,
    [strassezusatz] nvarchar(255) NULL,
    [reserve1] nvarchar(255) NULL,
    [fk_finanzverantabtnr] int NULL,
    [visible] int NULL,
    [fk_stellen] int NOT NULL DEFAULT 0,
    [fk_lohnverantanrede] int NULL,
    [fk_finanzverantanrede] int NULL,
    [fromdate] datetime NULL,
    [todate] datetime NULL,
    [insertdate] datetime NULL,
    [insertuser] nvarchar(255) NULL,
    [insertmachine] nvarchar(255) NULL,
    [loblattbemerkstatischDE] nvarchar(max) NULL,
    [loblattbemerkstatischFRA] nvarchar(max) NULL,
    [loblattbemerkstatischITA] nvarchar(max) NULL,
    [loblattbemerkstatischENG] nvarchar(max) NULL,
    [UID] nvarchar(255) NULL,
    [HRNR] nvarchar(255) NULL,
    [Arbeitszeit] float NOT NULL DEFAULT 0,
    [FAKMitgliedNr] nvarchar(255) NULL,
    [FAKNr] nvarchar(255) NULL,
    [Lohnvereinbarung] int NOT NULL DEFAULT 0,
    [lohnverantemail] nvarchar(255) NULL,
    [treuhandName] nvarchar(255) NULL,
    [treuhandNameZusatz] nvarchar(255) NULL,
    [treuhandStrasse] nvarchar(255) NULL,
    [treuhandOrt] nvarchar(255) NULL,
    [treuhandUID] nvarchar(255) NULL,
    [treuhandAbteilung] nvarchar(255) NULL,
    [treuhandPlz] nvarchar(255) NULL
);
GO
CREATE TABLE [dbo].[sal_firmaLohnlaeufe] (
    [key_Lohnlauf] [int] IDENTITY(1,1) NOT NULL CONSTRAINT [PK_sal_firmaLohnlaeufe] PRIMARY KEY,
    [FK_lohnlauf_template] int NULL,
    [betrifftdatum] datetime NOT NULL DEFAULT '1900-01-01',
    [abrechnungsdatum] datetime NOT NULL DEFAULT '1900-01-01',
    [unterschriftsdatum] datetime NOT NULL DEFAULT '1900-01-01',
    [valutadatum] datetime NOT NULL DEFAULT '1900-01-01',
    [berechnet_von] nvarchar(255) NULL,
    [berechnet_am] datetime NOT NULL DEFAULT '1900-01-01',
    [erfasstVon] nvarchar(255) NULL,
    [erfasstAm] datetime NOT NULL DEFAULT '1900-01-01',
    [fibudatum] datetime NOT NULL DEFAULT '1900-01-01',
    [aktiv] int NOT NULL DEFAULT 0,
    [gesperrt] int NOT NULL DEFAULT 0,
    [visible] int NOT NULL DEFAULT 0,
    [sortkey] int NOT NULL DEFAULT 0,
    [lohncode] int NOT NULL DEFAULT 0,
    [fixdatum] datetime NOT NULL DEFAULT '1900-01-01',
    [fk_jahr] int NOT NULL DEFAULT 0,
    [fk_eigenelohnlaeufe] int NULL,
    [lohnlauftyp] int NOT NULL DEFAULT 0,
    [Bezeichnung0] nvarchar(255) NULL,
    [Bezeichnung1] nvarchar(255) NULL,
    [Bezeichnung2] nvarchar(255) NULL,
    [Bezeichnung3] nvarchar(255) NULL,
    [kuerzel0] nvarchar(255) NULL,
    [kuerzel1] nvarchar(255) NULL,
    [kuerzel2] nvarchar(255) NULL,
    [kuerzel3] nvarchar(255) NULL
);
GO
CREATE TABLE [dbo].[sal_firmaversicherungen] (
    [fk_versicherung] int NOT NULL,
    [codenummer] int NOT NULL,
    [wert] float NOT NULL DEFAULT 0,
    [fromdate] datetime NULL,
    [todate] datetime NULL,
    [insertdate] datetime NULL,
    [insertuser] nvarchar(255) NULL,
    [insertmachine] nvarchar(255) NULL,
    [PG] nvarchar(255) NULL,
    [fk_versicherungenHist] int NULL,
    [Archived] bit NOT NULL DEFAULT 0,
    [Bezeichnung0] nvarchar(255) NULL,
    [Bezeichnung1] nvarchar(255) NULL,
    [Bezeichnung2] nvarchar(255) NULL,
    [Bezeichnung3] nvarchar(255) NULL,
    [Kommentar0] nvarchar(255) NULL,
    [Kommentar1] nvarchar(255) NULL,
    [Kommentar2] nvarchar(255) NULL,
    [Kommentar3] nvarchar(255) NULL,
    CONSTRAINT [PK_sal_firmaversicherungen] PRIMARY KEY ([fk_versicherung], [codenummer])
);
GO
CREATE TABLE [dbo].[sal_fuehrungsfunktionen] (
    [Key_FFunktion] [int] IDENTITY(1,1) NOT NULL CONSTRAINT [PK_sal_fuehrungsfunktionen] PRIMARY KEY,
    [FK_Firma] int NOT NULL DEFAULT 0,
    [bezeichnung0] nvarchar(255) NULL,
    [bezeichnung1] nvarchar(255) NULL,
    [bezeichnung2] nvarchar(255) NULL,
    [bezeichnung3] nvarchar(255) NULL,
    [kuerzel] nvarchar(255) NULL,
    [inaktiv] bit NOT NULL DEFAULT 0
);
GO
CREATE TABLE [dbo].[sal_funktionen] (
    [Key_Funktion] [int] IDENTITY(1,1) NOT NULL CONSTRAINT [PK_sal_funktionen] PRIMARY KEY,
    [FK_Firma] int NOT NULL DEFAULT 0,
    [bezeichnung0] nvarchar(255) NULL,
    [bezeichnung1] nvarchar(255) NULL,
    [bezeichnung2] nvarchar(255) NULL,
    [bezeichnung3] nvarchar(255) NULL,
    [kuerzel] nvarchar(255) NULL,
    [fromdate] datetime NULL,
    [todate] datetime NULL,
    [insertdate] datetime NOT NULL DEFAULT '1900-01-01',
    [insertuser] nvarchar(255) NULL,
    [insertmachine] nvarchar(255) NULL,
    [inaktiv] bit NOT NULL DEFAULT 0
);
GO
CREATE TABLE [dbo].[sal_jahr] (
    [Key_Jahr] [int] IDENTITY(1,1) NOT NULL CONSTRAINT [PK_sal_jahr] PRIMARY KEY,
    [FK_Pers] int NOT NULL DEFAULT 0,
    [FK_Firma] int NOT NULL DEFAULT 0,
    [FK_PersStelle] int NOT NULL DEFAULT 0,
    [FK_Lohnart] int NOT NULL DEFAULT 0,
    [FK_KstNr] int NOT NULL DEFAULT 0,
    [KstSoll] int NOT NULL DEFAULT 0,
    [KstProzent] int NOT NULL DEFAULT 0,
    [FK_FibuSoll] int NOT NULL DEFAULT 0,
    [FK_FibuHaben] int NOT NULL DEFAULT 0,
    [FK_Sicht3] int NOT NULL DEFAULT 0,
    [FK_Sicht4] int NOT NULL DEFAULT 0,
    [Einheit] float NOT NULL DEFAULT 0,
    [Ansatz] float NOT NULL DEFAULT 0,
    [Betrag] float NOT NULL DEFAULT 0,
    [datum] datetime NOT NULL DEFAULT '1900-01-01',
    [Fixiert] nchar(1) NOT NULL DEFAULT 0,
    [FK_LohnLauf] int NULL,
    [FK_LohnPeriode] int NULL,
    [berechnetamEff] datetime NOT NULL DEFAULT '1900-01-01',
    [fk_vorerfassung] int NOT NULL DEFAULT 0,
    [loblaeinheit] float NOT NULL DEFAULT 0,
    [loblaansatz] float NOT NULL DEFAULT 0,
    [loblaeinheittext] nvarchar(255) NULL,
    [loblaansatztext] nvarchar(255) NULL,
    [fk_qst] int NOT NULL DEFAULT 0,
    [faktor] int NOT NULL DEFAULT 0
);
GO
CREATE TABLE [dbo].[sal_kostenstellen] (
    [key_kst] int NOT NULL,
    [fk_lohnlauf] int NOT NULL,
    [endstufe] int NULL,
    [kstnr] nvarchar(255) NULL,
    [bezeichnung0] nvarchar(255) NULL,
    [bezeichnung1] nvarchar(255) NULL,
    [bezeichnung2] nvarchar(255) NULL,
    [bezeichnung3] nvarchar(255) NULL,
    [fk_parent] int NOT NULL DEFAULT 0,
    [bemerkungen] nvarchar(255) NULL,
    [fromdate] datetime NULL,
    [todate] datetime NULL,
    [insertdate] datetime NULL,
    [insertuser] nvarchar(255) NULL,
    [insertmachine] nvarchar(255) NULL,
    [ObbenixID] int NULL,
    [PelriDorD] uniqueidentifier NULL,
    [FK_Firma] int NULL,
    CONSTRAINT [PK_sal_kostenstellen] PRIMARY KEY ([key_kst], [fk_lohnlauf])
);
GO
CREATE TABLE [dbo].[sal_kstverteilung] (
    [fk_lohnlauf] int NOT NULL,
    [fk_stelle] int NOT NULL,
    [fk_kst] int NOT NULL,
    [stammkst] bit NOT NULL DEFAULT 0,
    [prozent] float NOT NULL DEFAULT 0,
    [fk_kostentraeger] int NOT NULL DEFAULT 0,
    CONSTRAINT [PK_sal_kstverteilung] PRIMARY KEY ([fk_lohnlauf], [fk_stelle], [fk_kst], [fk_kostentraeger])
);
GO
CREATE TABLE [dbo].[sal_lauweis_loa] (
    [fk_loa] int NOT NULL CONSTRAINT [PK_sal_lauweis_loa] PRIMARY KEY,
    [LA_1] bit NOT NULL DEFAULT 0,
    [LA_21] bit NOT NULL DEFAULT 0,
    [LA_22] bit NOT NULL DEFAULT 0,
    [LA_23] bit NOT NULL DEFAULT 0,
    [LA_3] bit NOT NULL DEFAULT 0,
    [LA_4] bit NOT NULL DEFAULT 0,
    [LA_5] bit NOT NULL DEFAULT 0,
    [LA_6] bit NOT NULL DEFAULT 0,
    [LA_7] bit NOT NULL DEFAULT 0,
    [LA_8] bit NOT NULL DEFAULT 0,
    [LA_9] bit NOT NULL DEFAULT 0,
    [LA_101] bit NOT NULL DEFAULT 0,
    [LA_102] bit NOT NULL DEFAULT 0,
    [LA_11] bit NOT NULL DEFAULT 0,
    [LA_12] bit NOT NULL DEFAULT 0,
    [LA_1311] bit NOT NULL DEFAULT 0,
    [LA_1312] bit NOT NULL DEFAULT 0,
    [LA_1321] bit NOT NULL DEFAULT 0,
    [LA_1322] bit NOT NULL DEFAULT 0,
    [LA_1323] bit NOT NULL DEFAULT 0,
    [LA_133] bit NOT NULL DEFAULT 0,
    [bemerkung] nvarchar(255) NULL,
    [LA_14] bit NOT NULL DEFAULT 0,
    [LA_15] bit NOT NULL DEFAULT 0,
    [LA_F] bit NOT NULL DEFAULT 0,
    [LA_G] bit NOT NULL DEFAULT 0,
    [LA_15_Bezeichnung0] nvarchar(255) NULL,
    [LA_15_Bezeichnung1] nvarchar(255) NULL,
    [LA_15_Bezeichnung2] nvarchar(255) NULL,
    [LA_15_Bezeichnung3] nvarchar(255) NULL,
    [LA_14_Bezeichnung0] nvarchar(255) NULL,
    [LA_14_Bezeichnung1] nvarchar(255) NULL,
    [LA_14_Bezeichnung2] nvarchar(255) NULL,
    [LA_14_Bezeichnung3] nvarchar(255) NULL
);
GO
CREATE TABLE [dbo].[sal_lohnarten] (
    [Key_Lohnart] int NOT NULL,
    [FK_Firma] int NOT NULL,
    [ConsiderCHTageJahr] bit NOT NULL DEFAULT 0,
    [Standard] bit NOT NULL DEFAULT 0,
    [Jahresabschluss] bit NOT NULL DEFAULT 0,
    [Loa_Nr] nvarchar(255) NULL,
    [STDBezeichnung] nvarchar(255) NULL,
    [bezeichnung0] nvarchar(255) NULL,
    [bezeichnung1] nvarchar(255) NULL,
    [bezeichnung2] nvarchar(255) NULL,
    [bezeichnung3] nvarchar(255) NULL,
    [loastatus] int NULL,
    [b_mehrfacheingabe] int NULL,
    [lc_verbuchen_pers] int NULL,
    [b_pflichtahv] int NULL,
    [b_pflichtalv] int NULL,
    [b_pflichtsuva] int NULL,
    [b_pflichtuvgz] int NULL,
    [b_pflichtsteuer] int NULL,
    [b_pflichtktg] int NULL,
    [b_pflichtkk] int NULL,
    [b_pflichtbvg] int NULL,
    [b_pflichtpk] int NULL,
    [rundung] int NULL,
    [aufabrundungsdelta] float NULL,
    [b_betrag] int NULL,
    [b_abzug] int NULL,
    [b_kumulativ] int NULL,
    [b_nichtrechnen] int NULL,
    [b_hilfslohnart] int NULL,
    [b_unsichtbar] int NULL,
    [b_immersichtbar] int NULL,
    [b_vorgabe] int NULL,
    [b_netto] int NULL,
    [fk_aufrechloa] int NULL,
    [d_genauigkeit] float NULL,
    [d_anzrep] int NULL,
    [b_einheitenable] int NULL,
    [b_ansatzenable] int NULL,
    [memo0] nvarchar(255) NULL,
    [memo1] nvarchar(255) NULL,
    [memo2] nvarchar(255) NULL,
    [memo3] nvarchar(255) NULL,
    [memoIntern0] nvarchar(255) NULL,
    [memoIntern1] nvarchar(255) NULL,
    [memoIntern2] nvarchar(255) NULL,
    [memoIntern3] nvarchar(255) NULL,
    [verbuchungsformel] nvarchar(255) NULL,
    [einheit] nvarchar(255) NULL,
    [ansatz] nvarchar(255) NULL,
    [lc_individuell] nvarchar(255) NULL,
    [lc_feld1] int NULL,
    [lc_operator1] int NULL,
    [lc_sollwert1] int NULL,
    [lcverknuepfung1u2] int NULL,
    [lc_feld2] int NULL,
    [lc_operator2] int NULL,
    [lc_sollwert2] int NULL,
    [lc_feld3] int NULL,
    [lc_operator3] int NULL,
    [lc_sollwert3] int NULL,
    [lcverknuepfung3u4] int NULL,
    [lc_feld4] int NULL,
    [lc_operator4] int NULL,
    [lc_sollwert4] int NULL,
    [lcverknuepfungstelle] int NULL,
    [lcverknuepfungindividuell] int NULL,
    [loblasummierung] int NOT NULL DEFAULT 0,
    [loblaeinheitbezeichnung0] nvarchar(255) NULL,
    [loblaansatzbezeichnung0] nvarchar(255) NULL,
    [b_leistdritter] int NULL,
    [b_basislohnart] int NULL,
    [fk_loaklasse] int NULL,
    [fk_dritterloa] int NULL,
    [StatistikKuerzel] nvarchar(255) NULL,
    [loblaeinheitbezeichnung1] nvarchar(255) NULL,
    [loblaeinheitbezeichnung2] nvarchar(255) NULL,
    [loblaeinheitbezeichnung3] nvarchar(255) NULL,
    [loblaansatzbezeichnung1] nvarchar(255) NULL,
    [loblaansatzbezeichnung2] nvarchar(255) NULL,
    [loblaansatzbezeichnung3] nvarchar(255) NULL,
    [loblabetragbezeichnung0] nvarchar(255) NULL,
    [loblabetragbezeichnung1] nvarchar(255) NULL,
    [loblabetragbezeichnung2] nvarchar(255) NULL,
    [loblabetragbezeichnung3] nvarchar(255) NULL,
    [loblaeinheitblank] int NOT NULL DEFAULT 0,
    [loblaeinheitfaktor] float NOT NULL DEFAULT 0,
    [loblaeinheitanzkomma] int NOT NULL DEFAULT 0,
    [loblaansatzblank] int NOT NULL DEFAULT 0,
    [loblaansatzfaktor] float NOT NULL DEFAULT 0,
    [loblaansatzanzkomma] int NOT NULL DEFAULT 0,
    [loblabetragblank] int NOT NULL DEFAULT 0,
    [loblabetragfaktor] float NOT NULL DEFAULT 0,
    [loblabetraganzkomma] int NOT NULL DEFAULT 0,
    [fromdate] datetime NULL,
    [todate] datetime NULL,
    [insertdate] datetime NULL,
    [insertuser] nvarchar(255) NULL,
    [insertmachine] nvarchar(255) NULL,
    [verbuch_beimspeichern] int NOT NULL DEFAULT 0,
    [b_BVGRueck] int NOT NULL DEFAULT 0,
    [FaktorBVG] int NOT NULL DEFAULT 0,
    [QSTKorr] int NOT NULL DEFAULT 0,
    [TypJahresAuswertung] int NULL,
    [QSTTyp] int NULL,
    [QSTDetail] nvarchar(255) NULL,
    [deleted] bit NOT NULL DEFAULT 0,
    CONSTRAINT [PK_sal_lohnarten] PRIMARY KEY ([Key_Lohnart], [FK_Firma])
);
GO
CREATE TABLE [dbo].[sal_lohnartenIndividuelleBasen] (
    [Fk_Lohnart] int NOT NULL,
    [FK_Firma] int NOT NULL,
    [Fk_Basis] int NOT NULL,
    CONSTRAINT [PK_sal_lohnartenIndividuelleBasen] PRIMARY KEY ([Fk_Lohnart], [FK_Firma], [Fk_Basis])
);
GO
CREATE TABLE [dbo].[sal_lohncodes] (
    [fk_lohncode] int NOT NULL,
    [lohncodenr] int NOT NULL,
    [fk_firma] int NOT NULL,
    [bezeichnung0] nvarchar(255) NULL,
    [bezeichnung1] nvarchar(255) NULL,
    [bezeichnung2] nvarchar(255) NULL,
    [bezeichnung3] nvarchar(255) NULL,
    CONSTRAINT [PK_sal_lohncodes] PRIMARY KEY ([fk_lohncode], [lohncodenr], [fk_firma])
);
GO
CREATE TABLE [dbo].[sal_mitarbQstCodeHist] (
    [Key_mitarbQst] [int] IDENTITY(1,1) NOT NULL CONSTRAINT [PK_sal_mitarbQstCodeHist] PRIMARY KEY,
    [fk_lohnlauf] int NULL,
    [FK_Mitarbeiter] int NOT NULL DEFAULT 0,
    [fk_qstort] int NULL,
    [QstCode] nvarchar(255) NULL,
    [Kinder] int NOT NULL DEFAULT 0,
    [Sonderfall] int NOT NULL DEFAULT 0,
    [fk_kanton] int NULL,
    [CHTage] int NULL,
    [NachzahlungAlsKorr] bit NOT NULL DEFAULT 0,
    [Nebenerwerb] bit NOT NULL DEFAULT 0,
    [FK_qst] int NOT NULL DEFAULT 0,
    [FK_Filiale] int NULL,
    [PlaceOfBirth] nvarchar(255) NULL,
    [TaxID] nvarchar(255) NULL,
    [CrossborderValidAsOf] datetime NULL
);
GO
CREATE TABLE [dbo].[sal_mitarbeiter] (
    [key_mitarbeiter] [int] IDENTITY(1,1) NOT NULL CONSTRAINT [PK_sal_mitarbeiter] PRIMARY KEY,
    [FK_Firma] int NOT NULL DEFAULT 0,
    [PersNr] nvarchar(255) NULL,
    [FK_Titel] int NULL,
    [FK_Anrede] int NULL,
    [Name] nvarchar(255) NULL,
    [Vorname] nvarchar(255) NULL,
    [Kuerzel] nvarchar(255) NULL,
    [GebDatum] datetime NULL,
    [AHVNr] nvarchar(255) NULL,
    [FK_Sprache] int NULL,
    [FK_FAK] int NULL,
    [FK_Zivilstand] int NULL,
    [FK_Heimatort] int NULL,
    [FK_Nationalitaet] int NULL,
    [FK_Konfession] int NULL,
    [Militaereinteilung] nvarchar(255) NULL,
    [FK_Ausweis] int NULL,
    [Ausweis_von] datetime NULL,
    [Ausweis_bis] datetime NULL,
    [Nebenerwerb] int NULL,
    [PartnerName] nvarchar(255) NULL,
    [PartnerVorname] nvarchar(255) NULL,
    [PartnerGebDatum] datetime NULL,
    [FK_PartnerNationalitaet] int NULL,
    [Partner_arbeitet] int NULL,
    [Partner_AG] nvarchar(255) NULL,
    [FK_PartnerHeimatort] int NULL,
    [FK_PartnerKonfession] int NULL,
    [FK_NotfallAnrede] int NULL,
    [NotfallName] nvarchar(255) NULL,
    [NotfallVorname] nvarchar(255) NULL,
    [ErfasstAm] datetime NOT NULL DEFAULT '1900-01-01',
    [ErfasstVon] nvarchar(255) NULL,
    [ModifiziertAm] datetime NOT NULL DEFAULT '1900-01-01',
    [ModifiziertVon] nvarchar(255) NULL,
    [Bemerkungen] nvarchar(255) NULL,
    [Natel] nvarchar(255) NULL,
    [FK_NotfallOrt] int NULL,
    [fk_verwandtschaftsgrad] int NULL,
    [fk_muttersprache] int NULL,
    [partnertelefon] nvarchar(255) NULL,
    [notfalltelefon] nvarchar(255) NULL,
    [fk_qst] int NULL,
    [fk_qstkanton] int NULL,
    [qstcode] nvarchar(255) NULL,
    [qstkinder] int NULL,
    [partnerstrasse] nvarchar(255) NULL,
    [partnermobile] nvarchar(255) NULL,
    [notfallmobile] nvarchar(255) NULL,
    [qstnettoaufrechnen] int NULL,
    [EMail] nvarchar(255) NULL,
    [fk_partneranrede] int NULL,
    [fk_qstort] int NULL,
    [persinfo1] nvarchar(255) NULL,
    [persinfo2] nvarchar(255) NULL,
    [persinfo3] nvarchar(255) NULL,
    [persinfo4] nvarchar(255) NULL,
    [persinfo5] nvarchar(255) NULL,
    [persinfo6] nvarchar(255) NULL,
    [bescheintritt] datetime NULL,
    [beschaustritt] datetime NULL,
    [PersNr2] nvarchar(255) NULL,
    [PersNr3] nvarchar(255) NULL,
    [TechEintritt] datetime NULL,
    [fromdate] datetime NOT NULL DEFAULT '1900-01-01',
    [todate] datetime NOT NULL DEFAULT '1900-01-01',
    [insertdate] datetime NOT NULL DEFAULT '1900-01-01',
    [insertuser] nvarchar(255) NULL,
    [insertmachine] nvarchar(255) NULL,
    [BestaPflichtig] int NULL,
    [BFSPflichtig] int NULL,
    [Alleinerziehend] bit NOT NULL DEFAULT 0,
    [PartnerSozVersNr] nvarchar(255) NULL,
    [FK_QSTAustrittGrund] int NULL,
    [QSTandere] int NULL,
    [QSTRente] int NULL,
    [QSTWohnsitzSchweiz] bit NOT NULL DEFAULT 0,
    [QSTWohnsitzKanton] int NULL,
    [QSTAufenthaltsTyp] int NULL,
    [QSTLand] int NULL,
    [QSTSonderfaelle] int NULL,
    [ZivilStandGueltigAb] datetime NULL,
    [Konkubinat] bit NOT NULL DEFAULT 0,
    [Partner_RentenBezueger] bit NOT NULL DEFAULT 0,
    [Partner_Hauptbesch] bit NOT NULL DEFAULT 0,
    [Partner_BeschVon] datetime NULL,
    [Partner_BeschBis] datetime NULL,
    [KonkubinatsArt] int NULL,
    [QSTWohnsitzAusland] bit NOT NULL DEFAULT 0,
    [QSTSpezBewillCode] bit NOT NULL DEFAULT 0,
    [FK_PartnerOrt] int NULL,
    [Partner_Strasse] nvarchar(255) NULL,
    [KonkubinatsCustody] int NULL,
    [lohnblatt_pwd] nvarchar(255) NULL,
    [template] int NOT NULL DEFAULT 0,
    [AHVFreiGrenzeTyp] int NULL,
    [MitarbeiterBild] varbinary(max) NULL,
    [Partner_RenteVon] datetime NULL,
    [Partner_RenteBis] datetime NULL,
    [xborder] bit NOT NULL DEFAULT 0,
    [CHTage] int NULL
);
GO
CREATE TABLE [dbo].[sal_mitarbeiteradressen] (
    [fk_mitarbeiter] int NOT NULL,
    [adressnr] int NOT NULL,
    [zusatzbezeichnung] nvarchar(255) NULL,
    [strasse] nvarchar(255) NULL,
    [HouseNr] nvarchar(255) NULL,
    [telefon1] nvarchar(255) NULL,
    [telefon2] nvarchar(255) NULL,
    [fk_plzort] int NULL,
    [fk_adresstyp] int NOT NULL DEFAULT 0,
    [lohnblattadresse] int NOT NULL DEFAULT 0,
    [qstadresse] int NULL,
    [sortorder] int NOT NULL DEFAULT 0,
    [fromdate] datetime NULL,
    [todate] datetime NULL,
    [insertdate] datetime NULL,
    [insertuser] nvarchar(255) NULL,
    [insertmachine] nvarchar(255) NULL,
    CONSTRAINT [PK_sal_mitarbeiteradressen] PRIMARY KEY ([fk_mitarbeiter], [adressnr])
);
GO
CREATE TABLE [dbo].[sal_mitarbeiterauszahlung] (
    [fk_mitarbeiter] int NOT NULL,
    [auszahlungsid] int NOT NULL,
    [prioritaet] int NOT NULL DEFAULT 0,
    [auszahlungstyp] int NULL,
    [dta_art] int NULL,
    [kontonr] nvarchar(255) NULL,
    [fk_clearingnr] int NULL,
    [fixbetrag] float NULL,
    [fk_firmakontonr] int NULL,
    [fk_firmakontonrfirma] int NULL,
    [vondatum] datetime NULL,
    [bisdatum] datetime NULL,
    [FK_Anrede] int NULL,
    [Name] nvarchar(255) NULL,
    [Zusatz] nvarchar(255) NULL,
    [Strasse] nvarchar(255) NULL,
    [HouseNr] nvarchar(255) NULL,
    [DTAText] nvarchar(255) NULL,
    [FK_PlzOrtNr] int NULL,
    [Beguenstigter] int NULL,
    [auszahlungsart] int NULL,
    [Gutschriftsanzeige] int NULL,
    [betrag] float NULL,
    [Iban] int NULL,
    [zielnation] nvarchar(255) NULL,
    [fromdate] datetime NULL,
    [todate] datetime NULL,
    [insertdate] datetime NULL,
    [insertuser] nvarchar(255) NULL,
    [insertmachine] nvarchar(255) NULL,
    CONSTRAINT [PK_sal_mitarbeiterauszahlung] PRIMARY KEY ([fk_mitarbeiter], [auszahlungsid])
);
GO
CREATE TABLE [dbo].[sal_mitarbeiterkinder] (
    [kindnr] int NOT NULL,
    [fk_mitarbeiter] int NOT NULL,
    [name] nvarchar(255) NULL,
    [vorname] nvarchar(255) NULL,
    [gebdatum] datetime NOT NULL DEFAULT '1900-01-01',
    [kz] int NULL,
    [kz_bis] datetime NULL,
    [az_von] datetime NULL,
    [az_bis] datetime NULL,
    [az] int NULL,
    [qst_von] datetime NULL,
    [qst_bis] datetime NULL,
    [qst] int NULL,
    [Maennlich] bit NULL,
    [fromdate] datetime NULL,
    [todate] datetime NULL,
    [insertdate] datetime NULL,
    [insertuser] nvarchar(255) NULL,
    [insertmachine] nvarchar(255) NULL,
    [SozVersNr] nvarchar(255) NULL,
    [Erwerbsunfaehig] bit NOT NULL DEFAULT 0,
    [differenzBetragKiZu] float NULL,
    [differenzBetragAuZu] float NULL,
    CONSTRAINT [PK_sal_mitarbeiterkinder] PRIMARY KEY ([kindnr], [fk_mitarbeiter])
);
GO
CREATE TABLE [dbo].[sal_mitarbeiterreslohncode] (
    [fk_Mastelle] int NOT NULL,
    [ResLohncodeNr] int NOT NULL,
    [ResLohncodeWert] int NOT NULL DEFAULT 0,
    [fromdate] datetime NULL,
    [todate] datetime NULL,
    [insertdate] datetime NULL,
    [insertuser] nvarchar(255) NULL,
    [insertmachine] nvarchar(255) NULL,
    CONSTRAINT [PK_sal_mitarbeiterreslohncode] PRIMARY KEY ([fk_Mastelle], [ResLohncodeNr])
);
GO
CREATE TABLE [dbo].[sal_mitarbeitersalaer] (
    [FK_MaStelle] int NOT NULL,
    [Sortkey] int NOT NULL,
    [Wert] float NOT NULL DEFAULT 0,
    [fromdate] datetime NULL,
    [todate] datetime NULL,
    [insertdate] datetime NULL,
    [insertuser] nvarchar(255) NULL,
    [insertmachine] nvarchar(255) NULL,
    CONSTRAINT [PK_sal_mitarbeitersalaer] PRIMARY KEY ([FK_MaStelle], [Sortkey])
);
GO
CREATE TABLE [dbo].[sal_nationalitaeten] (
    [key_nationalitaet] [int] IDENTITY(1,1) NOT NULL CONSTRAINT [PK_sal_nationalitaeten] PRIMARY KEY,
    [bezeichnung0] nvarchar(255) NULL,
    [bezeichnung1] nvarchar(255) NULL,
    [bezeichnung2] nvarchar(255) NULL,
    [bezeichnung3] nvarchar(255) NULL,
    [kuerzel] nvarchar(255) NULL,
    [fromdate] datetime NULL,
    [todate] datetime NULL,
    [insertdate] datetime NULL,
    [insertuser] nvarchar(255) NULL,
    [insertmachine] nvarchar(255) NULL,
    [isocode] nvarchar(255) NULL,
    [deleted] bit NOT NULL DEFAULT 0
);
GO
CREATE TABLE [dbo].[sal_ortschaften] (
    [key_plzortnr] [int] IDENTITY(1,1) NOT NULL CONSTRAINT [PK_sal_ortschaften] PRIMARY KEY,
    [plz] nvarchar(255) NULL,
    [ort] nvarchar(255) NULL,
    [kt] nvarchar(255) NULL,
    [land] nvarchar(255) NULL,
    [fromdate] datetime NULL,
    [todate] datetime NULL,
    [insertdate] datetime NULL,
    [insertuser] nvarchar(255) NULL,
    [insertmachine] nvarchar(255) NULL,
    [GDENr] int NOT NULL DEFAULT 0,
    [fk_kanton] int NULL,
    [zusatzZiffer] int NULL,
    [gemeinde] nvarchar(255) NULL,
    [deleted] bit NULL,
    [update] datetime NOT NULL DEFAULT '1900-01-01',
    [Manuell] bit NULL
);
GO
CREATE TABLE [dbo].[sal_report] (
    [key_report] int NOT NULL DEFAULT 0,
    [FK_sal_repcategory_id] int NULL,
    [FK_sal_repsubcategory_id] int NULL,
    [fk_sprache] int NOT NULL DEFAULT 0,
    [name] nvarchar(255) NULL,
    [file_name] nvarchar(255) NULL,
    [modified] datetime NOT NULL DEFAULT '1900-01-01',
    [report_fileSM2] varbinary(max) NULL,
    [reportDataSource] int NOT NULL DEFAULT 0,
    [modified_from] int NULL,
    [sortorder] int NULL,
    [originalreport] int NOT NULL DEFAULT 0,
    [Enabled] bit NOT NULL DEFAULT 0,
    [Reportname0] nvarchar(255) NULL,
    [Reportname1] nvarchar(255) NULL,
    [Reportname2] nvarchar(255) NULL,
    [Reportname3] nvarchar(255) NULL,
    [Comment0] nvarchar(255) NULL,
    [Comment1] nvarchar(255) NULL,
    [Comment2] nvarchar(255) NULL,
    [Comment3] nvarchar(255) NULL,
    [report_file_form] varbinary(max) NULL,
    [report_file_printer_definition] varbinary(max) NULL,
    [report_file_sketch_for_dialog] varbinary(max) NULL
);
GO
CREATE TABLE [dbo].[sal_report_label] (
    [SalReportLabelId] [int] IDENTITY(1,1) NOT NULL CONSTRAINT [PK_sal_report_label] PRIMARY KEY,
    [Key] nvarchar(255) NULL,
    [Bezeichnung0] nvarchar(255) NULL,
    [Bezeichnung1] nvarchar(255) NULL,
    [Bezeichnung2] nvarchar(255) NULL,
    [Bezeichnung3] nvarchar(255) NULL,
    [Standard] bit NOT NULL DEFAULT 0,
    [CreatedOn] datetime NOT NULL DEFAULT '1900-01-01',
    [UpdatedOn] datetime NULL,
    [FKCreatedBy] int NULL,
    [FKUpdatedBy] int NULL
);
GO
CREATE TABLE [dbo].[sal_resLcDynBez] (
    [key_resLcDynBez] [int] IDENTITY(1,1) NOT NULL CONSTRAINT [PK_sal_resLcDynBez] PRIMARY KEY,
    [lohncodenr] int NOT NULL DEFAULT 0,
    [code] int NOT NULL DEFAULT 0,
    [Bezeichnung0] nvarchar(255) NULL,
    [Bezeichnung1] nvarchar(255) NULL,
    [Bezeichnung2] nvarchar(255) NULL,
    [Bezeichnung3] nvarchar(255) NULL,
    [insertdate] datetime NULL,
    [insertuser] nvarchar(255) NULL,
    [insertmachine] nvarchar(255) NULL
);
GO
CREATE TABLE [dbo].[sal_Sprachen] (
    [Key_Sprache] [int] IDENTITY(1,1) NOT NULL CONSTRAINT [PK_sal_Sprachen] PRIMARY KEY,
    [Bezeichnung0] nvarchar(255) NULL,
    [Bezeichnung1] nvarchar(255) NULL,
    [Bezeichnung2] nvarchar(255) NULL,
    [Bezeichnung3] nvarchar(255) NULL,
    [kuerzel] nvarchar(255) NULL,
    [Vorgabe] bit NULL
);
GO
CREATE TABLE [dbo].[sal_Stellen] (
    [Key_Stelle] [int] IDENTITY(1,1) NOT NULL CONSTRAINT [PK_sal_Stellen] PRIMARY KEY,
    [FK_Firma] int NOT NULL DEFAULT 0,
    [bezeichnung0] nvarchar(255) NULL,
    [bezeichnung1] nvarchar(255) NULL,
    [bezeichnung2] nvarchar(255) NULL,
    [bezeichnung3] nvarchar(255) NULL,
    [kuerzel] nvarchar(255) NULL,
    [fromdate] datetime NULL,
    [todate] datetime NULL,
    [insertdate] datetime NULL,
    [insertuser] nvarchar(255) NULL,
    [insertmachine] nvarchar(255) NULL,
    [deleted] bit NOT NULL DEFAULT 0
);
GO
CREATE TABLE [dbo].[sal_stellestat] (
    [key_stellestat] [int] IDENTITY(1,1) NOT NULL CONSTRAINT [PK_sal_stellestat] PRIMARY KEY,
    [fk_Stelle_Key] int NOT NULL DEFAULT 0,
    [Lohnvereinbarung] int NULL,
    [Lohnart] int NULL,
    [Ausbildung] int NULL,
    [BeruflicheStellung] int NULL,
    [Vertragsart] int NULL,
    [Monatslohn] bit NOT NULL DEFAULT 0,
    [P_13Monatslohn] bit NOT NULL DEFAULT 0,
    [P_14Monatslohn] bit NOT NULL DEFAULT 0,
    [Stdlohn] bit NOT NULL DEFAULT 0,
    [FeiertagsEntsch] bit NOT NULL DEFAULT 0,
    [FerienVergütung] bit NOT NULL DEFAULT 0,
    [WeitereLohnbestandsteile] bit NOT NULL DEFAULT 0,
    [VerliehenesPersonal] bit NOT NULL DEFAULT 0,
    [StammPersonal] bit NOT NULL DEFAULT 0,
    [Bezeichnung0] nvarchar(255) NULL,
    [Bezeichnung1] nvarchar(255) NULL,
    [Bezeichnung2] nvarchar(255) NULL,
    [Bezeichnung3] nvarchar(255) NULL,
    [Profiling0] nvarchar(255) NULL,
    [Profiling1] nvarchar(255) NULL,
    [Profiling2] nvarchar(255) NULL,
    [Profiling3] nvarchar(255) NULL
);
GO
CREATE TABLE [dbo].[sal_Titel] (
    [Key_Titel] [int] IDENTITY(1,1) NOT NULL CONSTRAINT [PK_sal_Titel] PRIMARY KEY,
    [Bezeichnung0] nvarchar(255) NULL,
    [Bezeichnung1] nvarchar(255) NULL,
    [Bezeichnung2] nvarchar(255) NULL,
    [Bezeichnung3] nvarchar(255) NULL,
    [kuerzel] nvarchar(255) NULL,
    [Deleted] bit NOT NULL DEFAULT 0
);
GO
CREATE TABLE [dbo].[sal_versicherungen] (
    [key_versicherung] [int] IDENTITY(1,1) NOT NULL CONSTRAINT [PK_sal_versicherungen] PRIMARY KEY,
    [fk_firma] int NOT NULL DEFAULT 0,
    [kuerzel] nvarchar(255) NULL,
    [endstufe] int NOT NULL DEFAULT 0,
    [fk_parent] int NULL,
    [gesellschaft] nvarchar(255) NULL,
    [zusatz] nvarchar(255) NULL,
    [strasse] nvarchar(255) NULL,
    [adresszusatz] nvarchar(255) NULL,
    [fk_plzort] int NULL,
    [kontaktfunktion] nvarchar(255) NULL,
    [kontaktname] nvarchar(255) NULL,
    [kontaktvorname] nvarchar(255) NULL,
    [kontakttelefon] nvarchar(255) NULL,
    [kontaktmobile] nvarchar(255) NULL,
    [kontaktfax] nvarchar(255) NULL,
    [kontaktemail] nvarchar(255) NULL,
    [policeabrnr] nvarchar(255) NULL,
    [policename] nvarchar(255) NULL,
    [policenr] nvarchar(255) NULL,
    [gridtyp] int NULL,
    [kontakthomepage] nvarchar(255) NULL,
    [sortkey] int NOT NULL DEFAULT 0,
    [fromdate] datetime NULL,
    [todate] datetime NULL,
    [insertdate] datetime NULL,
    [insertuser] nvarchar(255) NULL,
    [insertmachine] nvarchar(255) NULL,
    [versNr1] nvarchar(255) NULL,
    [versNr2] nvarchar(255) NULL,
    [versNr3] nvarchar(255) NULL,
    [versNr4] nvarchar(255) NULL,
    [Enabled] bit NULL,
    [VersTyp] int NULL,
    [fk_kanton] int NULL,
    [Bezeichnung0] nvarchar(255) NULL,
    [Bezeichnung1] nvarchar(255) NULL,
    [Bezeichnung2] nvarchar(255) NULL,
    [Bezeichnung3] nvarchar(255) NULL,
    [Notizen0] nvarchar(255) NULL,
    [Notizen1] nvarchar(255) NULL,
    [Notizen2] nvarchar(255) NULL,
    [Notizen3] nvarchar(255) NULL,
    [Typ0] nvarchar(255) NULL,
    [Typ1] nvarchar(255) NULL,
    [Typ2] nvarchar(255) NULL,
    [Typ3] nvarchar(255) NULL,
    [UID] nvarchar(255) NULL,
    [NoneReason0] nvarchar(255) NULL,
    [NoneReason1] nvarchar(255) NULL,
    [NoneReason2] nvarchar(255) NULL,
    [NoneReason3] nvarchar(255) NULL
);
GO
CREATE TABLE [dbo].[sal_verwandtschaftsgrad] (
    [key_verwandtschaftsgrad] [int] IDENTITY(1,1) NOT NULL CONSTRAINT [PK_sal_verwandtschaftsgrad] PRIMARY KEY,
    [bezeichnung0] nvarchar(255) NULL,
    [bezeichnung1] nvarchar(255) NULL,
    [bezeichnung2] nvarchar(255) NULL,
    [bezeichnung3] nvarchar(255) NULL,
    [kuerzel] nvarchar(255) NULL,
    [Deleted] bit NOT NULL DEFAULT 0
);
GO
CREATE TABLE [dbo].[sal_xxmitarbeiterstelle] (
    [Key_MaStelle] [int] IDENTITY(1,1) NOT NULL CONSTRAINT [PK_sal_xxmitarbeiterstelle] PRIMARY KEY,
    [FK_EinAustritt] int NULL,
    [FK_Stelle] int NULL,
    [Vorgabe_Stelle] int NULL,
    [Stelle_Aktiv] int NULL,
    [FK_Funktion] int NULL,
    [FK_FFunktion] int NULL,
    [FK_Abteilung] int NULL,
    [Stelle_Eintritt] datetime NULL,
    [Stelle_Austritt] datetime NULL,
    [FK_Austrittsgrund] int NULL,
    [Stelle_Pensum] float NULL,
    [Info1] nvarchar(255) NULL,
    [Info2] nvarchar(255) NULL,
    [Info3] nvarchar(255) NULL,
    [Info4] nvarchar(255) NULL,
    [Info5] nvarchar(255) NULL,
    [Info6] nvarchar(255) NULL,
    [Info7] nvarchar(255) NULL,
    [Info8] nvarchar(255) NULL,
    [Info9] nvarchar(255) NULL,
    [Info10] nvarchar(255) NULL,
    [FK_Lohnstatus] int NULL,
    [FK_Anstellungsstatus] int NULL,
    [FK_AnzLohnzahlungen] int NULL,
    [ErfasstAm] datetime NOT NULL DEFAULT '1900-01-01',
    [ErfasstVon] nvarchar(255) NULL,
    [ModifiziertAm] datetime NULL,
    [ModifiziertVon] nvarchar(255) NULL,
    [nettoberechnung] int NULL,
    [nettoschluessel] int NULL,
    [nettobetrag] float NULL,
    [fk_einstufung] int NULL,
    [fk_mitarbeiter] int NOT NULL DEFAULT 0,
    [austrittaufheben] int NULL,
    [bemerkungen] nvarchar(255) NULL,
    [StelleSortierung] int NULL,
    [Jahreslohn] float NULL,
    [ArbeitsortZusatz] nvarchar(255) NULL,
    [gesperrtgrund] nvarchar(255) NULL,
    [fromdate] datetime NULL,
    [todate] datetime NOT NULL DEFAULT '1900-01-01',
    [insertdate] datetime NULL,
    [insertuser] nvarchar(255) NULL,
    [insertmachine] nvarchar(255) NULL,
    [gesperrt] int NULL,
    [fk_gesperrtgrund] int NULL,
    [Beschaeftigungsmonate] int NULL,
    [fk_lohnlaufvorgetragen] int NULL,
    [VonNLAAusschliessen] int NULL,
    [VonStatistikAusschliessen] bit NOT NULL DEFAULT 0,
    [Wochenstunden] float NULL,
    [AnzahlLektionen] float NULL,
    [nettolohnart] int NULL,
    [WorkingType] int NOT NULL DEFAULT 0,
    [FibuFreeText] nvarchar(max) NULL,
    [AhvFreeAmountRenounced] bit NULL,
    [AHVGemeldet] bit NOT NULL DEFAULT 0
);
GO
CREATE TABLE [dbo].[sal_mutation] (
    [sal_mutation_id] [int] IDENTITY(1,1) NOT NULL CONSTRAINT [PK_sal_mutation] PRIMARY KEY,
    [created_on] datetime NOT NULL DEFAULT '1900-01-01',
    [updated_on] datetime NULL,
    [FK_created_by] int NULL,
    [FK_updated_by] int NULL,
    [note] nvarchar(200) NULL,
    [date] datetime NOT NULL DEFAULT '1900-01-01',
    [commandtext] nvarchar(max) NULL,
    [commandtype] nvarchar(200) NULL,
    [FK_appliedOnSalaryCycle] int NULL,
    [appliedOn] datetime NULL,
    [succeded] bit NOT NULL DEFAULT 0,
    [failure] nvarchar(max) NULL,
    [FK_Employee] int NULL,
    [executed] bit NOT NULL DEFAULT 0
);
GO
CREATE TABLE [dbo].[sal_firmaLohnlaufjahr] (
    [key_jahr] [int] IDENTITY(1,1) NOT NULL CONSTRAINT [PK_sal_firmaLohnlaufjahr] PRIMARY KEY,
    [fk_firma] int NULL,
    [jahr] nvarchar(4) NULL,
    [kuerzel] nvarchar(255) NULL,
    [Bezeichnung0] nvarchar(255) NULL,
    [Bezeichnung1] nvarchar(255) NULL,
    [Bezeichnung2] nvarchar(255) NULL,
    [Bezeichnung3] nvarchar(255) NULL,
    [fixiert] int NOT NULL DEFAULT 0,
    [jahrfixiert_von] nvarchar(255) NULL,
    [jahrfixiert_am] datetime NULL,
    [letztermonatfixiert_von] nvarchar(255) NULL,
    [letztermonatfixiert_am] datetime NULL
);
GO
CREATE TABLE [dbo].[sal_optionen] (
    [key_optionen] [int] IDENTITY(1,1) NOT NULL CONSTRAINT [PK_sal_optionen] PRIMARY KEY,
    [pfad1] nvarchar(255) NULL,
    [pfad2] nvarchar(255) NULL,
    [pfad3] nvarchar(255) NULL,
    [pfad4] nvarchar(255) NULL,
    [pfad4aktiv] int NOT NULL DEFAULT 0,
    [NotifInfoDelay] int NOT NULL DEFAULT 0,
    [NotifWarnDelay] int NOT NULL DEFAULT 0,
    [NotifErrorDelay] int NOT NULL DEFAULT 0,
    [pfad5] nvarchar(255) NULL,
    [pfad1aktiv] int NOT NULL DEFAULT 0,
    [pfad2aktiv] int NOT NULL DEFAULT 0,
    [pfad3aktiv] int NOT NULL DEFAULT 0,
    [pfad5aktiv] int NOT NULL DEFAULT 0,
    [LALinks] bit NOT NULL DEFAULT 0,
    [dtaabsender] nvarchar(255) NULL,
    [dtaauftraggeber] nvarchar(255) NULL,
    [dtatransaktionsnr] nvarchar(255) NULL,
    [ObbenixAktiv] bit NOT NULL DEFAULT 0,
    [ObbenixConnType] int NOT NULL DEFAULT 0,
    [ObbenixIP] nvarchar(255) NULL,
    [ObbenixLogin] nvarchar(255) NULL,
    [ObbenixPW] nvarchar(255) NULL,
    [ObbenixSSL] bit NOT NULL DEFAULT 0,
    [ObbenixNumKreisID] int NULL,
    [ObbenixBelegGrp] nvarchar(255) NULL,
    [PelriDorD] uniqueidentifier NULL,
    [PelvaTorID] int NULL
);
GO
-- Report views of the employee lists (020 reads them with SELECT * ... WHERE FK_Firma / EmplKey / month filters):
-- one row per employee (no templates) and active position, with the pay-slip address, the newest workplace (BUR) of
-- the position and the first payout account. Columns whose source table the code does not show (Lohncode*,
-- SalaryType*, TaxAtSourceDeduction*, CostCenter*) are NULL.
CREATE VIEW [dbo].[sal_vReportGeburstag] AS
SELECT m.key_mitarbeiter AS EmplKey, m.FK_Firma, m.PersNr AS EmplNo, m.Name AS EmplName, m.Vorname AS EmplFirstName,
    m.Kuerzel AS EmplShortName, m.GebDatum AS EmplBirthdate,
    LTRIM(RTRIM(ISNULL(a.strasse, '') + ' ' + ISNULL(a.HouseNr, ''))) AS EmplAddress, o.plz AS EmplZIP, o.ort AS EmplCity, o.land AS EmplCountry,
    st.bezeichnung0 AS JobPositionL1, st.bezeichnung1 AS JobPositionL2, st.bezeichnung2 AS JobPositionL3, st.bezeichnung3 AS JobPositionL4,
    ff.bezeichnung0 AS JobHeadPositionL1, ff.bezeichnung1 AS JobHeadPositionL2, ff.bezeichnung2 AS JobHeadPositionL3, ff.bezeichnung3 AS JobHeadPositionL4,
    ab.bezeichnung0 AS JobDepartmentL1, ab.bezeichnung1 AS JobDepartmentL2, ab.bezeichnung2 AS JobDepartmentL3, ab.bezeichnung3 AS JobDepartmentL4,
    CAST(NULL AS nvarchar(100)) AS LohncodeDE, CAST(NULL AS nvarchar(100)) AS LohncodeFR, CAST(NULL AS nvarchar(100)) AS LohncodeIT, CAST(NULL AS nvarchar(100)) AS LohncodeEN,
    s.Stelle_Eintritt AS EmplEntryDate, s.Stelle_Austritt AS EmplLeaveDate, s.Stelle_Pensum AS EmplWorkload,
    a.telefon1 AS EmplTelBusiness, m.EMail AS EmplEmailBusiness, m.Natel AS EmplTelMobile, m.EMail AS EmplEmailPrivate, ISNULL(NULLIF(m.Militaereinteilung, N''), m.AHVNr) AS EmplSocialNr,
    bo.ort AS WorkingplaceCity, bo.plz AS WorkingPlaceZIP,
    CAST(NULL AS nvarchar(100)) AS SalaryTypeL1, CAST(NULL AS nvarchar(100)) AS SalaryTypeL2, CAST(NULL AS nvarchar(100)) AS SalaryTypeL3, CAST(NULL AS nvarchar(100)) AS SalaryTypeL4,
    ti.Bezeichnung0 AS EmplTitleL1, ti.Bezeichnung1 AS EmplTitleL2, ti.Bezeichnung2 AS EmplTitleL3, ti.Bezeichnung3 AS EmplTitleL4,
    CAST(NULL AS nvarchar(100)) AS TaxAtSourceDeductionL1, CAST(NULL AS nvarchar(100)) AS TaxAtSourceDeductionL2, CAST(NULL AS nvarchar(100)) AS TaxAtSourceDeductionL3, CAST(NULL AS nvarchar(100)) AS TaxAtSourceDeductionL4,
    CAST(NULL AS nvarchar(100)) AS CostCenterL1, CAST(NULL AS nvarchar(100)) AS CostCenterL2, CAST(NULL AS nvarchar(100)) AS CostCenterL3, CAST(NULL AS nvarchar(100)) AS CostCenterL4,
    s.Jahreslohn AS SalaryAmount,
    (SELECT TOP 1 z.kontonr FROM sal_mitarbeiterauszahlung z WHERE z.fk_mitarbeiter = m.key_mitarbeiter ORDER BY z.prioritaet) AS EmplBankAccountNr
FROM sal_mitarbeiter m
LEFT JOIN sal_mitarbeiteradressen a ON a.fk_mitarbeiter = m.key_mitarbeiter AND a.lohnblattadresse = 1
LEFT JOIN sal_ortschaften o ON o.key_plzortnr = a.fk_plzort
LEFT JOIN sal_xxmitarbeiterstelle s ON s.fk_mitarbeiter = m.key_mitarbeiter AND s.Stelle_Aktiv = 1
LEFT JOIN sal_Stellen st ON st.Key_Stelle = s.FK_Stelle
LEFT JOIN sal_fuehrungsfunktionen ff ON ff.Key_FFunktion = s.FK_FFunktion
LEFT JOIN sal_abteilungen ab ON ab.key_abteilung = s.FK_Abteilung
LEFT JOIN sal_Titel ti ON ti.Key_Titel = m.FK_Titel
LEFT JOIN sal_bur bu ON bu.BUR_ID = (SELECT TOP 1 bs.fk_bur FROM sal_burstelle bs WHERE bs.fk_Stelle_Key = s.Key_MaStelle ORDER BY bs.Von DESC)
LEFT JOIN sal_ortschaften bo ON bo.key_plzortnr = bu.PLZOrt_ID
WHERE m.template = 0
GO
CREATE VIEW [dbo].[sal_vReportAddressListe] AS
SELECT v.EmplKey, v.FK_Firma, v.EmplNo, v.EmplName, v.EmplFirstName, v.EmplBirthdate, v.EmplAddress AS EmplAddressLine, v.EmplZIP AS EmplAddressZip,
    v.EmplCity, v.EmplCountry, s.Key_MaStelle AS JobKey,
    v.JobPositionL1, v.JobPositionL2, v.JobPositionL3, v.JobPositionL4, v.JobHeadPositionL1, v.JobHeadPositionL2, v.JobHeadPositionL3, v.JobHeadPositionL4,
    v.JobDepartmentL1, v.JobDepartmentL2, v.JobDepartmentL3, v.JobDepartmentL4, v.LohncodeDE, v.LohncodeFR, v.LohncodeIT, v.LohncodeEN,
    v.EmplEntryDate, v.EmplLeaveDate, v.EmplWorkload, a.zusatzbezeichnung AS EmplZusatz, a.telefon1 AS EmplPhone1, v.EmplEmailBusiness,
    a.telefon2 AS EmplPhone2, v.EmplEmailPrivate, v.EmplSocialNr, v.WorkingplaceCity, v.WorkingPlaceZIP,
    v.SalaryTypeL1, v.SalaryTypeL2, v.SalaryTypeL3, v.SalaryTypeL4, v.EmplTitleL1, v.EmplTitleL2, v.EmplTitleL3, v.EmplTitleL4, v.EmplShortName,
    v.TaxAtSourceDeductionL1, v.TaxAtSourceDeductionL2, v.TaxAtSourceDeductionL3, v.TaxAtSourceDeductionL4,
    v.CostCenterL1, v.CostCenterL2, v.CostCenterL3, v.CostCenterL4, v.SalaryAmount, v.EmplBankAccountNr
FROM sal_vReportGeburstag v
LEFT JOIN sal_mitarbeiteradressen a ON a.fk_mitarbeiter = v.EmplKey AND a.lohnblattadresse = 1
LEFT JOIN sal_xxmitarbeiterstelle s ON s.fk_mitarbeiter = v.EmplKey AND s.Stelle_Aktiv = 1
GO
CREATE VIEW [dbo].[sal_vReportJubilaeum] AS
SELECT v.EmplKey, v.FK_Firma, v.EmplNo, v.EmplShortName, v.EmplName, v.EmplFirstName, v.EmplAddress AS EmplStreet, v.EmplZIP, v.EmplCity, v.EmplCountry,
    v.EmplEmailPrivate AS EmplEMail, v.EmplEntryDate AS EmplEntranceDate,
    DATEDIFF(year, v.EmplEntryDate, GETDATE()) AS EmplYearsOfService, MONTH(v.EmplEntryDate) AS EmplAnniversaryMonth,
    v.EmplLeaveDate, m.TechEintritt AS EmplTechnicalEntrance,
    f.bezeichnung AS ClientCaption, f.strasse AS ClientStreet, fo.plz AS ClientZip, fo.ort AS ClientCity,
    v.LohncodeDE, v.LohncodeFR, v.LohncodeIT, v.LohncodeEN, v.EmplEntryDate, v.EmplWorkload, v.EmplBirthdate,
    a.telefon1 AS EmplPhone1, a.telefon2 AS EmplPhone2, v.EmplEmailPrivate, v.EmplSocialNr, v.WorkingplaceCity, v.WorkingPlaceZIP,
    v.SalaryTypeL1, v.SalaryTypeL2, v.SalaryTypeL3, v.SalaryTypeL4, v.EmplTitleL1, v.EmplTitleL2, v.EmplTitleL3, v.EmplTitleL4,
    v.JobPositionL1, v.JobPositionL2, v.JobPositionL3, v.JobPositionL4, v.JobHeadPositionL1, v.JobHeadPositionL2, v.JobHeadPositionL3, v.JobHeadPositionL4,
    s.FK_Abteilung AS JobDepartmentKey, v.JobDepartmentL1, v.JobDepartmentL2, v.JobDepartmentL3, v.JobDepartmentL4,
    v.TaxAtSourceDeductionL1, v.TaxAtSourceDeductionL2, v.TaxAtSourceDeductionL3, v.TaxAtSourceDeductionL4,
    v.CostCenterL1, v.CostCenterL2, v.CostCenterL3, v.CostCenterL4, v.SalaryAmount, v.EmplBankAccountNr
FROM sal_vReportGeburstag v
JOIN sal_mitarbeiter m ON m.key_mitarbeiter = v.EmplKey
LEFT JOIN sal_mitarbeiteradressen a ON a.fk_mitarbeiter = v.EmplKey AND a.lohnblattadresse = 1
LEFT JOIN sal_xxmitarbeiterstelle s ON s.fk_mitarbeiter = v.EmplKey AND s.Stelle_Aktiv = 1
LEFT JOIN sal_firma f ON f.key_firma = v.FK_Firma
LEFT JOIN sal_ortschaften fo ON fo.key_plzortnr = f.fk_plzortnr
GO
-- The salary types of a company (020 Lohnarten report): sal_lohnarten with the company's address. The base salary
-- types 1-3, the salary-statement unit/rate texts and the QST detail have no source column in the code and are NULL.
CREATE VIEW [dbo].[sal_vReportLohnarten] AS
SELECT l.FK_Firma, l.Key_Lohnart AS SalCodeKey, l.Loa_Nr AS SalCodeNo,
    l.bezeichnung0 AS SalCodeCaptionL1, l.bezeichnung1 AS SalCodeCaptionL2, l.bezeichnung2 AS SalCodeCaptionL3, l.bezeichnung3 AS SalCodeCaptionL4,
    l.loastatus AS SalCodeStatus, l.b_pflichtahv AS SalCodeRequiringAHV, l.b_pflichtalv AS SalCodeRequiringALV, l.b_pflichtsuva AS SalCodeRequiringSUVA,
    l.b_pflichtsteuer AS SalCodeRequiringTax, l.b_pflichtktg AS SalCodeRequiringKTG, l.b_pflichtkk AS SalCodeRequiringKK,
    l.b_pflichtbvg AS SalCodeRequiringBVG, l.b_pflichtpk AS SalCodeRequiringPK,
    CAST(NULL AS int) AS SalCodeSalBase1, CAST(NULL AS int) AS SalCodeSalBase2, CAST(NULL AS int) AS SalCodeSalBase3,
    l.rundung AS SalCodeRounding, l.b_mehrfacheingabe AS SalCodeMultipleInput, l.aufabrundungsdelta AS SalCodeRoundingValue,
    l.b_betrag AS SalCodeAmount, l.b_abzug AS SalCodeDeduction, l.b_kumulativ AS SalCodeCumulatively, l.b_nichtrechnen AS SalCodeNotCalculate,
    l.b_leistdritter AS SalCodeBenefitThird, l.b_hilfslohnart AS SalCodeHelpSalCode, l.b_unsichtbar AS SalCodeInvisible,
    l.b_immersichtbar AS SalCodeAlwaysVisible, l.b_vorgabe AS SalCodeDefault, l.b_netto AS SalCodeNetUpCount,
    l.fk_aufrechloa AS SalCodeNetUpCountSalCode, l.d_genauigkeit AS SalCodeNetUpCountExactness, l.d_anzrep AS SalCodeNetUpCountRepetitions,
    l.b_einheitenable AS SalCodeUnitCorrectable, l.b_ansatzenable AS SalCodeRateCorrectable, l.memo0 AS SalCodeDescription,
    l.einheit AS SalCodeUnit, l.verbuchungsformel AS SalCodePostingFormula, l.ansatz AS SalCodeRate,
    l.loblaeinheitbezeichnung0 AS SalCodeUnitSalaryStatement, l.loblaansatzbezeichnung0 AS SalCodeRateSalaryStatement,
    l.lc_individuell AS SalCodeLcIndividually,
    l.lc_feld1 AS SalCodeLcField1, l.lc_operator1 AS SalCodeLcOperator1, l.lc_sollwert1 AS SalCodeLcValue1, l.lcverknuepfung1u2 AS SalCodeLcRelationship1u2,
    l.lc_feld2 AS SalCodeLcField2, l.lc_operator2 AS SalCodeLcOperator2, l.lc_sollwert2 AS SalCodeLcValue2,
    l.lc_feld3 AS SalCodeLcField3, l.lc_operator3 AS SalCodeLcOperator3, l.lc_sollwert3 AS SalCodeLcValue3, l.lcverknuepfung3u4 AS SalCodeLcRelationship3u4,
    l.lc_feld4 AS SalCodeLcField4, l.lc_operator4 AS SalCodeLcOperator4, l.lc_sollwert4 AS SalCodeLcValue4,
    l.lcverknuepfungstelle AS SalCodeRelationshipJob, l.lcverknuepfungindividuell AS SalCodeRelationshipIndividual,
    l.lc_verbuchen_pers AS SalCodePostingInEmpl, l.loblasummierung AS SalCodeSalaryStatementSum,
    CAST(NULL AS nvarchar(100)) AS SalCodeSalaryStatementUnit, CAST(NULL AS nvarchar(100)) AS SalCodeSalaryStatementRate,
    l.b_pflichtuvgz, l.b_BVGRueck, l.FaktorBVG, l.QSTKorr, l.StatistikKuerzel, l.b_basislohnart, l.Standard,
    CAST(NULL AS nvarchar(100)) AS QstDetail,
    f.bezeichnung AS ClientCaption, f.strasse AS ClientStreet, fo.plz AS ClientZip, fo.ort AS ClientCity
FROM sal_lohnarten l
LEFT JOIN sal_firma f ON f.key_firma = l.FK_Firma
LEFT JOIN sal_ortschaften fo ON fo.key_plzortnr = f.fk_plzortnr
WHERE ISNULL(l.deleted, 0) = 0
GO
-- ==== Tables and views of the start, login, configuration (core) ====
-- Saved filters of the reports (044 Filter / sal_filter: the filter list of the report dialogs' filter control).
CREATE TABLE [dbo].[sal_filter] (
    [key_filter] [int] IDENTITY(1,1) NOT NULL CONSTRAINT [PK_sal_filter] PRIMARY KEY,
    [filternr] nvarchar(50) NULL,
    [filtername] nvarchar(255) NULL,
    [filterproperty] nvarchar(max) NULL
);
GO

-- The configuration values a client has from the start, with their defaults (the keys and defaults of the client migration's
-- CheckMissingConfig, which adds them to older databases).
INSERT INTO [dbo].[sal_config] ([sal_config_id], [Key], [Value]) VALUES
(2, N'FirmaLohnblattPwdKey', NULL),
(3, N'lohnlauf.backup.erstellen', NULL),
(4, N'lohnlauf.backup.path', NULL),
(5, N'QstBerechungInactiveKeyKey', N'False'),
(6, N'MailSmtpFromKey', NULL),
(7, N'MailSmtpFromAddressKey', NULL),
(8, N'MailSmtpServiceTypeKey', NULL),
(9, N'MailSmtpActiveKey', NULL),
(10, N'MailSmtpHostNameKey', NULL),
(11, N'MailSmtpHostPortKey', NULL),
(12, N'MailSmtpUsernameKey', NULL),
(13, N'MailSmtpPasswordKey', NULL),
(14, N'MailSmtpAuthKey', NULL),
(15, N'MailSmtpStarttlsEnableKey', NULL),
(16, N'MailSmtpTimeoutSendKey', NULL),
(17, N'MailSmtpTimeoutReceiveKey', NULL),
(18, N'MailSmtpBriefButlerParamsKey', NULL),
(19, N'MailSmtpBriefButlerHostNameKey', NULL),
(20, N'MailSmtpBriefButlerHostPortKey', NULL),
(21, N'MailSmtpBriefButlerUsernameKey', NULL),
(22, N'MailSmtpBriefButlerPasswordKey', NULL),
(23, N'MailSmtpBriefButlerAuthKey', NULL),
(24, N'MailSmtpBriefButlerStarttlsEnableKey', NULL),
(25, N'MailSmtpBriefButlerTimeoutSendKey', N'200'),
(26, N'MailSmtpBriefButlerTimeoutReceiveKey', N'200'),
(27, N'MailSmtpGoogleBrowserRedirectPortKey', N'8888'),
(28, N'MailSmtpGoogleClientIdKey', NULL),
(29, N'MailSmtpGoogleClientSecretKey', NULL),
(30, N'MailSmtpGoogleBrowserTimeoutKey', N'200'),
(31, N'MailSmtpMicrosoftClientIdKey', NULL),
(32, N'MailSmtpMicrosoftTenantIdKey', NULL),
(33, N'MailSmtpMicrosoftAdApptypeIdKey', NULL),
(34, N'AhvCentralServiceActiveKey', NULL),
(35, N'InsurancesShowDeletedKey', NULL),
(36, N'TranslatorDeeplUrlKey', NULL),
(37, N'TranslatorDeeplApiKeyKey', NULL),
(38, N'KeyJahresabschlussVisibleKey', NULL),
(39, N'FaBookingTextKey', NULL),
(40, N'ElmEnableMonthInYearlyProcess', N'False'),
(41, N'ActivateVorerfassungSalaryItemFilter', N'False'),
(42, N'ActivateVorerfassungDistribution', N'False'),
(43, N'InsurancesShowActiveOnly', N'True'),
(44, N'PublishingSalarySheetReportKey', NULL),
(45, N'EPostActiveKey', N'False'),
(46, N'EPostHostKey', N'https://api.epost.ch'),
(47, N'EPostUserKey', NULL),
(48, N'EPostPasswordKey', NULL),
(49, N'EPostTenantIdKey', NULL),
(50, N'EPostCompanyIdKey', NULL),
(51, N'EPostCompanyNameKey', NULL),
(52, N'EPostCostCenterKey', NULL),
(53, N'EPostAllCredentialShouldMatchKey', N'False'),
(54, N'EPostAllRecipientsRequiredKey', N'False'),
(55, N'EPostDisplayDeliveredDocumentKey', N'True'),
(56, N'EPostSendernamedKey', NULL),
(57, N'EPostDeliveryChannelPreferencesKey', NULL),
(58, N'EPostForcedOnboardingKey', NULL),
(59, N'EPostPhysicalAdditionalInfoKey', NULL),
(60, N'EPostDuplexKey', NULL),
(61, N'EPostEnvelopeSizeKey', NULL),
(62, N'EPostPostageKey', NULL),
(63, N'EPostWindowLocationKey', NULL),
(64, N'EPostReplyToEmailKey', N'noreply@epost.ch'),
(65, N'EPostReplyToNameKey', N'noreply@epost.ch'),
(66, N'SalaryCertificatePublishingChannelDefault', NULL),
(67, N'SalarySheetPublishingChannelDefault', NULL),
(68, N'ReportSqlTimeout', N'30'),
(69, N'ValidateBrirelioReports', N'False'),
(70, N'ReWeMaxVisibleItems', N'12'),
(71, N'SalaryCycleMaxVisibleItems', N'12');
GO

-- ==== end of core ====


-- ==== Tables and views of the employees, global mutations (emp) ====
CREATE TABLE [dbo].[sal_mitarbeitereinaustritt] (
    [key_eintritt] int NOT NULL CONSTRAINT [PK_sal_mitarbeitereinaustritt] PRIMARY KEY,
    [eintritt] datetime NULL,
    [austritt] datetime NULL
);
GO
CREATE TABLE [dbo].[sal_xxmitarbeiterstelle_h] (
    [key_h] [int] IDENTITY(1,1) NOT NULL CONSTRAINT [PK_sal_xxmitarbeiterstelle_h] PRIMARY KEY,
    [fk_lohnlauf] int NULL,
    [Key_MaStelle] int NOT NULL DEFAULT 0,
    [fk_mitarbeiter] int NULL,
    [FK_Stelle] int NULL,
    [Stelle_Aktiv] int NULL,
    [Stelle_Eintritt] datetime NULL,
    [Stelle_Austritt] datetime NULL,
    [Stelle_Pensum] float NULL,
    [FK_Lohnstatus] int NULL,
    [FK_Funktion] int NULL,
    [FK_Abteilung] int NULL,
    [austrittaufheben] int NULL,
    [WorkingType] int NOT NULL DEFAULT 0,
    [Wochenstunden] float NULL,
    [AnzahlLektionen] float NULL,
    [insertdate] datetime NULL
);
GO
CREATE TABLE [dbo].[sal_mitarbeiter_h] (
    [key_h] [int] IDENTITY(1,1) NOT NULL CONSTRAINT [PK_sal_mitarbeiter_h] PRIMARY KEY,
    [fk_lohnlauf] int NULL,
    [FK_mitarbeiter] int NOT NULL DEFAULT 0,
    [template] int NOT NULL DEFAULT 0,
    [Name] nvarchar(255) NULL,
    [Vorname] nvarchar(255) NULL,
    [FK_Zivilstand] int NULL,
    [ZivilStandGueltigAb] datetime NULL,
    [FK_Ausweis] int NULL,
    [Ausweis_von] datetime NULL,
    [Ausweis_bis] datetime NULL,
    [xborder] bit NOT NULL DEFAULT 0,
    [fk_qst] int NULL,
    [FK_Nationalitaet] int NULL,
    [insertdate] datetime NULL
);
GO

CREATE TABLE [dbo].[sal_mitarbeiterreslohncodepers] (
    [fk_mitarbeiter] int NOT NULL,
    [ResLohncodeNr] int NOT NULL,
    [ResLohncodeWert] int NOT NULL DEFAULT 0,
    [fromdate] datetime NULL,
    [todate] datetime NULL,
    [insertdate] datetime NULL,
    [insertuser] nvarchar(255) NULL,
    CONSTRAINT [PK_sal_mitarbeiterreslohncodepers] PRIMARY KEY ([fk_mitarbeiter], [ResLohncodeNr])
);
GO
CREATE TABLE [dbo].[sal_qstfiliale] (
    [Id] [int] IDENTITY(1,1) NOT NULL CONSTRAINT [PK_sal_qstfiliale] PRIMARY KEY,
    [FkInsuranceId] int NOT NULL DEFAULT 0,
    [SslNr] nvarchar(255) NULL,
    [CompanyCode] nvarchar(255) NULL,
    [Company] nvarchar(255) NULL,
    [Street] nvarchar(255) NULL,
    [AdditionalText] nvarchar(255) NULL,
    [Zip] nvarchar(255) NULL,
    [Location] nvarchar(255) NULL,
    [CreatedOn] datetime NOT NULL DEFAULT '1900-01-01',
    [UpdatedOn] datetime NULL,
    [CreatedBy] int NULL,
    [UpdatedBy] int NULL
);
GO
CREATE TABLE [dbo].[sal_lohnblattbemerkungen] (
    [key_bemerkung] [int] IDENTITY(1,1) NOT NULL CONSTRAINT [PK_sal_lohnblattbemerkungen] PRIMARY KEY,
    [typ] int NOT NULL DEFAULT 0,
    [fk_key] int NOT NULL DEFAULT 0,
    [Bemerkung0] nvarchar(max) NULL,
    [Bemerkung1] nvarchar(max) NULL,
    [Bemerkung2] nvarchar(max) NULL,
    [Bemerkung3] nvarchar(max) NULL,
    [immeranzeigen] int NULL,
    [vortragenbis] datetime NULL
);
GO
CREATE TABLE [dbo].[sal_zusatzfelderbezeichnung] (
    [key_zusatzfeld] int NOT NULL,
    [person] bit NOT NULL DEFAULT 0,
    [NumBez0] nvarchar(255) NULL,
    [NumBez1] nvarchar(255) NULL,
    [NumBez2] nvarchar(255) NULL,
    [NumBez3] nvarchar(255) NULL,
    [TextBez0] nvarchar(255) NULL,
    [TextBez1] nvarchar(255) NULL,
    [TextBez2] nvarchar(255) NULL,
    [TextBez3] nvarchar(255) NULL,
    [DatumBez0] nvarchar(255) NULL,
    [DatumBez1] nvarchar(255) NULL,
    [DatumBez2] nvarchar(255) NULL,
    [DatumBez3] nvarchar(255) NULL,
    [HiddenBez0] nvarchar(255) NULL,
    [HiddenBez1] nvarchar(255) NULL,
    [HiddenBez2] nvarchar(255) NULL,
    [HiddenBez3] nvarchar(255) NULL,
    CONSTRAINT [PK_sal_zusatzfelderbezeichnung] PRIMARY KEY ([key_zusatzfeld], [person])
);
GO
CREATE TABLE [dbo].[sal_resfelder] (
    [fk_key] int NOT NULL,
    [person] bit NOT NULL DEFAULT 0,
    [perszusatzfeldnr] int NOT NULL,
    [WertNumerisch] float NULL,
    [WertText] nvarchar(255) NULL,
    [WertDatum] datetime NULL,
    [WertHidden] float NULL,
    CONSTRAINT [PK_sal_resfelder] PRIMARY KEY ([fk_key], [person], [perszusatzfeldnr])
);
GO
CREATE TABLE [dbo].[sal_qstnebenbeschaeftigung] (
    [Id] [int] IDENTITY(1,1) NOT NULL CONSTRAINT [PK_sal_qstnebenbeschaeftigung] PRIMARY KEY,
    [fk_mitarbeiter] int NOT NULL DEFAULT 0,
    [fk_lohnlauf] int NOT NULL DEFAULT 0,
    [Typ] int NOT NULL DEFAULT 0,
    [Pensum] float NULL,
    [QstLohn] float NULL
);
GO
CREATE TABLE [dbo].[sal_qstnebenbeschaeftigungitem] (
    [Id] [int] IDENTITY(1,1) NOT NULL CONSTRAINT [PK_sal_qstnebenbeschaeftigungitem] PRIMARY KEY,
    [fk_nebenbeschaeftigung] int NOT NULL DEFAULT 0,
    [fk_mitarbeiter] int NOT NULL DEFAULT 0,
    [Bezeichnung] nvarchar(255) NULL,
    [Pensum] float NULL,
    [QstLohn] float NULL
);
GO
CREATE TABLE [dbo].[sal_mitarbQstELM] (
    [Key_mitarbQst] [int] IDENTITY(1,1) NOT NULL CONSTRAINT [PK_sal_mitarbQstELM] PRIMARY KEY,
    [fk_lohnlauf] int NULL,
    [FK_Mitarbeiter] int NULL,
    [Typ] int NULL,
    [Grund] int NULL,
    [Kanton] nvarchar(255) NULL,
    [Gueltig_ab] datetime NULL,
    [fk_qstort] int NULL,
    [Now] datetime NULL,
    [Gesendet] bit NOT NULL DEFAULT 0
);
GO
CREATE TABLE [dbo].[sal_mitarbQstKorr] (
    [Key_mitarbQst] [int] IDENTITY(1,1) NOT NULL CONSTRAINT [PK_sal_mitarbQstKorr] PRIMARY KEY,
    [fk_lohnlauf] int NULL,
    [fk_betrifftlohnlauf] int NULL,
    [FK_Mitarbeiter] int NULL,
    [Kommentar] nvarchar(max) NULL,
    [QSTCode] nvarchar(255) NULL,
    [QSTCodeOld] nvarchar(255) NULL,
    [QSTPsatzOld] float NOT NULL DEFAULT 0,
    [QSTPsatzNew] float NOT NULL DEFAULT 0,
    [QSTLohnOld] float NOT NULL DEFAULT 0,
    [QSTLohnNew] float NOT NULL DEFAULT 0,
    [QSTAbzugOld] float NOT NULL DEFAULT 0,
    [QSTAbzugNew] float NOT NULL DEFAULT 0,
    [Abgerechnet] bit NOT NULL DEFAULT 0,
    [VonKSTV] bit NOT NULL DEFAULT 0,
    [fk_kanton] int NULL,
    [KorrekturTyp] int NULL,
    [KinderOld] int NULL,
    [KinderNew] int NULL,
    [QSTLohnTyp] int NULL
);
GO
-- organisation code (sal_orgcodes) of a position for a salary run (position page "Rechnungswesen")
CREATE TABLE [dbo].[sal_mitarbeiterorgcode] (
    [fk_mastelle] int NOT NULL,
    [fk_lohnlauf] int NOT NULL,
    [fk_orgcode] int NOT NULL,
    [insertdate] datetime NULL,
    [insertuser] nvarchar(255) NULL,
    CONSTRAINT [PK_sal_mitarbeiterorgcode] PRIMARY KEY ([fk_mastelle], [fk_lohnlauf])
);
GO
-- trainings of an employee (personnel page "Ausbildung"; fk_ausbildung -> sal_ausbildung)
CREATE TABLE [dbo].[sal_mitarbeiterausbildung] (
    [Id] [int] IDENTITY(1,1) NOT NULL CONSTRAINT [PK_sal_mitarbeiterausbildung] PRIMARY KEY,
    [fk_mitarbeiter] int NOT NULL,
    [fk_ausbildung] int NULL,
    [Institut] nvarchar(255) NULL,
    [AusbildungVon] datetime NULL,
    [AusbildungBis] datetime NULL,
    [Abgeschlossen] bit NOT NULL DEFAULT 0,
    [Diplom] nvarchar(255) NULL,
    [Firmenbeitrag] float NULL,
    [VerpflichtetBis] datetime NULL,
    [BeteiligungKurskosten] float NULL,
    [AnteilProzGesamtaufwand] float NULL,
    [AnzahlTage] float NULL,
    [BeteiligungArbeitszeit] float NULL,
    [Bemerkungen] nvarchar(max) NULL,
    [insertdate] datetime NULL,
    [insertuser] nvarchar(255) NULL
);
GO
-- The salutations the personnel pages store as FK_Anrede (the values of Commons.Anrede: 0 = Frau, 2 = Herr).
SET IDENTITY_INSERT [dbo].[sal_anreden] ON;
INSERT INTO [dbo].[sal_anreden] ([key_anrede], [bezeichnung0], [bezeichnung1], [bezeichnung2], [bezeichnung3], [kuerzel], [geschlecht])
    VALUES (0, N'Frau', N'Madame', N'Signora', N'Mrs', N'Fr', N'F'), (2, N'Herr', N'Monsieur', N'Signore', N'Mr', N'Hr', N'M');
SET IDENTITY_INSERT [dbo].[sal_anreden] OFF;
GO
-- The wage codes (sal_lohncodes: code group = Commons.LohncodePerson, number) a new client starts with: the code lists of
-- the personnel pages, the new-employee form and the global mutations. UVG (5002): the stored code is the Betriebsteil
-- letter + number - 1 (A0 not insured ... A3 occupational accidents only); QST (5010): 0 = not liable; salary status
-- (7001) as the importers store it (0 monthly, 1 hourly, 3 yearly); 7002: 11 = monthly salary, the default of new positions.
INSERT INTO [dbo].[sal_lohncodes] ([fk_lohncode], [lohncodenr], [fk_firma], [bezeichnung0], [bezeichnung1], [bezeichnung2], [bezeichnung3]) VALUES
    (5001, 1, 1, N'AHV-pflichtig', N'Soumis à l''AVS', N'Soggetto all''AVS', N'Subject to OASI'),
    (5001, 2, 1, N'Rentner/in mit Freibetrag', N'Rentier avec franchise', N'Pensionato con franchigia', N'Pensioner with allowance'),
    (5001, 3, 1, N'Nicht AHV-pflichtig', N'Non soumis à l''AVS', N'Non soggetto all''AVS', N'Not subject to OASI'),
    (5002, 1, 1, N'Nicht UVG-versichert', N'Non assuré LAA', N'Non assicurato LAINF', N'Not insured (accident)'),
    (5002, 2, 1, N'BU und NBU versichert, mit NBU-Abzug', N'AP et ANP assurés, avec déduction ANP', N'INP e IP assicurati, con deduzione INP', N'OA and NOA insured, NOA deducted'),
    (5002, 3, 1, N'BU und NBU versichert, ohne NBU-Abzug', N'AP et ANP assurés, sans déduction ANP', N'INP e IP assicurati, senza deduzione INP', N'OA and NOA insured, NOA not deducted'),
    (5002, 4, 1, N'Nur BU versichert', N'Seulement AP assuré', N'Solo IP assicurato', N'OA insured only'),
    (5003, 1, 1, N'Nicht versichert', N'Non assuré', N'Non assicurato', N'Not insured'), (5003, 2, 1, N'Versichert', N'Assuré', N'Assicurato', N'Insured'),
    (5004, 1, 1, N'Nicht versichert', N'Non assuré', N'Non assicurato', N'Not insured'), (5004, 2, 1, N'Versichert', N'Assuré', N'Assicurato', N'Insured'),
    (5005, 1, 1, N'Nicht versichert', N'Non assuré', N'Non assicurato', N'Not insured'), (5005, 2, 1, N'Versichert', N'Assuré', N'Assicurato', N'Insured'),
    (5006, 1, 1, N'Nicht versichert', N'Non assuré', N'Non assicurato', N'Not insured'), (5006, 2, 1, N'Versichert', N'Assuré', N'Assicurato', N'Insured'),
    (5014, 1, 1, N'Nicht versichert', N'Non assuré', N'Non assicurato', N'Not insured'), (5014, 2, 1, N'Versichert', N'Assuré', N'Assicurato', N'Insured'),
    (5015, 1, 1, N'Nicht versichert', N'Non assuré', N'Non assicurato', N'Not insured'), (5015, 2, 1, N'Versichert', N'Assuré', N'Assicurato', N'Insured'),
    (5016, 1, 1, N'Nicht versichert', N'Non assuré', N'Non assicurato', N'Not insured'), (5016, 2, 1, N'Versichert', N'Assuré', N'Assicurato', N'Insured'),
    (5017, 1, 1, N'Nicht versichert', N'Non assuré', N'Non assicurato', N'Not insured'), (5017, 2, 1, N'Versichert', N'Assuré', N'Assicurato', N'Insured'),
    (5010, 0, 1, N'Nicht quellensteuerpflichtig', N'Non soumis à l''impôt à la source', N'Non soggetto all''imposta alla fonte', N'Not subject to withholding tax'),
    (5010, 1, 1, N'Quellensteuerpflichtig', N'Soumis à l''impôt à la source', N'Soggetto all''imposta alla fonte', N'Subject to withholding tax'),
    (7001, 0, 1, N'Monatslohn', N'Salaire mensuel', N'Salario mensile', N'Monthly salary'),
    (7001, 1, 1, N'Stundenlohn', N'Salaire horaire', N'Salario orario', N'Hourly wage'),
    (7001, 3, 1, N'Jahreslohn', N'Salaire annuel', N'Salario annuo', N'Annual salary'),
    (7002, 11, 1, N'Monatslohn', N'Salaire mensuel', N'Salario mensile', N'Monthly salary'),
    (7004, 0, 1, N'Nein', N'Non', N'No', N'No'), (7004, 1, 1, N'Ja', N'Oui', N'Sì', N'Yes');
GO
-- ==== end of emp ====


-- ==== Tables and views of the company, insurances, lookup tables (ins) ====
CREATE TABLE [dbo].[sal_bvgtabellen] (
    [key_bvg] [int] IDENTITY(1,1) NOT NULL CONSTRAINT [PK_sal_bvgtabellen] PRIMARY KEY,
    [code] nvarchar(255) NULL,
    [bezeichnung] nvarchar(255) NULL,
    [fromdate] datetime NULL,
    [todate] datetime NULL
);
GO
CREATE TABLE [dbo].[sal_dynpk] (
    [Key_dynpk] [int] IDENTITY(1,1) NOT NULL CONSTRAINT [PK_sal_dynpk] PRIMARY KEY,
    [fk_versichhist] int NULL,
    [fk_bvgtabellen] int NULL,
    [Zeile] int NOT NULL DEFAULT 0,
    [Code] nvarchar(255) NULL,
    [Alter_von_m] float NOT NULL DEFAULT 0,
    [Alter_von_f] float NOT NULL DEFAULT 0,
    [AN_m] float NOT NULL DEFAULT 0,
    [AN_w] float NOT NULL DEFAULT 0,
    [AG_m] float NOT NULL DEFAULT 0,
    [AG_w] float NOT NULL DEFAULT 0,
    [Archived] bit NOT NULL DEFAULT 0,
    [Bezeichnung0] nvarchar(255) NULL,
    [Bezeichnung1] nvarchar(255) NULL,
    [Bezeichnung2] nvarchar(255) NULL,
    [Bezeichnung3] nvarchar(255) NULL,
    [Bemerkung0] nvarchar(255) NULL,
    [Bemerkung1] nvarchar(255) NULL,
    [Bemerkung2] nvarchar(255) NULL,
    [Bemerkung3] nvarchar(255) NULL
);
GO
CREATE TABLE [dbo].[sal_dynfak] (
    [Key_dynfak] [int] IDENTITY(1,1) NOT NULL CONSTRAINT [PK_sal_dynfak] PRIMARY KEY,
    [fk_versichhist] int NULL,
    [fk_familienak] int NULL,
    [Zeile] int NOT NULL DEFAULT 0,
    [Zulagenart] int NOT NULL DEFAULT 0,
    [operatorvon] int NULL,
    [operatorbis] int NULL,
    [vonalter] int NULL,
    [bisalter] int NULL,
    [vonkinder] int NULL,
    [biskinder] int NULL,
    [monatsansatz] float NULL,
    [tagesansatz] float NULL,
    [stundenansatz] float NULL,
    [fromdate] datetime NULL,
    [todate] datetime NULL,
    [insertdate] datetime NULL,
    [insertuser] nvarchar(255) NULL,
    [insertmachine] nvarchar(255) NULL,
    [Archived] bit NOT NULL DEFAULT 0
);
GO

CREATE TABLE [dbo].[sal_ausbildung] (
    [Key_Ausbildung] int NOT NULL CONSTRAINT [PK_sal_ausbildung] PRIMARY KEY,
    [FK_Firma] int NULL,
    [FK_Parent] int NULL,
    [AusbildungsNr] nvarchar(255) NULL,
    [Bezeichnung0] nvarchar(255) NULL,
    [Bezeichnung1] nvarchar(255) NULL,
    [Bezeichnung2] nvarchar(255) NULL,
    [Bezeichnung3] nvarchar(255) NULL,
    [Zusatzinfo] nvarchar(255) NULL,
    [insertdate] datetime NULL,
    [insertuser] nvarchar(255) NULL
);
GO
CREATE TABLE [dbo].[sal_austrittsgruende] (
    [key_austrittsgrund] [int] IDENTITY(1,1) NOT NULL CONSTRAINT [PK_sal_austrittsgruende] PRIMARY KEY,
    [Bezeichnung0] nvarchar(255) NULL,
    [Bezeichnung1] nvarchar(255) NULL,
    [Bezeichnung2] nvarchar(255) NULL,
    [Bezeichnung3] nvarchar(255) NULL,
    [kuerzel] nvarchar(255) NULL,
    [fromdate] datetime NULL,
    [todate] datetime NULL,
    [insertdate] datetime NULL,
    [insertuser] nvarchar(255) NULL,
    [deleted] bit NOT NULL DEFAULT 0
);
GO
CREATE TABLE [dbo].[sal_gesperrtgruende] (
    [key_gesperrtgrund] [int] IDENTITY(1,1) NOT NULL CONSTRAINT [PK_sal_gesperrtgruende] PRIMARY KEY,
    [Bezeichnung0] nvarchar(255) NULL,
    [Bezeichnung1] nvarchar(255) NULL,
    [Bezeichnung2] nvarchar(255) NULL,
    [Bezeichnung3] nvarchar(255) NULL,
    [kuerzel] nvarchar(255) NULL,
    [insertdate] datetime NULL,
    [insertuser] nvarchar(255) NULL,
    [deleted] bit NOT NULL DEFAULT 0
);
GO
CREATE TABLE [dbo].[sal_orgcodes] (
    [key_orgcode] [int] IDENTITY(1,1) NOT NULL CONSTRAINT [PK_sal_orgcodes] PRIMARY KEY,
    [Bezeichnung0] nvarchar(255) NULL,
    [Bezeichnung1] nvarchar(255) NULL,
    [Bezeichnung2] nvarchar(255) NULL,
    [Bezeichnung3] nvarchar(255) NULL,
    [kuerzel] nvarchar(255) NULL,
    [insertdate] datetime NULL,
    [insertuser] nvarchar(255) NULL,
    [deleted] bit NOT NULL DEFAULT 0
);
GO
CREATE TABLE [dbo].[sal_waehrung] (
    [key_waehrung] [int] IDENTITY(1,1) NOT NULL CONSTRAINT [PK_sal_waehrung] PRIMARY KEY,
    [kuerzel] nvarchar(255) NULL,
    [isocode] nvarchar(255) NULL,
    [Bezeichnung0] nvarchar(255) NULL,
    [Bezeichnung1] nvarchar(255) NULL,
    [Bezeichnung2] nvarchar(255) NULL,
    [Bezeichnung3] nvarchar(255) NULL,
    [kurs] float NOT NULL DEFAULT 0,
    [einheit] float NOT NULL DEFAULT 0,
    [vorgabe] bit NOT NULL DEFAULT 0,
    [insertdate] datetime NULL,
    [insertuser] nvarchar(255) NULL
);
GO
CREATE TABLE [dbo].[sal_mwst] (
    [Key_mwst] [int] IDENTITY(1,1) NOT NULL CONSTRAINT [PK_sal_mwst] PRIMARY KEY,
    [Code] nvarchar(255) NULL,
    [Beschreibung] nvarchar(255) NULL,
    [Konto] nvarchar(255) NULL,
    [Inklusive] bit NOT NULL DEFAULT 0,
    [Vorsteuer] bit NOT NULL DEFAULT 0,
    [Satz] float NOT NULL DEFAULT 0,
    [Quote] float NOT NULL DEFAULT 0
);
GO
CREATE TABLE [dbo].[sal_kantone] (
    [key_kanton] int NOT NULL CONSTRAINT [PK_sal_kantone] PRIMARY KEY,
    [Kanton_kurz] nvarchar(255) NULL,
    [Bezeichnung0] nvarchar(255) NULL,
    [Bezeichnung1] nvarchar(255) NULL,
    [Bezeichnung2] nvarchar(255) NULL,
    [Bezeichnung3] nvarchar(255) NULL
);
GO
CREATE TABLE [dbo].[sal_firmareslohncode] (
    [lohncodenr] int NOT NULL,
    [fk_firma] int NOT NULL,
    [Bezeichnung0] nvarchar(255) NULL,
    [Bezeichnung1] nvarchar(255) NULL,
    [Bezeichnung2] nvarchar(255) NULL,
    [Bezeichnung3] nvarchar(255) NULL,
    [fromdate] datetime NULL,
    [todate] datetime NULL,
    [insertdate] datetime NULL,
    [insertuser] nvarchar(255) NULL,
    [vorkonfiguriert] bit NOT NULL DEFAULT 0,
    CONSTRAINT [PK_sal_firmareslohncode] PRIMARY KEY ([lohncodenr], [fk_firma])
);
GO
CREATE TABLE [dbo].[sal_firmareslohncodepers] (
    [lohncodenr] int NOT NULL,
    [fk_firma] int NOT NULL,
    [Bezeichnung0] nvarchar(255) NULL,
    [Bezeichnung1] nvarchar(255) NULL,
    [Bezeichnung2] nvarchar(255) NULL,
    [Bezeichnung3] nvarchar(255) NULL,
    [fromdate] datetime NULL,
    [todate] datetime NULL,
    [insertdate] datetime NULL,
    [insertuser] nvarchar(255) NULL,
    [vorkonfiguriert] bit NOT NULL DEFAULT 0,
    CONSTRAINT [PK_sal_firmareslohncodepers] PRIMARY KEY ([lohncodenr], [fk_firma])
);
GO
CREATE TABLE [dbo].[sal_firmazusatzfelder] (
    [zusatzfeldnr] int NOT NULL,
    [fk_firma] int NOT NULL,
    [Bezeichnung0] nvarchar(255) NULL,
    [Bezeichnung1] nvarchar(255) NULL,
    [Bezeichnung2] nvarchar(255) NULL,
    [Bezeichnung3] nvarchar(255) NULL,
    [Kommentar0] nvarchar(255) NULL,
    [Kommentar1] nvarchar(255) NULL,
    [Kommentar2] nvarchar(255) NULL,
    [Kommentar3] nvarchar(255) NULL,
    [wert] float NULL,
    [fromdate] datetime NULL,
    [todate] datetime NULL,
    [insertdate] datetime NULL,
    [insertuser] nvarchar(255) NULL,
    [vorkonfiguriert] bit NOT NULL DEFAULT 0,
    CONSTRAINT [PK_sal_firmazusatzfelder] PRIMARY KEY ([zusatzfeldnr], [fk_firma])
);
GO
CREATE TABLE [dbo].[sal_individualtabellen] (
    [key_individual] int NOT NULL CONSTRAINT [PK_sal_individualtabellen] PRIMARY KEY,
    [fk_firma] int NULL,
    [fk_versicherung] int NULL,
    [bezeichnung] nvarchar(255) NULL,
    [Bezeichnung0] nvarchar(255) NULL,
    [Bezeichnung1] nvarchar(255) NULL,
    [Bezeichnung2] nvarchar(255) NULL,
    [Bezeichnung3] nvarchar(255) NULL,
    [fromdate] datetime NOT NULL DEFAULT '1900-01-01',
    [todate] datetime NOT NULL DEFAULT '1900-01-01',
    [insertdate] datetime NOT NULL DEFAULT '1900-01-01',
    [insertuser] nvarchar(255) NULL
);
GO
CREATE TABLE [dbo].[sal_firmaindividualtabellen] (
    [zeile] int NOT NULL,
    [fk_individual] int NOT NULL,
    [vondatum] datetime NULL,
    [bisdatum] datetime NULL,
    [vonwert] float NULL,
    [biswert] float NULL,
    [wert] float NULL,
    [zusatzwert1] nvarchar(255) NULL,
    [zusatzwert2] nvarchar(255) NULL,
    [kommentar] nvarchar(255) NULL,
    [fromdate] datetime NULL,
    [todate] datetime NULL,
    [insertdate] datetime NULL,
    [insertuser] nvarchar(255) NULL,
    CONSTRAINT [PK_sal_firmaindividualtabellen] PRIMARY KEY ([zeile], [fk_individual])
);
GO
CREATE TABLE [dbo].[sal_firmalse] (
    [LSE_ID] [int] IDENTITY(1,1) NOT NULL CONSTRAINT [PK_sal_firmalse] PRIMARY KEY,
    [Art] int NOT NULL DEFAULT 0,
    [Sort] int NOT NULL DEFAULT 0,
    [Bezeichnung0] nvarchar(255) NULL,
    [Bezeichnung1] nvarchar(255) NULL,
    [Bezeichnung2] nvarchar(255) NULL,
    [Bezeichnung3] nvarchar(255) NULL,
    [Kommentar0] nvarchar(255) NULL,
    [Kommentar1] nvarchar(255) NULL,
    [Kommentar2] nvarchar(255) NULL,
    [Kommentar3] nvarchar(255) NULL
);
GO
-- Salary-certificate settings (Lohnausweis): FK_Stelle -1 = the company's defaults, else a position that overrides them.
CREATE TABLE [dbo].[sal_NLA2] (
    [FK_Stelle] int NOT NULL CONSTRAINT [PK_sal_NLA2] PRIMARY KEY,
    [LohnausweisTyp] int NOT NULL DEFAULT 0,
    [F_UnentBefoerderung] bit NOT NULL DEFAULT 0,
    [G_Kantinenverpflegung] bit NOT NULL DEFAULT 0,
    [Rz52eingehalten] bit NOT NULL DEFAULT 0,
    [GehaltNebenleistungen0] nvarchar(max) NULL,
    [GehaltNebenleistungen1] nvarchar(max) NULL,
    [GehaltNebenleistungen2] nvarchar(max) NULL,
    [GehaltNebenleistungen3] nvarchar(max) NULL,
    [Bemerkung0] nvarchar(max) NULL,
    [Bemerkung1] nvarchar(max) NULL,
    [Bemerkung2] nvarchar(max) NULL,
    [Bemerkung3] nvarchar(max) NULL,
    [SpesenKanton] int NULL,
    [SpesenDatum] datetime NULL,
    [ExpatKanton] int NULL,
    [ExpatDatum] datetime NULL,
    [MitBeteiligungKanton] int NULL,
    [MitBeteiligungDatum] datetime NULL,
    [MitBeteiligungListe] nvarchar(100) NULL,
    [UmzugsKostenDurchAG] float NULL,
    [KiZuKostenDurchAusgleichkasse] float NULL,
    [PrivatAnteilGeschAutoBezahlt] bit NOT NULL DEFAULT 0,
    [PrivatAnteilGeschAutoAbzuklaeren] bit NOT NULL DEFAULT 0,
    [AussendienstAnteil] float NULL,
    [AussendienstTyp] int NULL,
    [AussendienstKanton] int NULL,
    [AussendienstDatum] datetime NULL,
    [ContinuedProvisionOfSalary] bit NOT NULL DEFAULT 0,
    [cpslastname] nvarchar(255) NULL,
    [cpsfirstname] nvarchar(255) NULL,
    [cpsstreet] nvarchar(255) NULL,
    [cpspostalcode] nvarchar(50) NULL,
    [cpscity] nvarchar(255) NULL,
    [cpscountry] nvarchar(10) NULL,
    [insertdate] datetime NULL,
    [insertuser] nvarchar(255) NULL
);
GO
INSERT INTO [dbo].[sal_NLA2] ([FK_Stelle], [LohnausweisTyp]) VALUES (-1, 0);
GO
-- Captions the client renames (salary fields 2601.. of a position, read as SalaerFeldN).
CREATE TABLE [dbo].[sal_feldbez] (
    [FeldNr] int NOT NULL CONSTRAINT [PK_sal_feldbez] PRIMARY KEY,
    [Bezeichnung0] nvarchar(255) NULL,
    [Bezeichnung1] nvarchar(255) NULL,
    [Bezeichnung2] nvarchar(255) NULL,
    [Bezeichnung3] nvarchar(255) NULL
);
GO
CREATE TABLE [dbo].[sal_fakverband] (
    [key_fakverband] [int] IDENTITY(1,1) NOT NULL CONSTRAINT [PK_sal_fakverband] PRIMARY KEY,
    [fk_lohnlauf] int NOT NULL DEFAULT 0,
    [aktiv] bit NOT NULL DEFAULT 0,
    [insertdate] datetime NOT NULL DEFAULT '1900-01-01',
    [insertuser] nvarchar(255) NULL
);
GO
CREATE TABLE [dbo].[sal_fakverbanddetails] (
    [key_fakverbanddetails] [int] IDENTITY(1,1) NOT NULL CONSTRAINT [PK_sal_fakverbanddetails] PRIMARY KEY,
    [kanton] int NOT NULL DEFAULT 0,
    [nummer] nvarchar(255) NULL,
    [subnummer] nvarchar(255) NULL,
    [insertdate] datetime NOT NULL DEFAULT '1900-01-01',
    [updatedate] datetime NULL
);
GO
-- Lookup values a new client starts with: the cantons, the four languages, the usual currencies.
INSERT INTO [dbo].[sal_kantone] ([key_kanton], [Kanton_kurz], [Bezeichnung0]) VALUES (1, N'AG', N'Aargau'), (2, N'AI', N'Appenzell I.Rh.'), (3, N'AR', N'Appenzell A.Rh.'), (4, N'BE', N'Bern'), (5, N'BL', N'Basel-Landschaft'), (6, N'BS', N'Basel-Stadt'), (7, N'FR', N'Freiburg'), (8, N'GE', N'Genf'), (9, N'GL', N'Glarus'), (10, N'GR', N'Graubünden'), (11, N'JU', N'Jura'), (12, N'LU', N'Luzern'), (13, N'NE', N'Neuenburg'), (14, N'NW', N'Nidwalden'), (15, N'OW', N'Obwalden'), (16, N'SG', N'St. Gallen'), (17, N'SH', N'Schaffhausen'), (18, N'SO', N'Solothurn'), (19, N'SZ', N'Schwyz'), (20, N'TG', N'Thurgau'), (21, N'TI', N'Tessin'), (22, N'UR', N'Uri'), (23, N'VD', N'Waadt'), (24, N'VS', N'Wallis'), (25, N'ZG', N'Zug'), (26, N'ZH', N'Zürich');
GO
INSERT INTO [dbo].[sal_Sprachen] ([Bezeichnung0], [Bezeichnung1], [Bezeichnung2], [Bezeichnung3], [kuerzel], [Vorgabe]) VALUES
    (N'Deutsch', N'Allemand', N'Tedesco', N'German', N'D', 1), (N'Französisch', N'Français', N'Francese', N'French', N'F', 0),
    (N'Italienisch', N'Italien', N'Italiano', N'Italian', N'I', 0), (N'Englisch', N'Anglais', N'Inglese', N'English', N'E', 0);
GO
INSERT INTO [dbo].[sal_waehrung] ([kuerzel], [isocode], [Bezeichnung0], [Bezeichnung1], [Bezeichnung2], [Bezeichnung3], [kurs], [einheit], [vorgabe]) VALUES
    (N'CHF', N'CHF', N'Schweizer Franken', N'Franc suisse', N'Franco svizzero', N'Swiss franc', 1, 1, 1),
    (N'EUR', N'EUR', N'Euro', N'Euro', N'Euro', N'Euro', 0, 1, 0),
    (N'USD', N'USD', N'US-Dollar', N'Dollar américain', N'Dollaro statunitense', N'US dollar', 0, 1, 0),
    (N'GBP', N'GBP', N'Britisches Pfund', N'Livre sterling', N'Sterlina britannica', N'Pound sterling', 0, 1, 0);
GO
-- The company's reserve wage codes (employees and positions) and extra fields: free, to be named by the client.
INSERT INTO [dbo].[sal_firmareslohncodepers] ([lohncodenr], [fk_firma], [Bezeichnung0], [Bezeichnung1], [Bezeichnung2], [Bezeichnung3]) VALUES (5501, 1, N'Reserve LC 1', N'Reserve LC 1', N'Reserve LC 1', N'Reserve LC 1'), (5502, 1, N'Reserve LC 2', N'Reserve LC 2', N'Reserve LC 2', N'Reserve LC 2'), (5503, 1, N'Reserve LC 3', N'Reserve LC 3', N'Reserve LC 3', N'Reserve LC 3'), (5504, 1, N'Reserve LC 4', N'Reserve LC 4', N'Reserve LC 4', N'Reserve LC 4'), (5505, 1, N'Reserve LC 5', N'Reserve LC 5', N'Reserve LC 5', N'Reserve LC 5'), (5506, 1, N'Reserve LC 6', N'Reserve LC 6', N'Reserve LC 6', N'Reserve LC 6'), (5507, 1, N'Reserve LC 7', N'Reserve LC 7', N'Reserve LC 7', N'Reserve LC 7'), (5508, 1, N'Reserve LC 8', N'Reserve LC 8', N'Reserve LC 8', N'Reserve LC 8'), (5509, 1, N'Reserve LC 9', N'Reserve LC 9', N'Reserve LC 9', N'Reserve LC 9'), (5510, 1, N'Reserve LC 10', N'Reserve LC 10', N'Reserve LC 10', N'Reserve LC 10'), (5511, 1, N'Reserve LC 11', N'Reserve LC 11', N'Reserve LC 11', N'Reserve LC 11'), (5512, 1, N'Reserve LC 12', N'Reserve LC 12', N'Reserve LC 12', N'Reserve LC 12'), (5513, 1, N'Reserve LC 13', N'Reserve LC 13', N'Reserve LC 13', N'Reserve LC 13'), (5514, 1, N'Reserve LC 14', N'Reserve LC 14', N'Reserve LC 14', N'Reserve LC 14'), (5515, 1, N'Reserve LC 15', N'Reserve LC 15', N'Reserve LC 15', N'Reserve LC 15'), (5516, 1, N'Reserve LC 16', N'Reserve LC 16', N'Reserve LC 16', N'Reserve LC 16'), (5517, 1, N'Reserve LC 17', N'Reserve LC 17', N'Reserve LC 17', N'Reserve LC 17'), (5518, 1, N'Reserve LC 18', N'Reserve LC 18', N'Reserve LC 18', N'Reserve LC 18'), (5519, 1, N'Reserve LC 19', N'Reserve LC 19', N'Reserve LC 19', N'Reserve LC 19'), (5520, 1, N'Reserve LC 20', N'Reserve LC 20', N'Reserve LC 20', N'Reserve LC 20');
GO
INSERT INTO [dbo].[sal_firmareslohncode] ([lohncodenr], [fk_firma], [Bezeichnung0], [Bezeichnung1], [Bezeichnung2], [Bezeichnung3]) VALUES (7501, 1, N'Reserve LC 1', N'Reserve LC 1', N'Reserve LC 1', N'Reserve LC 1'), (7502, 1, N'Reserve LC 2', N'Reserve LC 2', N'Reserve LC 2', N'Reserve LC 2'), (7503, 1, N'Reserve LC 3', N'Reserve LC 3', N'Reserve LC 3', N'Reserve LC 3'), (7504, 1, N'Reserve LC 4', N'Reserve LC 4', N'Reserve LC 4', N'Reserve LC 4'), (7505, 1, N'Reserve LC 5', N'Reserve LC 5', N'Reserve LC 5', N'Reserve LC 5'), (7506, 1, N'Reserve LC 6', N'Reserve LC 6', N'Reserve LC 6', N'Reserve LC 6'), (7507, 1, N'Reserve LC 7', N'Reserve LC 7', N'Reserve LC 7', N'Reserve LC 7'), (7508, 1, N'Reserve LC 8', N'Reserve LC 8', N'Reserve LC 8', N'Reserve LC 8'), (7509, 1, N'Reserve LC 9', N'Reserve LC 9', N'Reserve LC 9', N'Reserve LC 9'), (7510, 1, N'Reserve LC 10', N'Reserve LC 10', N'Reserve LC 10', N'Reserve LC 10'), (7511, 1, N'Reserve LC 11', N'Reserve LC 11', N'Reserve LC 11', N'Reserve LC 11'), (7512, 1, N'Reserve LC 12', N'Reserve LC 12', N'Reserve LC 12', N'Reserve LC 12'), (7513, 1, N'Reserve LC 13', N'Reserve LC 13', N'Reserve LC 13', N'Reserve LC 13'), (7514, 1, N'Reserve LC 14', N'Reserve LC 14', N'Reserve LC 14', N'Reserve LC 14'), (7515, 1, N'Reserve LC 15', N'Reserve LC 15', N'Reserve LC 15', N'Reserve LC 15'), (7516, 1, N'Reserve LC 16', N'Reserve LC 16', N'Reserve LC 16', N'Reserve LC 16'), (7517, 1, N'Reserve LC 17', N'Reserve LC 17', N'Reserve LC 17', N'Reserve LC 17'), (7518, 1, N'Reserve LC 18', N'Reserve LC 18', N'Reserve LC 18', N'Reserve LC 18'), (7519, 1, N'Reserve LC 19', N'Reserve LC 19', N'Reserve LC 19', N'Reserve LC 19'), (7520, 1, N'Reserve LC 20', N'Reserve LC 20', N'Reserve LC 20', N'Reserve LC 20');
GO
INSERT INTO [dbo].[sal_firmazusatzfelder] ([zusatzfeldnr], [fk_firma], [wert]) VALUES (1, 1, 0), (2, 1, 0), (3, 1, 0), (4, 1, 0), (5, 1, 0), (6, 1, 0), (7, 1, 0), (8, 1, 0), (9, 1, 0), (10, 1, 0), (11, 1, 0), (12, 1, 0), (13, 1, 0), (14, 1, 0), (15, 1, 0), (16, 1, 0), (17, 1, 0), (18, 1, 0), (19, 1, 0), (20, 1, 0);
GO
-- The insurances a new client starts with, each with a first time line: AHV (standard codes AHV, VK, ALV, ALVZ), the
-- accident insurance, supplementary accident and daily sickness allowance insurance, BVG, pension fund, health insurance,
-- the family compensation funds (group FAKAG____ with the association, not activated: a new client is no member, so each
-- employee reports to the fund of his canton; one fund per canton; and the association's branch per canton, which holds
-- the canton's rates on the association's page, off like the association) and the withholding tax
-- (group STE, fk_kanton 0, with one insurance per canton).
INSERT INTO [dbo].[sal_versicherungen] ([fk_firma], [kuerzel], [endstufe], [VersTyp], [fk_kanton], [Enabled], [sortkey], [Bezeichnung0], [Bezeichnung1], [Bezeichnung2], [Bezeichnung3]) VALUES
    (1, N'AHV', 1, 5001, 0, 1, 1, N'AHV/IV/EO/ALV', N'AVS/AI/APG/AC', N'AVS/AI/IPG/AD', N'OASI/DI/IC/UI'),
    (1, N'UVG', 1, 5018, 0, 1, 2, N'Unfallversicherung UVG', N'Assurance-accidents LAA', N'Assicurazione infortuni LAINF', N'Accident insurance'),
    (1, N'UVGZ', 1, 5014, 0, 1, 3, N'UVG-Zusatzversicherung', N'Assurance complémentaire LAA', N'Assicurazione complementare LAINF', N'Supplementary accident insurance'),
    (1, N'KTG', 1, 5005, 0, 1, 4, N'Krankentaggeld', N'Indemnités journalières maladie', N'Indennità giornaliera di malattia', N'Daily sickness allowance'),
    (1, N'BVG', 1, 5003, 0, 1, 5, N'Berufliche Vorsorge BVG', N'Prévoyance professionnelle LPP', N'Previdenza professionale LPP', N'Occupational pension'),
    (1, N'PK', 1, 5004, 0, 1, 6, N'Pensionskasse', N'Caisse de pension', N'Cassa pensioni', N'Pension fund'),
    (1, N'KK', 1, 5006, 0, 1, 7, N'Krankenkasse', N'Caisse maladie', N'Cassa malati', N'Health insurance'),
    (1, N'FAKAG____', 0, 5011, 0, 1, 8, N'Familienausgleichskassen', N'Caisses d''allocations familiales', N'Casse di compensazione per assegni familiari', N'Family compensation funds'),
    (1, N'STE', 0, 5010, 0, 1, 9, N'Quellensteuer', N'Impôt à la source', N'Imposta alla fonte', N'Withholding tax');
GO
INSERT INTO [dbo].[sal_versicherungen] ([fk_firma], [kuerzel], [endstufe], [VersTyp], [fk_kanton], [fk_parent], [Enabled], [sortkey], [Bezeichnung0], [Bezeichnung1], [Bezeichnung2], [Bezeichnung3])
    SELECT 1, N'FAKVERB', 1, 5020, 0, key_versicherung, 0, 0, N'FAK-Verband', N'Association CAF', N'Associazione CAF', N'FAK association' FROM [dbo].[sal_versicherungen] WHERE kuerzel = N'FAKAG____';
GO
INSERT INTO [dbo].[sal_versicherungen] ([fk_firma], [kuerzel], [endstufe], [VersTyp], [fk_kanton], [fk_parent], [Enabled], [sortkey], [Bezeichnung0], [Bezeichnung1], [Bezeichnung2], [Bezeichnung3])
    SELECT 1, N'FAK' + k.Kanton_kurz, 1, 5011, k.key_kanton, v.key_versicherung, 1, k.key_kanton, N'FAK ' + k.Bezeichnung0, N'CAF ' + k.Kanton_kurz, N'CAF ' + k.Kanton_kurz, N'FAK ' + k.Kanton_kurz
    FROM [dbo].[sal_kantone] k CROSS JOIN [dbo].[sal_versicherungen] v WHERE v.kuerzel = N'FAKAG____';
GO
INSERT INTO [dbo].[sal_versicherungen] ([fk_firma], [kuerzel], [endstufe], [VersTyp], [fk_kanton], [fk_parent], [Enabled], [sortkey], [Bezeichnung0], [Bezeichnung1], [Bezeichnung2], [Bezeichnung3])
    SELECT 1, N'FAKVERB' + k.Kanton_kurz, 1, 5020, k.key_kanton, v.key_versicherung, 0, k.key_kanton, N'FAK-Verband ' + k.Bezeichnung0, N'Association CAF ' + k.Kanton_kurz, N'Associazione CAF ' + k.Kanton_kurz, N'FAK association ' + k.Kanton_kurz
    FROM [dbo].[sal_kantone] k CROSS JOIN [dbo].[sal_versicherungen] v WHERE v.kuerzel = N'FAKAG____';
GO
INSERT INTO [dbo].[sal_versicherungen] ([fk_firma], [kuerzel], [endstufe], [VersTyp], [fk_kanton], [fk_parent], [Enabled], [sortkey], [Bezeichnung0], [Bezeichnung1], [Bezeichnung2], [Bezeichnung3])
    SELECT 1, N'QST' + k.Kanton_kurz, 1, 5010, k.key_kanton, v.key_versicherung, 1, k.key_kanton, N'Quellensteuer ' + k.Bezeichnung0, N'Impôt à la source ' + k.Kanton_kurz, N'Imposta alla fonte ' + k.Kanton_kurz, N'Withholding tax ' + k.Kanton_kurz
    FROM [dbo].[sal_kantone] k CROSS JOIN [dbo].[sal_versicherungen] v WHERE v.kuerzel = N'STE';
GO
INSERT INTO [dbo].[sal_familienak] ([bezeichnung], [fk_versicherung]) SELECT Bezeichnung0, key_versicherung FROM [dbo].[sal_versicherungen] WHERE VersTyp = 5011 AND endstufe = 1;
GO
INSERT INTO [dbo].[sal_versicherungenHist] ([fk_versicherung], [Von], [Bemerkung]) SELECT key_versicherung, '2025-01-01', NULL FROM [dbo].[sal_versicherungen];
GO
INSERT INTO [dbo].[sal_dynahv] ([fk_versichhist], [Zeile], [Code], [Lohn_ab], [Lohn_bis], [AN_m], [AN_w], [AG_m], [AG_w], [Bezeichnung0], [Bezeichnung1], [Bezeichnung2], [Bezeichnung3])
    SELECT h.key_versicherungshist, r.Zeile, r.Code, r.LohnAb, r.LohnBis, r.AN, r.AN, r.AG, r.AG, r.B0, r.B1, r.B2, r.B3
    FROM [dbo].[sal_versicherungenHist] h INNER JOIN [dbo].[sal_versicherungen] v ON v.key_versicherung = h.fk_versicherung
    CROSS JOIN (SELECT 1 AS Zeile, N'AHV' AS Code, 0 AS LohnAb, 0 AS LohnBis, 5.3 AS AN, 5.3 AS AG, N'AHV/IV/EO' AS B0, N'AVS/AI/APG' AS B1, N'AVS/AI/IPG' AS B2, N'OASI/DI/IC' AS B3
                UNION ALL SELECT 2, N'ALV', 0, 148200, 1.1, 1.1, N'ALV', N'AC', N'AD', N'UI'
                UNION ALL SELECT 3, N'ALVZ', 148200, 0, 0, 0, N'ALV-Zusatzbeitrag', N'AC supplémentaire', N'AD supplementare', N'Supplementary UI'
                UNION ALL SELECT 99, N'VK', 0, 0, 0, 0, N'Verwaltungskosten', N'Frais d''administration', N'Spese amministrative', N'Administrative costs') r
    WHERE v.kuerzel = N'AHV';
GO
-- The AHV page hides the administrative costs (VK, its own field) and numbers a rate row a user adds on from the highest
-- row it shows: VK is row 99, apart from those. The pre-set rows of the company insurance tables (sal_firmaversicherungen),
-- which the insurance pages protect by their position (they stay; a user's own rows follow them, numbered on from the
-- highest code, and can be deleted): the five values of the AHV table (codes 101-105; the personnel pages read the pension
-- age of men and of women by 102 and 103), the four rates of each canton's FAK association and the commission of each
-- canton's withholding tax (its first row, which the ELM declaration reads as the commission rate in %).
INSERT INTO [dbo].[sal_firmaversicherungen] ([fk_versicherung], [codenummer], [wert], [fk_versicherungenHist], [Bezeichnung0], [Bezeichnung1], [Bezeichnung2], [Bezeichnung3])
    SELECT v.key_versicherung, r.Code, r.Wert, h.key_versicherungshist, r.B0, r.B1, r.B2, r.B3
    FROM [dbo].[sal_versicherungenHist] h INNER JOIN [dbo].[sal_versicherungen] v ON v.key_versicherung = h.fk_versicherung
    CROSS JOIN (SELECT 101 AS Code, 1400 AS Wert, N'Freibetrag Rentner pro Monat' AS B0, N'Franchise rentiers par mois' AS B1, N'Franchigia pensionati al mese' AS B2, N'Pensioner allowance per month' AS B3
                UNION ALL SELECT 102, 65, N'Rentenalter Männer', N'Âge de la retraite hommes', N'Età di pensionamento uomini', N'Retirement age men'
                UNION ALL SELECT 103, 64, N'Rentenalter Frauen', N'Âge de la retraite femmes', N'Età di pensionamento donne', N'Retirement age women'
                UNION ALL SELECT 104, 16800, N'Freibetrag Rentner pro Jahr', N'Franchise rentiers par an', N'Franchigia pensionati all''anno', N'Pensioner allowance per year'
                UNION ALL SELECT 105, 2500, N'Geringfügiger Lohn pro Jahr', N'Salaire de minime importance par an', N'Salario di esigua entità all''anno', N'Minor salary per year') r
    WHERE v.kuerzel = N'AHV';
GO
INSERT INTO [dbo].[sal_firmaversicherungen] ([fk_versicherung], [codenummer], [wert], [fk_versicherungenHist], [Bezeichnung0], [Bezeichnung1], [Bezeichnung2], [Bezeichnung3])
    SELECT v.key_versicherung, r.Code, 0, h.key_versicherungshist, r.B0, r.B1, r.B2, r.B3
    FROM [dbo].[sal_versicherungenHist] h INNER JOIN [dbo].[sal_versicherungen] v ON v.key_versicherung = h.fk_versicherung
    CROSS JOIN (SELECT 101 AS Code, N'FAK-Beitrag Arbeitgeber in %' AS B0, N'Cotisation CAF employeur en %' AS B1, N'Contributo CAF datore di lavoro in %' AS B2, N'FAK contribution employer in %' AS B3
                UNION ALL SELECT 102, N'FAK-Beitrag Arbeitnehmer in %', N'Cotisation CAF salarié en %', N'Contributo CAF lavoratore in %', N'FAK contribution employee in %'
                UNION ALL SELECT 103, N'Verwaltungskosten in %', N'Frais d''administration en %', N'Spese amministrative in %', N'Administrative costs in %'
                UNION ALL SELECT 104, N'Beitrag Berufsbildungsfonds in %', N'Contribution fonds de formation professionnelle en %', N'Contributo fondo per la formazione professionale in %', N'Vocational training fund contribution in %') r
    WHERE v.VersTyp = 5020 AND v.fk_kanton <> 0;
GO
INSERT INTO [dbo].[sal_firmaversicherungen] ([fk_versicherung], [codenummer], [wert], [fk_versicherungenHist], [Bezeichnung0], [Bezeichnung1], [Bezeichnung2], [Bezeichnung3])
    SELECT v.key_versicherung, 101, 0, h.key_versicherungshist, N'Bezugsprovision in %', N'Commission de perception en %', N'Provvigione di riscossione in %', N'Collection commission in %'
    FROM [dbo].[sal_versicherungenHist] h INNER JOIN [dbo].[sal_versicherungen] v ON v.key_versicherung = h.fk_versicherung
    WHERE v.VersTyp = 5010 AND v.endstufe = 1;
GO
-- Captions of the free fields a new client starts with (person 1101-1106/1201-1202, salary fields of a position 2601-2699,
-- company 3001-3008); the client renames them in place.
INSERT INTO [dbo].[sal_feldbez] ([FeldNr], [Bezeichnung0], [Bezeichnung1], [Bezeichnung2], [Bezeichnung3]) VALUES
    (1101, N'Zusatzfeld 1', N'Champ suppl. 1', N'Campo suppl. 1', N'Extra field 1'),
    (1102, N'Zusatzfeld 2', N'Champ suppl. 2', N'Campo suppl. 2', N'Extra field 2'),
    (1103, N'Zusatzfeld 3', N'Champ suppl. 3', N'Campo suppl. 3', N'Extra field 3'),
    (1104, N'Zusatzfeld 4', N'Champ suppl. 4', N'Campo suppl. 4', N'Extra field 4'),
    (1105, N'Zusatzfeld 5', N'Champ suppl. 5', N'Campo suppl. 5', N'Extra field 5'),
    (1106, N'Zusatzfeld 6', N'Champ suppl. 6', N'Campo suppl. 6', N'Extra field 6'),
    (1201, N'Zusatzfeld 7', N'Champ suppl. 7', N'Campo suppl. 7', N'Extra field 7'),
    (1202, N'Zusatzfeld 8', N'Champ suppl. 8', N'Campo suppl. 8', N'Extra field 8'),
    (2601, N'Lohn', N'Salaire', N'Salario', N'Salary'),
    (2602, N'Stundenlohn', N'Salaire horaire', N'Salario orario', N'Hourly wage'),
    (2603, N'Salärfeld 3', N'Champ salaire 3', N'Campo salario 3', N'Salary field 3'),
    (2604, N'Salärfeld 4', N'Champ salaire 4', N'Campo salario 4', N'Salary field 4'),
    (2605, N'Salärfeld 5', N'Champ salaire 5', N'Campo salario 5', N'Salary field 5'),
    (2606, N'Salärfeld 6', N'Champ salaire 6', N'Campo salario 6', N'Salary field 6'),
    (2607, N'Salärfeld 7', N'Champ salaire 7', N'Campo salario 7', N'Salary field 7'),
    (2608, N'Salärfeld 8', N'Champ salaire 8', N'Campo salario 8', N'Salary field 8'),
    (2609, N'Salärfeld 9', N'Champ salaire 9', N'Campo salario 9', N'Salary field 9'),
    (2610, N'Salärfeld 10', N'Champ salaire 10', N'Campo salario 10', N'Salary field 10'),
    (2611, N'Salärfeld 11', N'Champ salaire 11', N'Campo salario 11', N'Salary field 11'),
    (2612, N'Salärfeld 12', N'Champ salaire 12', N'Campo salario 12', N'Salary field 12'),
    (2613, N'Salärfeld 13', N'Champ salaire 13', N'Campo salario 13', N'Salary field 13'),
    (2614, N'Salärfeld 14', N'Champ salaire 14', N'Campo salario 14', N'Salary field 14'),
    (2615, N'Salärfeld 15', N'Champ salaire 15', N'Campo salario 15', N'Salary field 15'),
    (2616, N'Salärfeld 16', N'Champ salaire 16', N'Campo salario 16', N'Salary field 16'),
    (2617, N'Salärfeld 17', N'Champ salaire 17', N'Campo salario 17', N'Salary field 17'),
    (2618, N'Salärfeld 18', N'Champ salaire 18', N'Campo salario 18', N'Salary field 18'),
    (2619, N'Salärfeld 19', N'Champ salaire 19', N'Campo salario 19', N'Salary field 19'),
    (2620, N'Salärfeld 20', N'Champ salaire 20', N'Campo salario 20', N'Salary field 20'),
    (2621, N'Salärfeld 21', N'Champ salaire 21', N'Campo salario 21', N'Salary field 21'),
    (2622, N'Salärfeld 22', N'Champ salaire 22', N'Campo salario 22', N'Salary field 22'),
    (2623, N'Salärfeld 23', N'Champ salaire 23', N'Campo salario 23', N'Salary field 23'),
    (2624, N'Salärfeld 24', N'Champ salaire 24', N'Campo salario 24', N'Salary field 24'),
    (2625, N'Salärfeld 25', N'Champ salaire 25', N'Campo salario 25', N'Salary field 25'),
    (2626, N'Salärfeld 26', N'Champ salaire 26', N'Campo salario 26', N'Salary field 26'),
    (2627, N'Salärfeld 27', N'Champ salaire 27', N'Campo salario 27', N'Salary field 27'),
    (2628, N'Salärfeld 28', N'Champ salaire 28', N'Campo salario 28', N'Salary field 28'),
    (2629, N'Salärfeld 29', N'Champ salaire 29', N'Campo salario 29', N'Salary field 29'),
    (2630, N'Salärfeld 30', N'Champ salaire 30', N'Campo salario 30', N'Salary field 30'),
    (2631, N'Salärfeld 31', N'Champ salaire 31', N'Campo salario 31', N'Salary field 31'),
    (2632, N'Salärfeld 32', N'Champ salaire 32', N'Campo salario 32', N'Salary field 32'),
    (2633, N'Salärfeld 33', N'Champ salaire 33', N'Campo salario 33', N'Salary field 33'),
    (2634, N'Salärfeld 34', N'Champ salaire 34', N'Campo salario 34', N'Salary field 34'),
    (2635, N'Salärfeld 35', N'Champ salaire 35', N'Campo salario 35', N'Salary field 35'),
    (2636, N'Salärfeld 36', N'Champ salaire 36', N'Campo salario 36', N'Salary field 36'),
    (2637, N'Salärfeld 37', N'Champ salaire 37', N'Campo salario 37', N'Salary field 37'),
    (2638, N'Salärfeld 38', N'Champ salaire 38', N'Campo salario 38', N'Salary field 38'),
    (2639, N'Ferien', N'Vacances', N'Vacanze', N'Holidays'),
    (2640, N'Salärfeld 40', N'Champ salaire 40', N'Campo salario 40', N'Salary field 40'),
    (2641, N'Salärfeld 41', N'Champ salaire 41', N'Campo salario 41', N'Salary field 41'),
    (2642, N'Salärfeld 42', N'Champ salaire 42', N'Campo salario 42', N'Salary field 42'),
    (2643, N'Salärfeld 43', N'Champ salaire 43', N'Campo salario 43', N'Salary field 43'),
    (2644, N'Salärfeld 44', N'Champ salaire 44', N'Campo salario 44', N'Salary field 44'),
    (2645, N'Salärfeld 45', N'Champ salaire 45', N'Campo salario 45', N'Salary field 45'),
    (2646, N'Salärfeld 46', N'Champ salaire 46', N'Campo salario 46', N'Salary field 46'),
    (2647, N'Salärfeld 47', N'Champ salaire 47', N'Campo salario 47', N'Salary field 47'),
    (2648, N'Salärfeld 48', N'Champ salaire 48', N'Campo salario 48', N'Salary field 48'),
    (2649, N'Salärfeld 49', N'Champ salaire 49', N'Campo salario 49', N'Salary field 49'),
    (2650, N'Salärfeld 50', N'Champ salaire 50', N'Campo salario 50', N'Salary field 50'),
    (2651, N'Salärfeld 51', N'Champ salaire 51', N'Campo salario 51', N'Salary field 51'),
    (2652, N'Salärfeld 52', N'Champ salaire 52', N'Campo salario 52', N'Salary field 52'),
    (2653, N'Salärfeld 53', N'Champ salaire 53', N'Campo salario 53', N'Salary field 53'),
    (2654, N'Salärfeld 54', N'Champ salaire 54', N'Campo salario 54', N'Salary field 54'),
    (2655, N'Salärfeld 55', N'Champ salaire 55', N'Campo salario 55', N'Salary field 55'),
    (2656, N'Salärfeld 56', N'Champ salaire 56', N'Campo salario 56', N'Salary field 56'),
    (2657, N'Salärfeld 57', N'Champ salaire 57', N'Campo salario 57', N'Salary field 57'),
    (2658, N'Salärfeld 58', N'Champ salaire 58', N'Campo salario 58', N'Salary field 58'),
    (2659, N'Salärfeld 59', N'Champ salaire 59', N'Campo salario 59', N'Salary field 59'),
    (2660, N'Salärfeld 60', N'Champ salaire 60', N'Campo salario 60', N'Salary field 60'),
    (2661, N'Salärfeld 61', N'Champ salaire 61', N'Campo salario 61', N'Salary field 61'),
    (2662, N'Salärfeld 62', N'Champ salaire 62', N'Campo salario 62', N'Salary field 62'),
    (2663, N'Salärfeld 63', N'Champ salaire 63', N'Campo salario 63', N'Salary field 63'),
    (2664, N'Salärfeld 64', N'Champ salaire 64', N'Campo salario 64', N'Salary field 64'),
    (2665, N'Salärfeld 65', N'Champ salaire 65', N'Campo salario 65', N'Salary field 65'),
    (2666, N'Salärfeld 66', N'Champ salaire 66', N'Campo salario 66', N'Salary field 66'),
    (2667, N'Salärfeld 67', N'Champ salaire 67', N'Campo salario 67', N'Salary field 67'),
    (2668, N'Salärfeld 68', N'Champ salaire 68', N'Campo salario 68', N'Salary field 68'),
    (2669, N'Salärfeld 69', N'Champ salaire 69', N'Campo salario 69', N'Salary field 69'),
    (2670, N'Salärfeld 70', N'Champ salaire 70', N'Campo salario 70', N'Salary field 70'),
    (2671, N'Salärfeld 71', N'Champ salaire 71', N'Campo salario 71', N'Salary field 71'),
    (2672, N'Salärfeld 72', N'Champ salaire 72', N'Campo salario 72', N'Salary field 72'),
    (2673, N'Salärfeld 73', N'Champ salaire 73', N'Campo salario 73', N'Salary field 73'),
    (2674, N'Salärfeld 74', N'Champ salaire 74', N'Campo salario 74', N'Salary field 74'),
    (2675, N'Salärfeld 75', N'Champ salaire 75', N'Campo salario 75', N'Salary field 75'),
    (2676, N'Salärfeld 76', N'Champ salaire 76', N'Campo salario 76', N'Salary field 76'),
    (2677, N'Salärfeld 77', N'Champ salaire 77', N'Campo salario 77', N'Salary field 77'),
    (2678, N'Salärfeld 78', N'Champ salaire 78', N'Campo salario 78', N'Salary field 78'),
    (2679, N'Salärfeld 79', N'Champ salaire 79', N'Campo salario 79', N'Salary field 79'),
    (2680, N'Salärfeld 80', N'Champ salaire 80', N'Campo salario 80', N'Salary field 80'),
    (2681, N'Salärfeld 81', N'Champ salaire 81', N'Campo salario 81', N'Salary field 81'),
    (2682, N'Salärfeld 82', N'Champ salaire 82', N'Campo salario 82', N'Salary field 82'),
    (2683, N'Salärfeld 83', N'Champ salaire 83', N'Campo salario 83', N'Salary field 83'),
    (2684, N'Salärfeld 84', N'Champ salaire 84', N'Campo salario 84', N'Salary field 84'),
    (2685, N'Salärfeld 85', N'Champ salaire 85', N'Campo salario 85', N'Salary field 85'),
    (2686, N'Salärfeld 86', N'Champ salaire 86', N'Campo salario 86', N'Salary field 86'),
    (2687, N'Salärfeld 87', N'Champ salaire 87', N'Campo salario 87', N'Salary field 87'),
    (2688, N'Salärfeld 88', N'Champ salaire 88', N'Campo salario 88', N'Salary field 88'),
    (2689, N'Salärfeld 89', N'Champ salaire 89', N'Campo salario 89', N'Salary field 89'),
    (2690, N'Salärfeld 90', N'Champ salaire 90', N'Campo salario 90', N'Salary field 90'),
    (2691, N'Salärfeld 91', N'Champ salaire 91', N'Campo salario 91', N'Salary field 91'),
    (2692, N'Salärfeld 92', N'Champ salaire 92', N'Campo salario 92', N'Salary field 92'),
    (2693, N'Salärfeld 93', N'Champ salaire 93', N'Campo salario 93', N'Salary field 93'),
    (2694, N'Salärfeld 94', N'Champ salaire 94', N'Campo salario 94', N'Salary field 94'),
    (2695, N'Salärfeld 95', N'Champ salaire 95', N'Campo salario 95', N'Salary field 95'),
    (2696, N'Salärfeld 96', N'Champ salaire 96', N'Campo salario 96', N'Salary field 96'),
    (2697, N'Salärfeld 97', N'Champ salaire 97', N'Campo salario 97', N'Salary field 97'),
    (2698, N'Salärfeld 98', N'Champ salaire 98', N'Campo salario 98', N'Salary field 98'),
    (2699, N'Salärfeld 99', N'Champ salaire 99', N'Campo salario 99', N'Salary field 99'),
    (3001, N'Firmenfeld 1', N'Champ entreprise 1', N'Campo azienda 1', N'Company field 1'),
    (3002, N'Firmenfeld 2', N'Champ entreprise 2', N'Campo azienda 2', N'Company field 2'),
    (3003, N'Firmenfeld 3', N'Champ entreprise 3', N'Campo azienda 3', N'Company field 3'),
    (3004, N'Firmenfeld 4', N'Champ entreprise 4', N'Campo azienda 4', N'Company field 4'),
    (3005, N'Firmenfeld 5', N'Champ entreprise 5', N'Campo azienda 5', N'Company field 5'),
    (3006, N'Firmenfeld 6', N'Champ entreprise 6', N'Campo azienda 6', N'Company field 6'),
    (3007, N'Firmenfeld 7', N'Champ entreprise 7', N'Campo azienda 7', N'Company field 7'),
    (3008, N'Firmenfeld 8', N'Champ entreprise 8', N'Campo azienda 8', N'Company field 8');
GO
-- ==== end of ins ====


-- ==== Tables and views of the wage types, salary runs, calculation, payments (wage) ====
CREATE TABLE [dbo].[sal_jahrauszahlung] (
    [key_zahlung] [int] IDENTITY(1,1) NOT NULL CONSTRAINT [PK_sal_jahrauszahlung] PRIMARY KEY,
    [fk_lohnlauf] int NOT NULL DEFAULT 0,
    [fk_mitarbeiter] int NOT NULL DEFAULT 0,
    [mitarbeiter_persnr] nvarchar(255) NULL,
    [mitarbeiter_name] nvarchar(255) NULL,
    [mitarbeiter_vorname] nvarchar(255) NULL,
    [auszahlungsprioritaet] int NOT NULL DEFAULT 0,
    [auszahlungstyp] int NULL,
    [auszahlungsart] int NULL,
    [kontonr] nvarchar(255) NULL,
    [clearingnr] nvarchar(255) NULL,
    [betrag] float NULL,
    [firma_prioritaet] int NULL,
    [firma_auszahlungstyp] int NULL,
    [firma_kontonr] nvarchar(255) NULL,
    [valutadatum] datetime NULL,
    [unterschriftsdatum] datetime NULL,
    [bezahlt] int NOT NULL DEFAULT 0,
    [markiert] int NULL,
    [Errors] nvarchar(max) NULL
);
GO
CREATE TABLE [dbo].[sal_spezlohnlauftemplate] (
    [Id] [int] IDENTITY(1,1) NOT NULL CONSTRAINT [PK_sal_spezlohnlauftemplate] PRIMARY KEY,
    [Name0] nvarchar(255) NULL,
    [Name1] nvarchar(255) NULL,
    [Name2] nvarchar(255) NULL,
    [Name3] nvarchar(255) NULL,
    [Bezeichnung0] nvarchar(255) NULL,
    [Bezeichnung1] nvarchar(255) NULL,
    [Bezeichnung2] nvarchar(255) NULL,
    [Bezeichnung3] nvarchar(255) NULL,
    [Deleted] bit NOT NULL DEFAULT 0
);
GO
CREATE TABLE [dbo].[sal_spezlohnlauflohnartmapping] (
    [Id] [int] IDENTITY(1,1) NOT NULL CONSTRAINT [PK_sal_spezlohnlauflohnartmapping] PRIMARY KEY,
    [FKLohnlaufTemplate] int NOT NULL DEFAULT 0,
    [FKLohnart] int NOT NULL DEFAULT 0,
    [Insertdate] datetime NOT NULL DEFAULT '1900-01-01',
    [Insertuser] nvarchar(255) NULL
);
GO
CREATE TABLE [dbo].[sal_lohnlauferrors] (
    [Id] [int] IDENTITY(1,1) NOT NULL CONSTRAINT [PK_sal_lohnlauferrors] PRIMARY KEY,
    [fk_lohnlauf] int NULL,
    [fk_pers] int NULL,
    [fk_persstelle] int NULL,
    [ErrorTyp] int NOT NULL DEFAULT 0,
    [Details] nvarchar(max) NULL,
    [Datum] datetime NOT NULL DEFAULT '1900-01-01'
);
GO
CREATE TABLE [dbo].[sal_firmaLohnperioden] (
    [key_Lohnperiode] int NOT NULL CONSTRAINT [PK_sal_firmaLohnperioden] PRIMARY KEY,
    [fk_lohnlauf] int NULL,
    [Von] datetime NOT NULL DEFAULT '1900-01-01',
    [Bis] datetime NOT NULL DEFAULT '1900-01-01',
    [kuerzel] nvarchar(255) NULL,
    [lohncodewert] int NOT NULL DEFAULT 0,
    [schedulefarbe] int NOT NULL DEFAULT 0,
    [sortkey] int NOT NULL DEFAULT 0,
    [visible] int NOT NULL DEFAULT 0,
    [erfasstAm] datetime NOT NULL DEFAULT '1900-01-01',
    [erfasstVon] nvarchar(255) NULL,
    [Bezeichnung0] nvarchar(255) NULL,
    [Bezeichnung1] nvarchar(255) NULL,
    [Bezeichnung2] nvarchar(255) NULL,
    [Bezeichnung3] nvarchar(255) NULL
);
GO
-- The standard wage types a new client starts with (Standard = 1: kept, only marked deleted): monthly salary (salary
-- field 1 of the position), hourly wage (pre-entered hours x salary field 2; calculated only with pre-entered data), gross
-- salary (their total), the AHV/IV/EO deduction (5.3 % of the AHV-liable wage; no formula function reads this rate) and the
-- ALV deduction (the ALV rate of the client's AHV table, ALVABZUG(), on the ALV-liable wage up to the ceiling, F_ALV()),
-- both rounded to 5 Rappen (their rate on the salary sheet in %), and the net salary, the amount paid out (b_netto).
-- The salary sheet shows units, rates and amounts with 2 decimals.
INSERT INTO [dbo].[sal_lohnarten] ([Key_Lohnart], [FK_Firma], [Standard], [Loa_Nr], [bezeichnung0], [bezeichnung1], [bezeichnung2], [bezeichnung3],
    [loastatus], [einheit], [ansatz], [fk_aufrechloa], [b_pflichtahv], [b_pflichtalv], [b_abzug], [rundung], [b_netto], [b_hilfslohnart],
    [b_unsichtbar], [b_einheitenable], [b_ansatzenable], [loblaeinheitfaktor], [loblaansatzfaktor], [loblabetragfaktor], [loblaeinheitanzkomma], [loblaansatzanzkomma], [loblabetraganzkomma]) VALUES
    (1000, 1, 1, N'1000', N'Monatslohn', N'Salaire mensuel', N'Salario mensile', N'Monthly salary', 2, N'', N'SALAER(1)', 5000, 1, 1, 0, NULL, 0, 0, 0, 1, 1, 1, 1, 1, 2, 2, 2),
    (1100, 1, 1, N'1100', N'Stundenlohn', N'Salaire horaire', N'Salario orario', N'Hourly wage', 1, N'', N'SALAER(2)', 5000, 1, 1, 0, NULL, 0, 0, 0, 1, 1, 1, 1, 1, 2, 2, 2),
    (5000, 1, 1, N'5000', N'Bruttolohn', N'Salaire brut', N'Salario lordo', N'Gross salary', 2, N'', N'', 6500, 0, 0, 0, NULL, 0, 0, 0, 0, 0, 1, 1, 1, 2, 2, 2),
    (5100, 1, 1, N'5100', N'AHV/IV/EO', N'AVS/AI/APG', N'AVS/AI/IPG', N'OASI/DI/IC', 2, N'F_AHV()', N'-5.3/100', 6500, 0, 0, 1, 2, 0, 0, 0, 0, 0, 1, 100, 1, 2, 2, 2),
    (5200, 1, 1, N'5200', N'ALV', N'AC', N'AD', N'UI', 2, N'F_ALV()', N'-ALVABZUG()/100', 6500, 0, 0, 1, 2, 0, 0, 0, 0, 0, 1, 100, 1, 2, 2, 2),
    (6500, 1, 1, N'6500', N'Nettolohn', N'Salaire net', N'Salario netto', N'Net salary', 2, N'', N'', NULL, 0, 0, 0, NULL, 1, 0, 0, 0, 0, 1, 1, 1, 2, 2, 2);
GO
-- The salary runs a new client starts with (the admin program's new-client dialog moves them into the year chosen there,
-- 024 updateAbrechungsdatum.sql): the salary-run year with its monthly runs, named as a new run is named
-- (Lohnlauf.CreateLL), dated the month's last day; the first run is the current one.
SET IDENTITY_INSERT [dbo].[sal_firmaLohnlaufjahr] ON;
INSERT INTO [dbo].[sal_firmaLohnlaufjahr] ([key_jahr], [fk_firma], [jahr], [kuerzel], [Bezeichnung0], [Bezeichnung1], [Bezeichnung2], [Bezeichnung3])
    VALUES (1, 1, N'2026', N'2026', N'2026', N'2026', N'2026', N'2026');
SET IDENTITY_INSERT [dbo].[sal_firmaLohnlaufjahr] OFF;
SET IDENTITY_INSERT [dbo].[sal_firmaLohnlaeufe] ON;
INSERT INTO [dbo].[sal_firmaLohnlaeufe] ([key_Lohnlauf], [betrifftdatum], [abrechnungsdatum], [unterschriftsdatum], [valutadatum], [fibudatum],
    [aktiv], [visible], [fk_jahr], [lohnlauftyp], [Bezeichnung0], [Bezeichnung1], [Bezeichnung2], [Bezeichnung3], [kuerzel0], [kuerzel1], [kuerzel2]) VALUES
    (1, '2026-01-31', '2026-01-31', '2026-01-31', '2026-01-31', '2026-01-31', 1, 1, 1, 0, N'Januar 2026', N'janvier 2026', N'gennaio 2026', N'January 2026', N'01.2026', N'01.2026', N'01.2026'),
    (2, '2026-02-28', '2026-02-28', '2026-02-28', '2026-02-28', '2026-02-28', 0, 1, 1, 0, N'Februar 2026', N'février 2026', N'febbraio 2026', N'February 2026', N'02.2026', N'02.2026', N'02.2026'),
    (3, '2026-03-31', '2026-03-31', '2026-03-31', '2026-03-31', '2026-03-31', 0, 1, 1, 0, N'März 2026', N'mars 2026', N'marzo 2026', N'March 2026', N'03.2026', N'03.2026', N'03.2026'),
    (4, '2026-04-30', '2026-04-30', '2026-04-30', '2026-04-30', '2026-04-30', 0, 1, 1, 0, N'April 2026', N'avril 2026', N'aprile 2026', N'April 2026', N'04.2026', N'04.2026', N'04.2026'),
    (5, '2026-05-31', '2026-05-31', '2026-05-31', '2026-05-31', '2026-05-31', 0, 1, 1, 0, N'Mai 2026', N'mai 2026', N'maggio 2026', N'May 2026', N'05.2026', N'05.2026', N'05.2026'),
    (6, '2026-06-30', '2026-06-30', '2026-06-30', '2026-06-30', '2026-06-30', 0, 1, 1, 0, N'Juni 2026', N'juin 2026', N'giugno 2026', N'June 2026', N'06.2026', N'06.2026', N'06.2026'),
    (7, '2026-07-31', '2026-07-31', '2026-07-31', '2026-07-31', '2026-07-31', 0, 1, 1, 0, N'Juli 2026', N'juillet 2026', N'luglio 2026', N'July 2026', N'07.2026', N'07.2026', N'07.2026'),
    (8, '2026-08-31', '2026-08-31', '2026-08-31', '2026-08-31', '2026-08-31', 0, 1, 1, 0, N'August 2026', N'août 2026', N'agosto 2026', N'August 2026', N'08.2026', N'08.2026', N'08.2026'),
    (9, '2026-09-30', '2026-09-30', '2026-09-30', '2026-09-30', '2026-09-30', 0, 1, 1, 0, N'September 2026', N'septembre 2026', N'settembre 2026', N'September 2026', N'09.2026', N'09.2026', N'09.2026'),
    (10, '2026-10-31', '2026-10-31', '2026-10-31', '2026-10-31', '2026-10-31', 0, 1, 1, 0, N'Oktober 2026', N'octobre 2026', N'ottobre 2026', N'October 2026', N'10.2026', N'10.2026', N'10.2026'),
    (11, '2026-11-30', '2026-11-30', '2026-11-30', '2026-11-30', '2026-11-30', 0, 1, 1, 0, N'November 2026', N'novembre 2026', N'novembre 2026', N'November 2026', N'11.2026', N'11.2026', N'11.2026'),
    (12, '2026-12-31', '2026-12-31', '2026-12-31', '2026-12-31', '2026-12-31', 0, 1, 1, 0, N'Dezember 2026', N'décembre 2026', N'dicembre 2026', N'December 2026', N'12.2026', N'12.2026', N'12.2026');
SET IDENTITY_INSERT [dbo].[sal_firmaLohnlaeufe] OFF;
GO

-- ==== end of wage ====


-- ==== Tables and views of the accounting, import, export (acc) ====
-- Accounting (ReWe/FiBu): each salary run has its own chart of accounts (sal_fibukonto), cost centres (sal_kostenstellen),
-- views 3/4 (sal_kstsichtweisen) and account assignment configuration (sal_fibuconfigbasis + the wage-type rows
-- sal_fibuconfigloa); the assignment run writes its bookings to sal_jahrfibu.
CREATE TABLE [dbo].[sal_fibukonto] (
    [key_konto] int NOT NULL,
    [fk_lohnlauf] int NOT NULL,
    [fk_firma] int NULL,
    [fibukontonr] nvarchar(50) NULL,
    [bezeichnung0] nvarchar(255) NULL,
    [bezeichnung1] nvarchar(255) NULL,
    [bezeichnung2] nvarchar(255) NULL,
    [bezeichnung3] nvarchar(255) NULL,
    [fk_parent] int NOT NULL DEFAULT 0,
    [endstufe] int NULL,
    [kontotyp] int NULL,
    [kontoart] int NULL,
    [fk_waehrung] int NULL,
    [fk_mwst] int NULL,
    [kstaktiv] int NULL,
    [bemerkungen] nvarchar(255) NULL,
    [s3aktiv] int NULL,
    [s4aktiv] int NULL,
    [fromdate] datetime NULL,
    [todate] datetime NULL,
    [insertdate] datetime NULL,
    [insertuser] nvarchar(255) NULL,
    [insertmachine] nvarchar(255) NULL,
    [bemerkung] nvarchar(255) NULL,
    [ObbenixID] int NULL,
    [PelriDorD] uniqueidentifier NULL,
    CONSTRAINT [PK_sal_fibukonto] PRIMARY KEY ([key_konto], [fk_lohnlauf])
);
GO
CREATE TABLE [dbo].[sal_fibuconfigbasis] (
    [key_config] int NOT NULL CONSTRAINT [PK_sal_fibuconfigbasis] PRIMARY KEY,
    [fk_firma] int NULL,
    [Bezeichnung] nvarchar(255) NULL,
    [lohncode_org] int NULL,
    [Von] datetime NULL,
    [Bis] datetime NULL,
    [fk_lohnlauf] int NULL,
    [organisationdef_visible] int NULL,
    [stellendef_visible] int NULL,
    [fk_lohndurchlaufkto] int NULL,
    [fk_minusnettokto] int NULL,
    [stammkst_zwingend] int NULL,
    [techverteilschluessel] int NULL,
    [sicht3_aktiv] int NULL,
    [sicht3_wahl] int NULL,
    [sicht3_formel] nvarchar(255) NULL,
    [sicht4_aktiv] int NULL,
    [sicht4_wahl] int NULL,
    [sicht4_formel] nvarchar(255) NULL,
    [fixiert] int NOT NULL DEFAULT 0,
    [exportiert] int NOT NULL DEFAULT 0,
    [fk_gueltigablohnlauf] int NULL,
    [kstverteilung_100] int NULL,
    [exportdatum] datetime NULL,
    [RundungGenauigkeit] float NOT NULL DEFAULT 0.01,
    [buchungskreis] int NULL,
    [ObbenixBelegKey] int NULL,
    [Bezeichnung0] nvarchar(255) NULL,
    [Bezeichnung1] nvarchar(255) NULL,
    [Bezeichnung2] nvarchar(255) NULL,
    [Bezeichnung3] nvarchar(255) NULL
);
GO
CREATE TABLE [dbo].[sal_fibuconfigloa] (
    [fk_config] int NOT NULL,
    [fk_loa] int NOT NULL,
    [fk_loafirma] int NOT NULL DEFAULT 1,
    [kontierung] int NOT NULL DEFAULT 0,
    [fk_fibusoll] int NULL,
    [fk_fibuhaben] int NULL,
    [verteil_typ] int NOT NULL DEFAULT 0,
    [fix_auf_kst] int NOT NULL DEFAULT 0,
    [mutiertvon] int NULL,
    [mutiertam] datetime NULL,
    [FibuSoll] nvarchar(50) NULL,
    [FibuHaben] nvarchar(50) NULL,
    [Kostenstelle] nvarchar(50) NULL,
    [MWSTCode] nvarchar(20) NULL,
    [MWSTCodeKey] int NOT NULL DEFAULT 0,
    [MWSTInkl] int NOT NULL DEFAULT 0,
    [MWSTSoll] int NOT NULL DEFAULT 0,
    CONSTRAINT [PK_sal_fibuconfigloa] PRIMARY KEY ([fk_config], [fk_loa], [fk_loafirma])
);
GO
CREATE TABLE [dbo].[sal_fibuconfigstelle] (
    [fk_config] int NOT NULL,
    [fk_stelle] int NOT NULL,
    [fk_loa] int NOT NULL,
    [fk_fibusoll] int NULL,
    [fk_fibuhaben] int NULL,
    [fk_kst] int NOT NULL DEFAULT 0,
    CONSTRAINT [PK_sal_fibuconfigstelle] PRIMARY KEY ([fk_config], [fk_stelle], [fk_loa])
);
GO
CREATE TABLE [dbo].[sal_fibuconfigorganisation] (
    [fk_config] int NOT NULL,
    [fk_orgcode] int NOT NULL,
    [fk_loa] int NOT NULL,
    [fk_fibusoll] int NULL,
    [fk_fibuhaben] int NULL,
    [fk_kst] int NOT NULL DEFAULT 0,
    CONSTRAINT [PK_sal_fibuconfigorganisation] PRIMARY KEY ([fk_config], [fk_orgcode], [fk_loa])
);
GO
CREATE TABLE [dbo].[sal_kstsichtweisen] (
    [key_kst] int NOT NULL,
    [fk_lohnlauf] int NOT NULL,
    [sichtweise] int NOT NULL DEFAULT 3,
    [FK_Firma] int NULL,
    [endstufe] int NULL,
    [kstnr] nvarchar(50) NULL,
    [bezeichnung0] nvarchar(255) NULL,
    [bezeichnung1] nvarchar(255) NULL,
    [bezeichnung2] nvarchar(255) NULL,
    [bezeichnung3] nvarchar(255) NULL,
    [fk_parent] int NOT NULL DEFAULT 0,
    [bemerkungen] nvarchar(255) NULL,
    [Startdatum] datetime NULL,
    [Enddatum] datetime NULL,
    [fromdate] datetime NULL,
    [todate] datetime NULL,
    [insertdate] datetime NULL,
    [insertuser] nvarchar(255) NULL,
    [insertmachine] nvarchar(255) NULL,
    [ObbenixID] int NULL,
    [PelriDorD] uniqueidentifier NULL,
    CONSTRAINT [PK_sal_kstsichtweisen] PRIMARY KEY ([key_kst], [fk_lohnlauf])
);
GO
CREATE TABLE [dbo].[sal_jahrfibu] (
    [Key_JahrFibu] [int] IDENTITY(1,1) NOT NULL CONSTRAINT [PK_sal_jahrfibu] PRIMARY KEY,
    [FK_Config] int NOT NULL,
    [FK_LohnLauf] int NOT NULL,
    [FK_Firma] int NOT NULL DEFAULT 0,
    [FK_Pers] int NOT NULL DEFAULT 0,
    [FK_PersStelle] int NOT NULL DEFAULT 0,
    [FK_Lohnart] int NOT NULL DEFAULT 0,
    [FK_Jahr] int NOT NULL DEFAULT 0,
    [FK_FibuSoll] int NOT NULL DEFAULT 0,
    [FK_FibuHaben] int NOT NULL DEFAULT 0,
    [FK_KstSoll] int NOT NULL DEFAULT 0,
    [FK_KstHaben] int NOT NULL DEFAULT 0,
    [FK_Sicht3] int NOT NULL DEFAULT 0,
    [FK_Sicht4] int NOT NULL DEFAULT 0,
    [Prozent] float NOT NULL DEFAULT 100,
    [Betrag] float NOT NULL DEFAULT 0,
    [Datum] datetime NOT NULL DEFAULT '1900-01-01',
    [Buchungstext] nvarchar(255) NULL,
    [Fixiert] int NOT NULL DEFAULT 0,
    [Exportiert] int NOT NULL DEFAULT 0
);
GO
-- Pre-entered data (Vorerfassung), its account distribution, the company's payment accounts, the import log.
CREATE TABLE [dbo].[sal_vorerfassung] (
    [key_vorerfassung] int NOT NULL CONSTRAINT [PK_sal_vorerfassung] PRIMARY KEY,
    [FK_Firma] int NULL,
    [fk_lohnart] int NOT NULL DEFAULT 0,
    [kuerzel] nvarchar(20) NULL,
    [einheit_korr] nchar(1) NOT NULL DEFAULT '0',
    [ansatz_korr] nchar(1) NOT NULL DEFAULT '0',
    [fk_mastelle] int NULL,
    [FK_LohnLauf] int NULL,
    [einheit] float NULL,
    [ansatz] float NULL,
    [Bezeichnung] nvarchar(255) NULL,
    [gueltig_von] datetime NULL,
    [gueltig_bis] datetime NULL,
    [vortragen_bis] datetime NULL,
    [einheitnull] int NOT NULL DEFAULT 0,
    [ansatznull] int NOT NULL DEFAULT 0,
    [Zusatzzeile] nvarchar(255) NULL,
    [FibuFreeText] nvarchar(255) NULL
);
GO
CREATE TABLE [dbo].[sal_fibuvorerfassung] (
    [key_fibuvorerfassung] [int] IDENTITY(1,1) NOT NULL CONSTRAINT [PK_sal_fibuvorerfassung] PRIMARY KEY,
    [fk_vorerfassung] int NOT NULL DEFAULT 0,
    [stamm] int NOT NULL DEFAULT 0,
    [fk_fibusoll] int NULL,
    [fk_fibuhaben] int NULL,
    [fk_kst] int NULL,
    [fk_sicht3] int NULL,
    [fk_sicht4] int NULL,
    [verteiltyp] int NULL,
    [ansatz] float NULL,
    [einheit] float NULL,
    [betrag] float NULL
);
GO
CREATE TABLE [dbo].[sal_firmakonto] (
    [kontoid] [int] IDENTITY(1,1) NOT NULL CONSTRAINT [PK_sal_firmakonto] PRIMARY KEY,
    [fk_clearing] int NULL,
    [kontonr] nvarchar(50) NULL,
    [auszahlungstyp] int NULL,
    [fk_fibu] int NULL,
    [fk_waehrung] int NULL
);
GO
CREATE TABLE [dbo].[sal_importlog] (
    [key_importlog] [int] IDENTITY(1,1) NOT NULL CONSTRAINT [PK_sal_importlog] PRIMARY KEY,
    [Datum] datetime NOT NULL DEFAULT '1900-01-01',
    [Data] varbinary(max) NULL,
    [Filename] nvarchar(255) NULL,
    [Typ] nvarchar(255) NULL,
    [Errors] nvarchar(max) NULL,
    [Source] nvarchar(255) NULL,
    [CreatedBy] int NULL
);
GO

-- ==== end of acc ====


-- ==== Tables and views of the reports (rep) ====
-- The client's options row (sal_optionen, one row: Optionen.Data reads the first; the options page edits it): the ELM
-- report dialogs read its address alignment (LALinks), so a new client starts with it.
INSERT INTO [dbo].[sal_optionen] DEFAULT VALUES;
GO
-- The insurance coordination of a calculated salary position (sal_jahr): which insurance (fk_vers, VersTyp), code
-- (Lohncode, with its history row fk_lchist) and whether it is the part above the ceiling (IsUeberschuss). The
-- calculation writes it; the payroll account and the salary declaration read it.
CREATE TABLE [dbo].[sal_jahrberkoord] (
    [key_jahrberkoor] [int] IDENTITY(1,1) NOT NULL CONSTRAINT [PK_sal_jahrberkoord] PRIMARY KEY,
    [fk_jahr] int NOT NULL DEFAULT 0,
    [fk_vers] int NULL,
    [VersTyp] int NULL,
    [VersCtrl] int NULL,
    [IsUeberschuss] bit NULL,
    [Lohncode] nvarchar(50) NULL,
    [fk_lchist] int NULL
);
GO
-- Report categories (Type: the Commons.ReportCategory a search page selects by) and subcategories (the groups
-- of the search page).
CREATE TABLE [dbo].[sal_repcategory] (
    [Id] int NOT NULL CONSTRAINT [PK_sal_repcategory] PRIMARY KEY,
    [Type] int NOT NULL DEFAULT 0,
    [Bezeichnung0] nvarchar(255) NULL,
    [Bezeichnung1] nvarchar(255) NULL,
    [Bezeichnung2] nvarchar(255) NULL,
    [Bezeichnung3] nvarchar(255) NULL
);
GO
CREATE TABLE [dbo].[sal_repsubcategory] (
    [Id] int NOT NULL CONSTRAINT [PK_sal_repsubcategory] PRIMARY KEY,
    [Bezeichnung0] nvarchar(255) NULL,
    [Bezeichnung1] nvarchar(255) NULL,
    [Bezeichnung2] nvarchar(255) NULL,
    [Bezeichnung3] nvarchar(255) NULL,
    [Sortorder] int NULL
);
GO
-- The users' favourite reports (by the report's name, the same in each of its languages).
CREATE TABLE [dbo].[sal_reportfavorit] (
    [key_reportfavorit] [int] IDENTITY(1,1) NOT NULL CONSTRAINT [PK_sal_reportfavorit] PRIMARY KEY,
    [fk_user] int NOT NULL DEFAULT 0,
    [report_name] nvarchar(255) NULL
);
GO
-- Subreport layouts the report designer stores with their master report.
CREATE TABLE [dbo].[sal_subreport] (
    [key_subreport] [int] IDENTITY(1,1) NOT NULL CONSTRAINT [PK_sal_subreport] PRIMARY KEY,
    [fk_masterreport] int NOT NULL DEFAULT 0,
    [report_name] nvarchar(255) NULL,
    [report_file] varbinary(max) NULL
);
GO
INSERT INTO [dbo].[sal_repcategory] ([Id], [Type], [Bezeichnung0], [Bezeichnung1], [Bezeichnung2], [Bezeichnung3]) VALUES (1, 0, N'Firma', N'Entreprise', N'Ditta', N'Company');
INSERT INTO [dbo].[sal_repcategory] ([Id], [Type], [Bezeichnung0], [Bezeichnung1], [Bezeichnung2], [Bezeichnung3]) VALUES (2, 1, N'Personal', N'Personnel', N'Personale', N'Staff');
INSERT INTO [dbo].[sal_repcategory] ([Id], [Type], [Bezeichnung0], [Bezeichnung1], [Bezeichnung2], [Bezeichnung3]) VALUES (3, 2, N'Lohnartenstamm', N'Genres de salaire', N'Genere di salario', N'Salary types');
INSERT INTO [dbo].[sal_repcategory] ([Id], [Type], [Bezeichnung0], [Bezeichnung1], [Bezeichnung2], [Bezeichnung3]) VALUES (4, 3, N'Lohnerstellung', N'Calcul des salaires', N'Calcolo dei salari', N'Payroll');
INSERT INTO [dbo].[sal_repcategory] ([Id], [Type], [Bezeichnung0], [Bezeichnung1], [Bezeichnung2], [Bezeichnung3]) VALUES (5, 4, N'Rechnungswesen', N'Comptabilité', N'Contabilità', N'Accounting');
INSERT INTO [dbo].[sal_repcategory] ([Id], [Type], [Bezeichnung0], [Bezeichnung1], [Bezeichnung2], [Bezeichnung3]) VALUES (6, 5, N'Jahresauswertungen', N'Evaluations annuelles', N'Valutazioni annuali', N'Yearly reports');
INSERT INTO [dbo].[sal_repsubcategory] ([Id], [Bezeichnung0], [Bezeichnung1], [Bezeichnung2], [Bezeichnung3], [Sortorder]) VALUES (1, N'Personallisten', N'Listes du personnel', N'Elenchi del personale', N'Staff lists', 1);
INSERT INTO [dbo].[sal_repsubcategory] ([Id], [Bezeichnung0], [Bezeichnung1], [Bezeichnung2], [Bezeichnung3], [Sortorder]) VALUES (2, N'Lohnabrechnung', N'Décompte de salaire', N'Conteggio del salario', N'Payslips', 2);
INSERT INTO [dbo].[sal_repsubcategory] ([Id], [Bezeichnung0], [Bezeichnung1], [Bezeichnung2], [Bezeichnung3], [Sortorder]) VALUES (3, N'Lohnlauf', N'Période de paie', N'Periodo di paga', N'Salary run', 3);
INSERT INTO [dbo].[sal_repsubcategory] ([Id], [Bezeichnung0], [Bezeichnung1], [Bezeichnung2], [Bezeichnung3], [Sortorder]) VALUES (4, N'Vorerfassung', N'Saisie préalable', N'Registrazione preliminare', N'Pre-entered data', 4);
INSERT INTO [dbo].[sal_repsubcategory] ([Id], [Bezeichnung0], [Bezeichnung1], [Bezeichnung2], [Bezeichnung3], [Sortorder]) VALUES (5, N'Lohnarten', N'Genres de salaire', N'Generi di salario', N'Salary types', 5);
INSERT INTO [dbo].[sal_repsubcategory] ([Id], [Bezeichnung0], [Bezeichnung1], [Bezeichnung2], [Bezeichnung3], [Sortorder]) VALUES (6, N'Finanzbuchhaltung', N'Comptabilité financière', N'Contabilità finanziaria', N'Financial accounting', 6);
INSERT INTO [dbo].[sal_repsubcategory] ([Id], [Bezeichnung0], [Bezeichnung1], [Bezeichnung2], [Bezeichnung3], [Sortorder]) VALUES (7, N'Sozialversicherungen', N'Assurances sociales', N'Assicurazioni sociali', N'Social insurances', 7);
INSERT INTO [dbo].[sal_repsubcategory] ([Id], [Bezeichnung0], [Bezeichnung1], [Bezeichnung2], [Bezeichnung3], [Sortorder]) VALUES (8, N'Quellensteuer', N'Impôt à la source', N'Imposta alla fonte', N'Withholding tax', 8);
INSERT INTO [dbo].[sal_repsubcategory] ([Id], [Bezeichnung0], [Bezeichnung1], [Bezeichnung2], [Bezeichnung3], [Sortorder]) VALUES (9, N'Lohnmeldungen (ELM)', N'Déclarations de salaire (ELM)', N'Dichiarazioni salari (ELM)', N'Salary declarations (ELM)', 9);
GO
-- The standard reports (originalreport 1), German names. Old reports (XtraReports, layout in report_fileSM2, none
-- delivered) are disabled: the search page shows them with "show deprecated"; the processing log, which has no List &
-- Label version, stays enabled (without a layout it prints its rows). List & Label reports (data sources
-- from 200000) carry their project file in report_fileSM2 (for the List & Label stand-in: the report's title as
-- UTF-8 text). ELM reports (100000-199999) are made from the salary declaration.
INSERT INTO [dbo].[sal_report] ([key_report], [FK_sal_repcategory_id], [FK_sal_repsubcategory_id], [fk_sprache], [name], [file_name], [modified], [report_fileSM2], [reportDataSource], [sortorder], [originalreport], [Enabled], [Reportname0]) VALUES (1, 2, 1, 1, N'std_adressliste', N'std_adressliste', '2026-01-01', NULL, 21, 1, 1, 0, N'Adressliste');
INSERT INTO [dbo].[sal_report] ([key_report], [FK_sal_repcategory_id], [FK_sal_repsubcategory_id], [fk_sprache], [name], [file_name], [modified], [report_fileSM2], [reportDataSource], [sortorder], [originalreport], [Enabled], [Reportname0]) VALUES (2, 2, 1, 1, N'std_geburtstagsliste', N'std_geburtstagsliste', '2026-01-01', NULL, 22, 2, 1, 0, N'Geburtstagsliste');
INSERT INTO [dbo].[sal_report] ([key_report], [FK_sal_repcategory_id], [FK_sal_repsubcategory_id], [fk_sprache], [name], [file_name], [modified], [report_fileSM2], [reportDataSource], [sortorder], [originalreport], [Enabled], [Reportname0]) VALUES (3, 2, 1, 1, N'std_jubilaeumsliste', N'std_jubilaeumsliste', '2026-01-01', NULL, 23, 3, 1, 0, N'Jubiläumsliste');
INSERT INTO [dbo].[sal_report] ([key_report], [FK_sal_repcategory_id], [FK_sal_repsubcategory_id], [fk_sprache], [name], [file_name], [modified], [report_fileSM2], [reportDataSource], [sortorder], [originalreport], [Enabled], [Reportname0]) VALUES (4, 2, 1, 1, N'std_personalstamm', N'std_personalstamm', '2026-01-01', NULL, 28, 4, 1, 0, N'Personalstammblatt');
INSERT INTO [dbo].[sal_report] ([key_report], [FK_sal_repcategory_id], [FK_sal_repsubcategory_id], [fk_sprache], [name], [file_name], [modified], [report_fileSM2], [reportDataSource], [sortorder], [originalreport], [Enabled], [Reportname0]) VALUES (5, 4, 2, 1, N'std_lohnblatt', N'std_lohnblatt', '2026-01-01', NULL, 1, 5, 1, 0, N'Lohnblatt');
INSERT INTO [dbo].[sal_report] ([key_report], [FK_sal_repcategory_id], [FK_sal_repsubcategory_id], [fk_sprache], [name], [file_name], [modified], [report_fileSM2], [reportDataSource], [sortorder], [originalreport], [Enabled], [Reportname0]) VALUES (6, 4, 3, 1, N'std_auszahlungsliste', N'std_auszahlungsliste', '2026-01-01', NULL, 7, 6, 1, 0, N'Auszahlungsliste');
INSERT INTO [dbo].[sal_report] ([key_report], [FK_sal_repcategory_id], [FK_sal_repsubcategory_id], [fk_sprache], [name], [file_name], [modified], [report_fileSM2], [reportDataSource], [sortorder], [originalreport], [Enabled], [Reportname0]) VALUES (7, 4, 3, 1, N'std_lohnlaufjournal', N'std_lohnlaufjournal', '2026-01-01', NULL, 17, 7, 1, 0, N'Lohnlaufjournal');
INSERT INTO [dbo].[sal_report] ([key_report], [FK_sal_repcategory_id], [FK_sal_repsubcategory_id], [fk_sprache], [name], [file_name], [modified], [report_fileSM2], [reportDataSource], [sortorder], [originalreport], [Enabled], [Reportname0]) VALUES (8, 4, 3, 1, N'std_lohnlaufjournalrekap', N'std_lohnlaufjournalrekap', '2026-01-01', NULL, 18, 8, 1, 0, N'Lohnlaufjournal Rekapitulation');
INSERT INTO [dbo].[sal_report] ([key_report], [FK_sal_repcategory_id], [FK_sal_repsubcategory_id], [fk_sprache], [name], [file_name], [modified], [report_fileSM2], [reportDataSource], [sortorder], [originalreport], [Enabled], [Reportname0]) VALUES (9, 4, 3, 1, N'std_differenzenliste', N'std_differenzenliste', '2026-01-01', NULL, 24, 9, 1, 0, N'Differenzenliste');
INSERT INTO [dbo].[sal_report] ([key_report], [FK_sal_repcategory_id], [FK_sal_repsubcategory_id], [fk_sprache], [name], [file_name], [modified], [report_fileSM2], [reportDataSource], [sortorder], [originalreport], [Enabled], [Reportname0]) VALUES (10, 4, 3, 1, N'std_verarbeitungsprotokoll', N'std_verarbeitungsprotokoll', '2026-01-01', NULL, 13, 10, 1, 1, N'Verarbeitungsprotokoll');
INSERT INTO [dbo].[sal_report] ([key_report], [FK_sal_repcategory_id], [FK_sal_repsubcategory_id], [fk_sprache], [name], [file_name], [modified], [report_fileSM2], [reportDataSource], [sortorder], [originalreport], [Enabled], [Reportname0]) VALUES (11, 4, 4, 1, N'std_vorerfassung', N'std_vorerfassung', '2026-01-01', NULL, 11, 11, 1, 0, N'Vorerfassung');
INSERT INTO [dbo].[sal_report] ([key_report], [FK_sal_repcategory_id], [FK_sal_repsubcategory_id], [fk_sprache], [name], [file_name], [modified], [report_fileSM2], [reportDataSource], [sortorder], [originalreport], [Enabled], [Reportname0]) VALUES (12, 4, 4, 1, N'std_vorerfassunglohnarten', N'std_vorerfassunglohnarten', '2026-01-01', NULL, 12, 12, 1, 0, N'Vorerfassung nach Lohnarten');
INSERT INTO [dbo].[sal_report] ([key_report], [FK_sal_repcategory_id], [FK_sal_repsubcategory_id], [fk_sprache], [name], [file_name], [modified], [report_fileSM2], [reportDataSource], [sortorder], [originalreport], [Enabled], [Reportname0]) VALUES (13, 4, 7, 1, N'std_kurzarbeit', N'std_kurzarbeit', '2026-01-01', NULL, 1010, 13, 1, 0, N'Kurzarbeitsentschädigung');
INSERT INTO [dbo].[sal_report] ([key_report], [FK_sal_repcategory_id], [FK_sal_repsubcategory_id], [fk_sprache], [name], [file_name], [modified], [report_fileSM2], [reportDataSource], [sortorder], [originalreport], [Enabled], [Reportname0]) VALUES (14, 3, 5, 1, N'std_lohnartenliste', N'std_lohnartenliste', '2026-01-01', NULL, 20, 14, 1, 0, N'Lohnartenliste');
INSERT INTO [dbo].[sal_report] ([key_report], [FK_sal_repcategory_id], [FK_sal_repsubcategory_id], [fk_sprache], [name], [file_name], [modified], [report_fileSM2], [reportDataSource], [sortorder], [originalreport], [Enabled], [Reportname0]) VALUES (15, 6, 2, 1, N'std_lohnkonto', N'std_lohnkonto', '2026-01-01', NULL, 3, 15, 1, 0, N'Lohnkonto');
INSERT INTO [dbo].[sal_report] ([key_report], [FK_sal_repcategory_id], [FK_sal_repsubcategory_id], [fk_sprache], [name], [file_name], [modified], [report_fileSM2], [reportDataSource], [sortorder], [originalreport], [Enabled], [Reportname0]) VALUES (16, 6, 2, 1, N'std_lohnkontorekap', N'std_lohnkontorekap', '2026-01-01', NULL, 4, 16, 1, 0, N'Lohnkonto Rekapitulation');
INSERT INTO [dbo].[sal_report] ([key_report], [FK_sal_repcategory_id], [FK_sal_repsubcategory_id], [fk_sprache], [name], [file_name], [modified], [report_fileSM2], [reportDataSource], [sortorder], [originalreport], [Enabled], [Reportname0]) VALUES (17, 6, 7, 1, N'std_pkabrechnung', N'std_pkabrechnung', '2026-01-01', NULL, 5, 17, 1, 0, N'PK-Abrechnung');
INSERT INTO [dbo].[sal_report] ([key_report], [FK_sal_repcategory_id], [FK_sal_repsubcategory_id], [fk_sprache], [name], [file_name], [modified], [report_fileSM2], [reportDataSource], [sortorder], [originalreport], [Enabled], [Reportname0]) VALUES (18, 6, 7, 1, N'std_bvgabrechnung', N'std_bvgabrechnung', '2026-01-01', NULL, 6, 18, 1, 0, N'BVG-Abrechnung');
INSERT INTO [dbo].[sal_report] ([key_report], [FK_sal_repcategory_id], [FK_sal_repsubcategory_id], [fk_sprache], [name], [file_name], [modified], [report_fileSM2], [reportDataSource], [sortorder], [originalreport], [Enabled], [Reportname0]) VALUES (19, 6, 8, 1, N'std_qstabrechnung', N'std_qstabrechnung', '2026-01-01', NULL, 10, 19, 1, 0, N'Quellensteuerabrechnung');
INSERT INTO [dbo].[sal_report] ([key_report], [FK_sal_repcategory_id], [FK_sal_repsubcategory_id], [fk_sprache], [name], [file_name], [modified], [report_fileSM2], [reportDataSource], [sortorder], [originalreport], [Enabled], [Reportname0]) VALUES (20, 6, 1, 1, N'std_lse', N'std_lse', '2026-01-01', NULL, 27, 20, 1, 0, N'Lohnstrukturerhebung (LSE)');
INSERT INTO [dbo].[sal_report] ([key_report], [FK_sal_repcategory_id], [FK_sal_repsubcategory_id], [fk_sprache], [name], [file_name], [modified], [report_fileSM2], [reportDataSource], [sortorder], [originalreport], [Enabled], [Reportname0]) VALUES (21, 6, 2, 1, N'std_kontrollistelohnausweis', N'std_kontrollistelohnausweis', '2026-01-01', NULL, 31, 21, 1, 0, N'Kontrollliste Lohnausweis');
INSERT INTO [dbo].[sal_report] ([key_report], [FK_sal_repcategory_id], [FK_sal_repsubcategory_id], [fk_sprache], [name], [file_name], [modified], [report_fileSM2], [reportDataSource], [sortorder], [originalreport], [Enabled], [Reportname0]) VALUES (22, 5, 6, 1, N'std_verbuchungsliste', N'std_verbuchungsliste', '2026-01-01', NULL, 30, 22, 1, 0, N'Verbuchungsliste Lohnarten');
INSERT INTO [dbo].[sal_report] ([key_report], [FK_sal_repcategory_id], [FK_sal_repsubcategory_id], [fk_sprache], [name], [file_name], [modified], [report_fileSM2], [reportDataSource], [sortorder], [originalreport], [Enabled], [Reportname0]) VALUES (23, 5, 6, 1, N'std_fibujournallohnarten', N'std_fibujournallohnarten', '2026-01-01', NULL, 1000, 23, 1, 0, N'Fibu-Journal nach Lohnarten');
INSERT INTO [dbo].[sal_report] ([key_report], [FK_sal_repcategory_id], [FK_sal_repsubcategory_id], [fk_sprache], [name], [file_name], [modified], [report_fileSM2], [reportDataSource], [sortorder], [originalreport], [Enabled], [Reportname0]) VALUES (24, 5, 6, 1, N'std_fibujournalohnekst', N'std_fibujournalohnekst', '2026-01-01', NULL, 1001, 24, 1, 0, N'Fibu-Journal ohne Kostenstellen');
INSERT INTO [dbo].[sal_report] ([key_report], [FK_sal_repcategory_id], [FK_sal_repsubcategory_id], [fk_sprache], [name], [file_name], [modified], [report_fileSM2], [reportDataSource], [sortorder], [originalreport], [Enabled], [Reportname0]) VALUES (25, 5, 6, 1, N'std_fibujournalmitkst', N'std_fibujournalmitkst', '2026-01-01', NULL, 1002, 25, 1, 0, N'Fibu-Journal mit Kostenstellen');
INSERT INTO [dbo].[sal_report] ([key_report], [FK_sal_repcategory_id], [FK_sal_repsubcategory_id], [fk_sprache], [name], [file_name], [modified], [report_fileSM2], [reportDataSource], [sortorder], [originalreport], [Enabled], [Reportname0]) VALUES (26, 5, 6, 1, N'std_fibusaldo', N'std_fibusaldo', '2026-01-01', NULL, 1003, 26, 1, 0, N'Fibu-Saldoliste');
INSERT INTO [dbo].[sal_report] ([key_report], [FK_sal_repcategory_id], [FK_sal_repsubcategory_id], [fk_sprache], [name], [file_name], [modified], [report_fileSM2], [reportDataSource], [sortorder], [originalreport], [Enabled], [Reportname0]) VALUES (27, 5, 6, 1, N'std_fibukstloa', N'std_fibukstloa', '2026-01-01', NULL, 1008, 27, 1, 0, N'Kosten pro Kostenstelle und Lohnart');
INSERT INTO [dbo].[sal_report] ([key_report], [FK_sal_repcategory_id], [FK_sal_repsubcategory_id], [fk_sprache], [name], [file_name], [modified], [report_fileSM2], [reportDataSource], [sortorder], [originalreport], [Enabled], [Reportname0]) VALUES (28, 2, 1, 1, N'std_v2_adressliste', N'std_v2_adressliste', '2026-01-01', 0x4164726573736C69737465, 200021, 28, 1, 1, N'Adressliste');
INSERT INTO [dbo].[sal_report] ([key_report], [FK_sal_repcategory_id], [FK_sal_repsubcategory_id], [fk_sprache], [name], [file_name], [modified], [report_fileSM2], [reportDataSource], [sortorder], [originalreport], [Enabled], [Reportname0]) VALUES (29, 2, 1, 1, N'std_v2_geburtstagsliste', N'std_v2_geburtstagsliste', '2026-01-01', 0x47656275727473746167736C69737465, 200022, 29, 1, 1, N'Geburtstagsliste');
INSERT INTO [dbo].[sal_report] ([key_report], [FK_sal_repcategory_id], [FK_sal_repsubcategory_id], [fk_sprache], [name], [file_name], [modified], [report_fileSM2], [reportDataSource], [sortorder], [originalreport], [Enabled], [Reportname0]) VALUES (30, 2, 1, 1, N'std_v2_jubilaeumsliste', N'std_v2_jubilaeumsliste', '2026-01-01', 0x4A7562696CC3A4756D736C69737465, 200023, 30, 1, 1, N'Jubiläumsliste');
INSERT INTO [dbo].[sal_report] ([key_report], [FK_sal_repcategory_id], [FK_sal_repsubcategory_id], [fk_sprache], [name], [file_name], [modified], [report_fileSM2], [reportDataSource], [sortorder], [originalreport], [Enabled], [Reportname0]) VALUES (31, 2, 1, 1, N'std_v2_personalstamm', N'std_v2_personalstamm', '2026-01-01', 0x506572736F6E616C7374616D6D626C617474, 200028, 31, 1, 1, N'Personalstammblatt');
INSERT INTO [dbo].[sal_report] ([key_report], [FK_sal_repcategory_id], [FK_sal_repsubcategory_id], [fk_sprache], [name], [file_name], [modified], [report_fileSM2], [reportDataSource], [sortorder], [originalreport], [Enabled], [Reportname0]) VALUES (32, 4, 2, 1, N'std_v2_lohnblatt', N'std_v2_lohnblatt', '2026-01-01', 0x4C6F686E626C617474, 200001, 32, 1, 1, N'Lohnblatt');
INSERT INTO [dbo].[sal_report] ([key_report], [FK_sal_repcategory_id], [FK_sal_repsubcategory_id], [fk_sprache], [name], [file_name], [modified], [report_fileSM2], [reportDataSource], [sortorder], [originalreport], [Enabled], [Reportname0]) VALUES (33, 4, 3, 1, N'std_v2_auszahlungsliste', N'std_v2_auszahlungsliste', '2026-01-01', 0x4175737A61686C756E67736C69737465, 200007, 33, 1, 1, N'Auszahlungsliste');
INSERT INTO [dbo].[sal_report] ([key_report], [FK_sal_repcategory_id], [FK_sal_repsubcategory_id], [fk_sprache], [name], [file_name], [modified], [report_fileSM2], [reportDataSource], [sortorder], [originalreport], [Enabled], [Reportname0]) VALUES (34, 4, 3, 1, N'std_v2_lohnlaufjournal', N'std_v2_lohnlaufjournal', '2026-01-01', 0x4C6F686E6C6175666A6F75726E616C, 200017, 34, 1, 1, N'Lohnlaufjournal');
INSERT INTO [dbo].[sal_report] ([key_report], [FK_sal_repcategory_id], [FK_sal_repsubcategory_id], [fk_sprache], [name], [file_name], [modified], [report_fileSM2], [reportDataSource], [sortorder], [originalreport], [Enabled], [Reportname0]) VALUES (35, 4, 3, 1, N'std_v2_lohnlaufjournalrekap', N'std_v2_lohnlaufjournalrekap', '2026-01-01', 0x4C6F686E6C6175666A6F75726E616C2052656B61706974756C6174696F6E, 200018, 35, 1, 1, N'Lohnlaufjournal Rekapitulation');
INSERT INTO [dbo].[sal_report] ([key_report], [FK_sal_repcategory_id], [FK_sal_repsubcategory_id], [fk_sprache], [name], [file_name], [modified], [report_fileSM2], [reportDataSource], [sortorder], [originalreport], [Enabled], [Reportname0]) VALUES (36, 4, 3, 1, N'std_v2_differenzenliste', N'std_v2_differenzenliste', '2026-01-01', 0x446966666572656E7A656E6C69737465, 200024, 36, 1, 1, N'Differenzenliste');
INSERT INTO [dbo].[sal_report] ([key_report], [FK_sal_repcategory_id], [FK_sal_repsubcategory_id], [fk_sprache], [name], [file_name], [modified], [report_fileSM2], [reportDataSource], [sortorder], [originalreport], [Enabled], [Reportname0]) VALUES (37, 4, 4, 1, N'std_v2_vorerfassung', N'std_v2_vorerfassung', '2026-01-01', 0x566F72657266617373756E67, 200011, 37, 1, 1, N'Vorerfassung');
INSERT INTO [dbo].[sal_report] ([key_report], [FK_sal_repcategory_id], [FK_sal_repsubcategory_id], [fk_sprache], [name], [file_name], [modified], [report_fileSM2], [reportDataSource], [sortorder], [originalreport], [Enabled], [Reportname0]) VALUES (38, 4, 4, 1, N'std_v2_vorerfassunglohnarten', N'std_v2_vorerfassunglohnarten', '2026-01-01', 0x566F72657266617373756E67206E616368204C6F686E617274656E, 200012, 38, 1, 1, N'Vorerfassung nach Lohnarten');
INSERT INTO [dbo].[sal_report] ([key_report], [FK_sal_repcategory_id], [FK_sal_repsubcategory_id], [fk_sprache], [name], [file_name], [modified], [report_fileSM2], [reportDataSource], [sortorder], [originalreport], [Enabled], [Reportname0]) VALUES (39, 4, 7, 1, N'std_v2_kurzarbeit', N'std_v2_kurzarbeit', '2026-01-01', 0x4B75727A61726265697473656E74736368C3A4646967756E67, 201010, 39, 1, 1, N'Kurzarbeitsentschädigung');
INSERT INTO [dbo].[sal_report] ([key_report], [FK_sal_repcategory_id], [FK_sal_repsubcategory_id], [fk_sprache], [name], [file_name], [modified], [report_fileSM2], [reportDataSource], [sortorder], [originalreport], [Enabled], [Reportname0]) VALUES (40, 3, 5, 1, N'std_v2_lohnartenliste', N'std_v2_lohnartenliste', '2026-01-01', 0x4C6F686E617274656E6C69737465, 200020, 40, 1, 1, N'Lohnartenliste');
INSERT INTO [dbo].[sal_report] ([key_report], [FK_sal_repcategory_id], [FK_sal_repsubcategory_id], [fk_sprache], [name], [file_name], [modified], [report_fileSM2], [reportDataSource], [sortorder], [originalreport], [Enabled], [Reportname0]) VALUES (41, 6, 2, 1, N'std_v2_lohnkonto', N'std_v2_lohnkonto', '2026-01-01', 0x4C6F686E6B6F6E746F, 200003, 41, 1, 1, N'Lohnkonto');
INSERT INTO [dbo].[sal_report] ([key_report], [FK_sal_repcategory_id], [FK_sal_repsubcategory_id], [fk_sprache], [name], [file_name], [modified], [report_fileSM2], [reportDataSource], [sortorder], [originalreport], [Enabled], [Reportname0]) VALUES (42, 6, 2, 1, N'std_v2_lohnkontorekap', N'std_v2_lohnkontorekap', '2026-01-01', 0x4C6F686E6B6F6E746F2052656B61706974756C6174696F6E, 200004, 42, 1, 1, N'Lohnkonto Rekapitulation');
INSERT INTO [dbo].[sal_report] ([key_report], [FK_sal_repcategory_id], [FK_sal_repsubcategory_id], [fk_sprache], [name], [file_name], [modified], [report_fileSM2], [reportDataSource], [sortorder], [originalreport], [Enabled], [Reportname0]) VALUES (43, 6, 7, 1, N'std_v2_pkabrechnung', N'std_v2_pkabrechnung', '2026-01-01', 0x504B2D4162726563686E756E67, 200005, 43, 1, 1, N'PK-Abrechnung');
INSERT INTO [dbo].[sal_report] ([key_report], [FK_sal_repcategory_id], [FK_sal_repsubcategory_id], [fk_sprache], [name], [file_name], [modified], [report_fileSM2], [reportDataSource], [sortorder], [originalreport], [Enabled], [Reportname0]) VALUES (44, 6, 7, 1, N'std_v2_bvgabrechnung', N'std_v2_bvgabrechnung', '2026-01-01', 0x4256472D4162726563686E756E67, 200006, 44, 1, 1, N'BVG-Abrechnung');
INSERT INTO [dbo].[sal_report] ([key_report], [FK_sal_repcategory_id], [FK_sal_repsubcategory_id], [fk_sprache], [name], [file_name], [modified], [report_fileSM2], [reportDataSource], [sortorder], [originalreport], [Enabled], [Reportname0]) VALUES (45, 6, 8, 1, N'std_v2_qstabrechnung', N'std_v2_qstabrechnung', '2026-01-01', 0x5175656C6C656E7374657565726162726563686E756E67, 200010, 45, 1, 1, N'Quellensteuerabrechnung');
INSERT INTO [dbo].[sal_report] ([key_report], [FK_sal_repcategory_id], [FK_sal_repsubcategory_id], [fk_sprache], [name], [file_name], [modified], [report_fileSM2], [reportDataSource], [sortorder], [originalreport], [Enabled], [Reportname0]) VALUES (46, 6, 8, 1, N'std_v2_qstbestaetigung', N'std_v2_qstbestaetigung', '2026-01-01', 0x5175656C6C656E73746575657262657374C3A4746967756E67, 202000, 46, 1, 1, N'Quellensteuerbestätigung');
INSERT INTO [dbo].[sal_report] ([key_report], [FK_sal_repcategory_id], [FK_sal_repsubcategory_id], [fk_sprache], [name], [file_name], [modified], [report_fileSM2], [reportDataSource], [sortorder], [originalreport], [Enabled], [Reportname0]) VALUES (47, 6, 1, 1, N'std_v2_lse', N'std_v2_lse', '2026-01-01', 0x4C6F686E737472756B7475726572686562756E6720284C534529, 200027, 47, 1, 1, N'Lohnstrukturerhebung (LSE)');
INSERT INTO [dbo].[sal_report] ([key_report], [FK_sal_repcategory_id], [FK_sal_repsubcategory_id], [fk_sprache], [name], [file_name], [modified], [report_fileSM2], [reportDataSource], [sortorder], [originalreport], [Enabled], [Reportname0]) VALUES (48, 6, 2, 1, N'std_v2_kontrollistelohnausweis', N'std_v2_kontrollistelohnausweis', '2026-01-01', 0x4B6F6E74726F6C6C6C69737465204C6F686E61757377656973, 200031, 48, 1, 1, N'Kontrollliste Lohnausweis');
INSERT INTO [dbo].[sal_report] ([key_report], [FK_sal_repcategory_id], [FK_sal_repsubcategory_id], [fk_sprache], [name], [file_name], [modified], [report_fileSM2], [reportDataSource], [sortorder], [originalreport], [Enabled], [Reportname0]) VALUES (49, 5, 6, 1, N'std_v2_verbuchungsliste', N'std_v2_verbuchungsliste', '2026-01-01', 0x56657262756368756E67736C69737465204C6F686E617274656E, 200030, 49, 1, 1, N'Verbuchungsliste Lohnarten');
INSERT INTO [dbo].[sal_report] ([key_report], [FK_sal_repcategory_id], [FK_sal_repsubcategory_id], [fk_sprache], [name], [file_name], [modified], [report_fileSM2], [reportDataSource], [sortorder], [originalreport], [Enabled], [Reportname0]) VALUES (50, 5, 6, 1, N'std_v2_fibujournallohnarten', N'std_v2_fibujournallohnarten', '2026-01-01', 0x466962752D4A6F75726E616C206E616368204C6F686E617274656E, 201000, 50, 1, 1, N'Fibu-Journal nach Lohnarten');
INSERT INTO [dbo].[sal_report] ([key_report], [FK_sal_repcategory_id], [FK_sal_repsubcategory_id], [fk_sprache], [name], [file_name], [modified], [report_fileSM2], [reportDataSource], [sortorder], [originalreport], [Enabled], [Reportname0]) VALUES (51, 5, 6, 1, N'std_v2_fibubebudetail', N'std_v2_fibubebudetail', '2026-01-01', 0x466962752D4A6F75726E616C206E616368204C6F686E617274656E2070726F20506572696F6465, 201020, 51, 1, 1, N'Fibu-Journal nach Lohnarten pro Periode');
INSERT INTO [dbo].[sal_report] ([key_report], [FK_sal_repcategory_id], [FK_sal_repsubcategory_id], [fk_sprache], [name], [file_name], [modified], [report_fileSM2], [reportDataSource], [sortorder], [originalreport], [Enabled], [Reportname0]) VALUES (52, 5, 6, 1, N'std_v2_fibujournalohnekst', N'std_v2_fibujournalohnekst', '2026-01-01', 0x466962752D4A6F75726E616C206F686E65204B6F7374656E7374656C6C656E, 201001, 52, 1, 1, N'Fibu-Journal ohne Kostenstellen');
INSERT INTO [dbo].[sal_report] ([key_report], [FK_sal_repcategory_id], [FK_sal_repsubcategory_id], [fk_sprache], [name], [file_name], [modified], [report_fileSM2], [reportDataSource], [sortorder], [originalreport], [Enabled], [Reportname0]) VALUES (53, 5, 6, 1, N'std_v2_fibujournalmitkst', N'std_v2_fibujournalmitkst', '2026-01-01', 0x466962752D4A6F75726E616C206D6974204B6F7374656E7374656C6C656E, 201002, 53, 1, 1, N'Fibu-Journal mit Kostenstellen');
INSERT INTO [dbo].[sal_report] ([key_report], [FK_sal_repcategory_id], [FK_sal_repsubcategory_id], [fk_sprache], [name], [file_name], [modified], [report_fileSM2], [reportDataSource], [sortorder], [originalreport], [Enabled], [Reportname0]) VALUES (54, 5, 6, 1, N'std_v2_fibujournalmitkstkstr', N'std_v2_fibujournalmitkstkstr', '2026-01-01', 0x466962752D4A6F75726E616C206D6974204B6F7374656E7374656C6C656E20756E64204B6F7374656E7472C3A46765726E, 201022, 54, 1, 1, N'Fibu-Journal mit Kostenstellen und Kostenträgern');
INSERT INTO [dbo].[sal_report] ([key_report], [FK_sal_repcategory_id], [FK_sal_repsubcategory_id], [fk_sprache], [name], [file_name], [modified], [report_fileSM2], [reportDataSource], [sortorder], [originalreport], [Enabled], [Reportname0]) VALUES (55, 5, 6, 1, N'std_v2_fibusaldo', N'std_v2_fibusaldo', '2026-01-01', 0x466962752D53616C646F6C69737465, 201003, 55, 1, 1, N'Fibu-Saldoliste');
INSERT INTO [dbo].[sal_report] ([key_report], [FK_sal_repcategory_id], [FK_sal_repsubcategory_id], [fk_sprache], [name], [file_name], [modified], [report_fileSM2], [reportDataSource], [sortorder], [originalreport], [Enabled], [Reportname0]) VALUES (56, 5, 6, 1, N'std_v2_fibukostenpers', N'std_v2_fibukostenpers', '2026-01-01', 0x4B6F7374656E2070726F20506572736F6E, 201008, 56, 1, 1, N'Kosten pro Person');
INSERT INTO [dbo].[sal_report] ([key_report], [FK_sal_repcategory_id], [FK_sal_repsubcategory_id], [fk_sprache], [name], [file_name], [modified], [report_fileSM2], [reportDataSource], [sortorder], [originalreport], [Enabled], [Reportname0]) VALUES (57, 5, 6, 1, N'std_v2_fibukostenkstloa', N'std_v2_fibukostenkstloa', '2026-01-01', 0x4B6F7374656E2070726F204B6F7374656E7374656C6C6520756E64204C6F686E617274, 201011, 57, 1, 1, N'Kosten pro Kostenstelle und Lohnart');
INSERT INTO [dbo].[sal_report] ([key_report], [FK_sal_repcategory_id], [FK_sal_repsubcategory_id], [fk_sprache], [name], [file_name], [modified], [report_fileSM2], [reportDataSource], [sortorder], [originalreport], [Enabled], [Reportname0]) VALUES (58, 5, 6, 1, N'std_v2_fibukostenkstkst', N'std_v2_fibukostenkstkst', '2026-01-01', 0x4B6F7374656E2070726F204B6F7374656E7374656C6C65, 201012, 58, 1, 1, N'Kosten pro Kostenstelle');
INSERT INTO [dbo].[sal_report] ([key_report], [FK_sal_repcategory_id], [FK_sal_repsubcategory_id], [fk_sprache], [name], [file_name], [modified], [report_fileSM2], [reportDataSource], [sortorder], [originalreport], [Enabled], [Reportname0]) VALUES (59, 6, 9, 1, N'std_elm_ahv', N'std_elm_ahv', '2026-01-01', NULL, 100000, 59, 1, 1, N'AHV-Lohnbescheinigung');
INSERT INTO [dbo].[sal_report] ([key_report], [FK_sal_repcategory_id], [FK_sal_repsubcategory_id], [fk_sprache], [name], [file_name], [modified], [report_fileSM2], [reportDataSource], [sortorder], [originalreport], [Enabled], [Reportname0]) VALUES (60, 6, 9, 1, N'std_elm_ahvfreie', N'std_elm_ahvfreie', '2026-01-01', NULL, 100001, 60, 1, 1, N'AHV-Lohnbescheinigung Freibeträge');
INSERT INTO [dbo].[sal_report] ([key_report], [FK_sal_repcategory_id], [FK_sal_repsubcategory_id], [fk_sprache], [name], [file_name], [modified], [report_fileSM2], [reportDataSource], [sortorder], [originalreport], [Enabled], [Reportname0]) VALUES (61, 6, 9, 1, N'std_elm_uvg', N'std_elm_uvg', '2026-01-01', NULL, 100002, 61, 1, 1, N'UVG-Lohnbescheinigung');
INSERT INTO [dbo].[sal_report] ([key_report], [FK_sal_repcategory_id], [FK_sal_repsubcategory_id], [fk_sprache], [name], [file_name], [modified], [report_fileSM2], [reportDataSource], [sortorder], [originalreport], [Enabled], [Reportname0]) VALUES (62, 6, 9, 1, N'std_elm_uvgz', N'std_elm_uvgz', '2026-01-01', NULL, 100003, 62, 1, 1, N'UVGZ-Lohnbescheinigung');
INSERT INTO [dbo].[sal_report] ([key_report], [FK_sal_repcategory_id], [FK_sal_repsubcategory_id], [fk_sprache], [name], [file_name], [modified], [report_fileSM2], [reportDataSource], [sortorder], [originalreport], [Enabled], [Reportname0]) VALUES (63, 6, 9, 1, N'std_elm_nla', N'std_elm_nla', '2026-01-01', NULL, 100004, 63, 1, 1, N'Lohnausweise');
INSERT INTO [dbo].[sal_report] ([key_report], [FK_sal_repcategory_id], [FK_sal_repsubcategory_id], [fk_sprache], [name], [file_name], [modified], [report_fileSM2], [reportDataSource], [sortorder], [originalreport], [Enabled], [Reportname0]) VALUES (64, 6, 9, 1, N'std_elm_ktg', N'std_elm_ktg', '2026-01-01', NULL, 100005, 64, 1, 1, N'KTG-Lohnbescheinigung');
INSERT INTO [dbo].[sal_report] ([key_report], [FK_sal_repcategory_id], [FK_sal_repsubcategory_id], [fk_sprache], [name], [file_name], [modified], [report_fileSM2], [reportDataSource], [sortorder], [originalreport], [Enabled], [Reportname0]) VALUES (65, 6, 9, 1, N'std_elm_fak', N'std_elm_fak', '2026-01-01', NULL, 100008, 65, 1, 1, N'FAK-Lohnbescheinigung');
INSERT INTO [dbo].[sal_report] ([key_report], [FK_sal_repcategory_id], [FK_sal_repsubcategory_id], [fk_sprache], [name], [file_name], [modified], [report_fileSM2], [reportDataSource], [sortorder], [originalreport], [Enabled], [Reportname0]) VALUES (66, 6, 9, 1, N'std_elm_statistik', N'std_elm_statistik', '2026-01-01', NULL, 100009, 66, 1, 1, N'Statistik (BFS)');
INSERT INTO [dbo].[sal_report] ([key_report], [FK_sal_repcategory_id], [FK_sal_repsubcategory_id], [fk_sprache], [name], [file_name], [modified], [report_fileSM2], [reportDataSource], [sortorder], [originalreport], [Enabled], [Reportname0]) VALUES (67, 6, 9, 1, N'std_elm_ahvausweis', N'std_elm_ahvausweis', '2026-01-01', NULL, 100011, 67, 1, 1, N'AHV-Versicherungsausweis');
INSERT INTO [dbo].[sal_report] ([key_report], [FK_sal_repcategory_id], [FK_sal_repsubcategory_id], [fk_sprache], [name], [file_name], [modified], [report_fileSM2], [reportDataSource], [sortorder], [originalreport], [Enabled], [Reportname0]) VALUES (68, 6, 9, 1, N'std_elm_qstuebersicht', N'std_elm_qstuebersicht', '2026-01-01', NULL, 100012, 68, 1, 1, N'Quellensteuer-Übersicht (ELM)');
GO
-- The standard texts of the salary sheet (020 LohnblattPerson reads them by key; Bezeichnung0-3: German, French,
-- Italian, English). The user edits his own texts on the report-labels page; standard texts stay as delivered.
INSERT INTO [dbo].[sal_report_label] ([Key], [Bezeichnung0], [Bezeichnung1], [Bezeichnung2], [Bezeichnung3], [Standard]) VALUES (N'Salarysheet.Title', N'Lohnabrechnung', N'Décompte de salaire', N'Conteggio salariale', N'Payslip', 1)
INSERT INTO [dbo].[sal_report_label] ([Key], [Bezeichnung0], [Bezeichnung1], [Bezeichnung2], [Bezeichnung3], [Standard]) VALUES (N'Salarysheet.Department.Title', N'Abteilung', N'Département', N'Reparto', N'Department', 1)
INSERT INTO [dbo].[sal_report_label] ([Key], [Bezeichnung0], [Bezeichnung1], [Bezeichnung2], [Bezeichnung3], [Standard]) VALUES (N'Salarysheet.SalaryPosition.Nr.Title', N'Nr.', N'N°', N'N.', N'No.', 1)
INSERT INTO [dbo].[sal_report_label] ([Key], [Bezeichnung0], [Bezeichnung1], [Bezeichnung2], [Bezeichnung3], [Standard]) VALUES (N'Salarysheet.SalaryPosition.Description.Title', N'Bezeichnung', N'Désignation', N'Descrizione', N'Description', 1)
INSERT INTO [dbo].[sal_report_label] ([Key], [Bezeichnung0], [Bezeichnung1], [Bezeichnung2], [Bezeichnung3], [Standard]) VALUES (N'Salarysheet.SalaryPosition.Rate.Title', N'Ansatz', N'Taux', N'Tasso', N'Rate', 1)
INSERT INTO [dbo].[sal_report_label] ([Key], [Bezeichnung0], [Bezeichnung1], [Bezeichnung2], [Bezeichnung3], [Standard]) VALUES (N'Salarysheet.SalaryPosition.Amount.Title', N'Betrag', N'Montant', N'Importo', N'Amount', 1)
INSERT INTO [dbo].[sal_report_label] ([Key], [Bezeichnung0], [Bezeichnung1], [Bezeichnung2], [Bezeichnung3], [Standard]) VALUES (N'Salarysheet.SalaryPosition.Unity.Title', N'Anzahl', N'Nombre', N'Quantità', N'Quantity', 1)
INSERT INTO [dbo].[sal_report_label] ([Key], [Bezeichnung0], [Bezeichnung1], [Bezeichnung2], [Bezeichnung3], [Standard]) VALUES (N'Salarysheet.Employee.Nr.Title', N'Personal-Nr.', N'N° du personnel', N'N. del personale', N'Employee no.', 1)
INSERT INTO [dbo].[sal_report_label] ([Key], [Bezeichnung0], [Bezeichnung1], [Bezeichnung2], [Bezeichnung3], [Standard]) VALUES (N'Salarysheet.Employee.Shortname.Title', N'Kürzel', N'Abréviation', N'Sigla', N'Short name', 1)
INSERT INTO [dbo].[sal_report_label] ([Key], [Bezeichnung0], [Bezeichnung1], [Bezeichnung2], [Bezeichnung3], [Standard]) VALUES (N'Salarysheet.Employee.SocialNr.Title', N'AHV-Nr.', N'N° AVS', N'N. AVS', N'OASI no.', 1)
INSERT INTO [dbo].[sal_report_label] ([Key], [Bezeichnung0], [Bezeichnung1], [Bezeichnung2], [Bezeichnung3], [Standard]) VALUES (N'Salarysheet.SalaryCycle.CalcDate.Title', N'Abrechnungsdatum', N'Date du décompte', N'Data del conteggio', N'Payroll date', 1)
INSERT INTO [dbo].[sal_report_label] ([Key], [Bezeichnung0], [Bezeichnung1], [Bezeichnung2], [Bezeichnung3], [Standard]) VALUES (N'Salarysheet.SalaryCycle.ValueDate.Title', N'Valutadatum', N'Date de valeur', N'Data valuta', N'Value date', 1)
INSERT INTO [dbo].[sal_report_label] ([Key], [Bezeichnung0], [Bezeichnung1], [Bezeichnung2], [Bezeichnung3], [Standard]) VALUES (N'Salarysheet.Payment.Text', N'Auszahlung', N'Versement', N'Pagamento', N'Payment', 1)
INSERT INTO [dbo].[sal_report_label] ([Key], [Bezeichnung0], [Bezeichnung1], [Bezeichnung2], [Bezeichnung3], [Standard]) VALUES (N'Salarysheet.NoPayments.Text', N'Keine Auszahlung', N'Aucun versement', N'Nessun pagamento', N'No payment', 1)
INSERT INTO [dbo].[sal_report_label] ([Key], [Bezeichnung0], [Bezeichnung1], [Bezeichnung2], [Bezeichnung3], [Standard]) VALUES (N'Salarysheet.Payment.BankType.Text', N'Überweisung', N'Virement', N'Bonifico', N'Transfer', 1)
INSERT INTO [dbo].[sal_report_label] ([Key], [Bezeichnung0], [Bezeichnung1], [Bezeichnung2], [Bezeichnung3], [Standard]) VALUES (N'Salarysheet.Payment.CashType.Text', N'Barauszahlung', N'Paiement en espèces', N'Pagamento in contanti', N'Cash payment', 1)
INSERT INTO [dbo].[sal_report_label] ([Key], [Bezeichnung0], [Bezeichnung1], [Bezeichnung2], [Bezeichnung3], [Standard]) VALUES (N'Common.Page', N'Seite', N'Page', N'Pagina', N'Page', 1)
INSERT INTO [dbo].[sal_report_label] ([Key], [Bezeichnung0], [Bezeichnung1], [Bezeichnung2], [Bezeichnung3], [Standard]) VALUES (N'Common.Employee.Pensum', N'Pensum', N'Taux d''occupation', N'Grado d''occupazione', N'Workload', 1)
GO
-- Salary-run journal (020 LohnlaufJournal; the salary sheet and its rekap read it too): one row per calculated
-- salary position of sal_jahr, with its salary type (names and salary-sheet settings in four languages), run,
-- employee (pay-slip address), position, the position's newest workplace (BUR) and the company. The salary-sheet
-- memos, which no table of the code holds, are empty.
CREATE VIEW [dbo].[sal_vReportLohnlaufJournal] AS
SELECT j.FK_PersStelle AS JobKey, j.FK_Firma, j.Einheit AS SalaryStatementUnit, j.Ansatz AS SalaryStatementRate, j.Betrag AS SalaryStatementAmount,
    j.datum AS SalaryStatementInvoiceDate, j.Key_Jahr AS SalaryStatementKey,
    l.Key_Lohnart AS SalCodeKey, l.Loa_Nr AS SalCodeNo,
    l.bezeichnung0 AS SalCodeCaptionL1, l.bezeichnung1 AS SalCodeCaptionL2, l.bezeichnung2 AS SalCodeCaptionL3, l.bezeichnung3 AS SalCodeCaptionL4,
    l.loblaeinheitbezeichnung0 AS SalCodeSalStatUnitL1, l.loblaeinheitbezeichnung1 AS SalCodeSalStatUnitL2, l.loblaeinheitbezeichnung2 AS SalCodeSalStatUnitL3, l.loblaeinheitbezeichnung3 AS SalCodeSalStatUnitL4,
    l.loblaeinheitblank AS SalCodeSalStatUnitEmpty, l.loblaeinheitfaktor AS SalCodeSalStatUnitFactor, l.loblaeinheitanzkomma AS SalCodeSalStatUnitComma,
    l.loblaansatzbezeichnung0 AS SalCodeSalStatRateL1, l.loblaansatzbezeichnung1 AS SalCodeSalStatRateL2, l.loblaansatzbezeichnung2 AS SalCodeSalStatRateL3, l.loblaansatzbezeichnung3 AS SalCodeSalStatRateL4,
    l.loblaansatzblank AS SalCodeSalStatRateEmpty, l.loblaansatzfaktor AS SalCodeSalStatRateFactor, l.loblaansatzanzkomma AS SalCodeSalStatRateComma,
    l.loblabetragbezeichnung0 AS SalCodeSalStatAmountL1, l.loblabetragbezeichnung1 AS SalCodeSalStatAmountL2, l.loblabetragbezeichnung2 AS SalCodeSalStatAmountL3, l.loblabetragbezeichnung3 AS SalCodeSalStatAmountL4,
    l.loblabetragblank AS SalCodeSalStatAmountEmpty, l.loblabetragfaktor AS SalCodeSalStatAmountFactor, l.loblabetraganzkomma AS SalCodeSalStatAmountComma,
    ISNULL(l.b_unsichtbar, 0) AS SalCodeInvisible,
    r.key_Lohnlauf AS ParRunKey, r.abrechnungsdatum AS ParRunDate, r.valutadatum AS ParRunChargeDate,
    m.key_mitarbeiter AS EmplKey, m.PersNr AS EmplNo,
    ti.Bezeichnung0 AS EmplTitleL1, ti.Bezeichnung1 AS EmplTitleL2, ti.Bezeichnung2 AS EmplTitleL3, ti.Bezeichnung3 AS EmplTitleL4,
    an.bezeichnung0 AS EmplSalutationL1, an.bezeichnung1 AS EmplSalutationL2, an.bezeichnung2 AS EmplSalutationL3, an.bezeichnung3 AS EmplSalutationL4,
    m.Name AS EmplName, m.Vorname AS EmplFirstName, m.Kuerzel AS EmplShortName, m.GebDatum AS EmplBirthdate, ISNULL(NULLIF(m.Militaereinteilung, N''), m.AHVNr) AS EmplNationalID,
    ISNULL(m.FK_Sprache, 1) AS EmplLanguageKey,
    LTRIM(RTRIM(ISNULL(a.strasse, '') + ' ' + ISNULL(a.HouseNr, ''))) AS EmplAddress, a.zusatzbezeichnung AS EmplAddressLine2,
    o.plz AS EmplZIP, o.ort AS EmplCity, o.land AS EmplCountry,
    s.Stelle_Eintritt AS EmplEntranceDate, s.Stelle_Austritt AS EmplLeaveDate, s.Stelle_Pensum AS EmplWorkload,
    0 AS SalaryStatementMemoJobFix, 0 AS SalaryStatementMemoEmplFix, 0 AS SalaryStatementMemoClientFix,
    CAST(NULL AS nvarchar(255)) AS SalaryStatementMemoClient, CAST(NULL AS nvarchar(255)) AS SalaryStatementMemoEmpl, CAST(NULL AS nvarchar(255)) AS SalaryStatementMemoJob,
    CAST(NULL AS nvarchar(255)) AS Zusatzzeile,
    bs.BURStell_ID, ISNULL(bu.PLZOrt_ID, 0) AS BurPlzId, bo.plz AS WorkingPlaceZIP, bo.ort AS WorkingplaceCity,
    s.FK_Abteilung, s.FK_Lohnstatus, s.FK_Stelle, s.FK_FFunktion,
    f.bezeichnung AS ClientCaption, f.strasse AS ClientStreet, fo.plz AS ClientZip, fo.ort AS ClientCity
FROM sal_jahr j
JOIN sal_lohnarten l ON l.Key_Lohnart = j.FK_Lohnart AND l.FK_Firma = j.FK_Firma
JOIN sal_firmaLohnlaeufe r ON r.key_Lohnlauf = j.FK_LohnLauf
JOIN sal_mitarbeiter m ON m.key_mitarbeiter = j.FK_Pers
LEFT JOIN sal_xxmitarbeiterstelle s ON s.Key_MaStelle = j.FK_PersStelle
LEFT JOIN sal_mitarbeiteradressen a ON a.fk_mitarbeiter = m.key_mitarbeiter AND a.lohnblattadresse = 1
LEFT JOIN sal_ortschaften o ON o.key_plzortnr = a.fk_plzort
LEFT JOIN sal_Titel ti ON ti.Key_Titel = m.FK_Titel
LEFT JOIN sal_anreden an ON an.key_anrede = m.FK_Anrede
LEFT JOIN sal_burstelle bs ON bs.BURStell_ID = (SELECT TOP 1 b.BURStell_ID FROM sal_burstelle b WHERE b.fk_Stelle_Key = j.FK_PersStelle ORDER BY b.Von DESC)
LEFT JOIN sal_bur bu ON bu.BUR_ID = bs.fk_bur
LEFT JOIN sal_ortschaften bo ON bo.key_plzortnr = bu.PLZOrt_ID
LEFT JOIN sal_firma f ON f.key_firma = j.FK_Firma
LEFT JOIN sal_ortschaften fo ON fo.key_plzortnr = f.fk_plzortnr
GO
-- Rekap of the salary-run journal: its rows with the few columns the rekap sums per salary type.
CREATE VIEW [dbo].[sal_vReportLohnlaufJournalRekap] AS
SELECT ParRunKey, SalCodeKey, SalCodeCaptionL1, SalCodeCaptionL2, SalCodeCaptionL3, SalCodeCaptionL4, SalCodeInvisible,
    SalaryStatementUnit, SalaryStatementRate, SalaryStatementAmount, EmplKey
FROM sal_vReportLohnlaufJournal
GO
-- Salary sheet (020 LohnblattPerson): the salary-run journal's rows, texts in the employee's language.
CREATE VIEW [dbo].[sal_vReportLohnblattPerson] AS
SELECT v.JobKey, v.FK_Firma, v.SalaryStatementUnit, v.SalaryStatementRate, v.SalaryStatementAmount, v.SalaryStatementInvoiceDate,
    v.SalCodeKey, v.SalCodeNo,
    CASE v.EmplLanguageKey WHEN 2 THEN ISNULL(v.SalCodeCaptionL2, v.SalCodeCaptionL1) WHEN 3 THEN ISNULL(v.SalCodeCaptionL3, v.SalCodeCaptionL1) WHEN 4 THEN ISNULL(v.SalCodeCaptionL4, v.SalCodeCaptionL1) ELSE v.SalCodeCaptionL1 END AS SalCodeCaption,
    CASE v.EmplLanguageKey WHEN 2 THEN v.SalCodeSalStatUnitL2 WHEN 3 THEN v.SalCodeSalStatUnitL3 WHEN 4 THEN v.SalCodeSalStatUnitL4 ELSE v.SalCodeSalStatUnitL1 END AS SalCodeSalStatUnit,
    v.SalCodeSalStatUnitEmpty, v.SalCodeSalStatUnitFactor, v.SalCodeSalStatUnitComma,
    CASE v.EmplLanguageKey WHEN 2 THEN v.SalCodeSalStatRateL2 WHEN 3 THEN v.SalCodeSalStatRateL3 WHEN 4 THEN v.SalCodeSalStatRateL4 ELSE v.SalCodeSalStatRateL1 END AS SalCodeSalStatRate,
    v.SalCodeSalStatRateEmpty, v.SalCodeSalStatRateFactor, v.SalCodeSalStatRateComma,
    CASE v.EmplLanguageKey WHEN 2 THEN v.SalCodeSalStatAmountL2 WHEN 3 THEN v.SalCodeSalStatAmountL3 WHEN 4 THEN v.SalCodeSalStatAmountL4 ELSE v.SalCodeSalStatAmountL1 END AS SalCodeSalStatAmount,
    v.SalCodeSalStatAmountEmpty, v.SalCodeSalStatAmountFactor, v.SalCodeSalStatAmountComma,
    v.ParRunKey, v.ParRunDate, v.ParRunChargeDate, v.EmplKey, v.EmplNo,
    CASE v.EmplLanguageKey WHEN 2 THEN v.EmplTitleL2 WHEN 3 THEN v.EmplTitleL3 WHEN 4 THEN v.EmplTitleL4 ELSE v.EmplTitleL1 END AS EmplTitle,
    CASE v.EmplLanguageKey WHEN 2 THEN v.EmplSalutationL2 WHEN 3 THEN v.EmplSalutationL3 WHEN 4 THEN v.EmplSalutationL4 ELSE v.EmplSalutationL1 END AS EmplSalutation,
    v.EmplName, v.EmplFirstName, v.EmplShortName, v.EmplBirthdate, v.EmplNationalID, v.EmplLanguageKey,
    v.EmplAddress, v.EmplAddressLine2, v.EmplZIP, v.EmplCity, v.EmplCountry, v.SalCodeInvisible, v.EmplEntranceDate, v.EmplLeaveDate,
    v.SalaryStatementMemoJobFix, v.SalaryStatementMemoEmplFix, v.SalaryStatementMemoClientFix, v.SalaryStatementMemoClient,
    v.SalaryStatementMemoEmpl, v.SalaryStatementMemoJob, v.SalaryStatementKey, v.Zusatzzeile, v.BURStell_ID, v.BurPlzId, v.FK_Abteilung, v.FK_Lohnstatus,
    v.ClientCaption, v.ClientStreet, v.ClientZip, v.ClientCity,
    CASE v.EmplLanguageKey WHEN 2 THEN st.bezeichnung1 WHEN 3 THEN st.bezeichnung2 WHEN 4 THEN st.bezeichnung3 ELSE st.bezeichnung0 END AS JobPosition,
    CASE v.EmplLanguageKey WHEN 2 THEN ff.bezeichnung1 WHEN 3 THEN ff.bezeichnung2 WHEN 4 THEN ff.bezeichnung3 ELSE ff.bezeichnung0 END AS JobHeadPosition,
    CASE v.EmplLanguageKey WHEN 2 THEN ab.bezeichnung1 WHEN 3 THEN ab.bezeichnung2 WHEN 4 THEN ab.bezeichnung3 ELSE ab.bezeichnung0 END AS JobDepartment,
    CAST(NULL AS nvarchar(255)) AS CostCenter,
    v.EmplEntranceDate AS EmplEntryDate, v.EmplWorkload, v.WorkingplaceCity, v.WorkingPlaceZIP, v.EmplCountry AS CountryName,
    CAST(NULL AS nvarchar(255)) AS SalarySheetNote
FROM sal_vReportLohnlaufJournal v
LEFT JOIN sal_Stellen st ON st.Key_Stelle = v.FK_Stelle
LEFT JOIN sal_fuehrungsfunktionen ff ON ff.Key_FFunktion = v.FK_FFunktion
LEFT JOIN sal_abteilungen ab ON ab.key_abteilung = v.FK_Abteilung
GO
-- The salary sheets of the year-end run (LohnlaufTyp Aktiv): the same rows.
CREATE VIEW [dbo].[sal_vReportLohnblattPersonJahresAbschluss] AS
SELECT * FROM sal_vReportLohnblattPerson
GO
-- Accounting journals (020 FibuDetail, FibuDetailohneKST, FibuDetailmitKST_S3S4, FibuKst): one row per booking of the
-- account assignment run (sal_jahrfibu), with its debit/credit accounts, cost centres and views 3/4 of the run, the
-- employee, position, salary type and run. Columns no table of the code holds stay empty.
CREATE VIEW [dbo].[sal_vReportFibuDetail] AS
SELECT b.FK_Firma, b.Betrag AS Amount, 1 AS SHFaktor,
    b.FK_FibuSoll AS FibuSollKey, ks.fibukontonr AS FibuSollNo, ks.bezeichnung0 AS FibuSollL1, ks.bezeichnung1 AS FibuSollL2, ks.bezeichnung2 AS FibuSollL3, ks.bezeichnung3 AS FibuSollL4,
    ISNULL(ks.kstaktiv, 0) AS FibuSollKstActive, ISNULL(ks.s3aktiv, 0) AS FibuSollView3Active, ISNULL(ks.s4aktiv, 0) AS FibuSollView4Active,
    b.FK_FibuHaben AS FibuHabenKey, kh.fibukontonr AS FibuHabenNo, kh.bezeichnung0 AS FibuHabenL1, kh.bezeichnung1 AS FibuHabenL2, kh.bezeichnung2 AS FibuHabenL3, kh.bezeichnung3 AS FibuHabenL4,
    ISNULL(kh.kstaktiv, 0) AS FibuHabenKstActive, ISNULL(kh.s3aktiv, 0) AS FibuHabenView3Active, ISNULL(kh.s4aktiv, 0) AS FibuHabenView4Active,
    b.FK_KstSoll AS KstSollKey, cs.kstnr AS KstSollNo, cs.bezeichnung0 AS KstSollL1, cs.bezeichnung1 AS KstSollL2, cs.bezeichnung2 AS KstSollL3, cs.bezeichnung3 AS KstSollL4,
    b.FK_KstHaben AS KstHabenKey, ch.kstnr AS KstHabenNo, ch.bezeichnung0 AS KstHabenL1, ch.bezeichnung1 AS KstHabenL2, ch.bezeichnung2 AS KstHabenL3, ch.bezeichnung3 AS KstHabenL4,
    b.FK_Sicht3 AS View3SollKey, v3.kstnr AS View3SollNo, v3.bezeichnung0 AS View3SollL1, v3.bezeichnung1 AS View3SollL2, v3.bezeichnung2 AS View3SollL3, v3.bezeichnung3 AS View3SollL4, b.Betrag AS View3SollValue,
    b.FK_Sicht3 AS View3HabenKey, v3.kstnr AS View3HabenNo, v3.bezeichnung0 AS View3HabenL1, v3.bezeichnung1 AS View3HabenL2, v3.bezeichnung2 AS View3HabenL3, v3.bezeichnung3 AS View3HabenL4, b.Betrag AS View3HabenValue,
    b.FK_Sicht4 AS View4SollKey, v4.kstnr AS View4SollNo, v4.bezeichnung0 AS View4SollL1, v4.bezeichnung1 AS View4SollL2, v4.bezeichnung2 AS View4SollL3, v4.bezeichnung3 AS View4SollL4, b.Betrag AS View4SollValue,
    b.FK_Sicht4 AS View4HabenKey, v4.kstnr AS View4HabenNo, v4.bezeichnung0 AS View4HabenL1, v4.bezeichnung1 AS View4HabenL2, v4.bezeichnung2 AS View4HabenL3, v4.bezeichnung3 AS View4HabenL4, b.Betrag AS View4HabenValue,
    m.key_mitarbeiter AS EmplKey, m.PersNr AS EmplNo, m.PersNr2 AS EmplNo2, m.PersNr3 AS EmplNo3, m.Name AS EmplName, m.Vorname AS EmplFirstName, m.Kuerzel AS EmplShortName,
    m.GebDatum AS EmplBirthdate, ISNULL(NULLIF(m.Militaereinteilung, N''), m.AHVNr) AS EmplNationalID, ISNULL(m.FK_Sprache, 1) AS EmplLanguageKey, m.EMail AS EmplEMail, m.Natel AS EmplMobilePhoneNo,
    ti.Bezeichnung0 AS EmplTitleL1, ti.Bezeichnung1 AS EmplTitleL2, ti.Bezeichnung2 AS EmplTitleL3, ti.Bezeichnung3 AS EmplTitleL4,
    an.bezeichnung0 AS EmplSalutationL1, an.bezeichnung1 AS EmplSalutationL2, an.bezeichnung2 AS EmplSalutationL3, an.bezeichnung3 AS EmplSalutationL4,
    LTRIM(RTRIM(ISNULL(a.strasse, '') + ' ' + ISNULL(a.HouseNr, ''))) AS EmplAddress, a.zusatzbezeichnung AS EmplAddressLine2, a.telefon1 AS EmplPhone1, a.telefon2 AS EmplPhone2,
    o.key_plzortnr AS EmplCityKey, o.plz AS EmplZIP, o.ort AS EmplCity, o.kt AS EmplState, o.land AS EmplCountry,
    m.FK_Titel AS EmplTitleKey, ti.kuerzel AS EmplTitleShort, m.FK_Anrede AS EmplSalutationKey, an.kuerzel AS EmplSalutationShort,
    s.Stelle_Eintritt AS EmplEntranceDate, s.Stelle_Austritt AS EmplLeaveDate, m.TechEintritt AS EmplTechnicalEntrance,
    sp.kuerzel AS EmplLanguageShort, sp.Bezeichnung0 AS EmplLanguageL1, sp.Bezeichnung1 AS EmplLanguageL2, sp.Bezeichnung2 AS EmplLanguageL3, sp.Bezeichnung3 AS EmplLanguageL4,
    m.fk_muttersprache AS EmplNativeLanguageKey, ms.kuerzel AS EmplNativeLanguageShort, ms.Bezeichnung0 AS EmplNativeLanguageL1, ms.Bezeichnung1 AS EmplNativeLanguageL2, ms.Bezeichnung2 AS EmplNativeLanguageL3, ms.Bezeichnung3 AS EmplNativeLanguageL4,
    m.ErfasstAm AS EmplRegisteredAt, m.ErfasstVon AS EmplRegisteredFrom, m.ModifiziertAm AS EmplModifiedAt, m.ModifiziertVon AS EmplModifiedFrom,
    m.persinfo1 AS EmplInfoField1, m.persinfo2 AS EmplInfoField2, m.persinfo3 AS EmplInfoField3, m.persinfo4 AS EmplInfoField4, m.persinfo5 AS EmplInfoField5, m.persinfo6 AS EmplInfoField6,
    s.Key_MaStelle AS JobKey, st.bezeichnung0 AS JobL1, st.bezeichnung1 AS JobL2, st.bezeichnung2 AS JobL3, st.bezeichnung3 AS JobL4, s.Stelle_Aktiv AS JobActive,
    s.FK_Abteilung AS JobDepartmentKey, ab.bezeichnung0 AS JobDepartmentL1, ab.bezeichnung1 AS JobDepartmentL2, ab.bezeichnung2 AS JobDepartmentL3, ab.bezeichnung3 AS JobDepartmentL4,
    s.Stelle_Eintritt AS JobEntranceDate, s.Stelle_Austritt AS JobLeaveDate, s.Stelle_Pensum AS JobWorkload, s.StelleSortierung AS JobSort, s.Jahreslohn AS JobYearSalary,
    r.key_Lohnlauf AS ParRunKey, r.abrechnungsdatum AS ParRunDate, r.valutadatum AS ParRunChargeDate, r.fibudatum AS ParRunAccountingDate, r.aktiv AS ParRunIsActiv, r.gesperrt AS ParRunIsLocked,
    l.Key_Lohnart AS SalCodeKey, l.Loa_Nr AS SalCodeNo, l.bezeichnung0 AS SalCodeCaptionL1, l.bezeichnung1 AS SalCodeCaptionL2, l.bezeichnung2 AS SalCodeCaptionL3, l.bezeichnung3 AS SalCodeCaptionL4,
    ISNULL(l.b_unsichtbar, 0) AS SalCodeInvisible,
    b.Key_JahrFibu AS AccKey, b.FK_Config AS AccConfigKey, b.FK_Jahr AS SalaryStatementKey,
    b.Datum AS AccDate, b.Fixiert AS AccFixed, b.Exportiert AS AccExported, b.Buchungstext AS AccDescription,
    f.bezeichnung AS ClientCaption, f.strasse AS ClientStreet, fo.plz AS ClientZip, fo.ort AS ClientCity
FROM sal_jahrfibu b
JOIN sal_mitarbeiter m ON m.key_mitarbeiter = b.FK_Pers
JOIN sal_firmaLohnlaeufe r ON r.key_Lohnlauf = b.FK_LohnLauf
LEFT JOIN sal_lohnarten l ON l.Key_Lohnart = b.FK_Lohnart AND l.FK_Firma = b.FK_Firma
LEFT JOIN sal_fibukonto ks ON ks.key_konto = b.FK_FibuSoll AND ks.fk_lohnlauf = b.FK_LohnLauf
LEFT JOIN sal_fibukonto kh ON kh.key_konto = b.FK_FibuHaben AND kh.fk_lohnlauf = b.FK_LohnLauf
LEFT JOIN sal_kostenstellen cs ON cs.key_kst = b.FK_KstSoll AND cs.fk_lohnlauf = b.FK_LohnLauf
LEFT JOIN sal_kostenstellen ch ON ch.key_kst = b.FK_KstHaben AND ch.fk_lohnlauf = b.FK_LohnLauf
LEFT JOIN sal_kstsichtweisen v3 ON v3.key_kst = b.FK_Sicht3 AND v3.fk_lohnlauf = b.FK_LohnLauf
LEFT JOIN sal_kstsichtweisen v4 ON v4.key_kst = b.FK_Sicht4 AND v4.fk_lohnlauf = b.FK_LohnLauf
LEFT JOIN sal_xxmitarbeiterstelle s ON s.Key_MaStelle = b.FK_PersStelle
LEFT JOIN sal_Stellen st ON st.Key_Stelle = s.FK_Stelle
LEFT JOIN sal_abteilungen ab ON ab.key_abteilung = s.FK_Abteilung
LEFT JOIN sal_mitarbeiteradressen a ON a.fk_mitarbeiter = m.key_mitarbeiter AND a.lohnblattadresse = 1
LEFT JOIN sal_ortschaften o ON o.key_plzortnr = a.fk_plzort
LEFT JOIN sal_Titel ti ON ti.Key_Titel = m.FK_Titel
LEFT JOIN sal_anreden an ON an.key_anrede = m.FK_Anrede
LEFT JOIN sal_Sprachen sp ON sp.Key_Sprache = ISNULL(m.FK_Sprache, 1)
LEFT JOIN sal_Sprachen ms ON ms.Key_Sprache = m.fk_muttersprache
LEFT JOIN sal_firma f ON f.key_firma = b.FK_Firma
LEFT JOIN sal_ortschaften fo ON fo.key_plzortnr = f.fk_plzortnr
GO
CREATE VIEW [dbo].[sal_vReportFibuDetailohneKST] AS SELECT * FROM sal_vReportFibuDetail
GO
CREATE VIEW [dbo].[sal_vReportFibuDetailmitKST_S3S4] AS SELECT * FROM sal_vReportFibuDetail
GO
CREATE VIEW [dbo].[sal_vReportFibuKstLoa] AS SELECT * FROM sal_vReportFibuDetail
GO
-- Account balances (020 FibuSaldo): each booking once on its debit account (SHTyp S) and once on its credit account
-- (SHTyp H, SHFaktor -1).
CREATE VIEW [dbo].[sal_vReportFibuSaldo] AS
SELECT FK_Firma, FibuSollKey AS FibuKey, FibuSollNo AS FibuNo, FibuSollL1 AS FibuL1, FibuSollL2 AS FibuL2, FibuSollL3 AS FibuL3, FibuSollL4 AS FibuL4, Amount,
    KstSollKey AS KstKey, KstSollNo AS KstNo, KstSollL1 AS KstL1, KstSollL2 AS KstL2, KstSollL3 AS KstL3, KstSollL4 AS KstL4,
    View3SollKey AS View3Key, View3SollNo AS View3No, View3SollL1 AS View3L1, View3SollL2 AS View3L2, View3SollL3 AS View3L3, View3SollL4 AS View3L4, View3SollValue AS View3Value,
    View4SollKey AS View4Key, View4SollNo AS View4No, View4SollL1 AS View4L1, View4SollL2 AS View4L2, View4SollL3 AS View4L3, View4SollL4 AS View4L4, View4SollValue AS View4Value,
    FibuSollView3Active AS FibuView3Active, FibuSollView4Active AS FibuView4Active, 1 AS SHFaktor, 'S' AS SHTyp,
    EmplKey, EmplNo, EmplName, EmplFirstName, EmplBirthdate, JobKey, ParRunKey, ParRunDate, SalCodeKey, SalCodeNo,
    SalCodeCaptionL1, SalCodeCaptionL2, SalCodeCaptionL3, SalCodeCaptionL4, AccDate, AccFixed, AccExported, AccDescription,
    ClientCaption, ClientStreet, ClientZip, ClientCity
FROM sal_vReportFibuDetail WHERE FibuSollKey <> 0
UNION ALL
SELECT FK_Firma, FibuHabenKey, FibuHabenNo, FibuHabenL1, FibuHabenL2, FibuHabenL3, FibuHabenL4, Amount,
    KstHabenKey, KstHabenNo, KstHabenL1, KstHabenL2, KstHabenL3, KstHabenL4,
    View3HabenKey, View3HabenNo, View3HabenL1, View3HabenL2, View3HabenL3, View3HabenL4, View3HabenValue,
    View4HabenKey, View4HabenNo, View4HabenL1, View4HabenL2, View4HabenL3, View4HabenL4, View4HabenValue,
    FibuHabenView3Active, FibuHabenView4Active, -1, 'H',
    EmplKey, EmplNo, EmplName, EmplFirstName, EmplBirthdate, JobKey, ParRunKey, ParRunDate, SalCodeKey, SalCodeNo,
    SalCodeCaptionL1, SalCodeCaptionL2, SalCodeCaptionL3, SalCodeCaptionL4, AccDate, AccFixed, AccExported, AccDescription,
    ClientCaption, ClientStreet, ClientZip, ClientCity
FROM sal_vReportFibuDetail WHERE FibuHabenKey <> 0
GO
-- Pre-entered data (020 Vorerfassung, VorerfassungLohnart): the pre-entered salary positions of a run (sal_vorerfassung)
-- with their account distribution (sal_fibuvorerfassung), salary type, employee, position and the company.
CREATE VIEW [dbo].[sal_vReportVorerfassung] AS
SELECT v.FK_Firma, v.key_vorerfassung AS BeforeCollectionKey, l.Key_Lohnart AS BeforeCollectionPayCodeKey, l.Loa_Nr AS BeforeCollectionPayCodeNo,
    ISNULL(v.Bezeichnung, l.bezeichnung0) AS BeforeCollectionPayCodeCaption, v.einheit AS BeforeCollectionUnit, v.ansatz AS BeforeCollectionRate,
    v.einheitnull AS BeforeCollectionUnitNull, v.ansatznull AS BeforeCollectionRateNull, v.vortragen_bis AS BeforeCollectionForwardTo,
    v.gueltig_von AS BeforeCollectionProcessedAt,
    m.key_mitarbeiter AS EmplKey, m.PersNr AS EmplNo, m.Name AS EmplName, m.Vorname AS EmplFirstName, m.GebDatum AS EmplBirthdate,
    st.bezeichnung0 AS JobL1, st.bezeichnung1 AS JobL2, st.bezeichnung2 AS JobL3, st.bezeichnung3 AS JobL4, s.StelleSortierung AS JobSort,
    r.key_Lohnlauf AS ParRunKey, r.abrechnungsdatum AS ParRunDate,
    fv.verteiltyp AS FinBCDistributeType, fv.betrag AS FinBCAmount, ks.fibukontonr AS FinBCFinDebitNo, kh.fibukontonr AS FinBCFinCreditNo,
    c.kstnr AS FinBCCostCentreNo, c.bezeichnung0 AS FinBCCostCentreL1,
    v3.kstnr AS FinBCAspect3No, v3.bezeichnung0 AS FinBCAspect3L1, v3.bezeichnung1 AS FinBCAspect3L2, v3.bezeichnung2 AS FinBCAspect3L3, v3.bezeichnung3 AS FinBCAspect3L4,
    v4.key_kst AS FinBCAspect4Key, v4.kstnr AS FinBCAspect4No, v4.bezeichnung0 AS FinBCAspect4L1, v4.bezeichnung1 AS FinBCAspect4L2, v4.bezeichnung2 AS FinBCAspect4L3, v4.bezeichnung3 AS FinBCAspect4L4,
    c.kstnr AS Kstnr, c.bezeichnung0 AS Bezeichnung,
    l.bezeichnung0 AS SalaryPositionCaption0, l.bezeichnung1 AS SalaryPositionCaption1, l.bezeichnung2 AS SalaryPositionCaption2, l.bezeichnung3 AS SalaryPositionCaption3,
    f.bezeichnung AS ClientCaption, f.strasse AS ClientStreet, fo.plz AS ClientZip, fo.ort AS ClientCity
FROM sal_vorerfassung v
JOIN sal_xxmitarbeiterstelle s ON s.Key_MaStelle = v.fk_mastelle
JOIN sal_mitarbeiter m ON m.key_mitarbeiter = s.fk_mitarbeiter
LEFT JOIN sal_Stellen st ON st.Key_Stelle = s.FK_Stelle
LEFT JOIN sal_lohnarten l ON l.Key_Lohnart = v.fk_lohnart AND l.FK_Firma = v.FK_Firma
LEFT JOIN sal_firmaLohnlaeufe r ON r.key_Lohnlauf = v.FK_LohnLauf
LEFT JOIN sal_fibuvorerfassung fv ON fv.fk_vorerfassung = v.key_vorerfassung
LEFT JOIN sal_fibukonto ks ON ks.key_konto = fv.fk_fibusoll AND ks.fk_lohnlauf = v.FK_LohnLauf
LEFT JOIN sal_fibukonto kh ON kh.key_konto = fv.fk_fibuhaben AND kh.fk_lohnlauf = v.FK_LohnLauf
LEFT JOIN sal_kostenstellen c ON c.key_kst = fv.fk_kst AND c.fk_lohnlauf = v.FK_LohnLauf
LEFT JOIN sal_kstsichtweisen v3 ON v3.key_kst = fv.fk_sicht3 AND v3.fk_lohnlauf = v.FK_LohnLauf
LEFT JOIN sal_kstsichtweisen v4 ON v4.key_kst = fv.fk_sicht4 AND v4.fk_lohnlauf = v.FK_LohnLauf
LEFT JOIN sal_firma f ON f.key_firma = v.FK_Firma
LEFT JOIN sal_ortschaften fo ON fo.key_plzortnr = f.fk_plzortnr
GO
CREATE VIEW [dbo].[sal_vReportVorerfassungLohnart] AS SELECT * FROM sal_vReportVorerfassung
GO
-- Differences between two salary runs (020 Differenzen): per employee and salary type the amounts of run A and run B
-- (every pair of runs; the report picks A and B) and their difference.
CREATE VIEW [dbo].[sal_vReportDifferenzen] AS
SELECT x.FK_Firma, x.ParRunKey_A, x.ParRunKey_B, ra.abrechnungsdatum AS ParRunDate_A, rb.abrechnungsdatum AS ParRunDate_B,
    ISNULL((SELECT SUM(j.Betrag) FROM sal_jahr j WHERE j.FK_LohnLauf = x.ParRunKey_A AND j.FK_Pers = x.EmplKey AND j.FK_Lohnart = x.SalCodeKey), 0) AS JobAmount_A,
    ISNULL((SELECT SUM(j.Betrag) FROM sal_jahr j WHERE j.FK_LohnLauf = x.ParRunKey_B AND j.FK_Pers = x.EmplKey AND j.FK_Lohnart = x.SalCodeKey), 0) AS JobAmount_B,
    ISNULL((SELECT SUM(j.Betrag) FROM sal_jahr j WHERE j.FK_LohnLauf = x.ParRunKey_B AND j.FK_Pers = x.EmplKey AND j.FK_Lohnart = x.SalCodeKey), 0)
      - ISNULL((SELECT SUM(j.Betrag) FROM sal_jahr j WHERE j.FK_LohnLauf = x.ParRunKey_A AND j.FK_Pers = x.EmplKey AND j.FK_Lohnart = x.SalCodeKey), 0) AS JobAmount_Diff,
    m.key_mitarbeiter AS EmplKey, m.PersNr AS EmplNo, m.Name AS EmplName, m.Vorname AS EmplFirstName, m.GebDatum AS EmplBirthdate,
    l.Key_Lohnart AS SalCodeKey, l.Loa_Nr AS SalCodeNo, l.bezeichnung0 AS SalCodeCaptionL1, l.bezeichnung1 AS SalCodeCaptionL2, l.bezeichnung2 AS SalCodeCaptionL3, l.bezeichnung3 AS SalCodeCaptionL4,
    f.bezeichnung AS ClientCaption, f.strasse AS ClientStreet, fo.plz AS ClientZip, fo.ort AS ClientCity
FROM (SELECT DISTINCT j.FK_Firma, ra.key_Lohnlauf AS ParRunKey_A, rb.key_Lohnlauf AS ParRunKey_B, j.FK_Pers AS EmplKey, j.FK_Lohnart AS SalCodeKey
      FROM sal_jahr j, sal_firmaLohnlaeufe ra, sal_firmaLohnlaeufe rb
      WHERE ra.key_Lohnlauf <> rb.key_Lohnlauf AND (j.FK_LohnLauf = ra.key_Lohnlauf OR j.FK_LohnLauf = rb.key_Lohnlauf)) x
JOIN sal_firmaLohnlaeufe ra ON ra.key_Lohnlauf = x.ParRunKey_A
JOIN sal_firmaLohnlaeufe rb ON rb.key_Lohnlauf = x.ParRunKey_B
JOIN sal_mitarbeiter m ON m.key_mitarbeiter = x.EmplKey
LEFT JOIN sal_lohnarten l ON l.Key_Lohnart = x.SalCodeKey AND l.FK_Firma = x.FK_Firma
LEFT JOIN sal_firma f ON f.key_firma = x.FK_Firma
LEFT JOIN sal_ortschaften fo ON fo.key_plzortnr = f.fk_plzortnr
GO
-- BVG statement (020 BVGAbrechnung) and personnel creditors (020 PKAbrechnung): the salary positions (sal_jahr) of the
-- BVG-liable wage (salary types 50600, 50610) and of the salary types with a BVG annual evaluation type (contribution,
-- basis, wage, partly of age, voluntarily insured), resp. of type PersonalKreditoren30Tage, with the employee and the
-- position the amount belongs to.
CREATE VIEW [dbo].[sal_vReportBVGAbrechnung] AS
SELECT j.FK_Firma, j.Betrag AS SalaryStatementAmount, j.datum AS SalaryCycleDate, j.FK_Lohnart AS SalCodeKey, j.FK_LohnLauf AS ParRunKey,
    m.key_mitarbeiter AS EmplKey, m.PersNr AS EmplNo, m.Name AS EmplName, m.Vorname AS EmplFirstName, m.GebDatum AS EmplBirthdate,
    ISNULL(NULLIF(m.Militaereinteilung, N''), m.AHVNr) AS InsuranceSocialNr, s.Stelle_Eintritt AS EntryDate, s.Stelle_Austritt AS LeaveDate, ISNULL(m.FK_Zivilstand, 0) AS CivilState, an.geschlecht AS Gender
FROM sal_jahr j
JOIN sal_lohnarten l ON l.Key_Lohnart = j.FK_Lohnart AND l.FK_Firma = j.FK_Firma
JOIN sal_mitarbeiter m ON m.key_mitarbeiter = j.FK_Pers
LEFT JOIN sal_xxmitarbeiterstelle s ON s.Key_MaStelle = j.FK_PersStelle
LEFT JOIN sal_anreden an ON an.key_anrede = m.FK_Anrede
WHERE j.FK_Lohnart IN (50600, 50610) OR l.TypJahresAuswertung IN (9, 10, 40, 64, 65)
GO
CREATE VIEW [dbo].[sal_vReportPKAbrechnung] AS
SELECT j.FK_Firma, j.Betrag AS SalaryStatementAmount, j.datum AS SalaryCycleDate, j.FK_Lohnart AS SalCodeKey, j.FK_LohnLauf AS ParRunKey,
    m.key_mitarbeiter AS EmplKey, m.PersNr AS EmplNo, m.Name AS EmplName, m.Vorname AS EmplFirstName, m.GebDatum AS EmplBirthdate,
    ISNULL(NULLIF(m.Militaereinteilung, N''), m.AHVNr) AS InsuranceSocialNr, s.Stelle_Eintritt AS EntryDate, s.Stelle_Austritt AS LeaveDate, ISNULL(m.FK_Zivilstand, 0) AS CivilState, an.geschlecht AS Gender
FROM sal_jahr j
JOIN sal_lohnarten l ON l.Key_Lohnart = j.FK_Lohnart AND l.FK_Firma = j.FK_Firma
JOIN sal_mitarbeiter m ON m.key_mitarbeiter = j.FK_Pers
LEFT JOIN sal_xxmitarbeiterstelle s ON s.Key_MaStelle = j.FK_PersStelle
LEFT JOIN sal_anreden an ON an.key_anrede = m.FK_Anrede
WHERE l.TypJahresAuswertung = 94
GO
-- Paid child allowances (020 AusbezahlteKiZu): the salary positions of the salary types of annual evaluation type FakZulage
-- per run, with the canton of the employee's family compensation fund (sal_familienak -> its insurance), else of the
-- pay-slip address.
CREATE VIEW [dbo].[sal_vReportAusbezahlteKiZu] AS
SELECT j.FK_Firma, m.key_mitarbeiter AS EmplKey, m.PersNr AS EmplNo, m.Name AS EmplName, m.Vorname AS EmplFirstName, ISNULL(NULLIF(m.Militaereinteilung, N''), m.AHVNr) AS AHVNr, ISNULL(NULLIF(m.Militaereinteilung, N''), m.AHVNr) AS SozVersNr,
    s.Stelle_Eintritt AS EmplEntranceDate, s.Stelle_Austritt AS EmplLeaveDate, j.Betrag AS Amount, ISNULL(k.Kanton_kurz, o.kt) AS EmplChildBonusState,
    r.key_Lohnlauf AS ParRunKey, r.abrechnungsdatum AS ParRunDate, j.FK_Lohnart AS SalCodeKey,
    f.bezeichnung AS ClientCaption, f.strasse AS ClientStreet, fo.plz AS ClientZip, fo.ort AS ClientCity
FROM sal_jahr j
JOIN sal_lohnarten l ON l.Key_Lohnart = j.FK_Lohnart AND l.FK_Firma = j.FK_Firma
JOIN sal_firmaLohnlaeufe r ON r.key_Lohnlauf = j.FK_LohnLauf
JOIN sal_mitarbeiter m ON m.key_mitarbeiter = j.FK_Pers
LEFT JOIN sal_xxmitarbeiterstelle s ON s.Key_MaStelle = j.FK_PersStelle
LEFT JOIN sal_familienak fa ON fa.key_familienak = m.FK_FAK
LEFT JOIN sal_versicherungen fv ON fv.key_versicherung = fa.fk_versicherung
LEFT JOIN sal_kantone k ON k.key_kanton = fv.fk_kanton
LEFT JOIN sal_mitarbeiteradressen a ON a.fk_mitarbeiter = m.key_mitarbeiter AND a.lohnblattadresse = 1
LEFT JOIN sal_ortschaften o ON o.key_plzortnr = a.fk_plzort
LEFT JOIN sal_firma f ON f.key_firma = j.FK_Firma
LEFT JOIN sal_ortschaften fo ON fo.key_plzortnr = f.fk_plzortnr
WHERE l.TypJahresAuswertung = 67
GO
-- Withholding tax (020 QSTAbrechnungRekap, QstBestaetigung): the salary positions of the withholding-tax salary types
-- (100000-100999, Commons.QstLohnarten) and of the salary types with a withholding-tax annual evaluation type, of the
-- employees with a tax code in that run: tax code, children, special case, Swiss days and tax place of the run's entry in
-- sal_mitarbQstCodeHist (else the employee's), the tax office of the canton (its QST insurance: number, commission = the
-- first value of its latest history entry). TypJahresAuswertung: the deduction rows (QST, QST_Beitrag, QST_Abzug) as
-- PayPeriod, the taxable wage (100300, 100400) as QST_Lohn, otherwise the salary type's own.
CREATE VIEW [dbo].[sal_vReportQstJahr] AS
SELECT j.Key_Jahr, j.FK_Firma, j.FK_Pers, j.FK_PersStelle, j.FK_Lohnart, j.Betrag, j.datum, r.key_Lohnlauf AS ParRunKey, r.abrechnungsdatum AS ParRunDate,
    ISNULL(q.QstCode, m.qstcode) AS QstCode, ISNULL(q.Kinder, ISNULL(m.qstkinder, 0)) AS QstChildren, ISNULL(q.Sonderfall, 0) AS QstSonderfall,
    ISNULL(q.CHTage, 0) AS CHTage, ISNULL(q.fk_qstort, m.fk_qstort) AS QstCityKey, NULLIF(ISNULL(q.FK_qst, 0), 0) AS QstInsuranceKey,
    CASE WHEN l.TypJahresAuswertung IN (24, 68, 71) THEN 91 WHEN j.FK_Lohnart IN (100300, 100400) THEN 25 ELSE l.TypJahresAuswertung END AS TypJahresAuswertung
FROM sal_jahr j
JOIN sal_lohnarten l ON l.Key_Lohnart = j.FK_Lohnart AND l.FK_Firma = j.FK_Firma
JOIN sal_firmaLohnlaeufe r ON r.key_Lohnlauf = j.FK_LohnLauf
JOIN sal_mitarbeiter m ON m.key_mitarbeiter = j.FK_Pers
LEFT JOIN sal_mitarbQstCodeHist q ON q.FK_Mitarbeiter = j.FK_Pers AND q.fk_lohnlauf = j.FK_LohnLauf
WHERE (j.FK_Lohnart BETWEEN 100000 AND 100999 OR l.TypJahresAuswertung IN (24, 25, 30, 31, 32, 33, 34, 35, 68, 69, 70, 71, 72, 73, 74, 75, 88, 89, 90, 91, 93))
  AND ISNULL(q.QstCode, m.qstcode) IS NOT NULL AND LTRIM(RTRIM(ISNULL(q.QstCode, m.qstcode))) <> ''
GO
CREATE VIEW [dbo].[sal_vReportQSTAbrechnungRekap] AS
SELECT x.QstCode AS QstTarif, qo.key_plzortnr AS QstCityKey, qo.plz AS QstZip, qo.ort AS QstCity, qo.kt AS QstState, qo.land AS QstCountry,
    x.QstChildren, x.FK_Lohnart AS SalCodeKey, x.Betrag AS Amount, x.ParRunDate, x.ParRunKey, x.FK_Firma,
    m.key_mitarbeiter AS EmplKey, m.PersNr AS EmplNo, m.PersNr2 AS EmplNo2, m.PersNr3 AS EmplNo3,
    m.FK_Titel AS EmplTitleKey, ti.kuerzel AS EmplTitleShort, ti.Bezeichnung0 AS EmplTitleL1, ti.Bezeichnung1 AS EmplTitleL2, ti.Bezeichnung2 AS EmplTitleL3, ti.Bezeichnung3 AS EmplTitleL4,
    m.FK_Anrede AS EmplSalutationKey, an.kuerzel AS EmplSalutationShort, an.bezeichnung0 AS EmplSalutationL1, an.bezeichnung1 AS EmplSalutationL2, an.bezeichnung2 AS EmplSalutationL3, an.bezeichnung3 AS EmplSalutationL4,
    m.Name AS EmplName, m.Vorname AS EmplFirstName, m.Kuerzel AS EmplShortName, m.GebDatum AS EmplBirthdate, ISNULL(NULLIF(m.Militaereinteilung, N''), m.AHVNr) AS EmplNationalID,
    s.Stelle_Eintritt AS EmplEntranceDate, s.Stelle_Austritt AS EmplLeaveDate,
    ISNULL(m.FK_Sprache, 1) AS EmplLanguageKey, sp.kuerzel AS EmplLanguageShort, sp.Bezeichnung0 AS EmplLanguageL1, sp.Bezeichnung1 AS EmplLanguageL2, sp.Bezeichnung2 AS EmplLanguageL3, sp.Bezeichnung3 AS EmplLanguageL4,
    m.ErfasstAm AS EmplRegisteredAt, m.ErfasstVon AS EmplRegisteredFrom, m.ModifiziertAm AS EmplModifiedAt, m.ModifiziertVon AS EmplModifiedFrom,
    m.EMail AS EmplEMail, m.Natel AS EmplMobilePhoneNo,
    m.fk_muttersprache AS EmplNativeLanguageKey, ms.kuerzel AS EmplNativeLanguageShort, ms.Bezeichnung0 AS EmplNativeLanguageL1, ms.Bezeichnung1 AS EmplNativeLanguageL2, ms.Bezeichnung2 AS EmplNativeLanguageL3, ms.Bezeichnung3 AS EmplNativeLanguageL4,
    m.persinfo1 AS EmplInfoField1, m.persinfo2 AS EmplInfoField2, m.persinfo3 AS EmplInfoField3, m.persinfo4 AS EmplInfoField4, m.persinfo5 AS EmplInfoField5, m.persinfo6 AS EmplInfoField6,
    LTRIM(RTRIM(ISNULL(a.strasse, '') + ' ' + ISNULL(a.HouseNr, ''))) AS EmplAddress, a.zusatzbezeichnung AS EmplAddressLine2, a.telefon1 AS EmplPhone1, a.telefon2 AS EmplPhone2,
    o.key_plzortnr AS EmplCityKey, o.plz AS EmplZIP, o.ort AS EmplCity, o.kt AS EmplState, o.land AS EmplCountry, m.TechEintritt AS EmplTechnicalEntrance,
    v.versNr1 AS QstStatePoliceNo, x.QstSonderfall AS QstCodeHistSonderfall,
    f.bezeichnung AS ClientCaption, f.strasse AS ClientStreet, fo.plz AS ClientZip, fo.ort AS ClientCity, f.UID, f.HRNR,
    f.lohnverantname AS Lohnverantname, f.lohnverantvorname AS Lohnverantvorname, f.lohnveranttelefon AS Lohnveranttelefon, f.telefon1 AS Telefon1, f.telefon2 AS Telefon2,
    f.finanzverantname AS ClientFRPName, f.finanzverantvorname AS ClientFRPFirstName, f.finanzveranttelefon AS ClientFRPPhoneNo,
    x.CHTage,
    ISNULL((SELECT TOP 1 w.wert FROM sal_firmaversicherungen w
            WHERE w.fk_versicherungenHist = (SELECT TOP 1 h.key_versicherungshist FROM sal_versicherungenHist h WHERE h.fk_versicherung = v.key_versicherung ORDER BY h.Von DESC)
            ORDER BY w.codenummer), 0) AS Commission,
    x.TypJahresAuswertung, m.FK_Konfession AS Religion
FROM sal_vReportQstJahr x
JOIN sal_mitarbeiter m ON m.key_mitarbeiter = x.FK_Pers
LEFT JOIN sal_ortschaften qo ON qo.key_plzortnr = x.QstCityKey
LEFT JOIN sal_versicherungen v ON v.key_versicherung = ISNULL(x.QstInsuranceKey,
    (SELECT TOP 1 vq.key_versicherung FROM sal_versicherungen vq WHERE vq.VersTyp = 5010 AND vq.fk_kanton = qo.fk_kanton ORDER BY vq.sortkey))
LEFT JOIN sal_xxmitarbeiterstelle s ON s.Key_MaStelle = x.FK_PersStelle
LEFT JOIN sal_mitarbeiteradressen a ON a.fk_mitarbeiter = m.key_mitarbeiter AND a.lohnblattadresse = 1
LEFT JOIN sal_ortschaften o ON o.key_plzortnr = a.fk_plzort
LEFT JOIN sal_Titel ti ON ti.Key_Titel = m.FK_Titel
LEFT JOIN sal_anreden an ON an.key_anrede = m.FK_Anrede
LEFT JOIN sal_Sprachen sp ON sp.Key_Sprache = ISNULL(m.FK_Sprache, 1)
LEFT JOIN sal_Sprachen ms ON ms.Key_Sprache = m.fk_muttersprache
LEFT JOIN sal_firma f ON f.key_firma = x.FK_Firma
LEFT JOIN sal_ortschaften fo ON fo.key_plzortnr = f.fk_plzortnr
GO
-- Withholding-tax confirmation per employee (020 QstBestaetigung): the same positions with the employee's address, the
-- workplace of the position (BUR), the child-allowance fund's number and the tax canton.
CREATE VIEW [dbo].[sal_vReportQstBestaetigung] AS
SELECT m.key_mitarbeiter AS EmplId, x.ParRunKey AS SalaryCycleId, m.Name AS EmplLastname, m.Vorname AS EmplFirstname, ISNULL(NULLIF(m.Militaereinteilung, N''), m.AHVNr) AS EmplSocialNr,
    m.GebDatum AS EmplBirthDate, LTRIM(RTRIM(ISNULL(a.strasse, '') + ' ' + ISNULL(a.HouseNr, ''))) AS EmplAddrStreet, a.zusatzbezeichnung AS EmplAddrStreetAdditional,
    o.plz AS EmplAddrPostalCode, o.ort AS EmplAddrLocation, o.land AS EmplAddrCountry, o.kt AS EmplAddrCanton,
    x.ParRunDate AS CalculationDate, x.QstCode AS TasCode, qo.kt AS TasCanton, x.FK_Lohnart AS KeySalaryPosition, x.Betrag AS Amount,
    ISNULL(x.TypJahresAuswertung, 0) AS YearlyType, f.bezeichnung AS SslBranch,
    bo.plz AS EmploymentPlz, bo.kt AS EmploymentCanton, bu.Strasse AS EmploymentStreet, bo.ort AS EmploymentLocation,
    ISNULL(s.Key_MaStelle, 0) AS EmploymentKey, s.Stelle_Eintritt AS EmploymentEntry, s.Stelle_Austritt AS EmploymentLeave,
    fv.versNr1 AS ChildAllowancePoliceNr,
    ti.Bezeichnung0 AS EmplTitleL1, ti.Bezeichnung1 AS EmplTitleL2, ti.Bezeichnung2 AS EmplTitleL3, ti.Bezeichnung3 AS EmplTitleL4, an.bezeichnung0 AS EmplSalutationL1, an.bezeichnung1 AS EmplSalutationL2, an.bezeichnung2 AS EmplSalutationL3, an.bezeichnung3 AS EmplSalutationL4
FROM sal_vReportQstJahr x
JOIN sal_mitarbeiter m ON m.key_mitarbeiter = x.FK_Pers
LEFT JOIN sal_ortschaften qo ON qo.key_plzortnr = x.QstCityKey
LEFT JOIN sal_xxmitarbeiterstelle s ON s.Key_MaStelle = x.FK_PersStelle
LEFT JOIN sal_burstelle bs ON bs.BURStell_ID = (SELECT TOP 1 b.BURStell_ID FROM sal_burstelle b WHERE b.fk_Stelle_Key = x.FK_PersStelle ORDER BY b.Von DESC)
LEFT JOIN sal_bur bu ON bu.BUR_ID = bs.fk_bur
LEFT JOIN sal_ortschaften bo ON bo.key_plzortnr = bu.PLZOrt_ID
LEFT JOIN sal_mitarbeiteradressen a ON a.fk_mitarbeiter = m.key_mitarbeiter AND a.lohnblattadresse = 1
LEFT JOIN sal_ortschaften o ON o.key_plzortnr = a.fk_plzort
LEFT JOIN sal_familienak fa ON fa.key_familienak = m.FK_FAK
LEFT JOIN sal_versicherungen fv ON fv.key_versicherung = fa.fk_versicherung
LEFT JOIN sal_Titel ti ON ti.Key_Titel = m.FK_Titel
LEFT JOIN sal_anreden an ON an.key_anrede = m.FK_Anrede
LEFT JOIN sal_firma f ON f.key_firma = x.FK_Firma
GO
-- Booking list per salary type (020 FibuLoaFibuKst, report LohnartenRekap): the bookings of sal_vReportFibuDetail with the
-- salary position they book (positive / negative part), the run's totals of the salary type, and the salary type's
-- account assignment (sal_fibuconfigloa of the booking's configuration: assigned, default debit/credit account, split,
-- fixed cost centre). SalCodeDeparture: -1 for a deduction.
CREATE VIEW [dbo].[sal_vReportFibuLoaFibuKst] AS
SELECT d.FK_Firma, d.ParRunKey, ISNULL(j.FK_LohnPeriode, 0) AS ParPeriodeKey, d.JobKey, d.EmplKey, d.SalCodeKey, d.KstSollKey, d.KstHabenKey, d.FibuSollKey, d.FibuHabenKey,
    CASE WHEN j.Betrag > 0 THEN j.Betrag ELSE 0 END AS AmountYearPositiv, CASE WHEN j.Betrag < 0 THEN j.Betrag ELSE 0 END AS AmountYearNegativ, d.Amount AS AmountAcc,
    d.EmplName, d.EmplFirstName, d.EmplNo, ISNULL(d.JobSort, 0) AS JobSortKey,
    d.KstSollNo AS EmplMasterKstNo, d.KstSollL1 AS EmplMasterKstL1, d.KstSollL2 AS EmplMasterKstL2, d.KstSollL3 AS EmplMasterKstL3, d.KstSollL4 AS EmplMasterKstL4,
    d.SalCodeCaptionL1 AS SalCodeL1, d.SalCodeCaptionL2 AS SalCodeL2, d.SalCodeCaptionL3 AS SalCodeL3, d.SalCodeCaptionL4 AS SalCodeL4,
    d.FibuSollNo, d.FibuSollL1, d.FibuSollL2, d.FibuSollL3, d.FibuSollL4, d.FibuHabenNo, d.FibuHabenL1, d.FibuHabenL2, d.FibuHabenL3, d.FibuHabenL4,
    d.KstSollNo, d.KstSollL1, d.KstSollL2, d.KstSollL3, d.KstSollL4, d.JobL1 AS JobPositionL1, d.JobL2 AS JobPositionL2, d.JobL3 AS JobPositionL3, d.JobL4 AS JobPositionL4,
    d.FibuSollKstActive, d.FibuHabenKstActive, d.KstHabenNo, d.KstHabenL1, d.KstHabenL2, d.KstHabenL3, d.KstHabenL4,
    CASE WHEN ISNULL(l.b_abzug, 0) <> 0 THEN -1 ELSE 1 END AS SalCodeDeparture, ISNULL(c.kontierung, 1) AS SalCodeAccounted,
    ISNULL(c.fk_fibusoll, 0) AS SalCodeDefaultSoll, ISNULL(c.fk_fibuhaben, 0) AS SalCodeDefaultHaben, ISNULL(c.verteil_typ, 0) AS SalCodeSplitType, ISNULL(c.fix_auf_kst, 0) AS SalCodeConstCostCenter,
    ISNULL((SELECT SUM(t.Betrag) FROM sal_jahr t WHERE t.FK_LohnLauf = d.ParRunKey AND t.FK_Lohnart = d.SalCodeKey AND t.Betrag > 0), 0) AS AmountYearTotalPositiv,
    ISNULL((SELECT SUM(t.Betrag) FROM sal_jahr t WHERE t.FK_LohnLauf = d.ParRunKey AND t.FK_Lohnart = d.SalCodeKey AND t.Betrag < 0), 0) AS AmountYearTotalNegativ,
    d.AccDate, CAST(d.AccFixed AS nvarchar(10)) AS AccFixed, CAST(d.AccExported AS nvarchar(10)) AS AccExported, 0 AS AccErrorCode, d.AccDescription,
    d.View3HabenKey, d.View3HabenNo, d.View3HabenL1, d.View3HabenL2, d.View3HabenL3, d.View3HabenL4,
    d.View3SollKey, d.View3SollNo, d.View3SollL1, d.View3SollL2, d.View3SollL3, d.View3SollL4,
    d.View4HabenKey, d.View4HabenNo, d.View4HabenL1, d.View4HabenL2, d.View4HabenL3, d.View4HabenL4,
    d.View4SollKey, d.View4SollNo, d.View4SollL1, d.View4SollL2, d.View4SollL3, d.View4SollL4,
    CAST(d.View3SollValue AS nvarchar(50)) AS View3SollValue, CAST(d.View3HabenValue AS nvarchar(50)) AS View3HabenValue,
    CAST(d.View4SollValue AS nvarchar(50)) AS View4SollValue, CAST(d.View4HabenValue AS nvarchar(50)) AS View4HabenValue,
    d.SHFaktor, d.FibuSollView3Active, d.FibuSollView4Active, d.FibuHabenView3Active, d.FibuHabenView4Active,
    d.ClientCaption, d.ClientStreet, d.ClientZip, d.ClientCity
FROM sal_vReportFibuDetail d
LEFT JOIN sal_jahr j ON j.Key_Jahr = d.SalaryStatementKey
LEFT JOIN sal_lohnarten l ON l.Key_Lohnart = d.SalCodeKey AND l.FK_Firma = d.FK_Firma
LEFT JOIN sal_fibuconfigloa c ON c.fk_config = d.AccConfigKey AND c.fk_loa = d.SalCodeKey AND c.fk_loafirma = d.FK_Firma
GO
-- Processing log of a salary run (VerarbeitungsProtokoll, 020 VerarbeitungsProtokollEntity): the calculation's errors
-- (sal_lohnlauferrors: Commons.BerechnungErrors and details) with the employee, the run and the company. The error's
-- text per language comes from the enum (ReportDaten), the columns L1-L4 stay empty.
CREATE VIEW [dbo].[sal_vReportVerarbeitungsProtokoll] AS
SELECT ISNULL(m.FK_Firma, 1) AS FK_Firma, e.Id AS ParRunErrorKey, e.ErrorTyp AS ParRunErrorType,
    CAST(NULL AS nvarchar(255)) AS ParRunErrorDescriptionL1, CAST(NULL AS nvarchar(255)) AS ParRunErrorDescriptionL2,
    CAST(NULL AS nvarchar(255)) AS ParRunErrorDescriptionL3, CAST(NULL AS nvarchar(255)) AS ParRunErrorDescriptionL4,
    e.Details AS ParRunErrorAdditionText, ISNULL(e.fk_pers, 0) AS EmplKey, m.PersNr AS EmplNo, m.Name AS EmplName, m.Vorname AS EmplFirstName,
    ISNULL(e.fk_lohnlauf, 0) AS ParRunKey, r.abrechnungsdatum AS ParRunDate,
    f.bezeichnung AS ClientCaption, f.strasse AS ClientStreet, fo.plz AS ClientZip, fo.ort AS ClientCity
FROM sal_lohnlauferrors e
LEFT JOIN sal_mitarbeiter m ON m.key_mitarbeiter = e.fk_pers
LEFT JOIN sal_firmaLohnlaeufe r ON r.key_Lohnlauf = e.fk_lohnlauf
LEFT JOIN sal_firma f ON f.key_firma = ISNULL(m.FK_Firma, 1)
LEFT JOIN sal_ortschaften fo ON fo.key_plzortnr = f.fk_plzortnr
GO
-- Payout list (020 Auszahlungsliste; also the payments of the salary sheets): the prepared payments of a salary run
-- (wage's sal_jahrauszahlung) with the employee's payout account they go to (sal_mitarbeiterauszahlung of the same
-- priority and account: beneficiary, bank, DTA text, validity), the company account paying it (sal_firmakonto of that
-- payout account, its bank and currency), the run, the employee's pay-slip address and the company.
-- PayOffPayRollState: 4 for a payment on an account (the state the payout list selects), 1 for one the preparation could
-- not place (no payout account: its Errors text).
CREATE VIEW [dbo].[sal_vReportAuszahlungsliste] AS
SELECT ISNULL(m.FK_Firma, 1) AS FK_Firma, z.fk_lohnlauf AS PayrollRunKey, z.fk_mitarbeiter AS PayoffEmplKey, z.auszahlungsprioritaet AS PayOffPriority,
    ISNULL(z.auszahlungstyp, 0) AS PayOffType, ISNULL(a.dta_art, 0) AS PayOffDta, ISNULL(a.Gutschriftsanzeige, 0) AS PayOffDtaCreditReport,
    z.kontonr AS PayOffAccountNo, z.clearingnr AS PayOffClearingNo, b.Bank_Institut AS PayOffBankname, b.ort AS PayOffBankCity, b.plz AS PayOffBankZip,
    ISNULL(z.betrag, 0) AS PayOffAmount, z.key_zahlung AS PayOffSort, ISNULL(a.fixbetrag, 0) AS PayOffFixAmount, a.vondatum AS PayOffValidFrom, a.bisdatum AS PayOffValidTo,
    ISNULL(k.auszahlungstyp, ISNULL(z.firma_auszahlungstyp, 0)) AS ClientPayoffType, ISNULL(k.kontonr, z.firma_kontonr) AS ClientPayoffAccountNo,
    kb.bcnummer AS ClientPayoffClearingNo, kb.Bank_Institut AS ClientPayoffBankname,
    w.Bezeichnung0 AS ClientPayoffCurrencyL1, w.Bezeichnung1 AS ClientPayoffCurrencyL2, w.Bezeichnung2 AS ClientPayoffCurrencyL3, w.Bezeichnung3 AS ClientPayoffCurrencyL4, ISNULL(w.kuerzel, N'CHF') AS ClientPayoffShortCurrency,
    f.bezeichnung AS ClientCaption, f.strasse AS ClientStreet, fo.plz AS ClientZip, fo.ort AS ClientCity,
    ISNULL(a.Beguenstigter, 0) AS PayoffBeneficiary, an.bezeichnung0 AS PayoffBeneficiarySalutationL1, an.bezeichnung1 AS PayoffBeneficiarySalutationL2, an.bezeichnung2 AS PayoffBeneficiarySalutationL3, an.bezeichnung3 AS PayoffBeneficiarySalutationL4,
    a.Name AS PayoffBeneficiaryName, CAST(NULL AS nvarchar(255)) AS PayoffBeneficiaryFirstName, a.Zusatz AS PayoffBeneficiaryAddition,
    LTRIM(RTRIM(ISNULL(a.Strasse, '') + ' ' + ISNULL(a.HouseNr, ''))) AS PayoffBeneficiaryAddress, a.DTAText AS PayoffBeneficiaryDtaText,
    ao.plz AS PayoffBeneficiaryZip, ao.ort AS PayoffBeneficiaryCity,
    r.key_Lohnlauf AS ParRunKey, r.berechnet_von AS ParRunCreateUserName, r.erfasstAm AS ParRunCreateDate, r.abrechnungsdatum AS ParRunDate,
    r.betrifftdatum AS ParRunCorrDate, ISNULL(z.unterschriftsdatum, r.unterschriftsdatum) AS ParRunSignDate, r.valutadatum AS ParRunChargeDate,
    r.fibudatum AS ParRunAccountingDate, r.betrifftdatum AS PersonMutationDefaultDate, r.berechnet_von AS ParRunUserName, r.berechnet_am AS ParRunSystemDate,
    r.aktiv AS ParRunIsActiv, r.gesperrt AS ParRunIsLocked, 0 AS ParRunDiffCode,
    z.bezahlt AS PayoffPayed, z.valutadatum AS PayoffDate, ISNULL(m.Name, z.mitarbeiter_name) AS PayoffEmplName, ISNULL(m.Vorname, z.mitarbeiter_vorname) AS PayoffEmplFirstName,
    LTRIM(RTRIM(ISNULL(ma.strasse, '') + ' ' + ISNULL(ma.HouseNr, ''))) AS PayoffAddress, mo.plz AS PayoffEmplZip, mo.ort AS PayoffEmplCity, mo.land AS PayoffEmplCountry,
    ISNULL(m.PersNr, z.mitarbeiter_persnr) AS PayoffEmplNo,
    ISNULL(z.firma_prioritaet, 0) AS ClientPayoffPriority, kb.plz AS ClientPayoffBankZip, kb.ort AS ClientPayoffBankCity, ISNULL(k.kontoid, 0) AS ClientPayoffPaymentNo,
    z.valutadatum AS ClientPayoffValutaDate, z.unterschriftsdatum AS ClientPayoffSignDate,
    CASE WHEN z.Errors IS NULL THEN 4 ELSE 1 END AS PayOffPayRollState, r.gesperrt AS PayOffPayRollFixed,
    b.Postadresse AS PayoffBankAddress, kb.Postadresse AS ClientPayoffBankAddress, z.Errors AS PayoffErrors
FROM sal_jahrauszahlung z
JOIN sal_firmaLohnlaeufe r ON r.key_Lohnlauf = z.fk_lohnlauf
LEFT JOIN sal_mitarbeiter m ON m.key_mitarbeiter = z.fk_mitarbeiter
LEFT JOIN sal_mitarbeiterauszahlung a ON a.fk_mitarbeiter = z.fk_mitarbeiter AND a.auszahlungsid =
    (SELECT TOP 1 x.auszahlungsid FROM sal_mitarbeiterauszahlung x WHERE x.fk_mitarbeiter = z.fk_mitarbeiter AND x.prioritaet = z.auszahlungsprioritaet
     AND ISNULL(x.kontonr, '') = ISNULL(z.kontonr, '') ORDER BY x.vondatum DESC)
LEFT JOIN sal_bankenstamm b ON b.key_bank = a.fk_clearingnr
LEFT JOIN sal_firmakonto k ON k.kontoid = a.fk_firmakontonr
LEFT JOIN sal_bankenstamm kb ON kb.key_bank = k.fk_clearing
LEFT JOIN sal_waehrung w ON w.key_waehrung = k.fk_waehrung
LEFT JOIN sal_anreden an ON an.key_anrede = a.FK_Anrede
LEFT JOIN sal_ortschaften ao ON ao.key_plzortnr = a.FK_PlzOrtNr
LEFT JOIN sal_mitarbeiteradressen ma ON ma.fk_mitarbeiter = z.fk_mitarbeiter AND ma.lohnblattadresse = 1
LEFT JOIN sal_ortschaften mo ON mo.key_plzortnr = ma.fk_plzort
LEFT JOIN sal_firma f ON f.key_firma = ISNULL(m.FK_Firma, 1)
LEFT JOIN sal_ortschaften fo ON fo.key_plzortnr = f.fk_plzortnr
GO
-- ==== end of rep ====


-- ==== Tables and views of the ELM transmission (elm) ====
-- ELM declarations sent (one row per declaration) and their results per domain/institution
CREATE TABLE [dbo].[sal_ELMStatus] (
    [Key_ELMStatus] [int] IDENTITY(1,1) NOT NULL CONSTRAINT [PK_sal_ELMStatus] PRIMARY KEY,
    [Name] nvarchar(255) NULL,
    [Period] nvarchar(255) NULL,
    [Status] nvarchar(255) NULL,
    [Warnungen] nvarchar(max) NULL,
    [Declarations_ID] nvarchar(255) NULL,
    [Request_ID] nvarchar(255) NULL,
    [Response_ID] nvarchar(255) NULL,
    [StatusReq_ID] nvarchar(255) NULL,
    [StatusRes_ID] nvarchar(255) NULL,
    [JobKey] nvarchar(255) NULL,
    [TransmissionDate] datetime NULL,
    [Gueltig_bis] datetime NULL,
    [JobFinished] bit NOT NULL DEFAULT 0,
    [Bestaetigt] bit NOT NULL DEFAULT 0,
    [Abgeholt] bit NOT NULL DEFAULT 0,
    [TestCase] bit NOT NULL DEFAULT 0,
    [ErsatzMeldung] bit NOT NULL DEFAULT 0,
    [VersicherungsTyp] int NOT NULL DEFAULT 0,
    [ElmVersion] nvarchar(50) NULL,
    [FKLohnLauf] int NULL,
    [MAKeys] nvarchar(max) NULL,
    [BVGDate] datetime NULL,
    [OrgXML] nvarchar(max) NULL,
    [SalaryRequestObj] nvarchar(max) NULL,
    [SalaryResponseObj] nvarchar(max) NULL
);
GO
CREATE TABLE [dbo].[sal_ELMResult] (
    [Key_ELMResult] [int] IDENTITY(1,1) NOT NULL CONSTRAINT [PK_sal_ELMResult] PRIMARY KEY,
    [ELMStatus] int NULL,
    [Name] nvarchar(255) NULL,
    [InstitutionIDRef] nvarchar(255) NULL,
    [VersicherungsTyp] int NOT NULL DEFAULT 0,
    [URL] nvarchar(1000) NULL,
    [Key] nvarchar(255) NULL,
    [Passwort] nvarchar(255) NULL,
    [Status] nvarchar(1000) NULL,
    [Gueltig_bis] datetime NULL,
    [Warnungen] nvarchar(max) NULL,
    [Meldung] nvarchar(max) NULL,
    [Abgeholt] bit NOT NULL DEFAULT 0,
    [SalaryResultObj] nvarchar(max) NULL,
    [DialogRequest] nvarchar(max) NULL,
    [DialogResponse] nvarchar(max) NULL,
    [ReplyRequest] nvarchar(max) NULL,
    [ReplyResponse] nvarchar(max) NULL
);
GO
CREATE TABLE [dbo].[sal_ELMDialog] (
    [Key_ELMDialog] [int] IDENTITY(1,1) NOT NULL CONSTRAINT [PK_sal_ELMDialog] PRIMARY KEY,
    [RequestID] nvarchar(255) NULL,
    [ResponseID] nvarchar(255) NULL,
    [StoryID] nvarchar(255) NULL,
    [XML] nvarchar(max) NULL,
    [CreatedOn] datetime NOT NULL DEFAULT '1900-01-01'
);
GO
-- entries, exits and mutations to report (EMA) for AHV, FAK and BVG
CREATE TABLE [dbo].[sal_ema] (
    [Id] [int] IDENTITY(1,1) NOT NULL CONSTRAINT [PK_sal_ema] PRIMARY KEY,
    [FkEmployeeId] int NOT NULL,
    [FkEmploymentId] int NULL,
    [Date] datetime NOT NULL,
    [Ersatzmeldung] bit NOT NULL DEFAULT 0,
    [Testdata] bit NOT NULL DEFAULT 0,
    [InsuranceType] int NOT NULL,
    [Type] int NOT NULL,
    [Subtype] int NULL,
    [EntryValidAsOf] datetime NULL,
    [LeaveValidAsOf] datetime NULL,
    [EntryCanton] nvarchar(10) NULL,
    [LeaveCanton] nvarchar(10) NULL,
    [EntryFrom] datetime NULL,
    [LeaveFrom] datetime NULL,
    [Gemeldet] bit NOT NULL DEFAULT 0,
    [CreatedOn] datetime NOT NULL DEFAULT '1900-01-01',
    [UpdatedOn] datetime NULL,
    [CreatedBy] int NULL,
    [UpdatedBy] int NULL
);
GO
-- AHV income splits of negative AHV salaries per employee and year
CREATE TABLE [dbo].[sal_ahvsplit] (
    [Id] [int] IDENTITY(1,1) NOT NULL CONSTRAINT [PK_sal_ahvsplit] PRIMARY KEY,
    [FkEmployeeId] int NOT NULL,
    [FkEmploymentId] int NOT NULL,
    [Income] decimal(18,2) NOT NULL DEFAULT 0,
    [Date] datetime NOT NULL,
    [Additionaldeliverydate] datetime NULL,
    [Bemerkung0] nvarchar(255) NULL,
    [Bemerkung1] nvarchar(255) NULL,
    [Bemerkung2] nvarchar(255) NULL,
    [Bemerkung3] nvarchar(255) NULL,
    [CreatedOn] datetime NOT NULL DEFAULT '1900-01-01',
    [UpdatedOn] datetime NULL,
    [CreatedBy] int NULL,
    [UpdatedBy] int NULL
);
GO
CREATE TABLE [dbo].[sal_ahvsplititem] (
    [Id] [int] IDENTITY(1,1) NOT NULL CONSTRAINT [PK_sal_ahvsplititem] PRIMARY KEY,
    [FkAhvSplit] int NOT NULL,
    [Date] datetime NOT NULL,
    [Income] decimal(18,2) NOT NULL DEFAULT 0,
    [CreatedOn] datetime NOT NULL DEFAULT '1900-01-01',
    [UpdatedOn] datetime NULL,
    [CreatedBy] int NULL,
    [UpdatedBy] int NULL
);
GO
-- BVG calculator: yearly BVG salary per employee and reference date
CREATE TABLE [dbo].[sal_bvgdata] (
    [Id] [int] IDENTITY(1,1) NOT NULL CONSTRAINT [PK_sal_bvgdata] PRIMARY KEY,
    [FkMitarbeiterId] int NOT NULL,
    [Date] datetime NOT NULL,
    [Calcdate] datetime NULL,
    [Forecast] float NULL,
    [Value] float NULL,
    [Sent] bit NOT NULL DEFAULT 0,
    [CreatedOn] datetime NOT NULL DEFAULT '1900-01-01',
    [UpdatedOn] datetime NULL,
    [CreatedBy] int NULL,
    [UpdatedBy] int NULL
);
GO
CREATE TABLE [dbo].[sal_bvgdataitem] (
    [Id] [int] IDENTITY(1,1) NOT NULL CONSTRAINT [PK_sal_bvgdataitem] PRIMARY KEY,
    [FkBvgdata] int NOT NULL,
    [FkLohnartId] int NOT NULL,
    [Type] int NOT NULL DEFAULT 0,
    [Monthlyamount] float NULL,
    [Yearlyamount] float NULL,
    [Bvgfactor] float NULL,
    [Nrdays] int NULL,
    [Periods] nvarchar(255) NULL,
    [CreatedOn] datetime NOT NULL DEFAULT '1900-01-01',
    [UpdatedOn] datetime NULL,
    [CreatedBy] int NULL,
    [UpdatedBy] int NULL
);
GO
-- salary certificates replaced (rectified): the document id a new certificate refers to
CREATE TABLE [dbo].[sal_rectificate] (
    [Id] [int] IDENTITY(1,1) NOT NULL CONSTRAINT [PK_sal_rectificate] PRIMARY KEY,
    [FkEmployeeId] int NOT NULL,
    [Year] int NOT NULL,
    [Inserted] datetime NOT NULL,
    [DocId] nvarchar(36) NOT NULL
);
GO
-- the AHV insurance's data (company, policy, numbers) as it was for a salary run
CREATE TABLE [dbo].[sal_ahvHistory] (
    [Id] [int] IDENTITY(1,1) NOT NULL CONSTRAINT [PK_sal_ahvHistory] PRIMARY KEY,
    [FkLohnlauf] int NOT NULL,
    [Gesellschaft] nvarchar(255) NULL,
    [Policeabrnr] nvarchar(255) NULL,
    [Policename] nvarchar(255) NULL,
    [Policenr] nvarchar(255) NULL,
    [Versnr1] nvarchar(255) NULL,
    [Versnr2] nvarchar(255) NULL,
    [Versnr3] nvarchar(255) NULL,
    [Versnr4] nvarchar(255) NULL,
    [Uid] nvarchar(255) NULL,
    [Inserted] datetime NOT NULL DEFAULT '1900-01-01',
    [InsertedBy] int NOT NULL DEFAULT 0,
    [Modified] datetime NULL,
    [ModifiedFrom] int NULL
);
GO

-- ==== end of elm ====


-- ==== Tables and views of the publishing, year end, options (pub) ====
-- Publishing of salary sheets (per salary run) and salary certificates (per year): the generated PDF or its error
-- per employee, the result per channel (Commons.LinkServiceType), the channel profiles per report type, the mail texts.
CREATE TABLE [dbo].[sal_publishing] (
    [Id] [int] IDENTITY(1,1) NOT NULL CONSTRAINT [PK_sal_publishing] PRIMARY KEY,
    [ReportType] int NOT NULL DEFAULT 0,
    [FkLohnlauf] int NULL,
    [Year] int NULL,
    [CreatedOn] datetime NOT NULL DEFAULT '1900-01-01'
);
GO
CREATE TABLE [dbo].[sal_publishingdata] (
    [Id] [int] IDENTITY(1,1) NOT NULL CONSTRAINT [PK_sal_publishingdata] PRIMARY KEY,
    [FkPublishing] int NOT NULL,
    [FkMitarbeiter] int NOT NULL,
    [ReportData] varbinary(max) NULL,
    [Errors] nvarchar(max) NULL,
    [CreatedOn] datetime NOT NULL DEFAULT '1900-01-01',
    [UpdatedOn] datetime NULL,
    [CreatedBy] int NULL,
    [UpdatedBy] int NULL
);
GO
CREATE TABLE [dbo].[sal_publishingstatus] (
    [Id] [int] IDENTITY(1,1) NOT NULL CONSTRAINT [PK_sal_publishingstatus] PRIMARY KEY,
    [FkPublishingData] int NOT NULL,
    [PublishingType] int NOT NULL DEFAULT 0,
    [Published] bit NOT NULL DEFAULT 0,
    [EPostId] nvarchar(255) NULL,
    [Errors] nvarchar(max) NULL,
    [CreatedOn] datetime NOT NULL DEFAULT '1900-01-01',
    [UpdatedOn] datetime NULL,
    [CreatedBy] int NULL,
    [UpdatedBy] int NULL
);
GO
CREATE TABLE [dbo].[sal_publishingprofile] (
    [Id] [int] IDENTITY(1,1) NOT NULL CONSTRAINT [PK_sal_publishingprofile] PRIMARY KEY,
    [ReportType] int NOT NULL DEFAULT 0,
    [PublishingType] int NOT NULL DEFAULT 0,
    [RootDir] nvarchar(255) NULL,
    [Dir] nvarchar(255) NULL,
    [FileName] nvarchar(255) NULL,
    [Printer] nvarchar(255) NULL,
    [CreatedOn] datetime NOT NULL DEFAULT '1900-01-01',
    [UpdatedOn] datetime NULL,
    [CreatedBy] int NULL,
    [UpdatedBy] int NULL
);
GO
CREATE TABLE [dbo].[sal_mailtexte] (
    [Id] [int] IDENTITY(1,1) NOT NULL CONSTRAINT [PK_sal_mailtexte] PRIMARY KEY,
    [Language] int NOT NULL DEFAULT 0,
    [ReportDataType] int NOT NULL DEFAULT 0,
    [Subject] nvarchar(255) NULL,
    [Body] nvarchar(max) NULL
);
GO

-- ==== end of pub ====


-- LohnartVersion: the version of the client's wage types, which the wage-type export writes into its package.
INSERT INTO [dbo].[sal_version] ([DBVersion], [hashid], [LohnartVersion]) VALUES (8.776, '', 1);
GO
-- A new database has its addresses in street + house number already (ConfigKeys.MigrateStructuredAddressesKey).
INSERT INTO [dbo].[sal_config] ([sal_config_id], [Key], [Value]) VALUES (1, N'MigrateStructuredAddressesKey', N'True');
GO
INSERT INTO [dbo].[sal_firma] ([bezeichnung], [firma_id]) VALUES (N'Vorlage', N'Vorlage');
GO
