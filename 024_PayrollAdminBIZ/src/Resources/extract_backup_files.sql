-- Writes the content of every database template in [Payroll_MasterDB].adm_db_template2 to
-- <default backup folder of the server><name>.bak (Ole Automation: ADODB.Stream), where
-- restore_db reads it. DbServerService runs it with the database name replaced.
DECLARE @folder nvarchar(4000) = CONVERT(nvarchar(4000), SERVERPROPERTY('InstanceDefaultBackupPath'));
DECLARE @id int = 0, @name nvarchar(max), @content varbinary(max), @file nvarchar(4000), @stream int;
WHILE 1 = 1
BEGIN
    SET @name = NULL;
    SELECT TOP 1 @id = [adm_db_template_id], @name = [name], @content = [content]
        FROM [Payroll_MasterDB].[dbo].[adm_db_template2]
        WHERE [adm_db_template_id] > @id AND [content] IS NOT NULL
        ORDER BY [adm_db_template_id];
    IF @name IS NULL BREAK;
    SET @file = @folder + @name + N'.bak';
    EXEC sp_OACreate 'ADODB.Stream', @stream OUTPUT;
    EXEC sp_OASetProperty @stream, 'Type', 1;
    EXEC sp_OAMethod @stream, 'Open';
    EXEC sp_OAMethod @stream, 'Write', NULL, @content;
    EXEC sp_OAMethod @stream, 'SaveToFile', NULL, @file, 2;
    EXEC sp_OAMethod @stream, 'Close';
    EXEC sp_OADestroy @stream;
END
