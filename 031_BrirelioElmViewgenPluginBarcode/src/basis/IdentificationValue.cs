/*
 * Holds one int and converts it to and from a big-endian byte array of a chosen length; the
 * barcode symbol classes use ToByteArray to write their header fields. Converting to fewer bytes
 * than the value needs keeps only the low-order bytes.
 */
namespace Brirelio.Elm.Viewgen.Plugin.Barcode.basis
{
    /// <summary>
    /// This class holds an int value and methods to convert between it and its big-endian byte array representation.
    /// </summary>
    public class IdentificationValue
    {
        private readonly int value;

        public IdentificationValue(byte[] bytearray)
        {
            value = GetIntFromByteArray(bytearray);
        }

        public IdentificationValue(int newInt)
        {
            value = newInt;
        }

        public virtual int Value
        {
            get => value;
        }

        private static int GetIntFromByteArray(byte[] ba)
        {
            int result = 0;
            // Each byte is added and then shifted up 8 bits unless it is the last, e.g. {0x03,
            // 0x9D} gives (3 << 8) + 157 = 925.
            for (int n = 0; n < ba.Length; n++)
            {
                if (ba[n] < 0)
                {
                    result = result + (ba[n] + 256);
                }
                else
                {
                    result = result + ba[n];
                }

                if (n < ba.Length - 1)
                {
                    result = result << 8;
                }
            }

            return result;
        }

        private static byte[] GetIntToByteArray(int value, int length)
        {
            byte[] result = new byte[length];
            // n starts at the shift for the most significant requested byte and drops by 8 per
            // byte, e.g. 925 with length 3 uses shifts 16, 8 and 0 to give 0x00, 0x03, 0x9D.
            int i = 0, n = (length - 1) * 8;
            while (i < length)
            {
                result[i] = (byte)((value >> n) & 0xFF);
                i++;
                n -= 8;
            }

            return result;
        }

        public virtual int IntValue()
        {
            return value;
        }

        public virtual byte[] ToByteArray(int length)
        {
            return GetIntToByteArray(value, length);
        }
    }
}
