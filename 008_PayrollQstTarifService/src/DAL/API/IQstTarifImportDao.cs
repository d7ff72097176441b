/*
 * Data access for import headers, adding a list of years and a query for the headers stored for
 * one year.
 */
using System.Collections.Generic;
using Commons.API.DAL;
using DevExpress.Xpo;
using Payroll.QstTarifService.DAL.Mdo.QstTarifDataModelCode;

#nullable enable
namespace Payroll.QstTarifService.DAL.API;

internal interface IQstTarifImportDao : IDao<AdmQstTarifImport>
{
  List<int> GetYears(Session session);

  List<AdmQstTarifImport> GetAll(Session session, int year);
}
