/*
 * Links each LohncodePerson to the employee control editing it and lets one control read another's
 * IdMappingContainerEntry. Register adds the pair, hands this container to the control and returns
 * this for chaining. Registering the same LohncodePerson twice throws from Dictionary.Add.
 */
using System.Collections.Generic;
using Commons;
using SM2.BIZ.Dao;
using SM2.UserControls;

namespace SM2.Forms
{
    public class VersicherungControlsContainer
    {
        #region Fields

        private readonly Dictionary<LohncodePerson, XtraUserControlMitarbeiterBase> _controls = new Dictionary<LohncodePerson, XtraUserControlMitarbeiterBase>();

        #endregion

        #region Public Methods

        public VersicherungControlsContainer Register(LohncodePerson lcp, XtraUserControlMitarbeiterBase control)
        {
            _controls.Add(lcp, control);
            control.SetVersicherungControlsContainer(this);

            return this;
        }

        /// <summary>
        /// Returns null whenever lcp1 is not registered, without looking at lcp2. Otherwise it
        /// prefers lcp1's control and falls back to lcp2's, skipping whichever one is toCheck, so a
        /// control never receives its own entry.
        /// </summary>
        public IdMappingContainerEntry GetControlValue(LohncodePerson lcp1, LohncodePerson lcp2, XtraUserControlMitarbeiterBase toCheck)
        {
            if (!_controls.ContainsKey(lcp1))
            {
                return null;
            }

            _controls.TryGetValue(lcp1, out var crtl1);
            if (crtl1 != null && crtl1 != toCheck)
            {
                return crtl1.GetIdMappingContainerEntry();
            }

            _controls.TryGetValue(lcp2, out var crtl2);
            if (crtl2 != null && crtl2 != toCheck)
            {
                return crtl2.GetIdMappingContainerEntry();
            }

            return null;
        }

        #endregion
    }
}
