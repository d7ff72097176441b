/*
 * Runs the calculation of one Lohnlauf out of an ordered list and then makes the following list
 * entry the active Lohnlauf. Process calls Calculate and then ActivateNextLL, and it adds any
 * exception from either step to the item's errors instead of rethrowing it. Calculate relays
 * progress from the Loer engine to the item and to the caller's callback. When the engine reports
 * failure, Calculate copies the stored error records into the item. ActivateNextLL carries the
 * successor forward with Vortragen, activates it, recalculates Mitarbeiter entry and exit data and
 * records history.
 */
using System;
using System.Collections.Generic;
using Commons;
using NLog;
using Payroll.Model;
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.BIZ.Service;
using SM2.BIZ.ioc;
using SM2.Properties;

namespace SM2.Forms.SeqLLCalculation
{
    internal class LLBerechungsWorker : IDisposable
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();
        private readonly List<LohnlaufBerechungsItem> _items;
        private readonly LohnlaufBerechungsItem _item;
        private readonly Action<int, int> _callbackHandler;
        /// <summary>
        /// These collaborators are fetched from the Bootstrapper container when the worker is
        /// constructed.
        /// </summary>
        private readonly SM2.BIZ.Lohnlauf _lohnlaufDao = Bootstrapper.GetInstance<SM2.BIZ.Lohnlauf>();
        private readonly LohnLaufErrorDao _lohnlaufErrorDao = Bootstrapper.GetInstance<LohnLaufErrorDao>();
        private readonly MitarbeiterStelleCompositeDao _mitarbeiterStelleCompositeDao = Bootstrapper.GetInstance<MitarbeiterStelleCompositeDao>();
        private readonly Mitarbeiter _mitarbeiterDao = Bootstrapper.GetInstance<Mitarbeiter>();
        private readonly HistoryService _historyService = Bootstrapper.GetInstance<HistoryService>();

        /// <summary>
        /// item should be an element of items, because GetNextLL finds the next Lohnlauf by the
        /// position of item in that list.
        /// </summary>
        internal LLBerechungsWorker(List<LohnlaufBerechungsItem> items, LohnlaufBerechungsItem item, Action<int, int> callbackHandler)
        {
            _items = items;
            _item = item;
            _callbackHandler = callbackHandler;
        }

        public void Process()
        {
            Logger.Debug($"Start processing LL {_item}");

            // A calculation that returns false does not throw, so ActivateNextLL still runs after
            // a calculation that had errors.
            try
            {
                Calculate();
                ActivateNextLL();

                Logger.Debug($"Finished processing LL {_item}");
            }
            catch (Exception e)
            {
                _item.AddError("Fehler:" + e.Message);
                Logger.Debug($"***Error processing LL {_item}:{e.Message}");
            }
        }

        private void Calculate()
        {
            Logger.Debug($"Calculating LL {_item}");

            var loer = Bootstrapper.GetInstance<Loer>();
            // The handler must be attached before BerechneLohnLaufUI starts so that progress
            // events reach the callback, and it is detached again afterwards.
            loer.ProgressChangedAll += loer_ProgressChangedAll;

            var allePersonen = _mitarbeiterDao.AllePersonenData();
            if (!loer.BerechneLohnLaufUI(allePersonen, _item.Lohnlauf.Id))
            {
                // On failure the error details are read back from the error records stored for
                // this Lohnlauf id.
                foreach (var error in _lohnlaufErrorDao.DataAll(_item.Lohnlauf.Id))
                {
                    _item.AddError(GetErrorText(error));
                }

                Logger.Debug($"calculation LL {_item} had errors");
            }
            else
            {
                Logger.Debug($"calculation LL {_item} successful");
            }

            loer.ProgressChangedAll -= loer_ProgressChangedAll;
        }

        /// <summary>
        /// An ErrorTyp that is not defined in BerechnungErrors comes back raw, so code 99 with
        /// details "X" gives "99 : X". A defined code gives its enum description, with ": details"
        /// appended only when details is not empty.
        /// </summary>
        private string GetErrorText(sal_lohnlauferrors error)
        {
            if (!Enum.IsDefined(typeof(BerechnungErrors), error.ErrorTyp))
                return $"{error.ErrorTyp} : {error.Details}";

            var text = Utils.GetDescription((BerechnungErrors)error.ErrorTyp);
            if (error.Details.IsNotNullOrEmpty())
            {
                text += ": " + error.Details;
            }

            return text;
        }

        private string GetError(int errorCode)
        {
            switch (errorCode)
            {
                case 9:
                    return Resources.LLBerechungsWorker_GetError_Keine_Ziellohnart_erfasst;
                case 12:
                    return Resources.LLBerechungsWorker_GetError_Berechnung_schon_vorhanden;
                case 18:
                    return Resources.LLBerechungsWorker_GetError_Fixierte_Berechung_im_aktiven_Lohnlauf;
                default:
                    return null;
            }
        }

        /// <summary>
        /// The event supplies (max, pos), but the callback receives them swapped as (pos, max).
        /// </summary>
        private void loer_ProgressChangedAll(int max, int pos)
        {
            _item.Progress = pos;
            _callbackHandler(pos, max);
        }

        private void ActivateNextLL()
        {
            Logger.Debug("Activating next LL");

            Logger.Debug($"CheckPrerequisites LL {_item}");
            // If no Lohnlauf is active, the error is recorded and nothing is carried forward or
            // activated.
            if (!CheckPrerequisites(out var error))
            {
                Logger.Debug("*Error: " + error);
                _item.AddError(error);
                return;
            }

            var nextLL = GetNextLL();
            Logger.Debug($"next LL: {nextLL}");

            if (nextLL.HasValue)
            {
                Logger.Debug($"LL {nextLL.Value} vortragen..");
                // A nonzero result from VortragenLohnlauf triggers ReorganisationVortragen on the
                // current key and one more Vortragen attempt.
                if (_lohnlaufDao.VortragenLohnlauf(SM2.BIZ.Lohnlauf.AktuellerKey, nextLL.Value) !=
                    0)
                {
                    _lohnlaufDao.ReorganisationVortragen(SM2.BIZ.Lohnlauf.AktuellerKey, -1, 1);
                    _lohnlaufDao.VortragenLohnlauf(SM2.BIZ.Lohnlauf.AktuellerKey, nextLL.Value);
                }

                Logger.Debug($"activate LL {nextLL.Value}..");
                _lohnlaufDao.AktiviereLL(nextLL.Value, null);
                Logger.Debug($"LL {nextLL.Value} activated");

                // Entry and exit data are recalculated only after the new Lohnlauf has been
                // activated.
                _mitarbeiterStelleCompositeDao.BerechneAllMitarbeiterEinAustritt();

                _historyService.AddHistory(nextLL.Value);
            }
        }

        private int? GetNextLL()
        {
            var indexOf = _items.IndexOf(_item);
            // This asks for the entry after the current one; for the last item there is none, so
            // null is returned and no Lohnlauf is activated.
            if (_items.TryGetValue(indexOf + 1, out var nextItem))
            {
                return nextItem.Lohnlauf.Id;
            }

            return null;
        }

        private bool CheckPrerequisites(out string error)
        {
            // A key of zero or below counts as no active Lohnlauf.
            if (SM2.BIZ.Lohnlauf.AktuellerKey <= 0)
            {
                error = Resources.LLBerechungsWorker_CheckPrerequisites_Kein_aktiven_Lohnlauf_vorhanden;
                return false;
            }

            error = null;
            return true;
        }

        public void Dispose()
        {
        }
    }
}
