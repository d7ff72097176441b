/*
 * Finds a year's wage-code history entries that have fewer mapping rows than employee wage-code
 * rows, then rebuilds and saves the mapping for each. Check sets Session to the default XPO
 * session, and the private FixMissingMapping reads that same Session, so Check has to run before
 * the fix. For each entry, one set of employee editing controls is loaded from the entry, and
 * their mapping entries are collected into one container. A QST entry is added when the employee
 * is relevant for it. Dispose disposes the shared session and clears it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using NLog;
using SinKien.IBAN4Net;
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.BIZ.ioc;
using SM2.Forms;
using SM2.UserControls;
using VersicherungControlsContainer = SM2.UserControls.XtraUserControlMitarbeiterBase.VersicherungControlsContainer;
using Commons;
using static Commons.API.Data;

namespace SM2.Actions
{
    /// <summary>
    /// The data-access objects come from Bootstrapper.GetInstance when the instance is built, so
    /// every instance holds its own references.
    /// </summary>
    public class MissingLohncodesFix
    {
        private static readonly Logger Logger = LogManager.GetCurrentClassLogger();

        private readonly LohncodeHistory _lohncodeHistoryDao = Bootstrapper.GetInstance<LohncodeHistory>();
        private readonly Lohnlauf _lohnlaufDao = Bootstrapper.GetInstance<Lohnlauf>();
        private readonly MitarbQstCodeHistDao _mitarbQstCodeHistDao = Bootstrapper.GetInstance<MitarbQstCodeHistDao>();
        private readonly IVersicherungDao _versicherungDao = Bootstrapper.GetInstance<VersicherungDao>();
        private readonly LohncodeMAHistMappingDao _lohncodeMaHistMappingDao = Bootstrapper.GetInstance<LohncodeMAHistMappingDao>();

        public DevExpress.Xpo.Session Session { get; set; }

        /// <summary>
        /// Returns entries with missing mappings without changing any data. Each entry costs two
        /// scalar queries.
        /// </summary>
        public List<sal_lohncodeHist> Check(int jahr)
        {
            // Replaces any session set earlier. The fix methods reuse it, so data loaded here and
            // saved later share one session.
            Session = DevExpress.Xpo.XpoDefault.Session;
            var result = new List<sal_lohncodeHist>();
            var all = _lohncodeHistoryDao.GetAllHistoryImJahr(jahr, Session);
            foreach (var lc in all)
            {
                var mappingCount = Convert.ToInt32(Session.ExecuteScalar($"select COUNT(*) from sal_LohncodeMAHistMapping where fk_lchist = {lc.Id} "));
                var lohncodesCount = Convert.ToInt32(Session.ExecuteScalar($"select COUNT(*) from sal_lohncodeMA where fk_lohncodeHist = {lc.Id} "));
                // Example: with 8 sal_lohncodeMA rows and 6 mapping rows the entry is listed.
                // Equal counts or more mappings skip it.
                if (mappingCount < lohncodesCount)
                {
                    Logger.Debug($"Lohncodehistory {lc.Id} {lc.fk_mitarbeiter} has missing lohncodes and needs to be updated");
                    result.Add(lc);
                }
            }

            return result;
        }

        /// <summary>
        /// Reports (0, n) once, then (i, n) just before entry i is fixed, for i from 1 to n. An
        /// empty list only reports (0, 0). The callback may be null.
        /// </summary>
        public void FixMissingMapping(List<sal_lohncodeHist> input, Action<int, int> progress)
        {
            progress?.Invoke(0, input.Count);
            var i = 1;
            foreach (var lc in input)
            {
                progress?.Invoke(i, input.Count);

                FixMissingMapping(lc);

                ++i;
            }
        }

        public void Dispose()
        {
            Session?.Dispose();
            Session = null;
        }


        /// <summary>
        /// Builds the full mapping for one history entry from the controls' current state, then
        /// hands it to SaveOrUpdate under the entry's Id.
        /// </summary>
        private void FixMissingMapping(sal_lohncodeHist lc)
        {
            Logger.Debug($"Updating controls");
            var ahvControl = new XtraUserControlMitarbeiterAHV { Lohncode = LohncodePerson.XtraUserControlMitarbeiterAHV };
            var uvgControl = new XtraUserControlMitarbeiterUVG { Lohncode = LohncodePerson.XtraUserControlMitarbeiterUVG };
            var uvgzControl = new XtraUserControlMitarbeiterUVGZ_KTG { Lohncode = LohncodePerson.XtraUserControlMitarbeiterUVGZ };
            var uvgZundRControl = new XtraUserControlMitarbeiterUVGZ_KTG { Lohncode = LohncodePerson.XtraUserControlMitarbeiterUVGZundR_KTG };
            var ktgControl = new XtraUserControlMitarbeiterUVGZ_KTG { Lohncode = LohncodePerson.XtraUserControlMitarbeiterKTG_Tage };
            var ktgZundRControl = new XtraUserControlMitarbeiterUVGZ_KTG { Lohncode = LohncodePerson.XtraUserControlMitarbeiterKTG_Tage_ZundR };
            var bvgControl = new XtraUserControlMitarbeiterBVG { Lohncode = LohncodePerson.XtraUserControlMitarbeiterBVG };
            var bvgRControl = new XtraUserControlMitarbeiterBVG { Lohncode = LohncodePerson.XtraUserControlMitarbeiterBVG_R };
            var pkControl = new XtraUserControlMitarbeiterPK { Lohncode = LohncodePerson.XtraUserControlMitarbeiterPK };
            var kkControl = new XtraUserControlMitarbeiterKK { Lohncode = LohncodePerson.XtraUserControlMitarbeiterKK };

            var vsContainer = new XtraUserControlMitarbeiterBase.VersicherungControlsContainer()
                .Register(LohncodePerson.XtraUserControlMitarbeiterBVG, bvgControl)
                .Register(LohncodePerson.XtraUserControlMitarbeiterBVG_R, bvgRControl)
                .Register(LohncodePerson.XtraUserControlMitarbeiterKTG_Tage, ktgControl)
                .Register(LohncodePerson.XtraUserControlMitarbeiterKTG_Tage_ZundR, ktgZundRControl)
                .Register(LohncodePerson.XtraUserControlMitarbeiterUVGZ, uvgzControl)
                .Register(LohncodePerson.XtraUserControlMitarbeiterUVGZundR_KTG, uvgZundRControl);
            // Each control has to be loaded from the entry before its mapping entry is read below.
            ahvControl.SetData(lc);
            uvgControl.SetData(lc);
            uvgzControl.SetData(lc);
            uvgZundRControl.SetData(lc);
            ktgControl.SetData(lc);
            ktgZundRControl.SetData(lc);
            bvgControl.SetData(lc);
            bvgRControl.SetData(lc);
            pkControl.SetData(lc);
            kkControl.SetData(lc);
            Logger.Debug($"controls updated");

            // The container is keyed by the entry's key_lohncodeHist. Entries are added in a fixed
            // order, one per control.
            var mapping = new IdMappingContainer(lc.key_lohncodeHist)
                .AddEntry(ahvControl.GetIdMappingContainerEntry())
                .AddEntry(uvgControl.GetIdMappingContainerEntry())
                .AddEntry(uvgzControl.GetIdMappingContainerEntry())
                .AddEntry(uvgZundRControl.GetIdMappingContainerEntry())
                .AddEntry(ktgControl.GetIdMappingContainerEntry())
                .AddEntry(ktgZundRControl.GetIdMappingContainerEntry())
                .AddEntry(bvgControl.GetIdMappingContainerEntry())
                .AddEntry(bvgRControl.GetIdMappingContainerEntry())
                .AddEntry(pkControl.GetIdMappingContainerEntry())
                .AddEntry(kkControl.GetIdMappingContainerEntry());

            if (lc.fk_mitarbeiter != null)
            {
                Logger.Debug($"Mitarbeiter on lc: {lc.fk_mitarbeiter}");
                // The first guess comes from the employee record: a fk_qst above zero counts as
                // relevant.
                var isQstRelevant = Convert.ToInt32(lc.fk_mitarbeiter.fk_qst) > 0;
                // Only the latest normal payroll run between Von and Bis is used. If there is
                // none, no QST entry is added, but the mapping is still saved.
                var ll = _lohnlaufDao.GetLatestLLInRange(lc.Von, lc.Bis, Session, Lohnlauf.LohnlaufTyp.Normal);
                if (ll != null)
                {
                    Logger.Debug($"Latest LL in Range {lc.Von} ->{lc.Bis}: {ll}");
                    var qstHist = _mitarbQstCodeHistDao.ByLL(lc.fk_mitarbeiter.key_mitarbeiter, ll.key_Lohnlauf, Session);
                    if (qstHist != null)
                    {
                        Logger.Debug($"QstCodeHist in LL {ll}: {qstHist}");
                        // The code history for that run, when present, overrides the
                        // employee-level flag.
                        isQstRelevant = qstHist.FK_qst > 0;
                    }
                    if (isQstRelevant)
                    {
                        Logger.Debug($"Mitarbeiter is QST-relevant: {isQstRelevant}");
                        var plz = PLZOrt.Data(lc.fk_mitarbeiter.fk_qstort.key_plzortnr);
                        // The insurance is picked by the canton of the employee's QST place, which
                        // is looked up through its postcode entry.
                        var vs = _versicherungDao.GetQstVersicherungByKanton(plz.fk_kanton ?? 0);

                        // The QST entry uses fixed wage code 5010 of the standard company,
                        // together with the code and type of the chosen insurance.
                        mapping.AddEntry(new IdMappingContainerEntry(vs.Id,
                                                                    LohncodePerson.XtraUserControlMitarbeiterQSTSteuer,
                                                                    qstHist.QstCode,
                                                                    vs.VersTyp,
                                                                    new LohncodesKey { fk_firma = Firma.StandardFirmaData(), fk_lohncode = 5010 }));
                    }
                }

                Logger.Debug($"Saving lohncodes for Mitarbeiter {lc.fk_mitarbeiter} and lcHistory {lc}");
                _lohncodeMaHistMappingDao.SaveOrUpdate(Session, lc.Id, mapping);
                Logger.Debug($"  Mitarbeiter {lc.fk_mitarbeiter}  fixed");
            }
            else
            {
                // Entries without an employee get no saved mapping, only this warning.
                Logger.Warn($"No mitarbeiter set on {lc}");
            }
        }
    }
}
