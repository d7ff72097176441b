using System;
using System.Collections.Generic;
using System.Linq;
using SM2.BIZ.Dao;
using SM2.BIZ.Model;

namespace SM2.BIZ
{
    /// <summary>
    /// Die Werte der AHV-Tabelle der Firma (die Zeilen der AHV-Versicherung, z.B. Rentenalter der Männer/Frauen, Freibetrag),
    /// die an einem Datum gelten: die der Zeitlinie, die dann gilt.
    /// </summary>
    public class AhvDataProvider
    {
        /// <summary>Die Werte der AHV-Tabelle, die am Datum gelten; null ohne AHV-Versicherung oder Zeitlinie.</summary>
        public AhvData GetModel(DateTime datum)
        {
            var ahv = new VersicherungDao().GetAhvVersicherung();
            var hist = ahv == null ? null : VersicherungsHistory.GetActualData(ahv.key_versicherung, datum);
            return hist == null ? null : new AhvData(new FirmaVersicherungDao().GetData(hist.key_versicherungshist).Select(x => new VersDataModel(x)).ToList());
        }

        /// <summary>Die Zeilen einer Zeitlinie der AHV-Tabelle.</summary>
        public class AhvData
        {
            public AhvData(List<VersDataModel> daten)
            {
                Daten = daten;
            }

            public List<VersDataModel> Daten { get; }

            /// <summary>Die Zeile mit der Code-Nummer; null, wenn es sie nicht gibt.</summary>
            public VersDataModel GetVersDataByCode(int code) => Daten.FirstOrDefault(x => x.Code == code);
        }
    }
}
