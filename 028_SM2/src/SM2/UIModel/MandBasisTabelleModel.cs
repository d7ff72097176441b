/*
 * What the insurance pages (details, coordination tables, QST tariffs, documents) edit together:
 * the insurance chosen in the insurance list.
 */
using SM2.BIZ.Model;

namespace SM2.UIModel
{
    public class MandBasisTabelleModel
    {
        public VersicherungModel VersicherungModel { get; set; }
    }
}
