using System.IO;
using System.Text;

using iText.IO.Source;
using iText.Kernel.Pdf;

namespace Commons.Pdf;

public class PdfUtils
{
    internal static readonly Encoding Encoding1252 = Encoding.GetEncoding(1252);

    /// <summary>
    /// Uses <a href="http://developers.itextpdf.com/examples/security-itext5/passwords-certificates">iText lib</a> to encrypt a PDF using a user and owner password
    /// </summary>
    /// <param name="streamIn">The PDF loaded in a stream</param>
    /// <param name="passwordUser">The password for the user</param>
    /// <param name="passwordOwner">The password for the owner (should be a complex password)</param>
    /// <returns>The encrypted PDF as memory stream</returns>
    public static MemoryStream EncryptPDFwithPassword(MemoryStream streamIn, string passwordUser, string passwordOwner)
    {
        byte[] extractPdfBytesAllowed = PdfUtils.Encoding1252.GetBytes(passwordUser ?? string.Empty);
        byte[] encryptPdfOwner = PdfUtils.Encoding1252.GetBytes(passwordOwner ?? string.Empty);
        streamIn.Seek(0L, SeekOrigin.Begin);
        var pdfReader = new PdfReader(streamIn);
        int permissions = 
            EncryptionConstants.ALLOW_PRINTING;
        var writerProperties = new WriterProperties().SetStandardEncryption(
            extractPdfBytesAllowed, encryptPdfOwner, permissions, 
            EncryptionConstants.ENCRYPTION_AES_128 | EncryptionConstants.DO_NOT_ENCRYPT_METADATA);
        var memoryStreamOut = new MemoryStream();
        var pdfWriter = new PdfWriter(memoryStreamOut, writerProperties);
        pdfWriter.SetCloseStream(false);
        new PdfDocument(pdfReader, pdfWriter).Close();
        return memoryStreamOut;
    }

}
