// Stand-in for Aspose.BarCode.Generation: PDF417 symbols drawn by ZXing.Net (byte compaction, ISO-8859-1, no human-readable text).
using System.Drawing;
using ZXing;
using ZXing.PDF417;
using ZXing.PDF417.Internal;

namespace Aspose.BarCode.Generation
{
    public sealed class SymbologyEncodeType
    {
        internal SymbologyEncodeType(BarcodeFormat format) { Format = format; }
        internal BarcodeFormat Format { get; }
    }

    public static class EncodeTypes
    {
        /// <summary>
        /// Only PDF417 can be encoded in this stub; Aspose's EncodeTypes lists many other
        /// symbologies.
        /// </summary>
        public static readonly SymbologyEncodeType Pdf417 = new SymbologyEncodeType(BarcodeFormat.PDF_417);
    }

    public enum Pdf417ErrorLevel { Level0, Level1, Level2, Level3, Level4, Level5, Level6, Level7, Level8 }

    public enum CodeLocation { Below, Above, None }

    public class Pdf417Parameters
    {
        public Pdf417ErrorLevel Pdf417ErrorLevel { get; set; } = Pdf417ErrorLevel.Level2;

        /// <summary>Data columns of the symbol; 0 lets the encoder choose.</summary>
        public int Columns { get; set; }
    }

    public class CodeTextParameters
    {
        public CodeLocation Location { get; set; } = CodeLocation.Below;
    }

    /// <summary>
    /// Only pixels are offered in this stub; Aspose's Unit can also be set in other measures such
    /// as millimetres, inches or points.
    /// </summary>
    public class Unit
    {
        /// <summary>Width of one module in pixels.</summary>
        public float Pixels { get; set; } = 2;
    }

    public class BarcodeParameters
    {
        public Pdf417Parameters Pdf417 { get; } = new Pdf417Parameters();
        public CodeTextParameters CodeTextParameters { get; } = new CodeTextParameters();
        public Unit XDimension { get; } = new Unit();
    }

    public class BaseGenerationParameters
    {
        public BarcodeParameters Barcode { get; } = new BarcodeParameters();
    }

    public class BarcodeGenerator
    {
        private readonly SymbologyEncodeType _type;
        private readonly string _codeText;

        public BarcodeGenerator(SymbologyEncodeType type, string codeText)
        {
            _type = type;
            _codeText = codeText;
        }

        public BaseGenerationParameters Parameters { get; } = new BaseGenerationParameters();

        public Bitmap GenerateBarCodeImage()
        {
            var pdf417 = Parameters.Barcode.Pdf417;
            var options = new PDF417EncodingOptions
            {
                ErrorCorrection = (PDF417ErrorCorrectionLevel)(int)pdf417.Pdf417ErrorLevel,
                Compaction = Compaction.BYTE,
                CharacterSet = "ISO-8859-1",
                DisableECI = true,
                PureBarcode = Parameters.Barcode.CodeTextParameters.Location == CodeLocation.None,
                Margin = 2
            };
            if (pdf417.Columns > 0)
                options.Dimensions = new Dimensions(pdf417.Columns, pdf417.Columns, 3, 90);

            var writer = new BarcodeWriter { Format = _type.Format, Options = options };
            var image = writer.Write(_codeText);

            // ZXing draws modules at its own scale; bring them to the asked module width.
            var matrixWidth = writer.Encode(_codeText).Width;
            var module = System.Math.Max(1, (int)Parameters.Barcode.XDimension.Pixels);
            if (matrixWidth > 0 && image.Width != matrixWidth * module)
            {
                var scaled = new Bitmap(image, new Size(matrixWidth * module, image.Height * matrixWidth * module / image.Width));
                image.Dispose();
                return scaled;
            }
            return image;
        }
    }
}
