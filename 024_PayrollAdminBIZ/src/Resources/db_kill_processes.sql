-- Ends the idle connections of other sessions to the user databases (not to the master
-- database of the administration), so that a database can be dropped or restored.
DECLARE @spid int = (SELECT MIN([session_id]) FROM sys.dm_exec_sessions
    WHERE [session_id] <> @@SPID AND [is_user_process] = 1 AND [status] = N'sleeping'
      AND [database_id] > 4 AND [database_id] <> ISNULL(DB_ID(N'Payroll_MasterDB'), 0));
DECLARE @kill nvarchar(100);
WHILE @spid IS NOT NULL
BEGIN
    SET @kill = N'KILL ' + CONVERT(nvarchar(10), @spid);
    EXEC (@kill);
    SET @spid = (SELECT MIN([session_id]) FROM sys.dm_exec_sessions
        WHERE [session_id] > @spid AND [session_id] <> @@SPID AND [is_user_process] = 1 AND [status] = N'sleeping'
          AND [database_id] > 4 AND [database_id] <> ISNULL(DB_ID(N'Payroll_MasterDB'), 0));
END
