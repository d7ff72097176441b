-- Creates the master database of the payroll administration (schema: the adm_* scripts).
IF DB_ID(N'Payroll_MasterDB') IS NULL
    CREATE DATABASE [Payroll_MasterDB];
