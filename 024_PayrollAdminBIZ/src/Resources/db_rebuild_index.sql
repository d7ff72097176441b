-- Rebuilds all indexes of every table of the database @Databasename.
DECLARE @rebuild nvarchar(max) = N'USE ' + QUOTENAME(@Databasename) + N';
DECLARE @id int = 0, @table nvarchar(600), @sql nvarchar(max);
WHILE 1 = 1
BEGIN
    SET @table = NULL;
    SELECT TOP 1 @id = [object_id], @table = QUOTENAME(SCHEMA_NAME([schema_id])) + N''.'' + QUOTENAME([name])
        FROM sys.tables WHERE [object_id] > @id ORDER BY [object_id];
    IF @table IS NULL BREAK;
    SET @sql = N''ALTER INDEX ALL ON '' + @table + N'' REBUILD'';
    EXEC (@sql);
END';
EXEC (@rebuild);
