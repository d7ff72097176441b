-- Removes the scratch table of the performance measurement.
IF OBJECT_ID(N'dbo.sal_performance_test') IS NOT NULL
    DROP TABLE [dbo].[sal_performance_test];
