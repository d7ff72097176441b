/*
 * Links insurance panels by the LohncodePerson they stand for, so one panel can read the mapping
 * entry of its partner panel.
 */
using Commons;
using SM2.BIZ.Dao;
using System.Collections.Generic;

namespace SM2.UserControls
{
    public partial class XtraUserControlMitarbeiterBase
    {
        public class VersicherungControlsContainer
        {
            readonly Dictionary<LohncodePerson, XtraUserControlMitarbeiterBase> _controls = new Dictionary<LohncodePerson, XtraUserControlMitarbeiterBase>();

            public VersicherungControlsContainer Register(LohncodePerson lcp, XtraUserControlMitarbeiterBase control)
            {
                // Dictionary.Add throws on a second registration for the same key. The control
                // also gets a back-reference to this container.
                _controls.Add(lcp, control);
                control.SetVersicherungControlsContainer(this);
                return this;
            }

            /// <summary>
            /// lcp2 is consulted only when lcp1 is registered and its panel is toCheck itself. For
            /// example, with lcp1 mapped to panel A and lcp2 to panel B, asking as A yields B's
            /// entry, and asking as B yields A's.
            /// </summary>
            public IdMappingContainerEntry GetControlValue(LohncodePerson lcp1, LohncodePerson lcp2, XtraUserControlMitarbeiterBase toCheck)
            {
                if (!_controls.ContainsKey(lcp1))
                {
                    return null;
                }

                _controls.TryGetValue(lcp1, out XtraUserControlMitarbeiterBase index0);
                if (index0 != null && index0 != toCheck)
                {
                    return index0.GetIdMappingContainerEntry();
                }
                else
                {
                    _controls.TryGetValue(lcp2, out XtraUserControlMitarbeiterBase index1);

                    if (index1 != null && index1 != toCheck)
                    {
                        return index1.GetIdMappingContainerEntry();
                    }
                }

                return null;
            }
        }
    }
}
