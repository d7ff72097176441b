/*
 * Event data carrying a LohncodePerson together with a sal_dynahv code, a sal_versicherungen entry
 * and an IVersicherungItem, all passed to the constructor.
 */
using System;
using Commons;
using static Commons.API.Data;
using SM2.BIZ;

namespace CommonsUI
{
    public class BvgEventArgs : EventArgs
    {
        public BvgEventArgs(LohncodePerson lohncodePerson, sal_dynahv code, sal_versicherungen versicherung, IVersicherungItem abzugsArt)
        {
            LohncodePerson = lohncodePerson;
            Code = code;
            Versicherung = versicherung;
            AbzugsArt = abzugsArt;
        }
        /// <summary>
        /// The private setters leave these values read-only for handlers; only the constructor
        /// assigns them.
        /// </summary>
        public IVersicherungItem AbzugsArt { get; private set; }
        public sal_versicherungen Versicherung { get; private set; }
        public sal_dynahv Code { get; private set; }
        public LohncodePerson LohncodePerson { get; private set; }
    }
}
