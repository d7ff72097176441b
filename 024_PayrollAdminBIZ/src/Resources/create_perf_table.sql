-- Scratch table of the read/write performance measurement (ClientService.MeasurePerformance).
IF OBJECT_ID(N'dbo.sal_performance_test') IS NULL
    CREATE TABLE [dbo].[sal_performance_test] (
        [id] [int] IDENTITY(1,1) NOT NULL CONSTRAINT [PK_sal_performance_test] PRIMARY KEY,
        [content] [varbinary](max) NULL
    );
