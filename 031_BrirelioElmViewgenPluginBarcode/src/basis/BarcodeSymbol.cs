/*
 * Wraps a slice of payload bytes in a 10-byte header to form one barcode symbol. The header holds
 * a 4-byte ID, the compression marker 'z', the total length in 3 big-endian bytes, the symbol's
 * number and the symbol count, one byte each. The constructor stores the ID and numbering, then
 * CopyData allocates the buffer, GenerateControlBytes fills the header and the payload is copied
 * after it. GetNumberOfSymbols tells how many symbols a payload needs at 915 data bytes each.
 */
namespace Brirelio.Elm.Viewgen.Plugin.Barcode.basis
{
    /// <summary>
    /// A barcode symbol consists of 10 control bytes followed by the data.
    /// Each barcode has a 925 byte barcode structure, where 915 bytes are for the data.
    /// </summary>
    public class BarcodeSymbol
    {
        private const int SYMBOL_ID_SIZE = 4;
        private const int SYMBOL_PAGEDESCRIPTION_SIZE = 1;
        private const int SYMBOL_PAGENUMBERDESCRIPTION_SIZE = 1;
        private const int SYMBOL_SYMBOL_SIZE = 4;
        private const int SYMBOL_DATA_SIZE = 915;
        private const int SYMBOL_SIZE = 925;
        private const char COMPRESSION_TYPE = 'z';

        private readonly int currentSymbol;
        private byte[] data;
        private readonly BarcodeID id;
        private readonly int numberOfSymbols;

        /// <summary>
        /// Uses the whole array with a new BarcodeID, as symbol 1 of 1.
        /// </summary>
        public BarcodeSymbol(byte[] bytes)
            : this(bytes, 0, bytes.Length, new BarcodeID(), 1, 1)
        {
        }

        public BarcodeSymbol(byte[] bytes, int offset, int length, BarcodeID id, int symbol, int numberofsymbols)
        {
            this.id = id;
            currentSymbol = symbol;
            numberOfSymbols = numberofsymbols;

            CopyData(bytes, offset, length);
        }

        public byte[] Data => data;

        protected internal static byte[] Copy(byte[] bytes, int offset, int length)
        {
            byte[] array = new byte[length];

            for (int i = 0; i < length; ++i)
                array[i] = bytes[offset + i];

            return array;
        }

        protected internal void CopyData(byte[] bytes, int offset, int length)
        {
            // The header takes the first 10 bytes, and the payload starts at index 10.
            data = new byte[length + 10];

            // The length passed includes the header, e.g. 915 payload bytes give 925, written as
            // 0x00 0x03 0x9D.
            GenerateControlBytes(length + 10);

            for (int i = 0; i < length; ++i)
                data[i + 10] = bytes[offset + i];
        }

        public void GenerateControlBytes(int length)
        {
            InitHeaderSpace();
            int index = 0;

            // barcode ID
            for (; index < 4; ++index)
                data[index] = id.ID[index];

            // zlib/deflate compression indicator
            data[4] = (byte)COMPRESSION_TYPE;
            // index is now 5, where the 3 length bytes begin.
            ++index;

            // length of barcode: 3 bytes
            byte[] fb = new IdentificationValue(length).ToByteArray(3);
            for (int i = 0; i < 3; ++i)
                data[index + i] = fb[i];

            // Index 8 holds the current symbol number and index 9 the count; ToByteArray(1) keeps
            // only the low byte, so values above 255 wrap.
            index += 3;

            // number of current barcode
            data[index++] = new IdentificationValue(currentSymbol).ToByteArray(1)[0];

            // amount of barcodes
            data[index] = new IdentificationValue(numberOfSymbols).ToByteArray(1)[0];
        }

        protected internal static int GetNumberOfSymbols(int length)
        {
            // Rounds up: 1830 bytes give 2 symbols, 1831 give 3, and 0 gives 0.
            int num = length / SYMBOL_DATA_SIZE;

            if (length % SYMBOL_DATA_SIZE > 0)
                num++;

            return num;
        }

        /// <summary>
        /// Sets bytes 0 to 8 to ASCII '0'; data must already be allocated.
        /// </summary>
        protected internal void InitHeaderSpace()
        {
            for (int i = 0; i < 9; ++i)
                data[i] = 48 /* '0' */;
        }
    }
}
