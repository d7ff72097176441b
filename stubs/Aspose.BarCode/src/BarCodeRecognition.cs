// Stand-in for Aspose.BarCode.BarCodeRecognition: reads PDF417 symbols from a bitmap with ZXing.Net.
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using ZXing;
using ZXing.Common;

namespace Aspose.BarCode.BarCodeRecognition
{
    public sealed class DecodeType
    {
        private DecodeType(BarcodeFormat format) { Format = format; }
        internal BarcodeFormat Format { get; }

        /// <summary>
        /// Only PDF417 is offered in this stub; Aspose's DecodeType also names many other
        /// symbologies.
        /// </summary>
        public static readonly DecodeType Pdf417 = new DecodeType(BarcodeFormat.PDF_417);
    }

    public class BarCodeRecognitionResult
    {
        public string CodeText { get; internal set; }

        /// <summary>The symbol's data bytes (its text as ISO-8859-1).</summary>
        public byte[] CodeBytes { get; internal set; }
    }

    public class BarCodeReader
    {
        private readonly Bitmap _image;
        private readonly DecodeType _type;

        public BarCodeReader(Bitmap image, DecodeType type)
        {
            _image = image;
            _type = type;
        }

        /// <summary>All symbols found; empty when there is none.</summary>
        public BarCodeRecognitionResult[] ReadBarCodes()
        {
            var reader = new BarcodeReader
            {
                AutoRotate = false,
                Options = new DecodingOptions
                {
                    PossibleFormats = new List<BarcodeFormat> { _type.Format },
                    TryHarder = true,
                    CharacterSet = "ISO-8859-1"
                }
            };
            var results = reader.DecodeMultiple(_image) ?? new Result[0];
            var found = new List<BarCodeRecognitionResult>();
            foreach (var result in results)
            {
                found.Add(new BarCodeRecognitionResult
                {
                    CodeText = result.Text,
                    CodeBytes = Encoding.GetEncoding("ISO-8859-1").GetBytes(result.Text)
                });
            }
            return found.ToArray();
        }
    }
}
