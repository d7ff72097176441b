/*
 * Stepper data holding a list of ReportModel entries, a list of sal_mitarbeiter employees and a
 * Lohnblattbemerkung text, all null until set.
 */
using System.Collections.Generic;
using Commons.API.Stepper;
using Commons.Model;
using SM2.BIZ;
using SM2.BIZ.Model;

namespace SM2.UIModel.Jahresabschluss
{
    public class VersandsModel : TrackableModel, IStepperData
    {
        public List<ReportModel> Reports { get; set; }

        public List<sal_mitarbeiter> PersonenList { get; set; }
        public string Lohnblattbemerkung { get; set; }
    }
}
