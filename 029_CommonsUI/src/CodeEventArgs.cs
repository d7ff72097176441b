/*
 * Immutable event data holding a LohncodePerson, a code string, and the key passed as
 * versicherungKey, which is exposed as VersKey.
 */
using System;
using Commons;

namespace CommonsUI
{
    public class CodeEventArgs : EventArgs
    {
        public int VersKey { get; }

        public string Code { get; }

        public LohncodePerson LohncodePerson { get; }

        public CodeEventArgs(LohncodePerson lohncodePerson, string code, int versicherungKey)
        {
            LohncodePerson = lohncodePerson;
            Code = code;
            VersKey = versicherungKey;
        }
    }
}
