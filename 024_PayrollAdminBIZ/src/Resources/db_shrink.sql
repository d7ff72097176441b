-- Shrinks the database @Databasename. @ShrinkType 0 = Full (to @MaxFreeSpaceAfterShrinkingInPercent
-- free space, data file to @ShrinkFileTo MB), 1 = Quick (only releases the unused space at the end
-- of the files). @ShrinkDatabase / @ShrinkDataFile / @ShrinkLogFile (1/0) choose what is shrunk.
DECLARE @sql nvarchar(max);
DECLARE @dataName nvarchar(400) = (SELECT TOP 1 [name] FROM sys.master_files WHERE [database_id] = DB_ID(@Databasename) AND [type] = 0);
DECLARE @logName nvarchar(400) = (SELECT TOP 1 [name] FROM sys.master_files WHERE [database_id] = DB_ID(@Databasename) AND [type] = 1);
IF @ShrinkDatabase = 1
BEGIN
    SET @sql = N'DBCC SHRINKDATABASE (' + QUOTENAME(@Databasename) + N', '
        + CASE WHEN @ShrinkType = 1 THEN N'TRUNCATEONLY' ELSE CONVERT(nvarchar(10), CONVERT(int, @MaxFreeSpaceAfterShrinkingInPercent)) END + N')';
    EXEC (@sql);
END
IF @ShrinkDataFile = 1 AND @dataName IS NOT NULL
BEGIN
    SET @sql = N'USE ' + QUOTENAME(@Databasename) + N'; DBCC SHRINKFILE (' + QUOTENAME(@dataName) + N', '
        + CASE WHEN @ShrinkType = 1 THEN N'TRUNCATEONLY' ELSE CONVERT(nvarchar(10), @ShrinkFileTo) END + N')';
    EXEC (@sql);
END
IF @ShrinkLogFile = 1 AND @logName IS NOT NULL
BEGIN
    SET @sql = N'USE ' + QUOTENAME(@Databasename) + N'; DBCC SHRINKFILE (' + QUOTENAME(@logName) + N', '
        + CASE WHEN @ShrinkType = 1 THEN N'TRUNCATEONLY' ELSE N'0' END + N')';
    EXEC (@sql);
END
