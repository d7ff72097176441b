/*
 * Data access for rate rows, adding two queries for one year and canton: its tax codes and its
 * full rate rows.
 */
using System.Collections.Generic;
using Commons.API.DAL;
using DevExpress.Xpo;
using Payroll.QstTarifService.DAL.Mdo.QstTarifDataModelCode;

#nullable enable
namespace Payroll.QstTarifService.DAL.API;

internal interface IQstTarifDao : IDao<AdmQstTarif>
{
  public List<string> GetTarifCodesByKanton(Session session, int year, string kanton);
  List<AdmQstTarif> GetTarifeByKanton(Session session, int year, string kanton);
}
