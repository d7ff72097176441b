/*
 * Attribute carrying one Url string, set by its constructor and writable afterwards.
 */
using System;

namespace IxtaVik
{
    public class TzHelpAttribute : Attribute
    {
        public TzHelpAttribute(string url)
        {
            Url = url;
        }

        public string Url
        {
            get;
            set;
        }
    }
}
