/*
 * Supplies an identifier for a barcode symbol, seeded from the low 32 bits of the current tick
 * count, so two instances made within the same tick share it.
 */
using System;

namespace Brirelio.Elm.Viewgen.Plugin.Barcode.basis
{
    public class BarcodeID
    {
        private readonly IdentificationValue id;

        public BarcodeID()
        {
            this.id = new IdentificationValue((int)DateTime.Now.Ticks);
        }



        public virtual byte[] ID
        {
            get
            {
                return this.id.ToByteArray(4);
            }
        }

        public override string ToString()
        {
            return Convert.ToString(this.id.IntValue());
        }
    }


}
