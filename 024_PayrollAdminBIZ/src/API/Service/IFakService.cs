/*
 * Looks up values by Kanton and date: a nullable row value by code number and pg, and a
 * non-nullable rate.
 */
using System;

namespace PayrollAdminBIZ.API.Service
{
    public interface IFakService
    {
        double? GetRowData(string kanton, DateTime from, int codeNummer, string pg);

        double GetFakTarif(string kanton, DateTime from, int zulagenArt, int kinderNr, int age);
    }
}
