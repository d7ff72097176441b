/*
 * A marker attribute with no data; only its presence carries meaning.
 */
using System;

namespace IxtaVik
{
    public class TzAnonymizedFieldAttribute : Attribute
    {
        public TzAnonymizedFieldAttribute()
        {

        }
    }
}
