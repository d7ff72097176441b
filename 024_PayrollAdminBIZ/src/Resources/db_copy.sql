-- Copies the database @SourceDatabaseName to a new database @TargetDatabaseName
-- (copy-only backup into the default backup folder, restored under the new name).
DECLARE @backupFile nvarchar(4000) = CONVERT(nvarchar(4000), SERVERPROPERTY('InstanceDefaultBackupPath')) + @SourceDatabaseName + N'_copy.bak';
DECLARE @dataFolder nvarchar(4000) = CONVERT(nvarchar(4000), SERVERPROPERTY('InstanceDefaultDataPath'));
DECLARE @logicalData nvarchar(4000) = (SELECT TOP 1 [name] FROM sys.master_files WHERE [database_id] = DB_ID(@SourceDatabaseName) AND [type] = 0);
DECLARE @logicalLog nvarchar(4000) = (SELECT TOP 1 [name] FROM sys.master_files WHERE [database_id] = DB_ID(@SourceDatabaseName) AND [type] = 1);
DECLARE @dataFile nvarchar(4000) = @dataFolder + @TargetDatabaseName + N'.mdf';
DECLARE @logFile nvarchar(4000) = @dataFolder + @TargetDatabaseName + N'_log.ldf';
BACKUP DATABASE @SourceDatabaseName TO DISK = @backupFile WITH COPY_ONLY, INIT;
RESTORE DATABASE @TargetDatabaseName FROM DISK = @backupFile
    WITH MOVE @logicalData TO @dataFile, MOVE @logicalLog TO @logFile, RECOVERY;
