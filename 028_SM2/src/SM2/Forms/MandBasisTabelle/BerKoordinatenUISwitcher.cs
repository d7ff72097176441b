/*
 * Keeps one page per LohncodePerson, and on each Switch clears the host control and docks the page
 * that matches the insurance type. Pages must be added with Register before Switch can find them.
 * Switch runs under a lock, stores its last inputs, and leaves the host empty for null or title
 * entries, endstufe 0, type 5006, or a missing type.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Windows.Forms;
using Commons;
using NLog;
using SM2.BIZ;
using SM2.BIZ.Model;
using SM2.UserControls.MandBasisTabelle;

namespace SM2.Forms.MandBasisTabelle
{
    internal class BerKoordinatenUISwitcher
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();
        private readonly Control _parent;
        /// <summary>
        /// Early returns in Switch happen before this is assigned, so it can still hold the
        /// previously shown page.
        /// </summary>
        private BerKoordTabBase _activePage;
        private VersicherungModel _versicherung = null;
        private sal_versicherungenHist _hist = null;
        // LohncodePerson => Controller instance

        private readonly Dictionary<LohncodePerson, BerKoordTabBase> _registry = new Dictionary<LohncodePerson, BerKoordTabBase>();
        private readonly object syncLock = new object();

        public BerKoordinatenUISwitcher(Control parent)
        {
            _parent = parent;
        }

        /// <summary>
        /// Returns this so registrations can be chained. A duplicate key throws
        /// ConfigurationErrorsException.
        /// </summary>
        public BerKoordinatenUISwitcher Register(LohncodePerson lcp, BerKoordTabBase controller)
        {
            if (_registry.ContainsKey(lcp))
                throw new ConfigurationErrorsException(string.Format(@"Key LohncodePerson {0} was already added", lcp));

            _registry.Add(lcp, controller);
            return this;
        }

        public BerKoordTabBase GetActivePage()
        {
            return _activePage;
        }

        public void Switch(VersicherungModel versicherung, sal_versicherungenHist hist)
        {
            lock (syncLock)
            {
                _versicherung = versicherung;
                _hist = hist;
                _parent.Controls.Clear();
                _parent.Refresh();

                // The host is cleared before this check, so excluded cases leave it empty. The
                // null check comes first so later VersTyp accesses do not fail.
                if (versicherung == null || versicherung is VersicherungsModelTitle ||
                    versicherung.endstufe == 0 || 5006.Equals(versicherung.VersTyp) ||  !versicherung.VersTyp.HasValue) return;

                // The numeric type is cast to the enum. Values with no registered page yield null
                // below.
                var versicherungTyp = (LohncodePerson)versicherung.VersTyp;
                _activePage = GetController(versicherungTyp);

                if (_activePage == null) return;

                // Errors from an earlier display are cleared before the new data is set and the
                // coordinates are loaded.
                _activePage.ClearAllErrorMessages();
                _activePage.SetData(versicherung, hist);
                _activePage.LoadKoordinaten(_versicherung, _hist);

                // The page is added to the host, then filled and made visible.
                _parent.Controls.Add(_activePage);
                _activePage.Dock = DockStyle.Fill;
                _activePage.Visible = true;


            }}

        private BerKoordTabBase GetController(LohncodePerson lcp)
        {
            // Returns null for an unregistered key instead of throwing.
            return _registry.TryGetValue(lcp, out var controller) ? controller : null;
        }
    }
}
