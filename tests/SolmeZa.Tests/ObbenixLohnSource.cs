/*
 * Builds a throwaway payroll database for tests and returns its name. The database gets a random
 * name on the given server. Five tables are created and filled with one employee, whose rows link
 * across them: address 1 belongs to employee 17, and his payroll record and wage movements use the
 * same number. After that, the SQL statements passed in by the caller run in the order given.
 * Nothing drops the database afterwards.
 */
using System;
using System.Data.SqlClient;
using System.Linq;

namespace SolmeZa.Tests
{
    // An Obbenix Lohn database on the SQL Server stand-in with one employee (Anna Muster, 17) and the rows a test adds
    // (shared by the reader tests and the admin program's import test).
    public static class ObbenixLohnSource
    {
        public static string Create(string server, params string[] moreRows)
        {
            // The "N" format has no hyphens, so the first 8 hex characters give a name such as
            // obl_3f9a1c2b; a clash between runs is unlikely but not ruled out.
            var db = "obl_" + Guid.NewGuid().ToString("N").Substring(0, 8);
            // No initial catalog is set, because the target database does not exist yet and the
            // login has to start in the server's default one.
            var cs = new SqlConnectionStringBuilder { DataSource = server, UserID = "sa", Password = "Payroll.Sa1" };
            using (var c = new SqlConnection(cs.ConnectionString))
            {
                c.Open();
                new SqlCommand($"CREATE DATABASE [{db}]", c).ExecuteNonQuery();
                // Moves the open connection into the new database, so the tables are created there
                // and not in the server's default database.
                c.ChangeDatabase(db);
                // The statements run one by one and the caller's rows come last, so they can refer
                // to employee 17 or address 1. The inserts give values by position, so they depend
                // on the column order of each CREATE TABLE.
                foreach (var sql in new[]
                {
                    "CREATE TABLE ADR_Adressen (AdressNrADR int, Name nvarchar(60), Vorname nvarchar(60), Anrede nvarchar(20), GeburtsDatum datetime, TelPrivat nvarchar(20), " +
                    "TelZentrale nvarchar(20), Natel nvarchar(20), EMail nvarchar(60), Strasse nvarchar(60), Ort nvarchar(60), PLZ nvarchar(10), Postfach nvarchar(60), SprachePRO nvarchar(2), Geloescht int)",
                    "CREATE TABLE PRO_Mitarbeiter (MitNrPRO int, AdressNrADR int, Kurzzeichen nvarchar(10), Eintrittsdatum datetime, Austrittsdatum datetime)",
                    "CREATE TABLE LOH_Mitarbeiter (MitNrPRO int, SozialVersNr nvarchar(20), ZivilstandLOH int, ZivilDatum datetime, QSTKonfession int, QSTKonkubinat smallint, " +
                    "Alleinerziehend bit, BeschGrad float, Monatslohn bit, Stundenlohn bit, Jahreslohn bit, Nettolohn bit, STAZStd float, STAZLektionen float, Heimatort nvarchar(60), Arbeitsort nvarchar(60))",
                    "CREATE TABLE PRO_Ortschaften (PLZ nvarchar(10), Ort nvarchar(60), KantonPRO nvarchar(2), LandPRO nvarchar(3))",
                    "CREATE TABLE LOH_Bewegungen (MitNrPRO int, LohnartLOH int, Betrag float, BisPeriode int)",
                    "INSERT INTO ADR_Adressen VALUES (1, N'Muster', N'Anna', N'Frau', '1980-05-20', NULL, NULL, N'079 000 00 00', N'anna@example.ch', N'Bahnhofstrasse', N'Bern', N'3011', NULL, N'F', 0)",
                    "INSERT INTO PRO_Mitarbeiter VALUES (17, 1, N'AM', '2020-03-01', NULL)",
                    "INSERT INTO LOH_Mitarbeiter VALUES (17, N'756.1234.5678.97', 2, '2010-06-01', 2, 1, 0, 50, 1, 0, 0, 0, 21, 0, N'Thun', N'Bern')",
                    "INSERT INTO PRO_Ortschaften VALUES (N'3600', N'Thun', N'BE', N'CH'), (N'3011', N'Bern', N'BE', N'CH')",
                    "INSERT INTO LOH_Bewegungen VALUES (17, 1000, 3000, 0), (17, 1201, 500, 5)"
                }.Concat(moreRows))
                    new SqlCommand(sql, c).ExecuteNonQuery();
            }
            // Callers build their own connections from this name, with the same login.
            return db;
        }
    }
}
