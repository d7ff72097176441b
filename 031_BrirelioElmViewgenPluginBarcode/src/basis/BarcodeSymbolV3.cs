/*
 * Builds one symbol of the version-3 barcode format by placing a 14-byte header in front of the
 * payload. The header holds the 4-byte ID, the compression marker 'z', the total length in 3
 * bytes, a page-control byte and the version 3. It ends with the symbol number and the symbol
 * count in 2 big-endian bytes each. All the work happens in the constructor, and Data returns the
 * finished buffer.
 */
namespace Brirelio.Elm.Viewgen.Plugin.Barcode.basis
{
    public class BarcodeSymbolV3
    {
        private const int ANZ_CTRL_BYTES = 14;

        // Elm-Barcode ID
        private BarcodeID barcodeID;

        // 1 for the first barcode, 2 for a later one
        private int pageControl;

        // version of barcode standard
        private int version;

        // barcode number
        private int barcodeNr;

        // amount of barcodes
        private int anzahl;

        private const char COMPRESSION_TYPE = 'z';

        // Barcodedata
        private byte[] data;

        public BarcodeSymbolV3(byte[] binaryData, int barcodeNr, int anzahl, BarcodeID barcodeId)
        {
            barcodeID = barcodeId;
            // Symbol 1 gets page control 1, and every later symbol gets 2.
            pageControl = (barcodeNr == 1) ? 1 : 2;
            version = 3;
            this.barcodeNr = barcodeNr;
            this.anzahl = anzahl;

            this.AddControlBytes(binaryData);
        }

        public byte[] Data => data;

        private void AddControlBytes(byte[] bytes)
        {
            // The length written in the header includes the 14 control bytes, e.g. 100 payload
            // bytes are recorded as 114 (0x00 0x00 0x72).
            data = new byte[bytes.Length + ANZ_CTRL_BYTES];
            GenerateControlBytes(bytes.Length + ANZ_CTRL_BYTES);

            for (int i = 0; i < bytes.Length; i++)
            {
                // The payload starts right after the control bytes, at offset 14.
                data[i + ANZ_CTRL_BYTES] = bytes[i];
            }
        }

        private void GenerateControlBytes(int length)
        {
            // Barcode ID: 4 bytes
            for (int i = 0; i < 4; ++i)
            {
                data[i] = barcodeID.ID[i];
            }

            // zlib/deflate compression indicator: 1 byte
            data[4] = (byte)COMPRESSION_TYPE;
            // length of barcode: 3 bytes
            byte[] fb = new IdentificationValue(length).ToByteArray(3);
            for (int i = 0; i < 3; ++i)
            {
                data[5 + i] = fb[i];
            }

            // page control: 1 byte
            data[8] = new IdentificationValue(pageControl).ToByteArray(1)[0];
            // "Versionsnummer" 1byte
            data[9] = new IdentificationValue(version).ToByteArray(1)[0];
            // "Barcode Nr" 2bytes
            byte[] barcodeNrBytes = new IdentificationValue(barcodeNr).ToByteArray(2);
            // Big-endian, so symbol 2 is stored as 0x00 0x02; values above 65535 keep only their
            // low 16 bits.
            data[10] = barcodeNrBytes[0];
            data[11] = barcodeNrBytes[1];
            // "Anzahl barcode symbole" 2bytes
            byte[] anzahlBarcodeSymbolBytes = new IdentificationValue(anzahl).ToByteArray(2);
            data[12] = anzahlBarcodeSymbolBytes[0];
            data[13] = anzahlBarcodeSymbolBytes[1];
        }
    }
}
