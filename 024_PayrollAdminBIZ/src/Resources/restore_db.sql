-- Creates the database @targetDB from the template backup <default backup folder><@templateName>.bak
-- (written by extract_backup_files); its files go to the default data folder under the new name.
DECLARE @backupFile nvarchar(4000) = CONVERT(nvarchar(4000), SERVERPROPERTY('InstanceDefaultBackupPath')) + @templateName + N'.bak';
DECLARE @dataFolder nvarchar(4000) = CONVERT(nvarchar(4000), SERVERPROPERTY('InstanceDefaultDataPath'));
DECLARE @logicalLog nvarchar(4000) = @templateName + N'_log';
DECLARE @dataFile nvarchar(4000) = @dataFolder + @targetDB + N'.mdf';
DECLARE @logFile nvarchar(4000) = @dataFolder + @targetDB + N'_log.ldf';
RESTORE DATABASE @targetDB FROM DISK = @backupFile
    WITH MOVE @templateName TO @dataFile, MOVE @logicalLog TO @logFile, RECOVERY;
