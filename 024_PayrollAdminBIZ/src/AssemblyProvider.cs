/*
 * Lists the assemblies that contain AdmClient and AdmQstTarif in a public static list that callers
 * can read or modify.
 */
using ADM.DAL.Mdo;
using Payroll.QstTarifService.DAL.Mdo.QstTarifDataModelCode;
using System.Collections.Generic;

namespace PayrollAdminBIZ {
    using System.Reflection;

    public class AssemblyProvider {
        public static List<Assembly> Assemblies = new List<Assembly>() { typeof(AdmClient).Assembly, typeof(AdmQstTarif).Assembly };
    }
}
