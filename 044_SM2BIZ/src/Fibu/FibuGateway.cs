using System;
using System.Collections.Generic;
using Commons;
using DevExpress.Xpo;
using NLog;
using SM2.BIZ.Fibu;
using SM2.BIZ.Fibu.FibuExceptions;

namespace SM2.BIZ
{
    /// <summary>
    /// Holt Stammdaten der Finanzbuchhaltung der Optionen in die Lohnbuchhaltung (Kontenplan, Sichten, Nummernkreise);
    /// meldet ein fehlendes Geschäftsjahr und andere Fehler über die Rückrufe der Oberfläche.
    /// </summary>
    public interface IFibuGateway
    {
        /// <summary>Ersetzt die Elemente der Sicht im Lohnlauf durch die der Finanzbuchhaltung.</summary>
        void ImportKonten(Action<int> onWrongYear, Action<Exception> onException, int lohnlauf, Sichten sicht, Action onAfterImport);
        /// <summary>Ersetzt die Konten des Lohnlaufs durch den Kontenplan der Finanzbuchhaltung.</summary>
        void FibuKontoImport(Action<int> onWrongABJahr, Action<Exception> onException, int abdatumJahr, Action onAfterImport);
        /// <summary>Die Nummernkreise im Geschäftsjahr des aktuellen Lohnlaufs; leer (nach dem Rückruf), wenn das Jahr fehlt.</summary>
        List<INumRange> GetNumRangesInFiscalYear(Action<int> onWrongYear);
        /// <summary>Übernimmt die MWST-Codes der Finanzbuchhaltung (neue werden angelegt, bestehende nachgeführt).</summary>
        void ImportMwst(Action<int> onWrongYear, Action<Exception> onException, Action onAfterImport);
    }

    public class FibuGateway : IFibuGateway
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        private static Fibu.API.IFibuService Service() => FibuServiceProvider.GetFibuService(new Optionen().DataStru());

        private static void Run(Action import, Action<int> onWrongYear, Action<Exception> onException, Action onAfterImport)
        {
            try
            {
                import();
                onAfterImport?.Invoke();
            }
            catch (FiscalYearNotFoundException ex)
            {
                onWrongYear?.Invoke(ex.Jahr);
            }
            catch (Exception ex)
            {
                Logger.Error(ex, "Fibu import");
                if (onException == null)
                    throw;
                onException(ex);
            }
        }

        public void ImportKonten(Action<int> onWrongYear, Action<Exception> onException, int lohnlauf, Sichten sicht, Action onAfterImport)
        {
            Run(() =>
            {
                var ll = XpoDefault.Session.GetObjectByKey<sal_firmaLohnlaeufe>(lohnlauf) ?? throw new InvalidOperationException($"Lohnlauf {lohnlauf} nicht gefunden");
                Service().ImportSichten(ll, sicht);
            }, onWrongYear, onException, onAfterImport);
        }

        /// <param name="abdatumJahr">Der Lohnlauf, dessen Konten ersetzt werden (sein Abrechnungsjahr ist das Geschäftsjahr).</param>
        public void FibuKontoImport(Action<int> onWrongABJahr, Action<Exception> onException, int abdatumJahr, Action onAfterImport)
        {
            Run(() => Service().KontenImport(abdatumJahr), onWrongABJahr, onException, onAfterImport);
        }

        public void ImportMwst(Action<int> onWrongYear, Action<Exception> onException, Action onAfterImport)
        {
            Run(() =>
            {
                foreach (var mwst in Service().GetMwstCodes())
                    Mwst.UpdateOrInsert(mwst.Code, mwst.Name, mwst.Rate);
            }, onWrongYear, onException, onAfterImport);
        }

        public List<INumRange> GetNumRangesInFiscalYear(Action<int> onWrongYear)
        {
            try
            {
                return Service().GetNumRangesInFiscalYear();
            }
            catch (FiscalYearNotFoundException ex)
            {
                onWrongYear?.Invoke(ex.Jahr);
                return new List<INumRange>();
            }
        }
    }
}
