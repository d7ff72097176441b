/*
 * Validates, creates and encrypts PDFs in memory with iText, taking and returning MemoryStreams or
 * byte arrays and never touching files. Encryption rewrites an existing PDF with AES-128, a user
 * and an owner password, and printing as the only granted permission, leaving metadata
 * unencrypted.
 */
using iText.Kernel.Pdf;
using iText.Layout;
using iText.Layout.Element;
using System.IO;
using System.Text;

namespace Commons.Pdf
{
    public class PdfUtils
    {
        /// <summary>
        /// Is this stream a valid pdf?
        /// </summary>
        /// <param name="ms"></param>
        /// <returns></returns>
        public static bool IsValidPdf(MemoryStream ms)
        {
            // ToArray copies the whole buffer whatever the current Position, so the check sees the
            // full content even if the caller has already read part of the stream.
            byte[] pdfBytes = ms.ToArray();
            try
            {
                // Any exception while constructing the reader counts as an invalid PDF.
                var reader = new PdfReader(new MemoryStream(pdfBytes));
            }
            catch
            {
                // ignored
                return false;
            }
            finally
            {
                // Runs on both outcomes, so the caller can read the stream from the start
                // afterwards.
                ms.Position = 0;
            }
            return true;
        }

        public static byte[] CreateEmptyPdf(string message)
        {
            var outputStream = new MemoryStream();
            var levDoc = new iText.Layout.Document(new PdfDocument(new PdfWriter(outputStream)));
            if (!message.IsNullOrEmpty())
                levDoc.Add(new Paragraph(message));
            // Closing the document also closes outputStream; ToArray still works on a closed
            // MemoryStream, which is why bytes are returned rather than the stream.
            levDoc.Close();
            return outputStream.ToArray();
        }

        internal static readonly Encoding Encoding1252 = Encoding.GetEncoding(1252);

        /// <summary>
        /// Encrypt pdf using 128 bit AES
        /// </summary>
        /// <param name="streamIn"></param>
        /// <param name="passwordUser">password to open and print</param>
        /// <param name="passwordOwner">password to change security</param>
        /// <returns></returns>
        public static MemoryStream EncryptPDFwithPassword(MemoryStream streamIn, string passwordUser, string passwordOwner)
        {
            // A null password becomes an empty byte array; text is encoded with code page 1252.
            byte[] USER = Encoding1252.GetBytes(passwordUser ?? string.Empty);
            byte[] OWNER = Encoding1252.GetBytes(passwordOwner ?? string.Empty);
            // Reads from the start whatever Position the caller left the stream at.
            streamIn.Seek(0, SeekOrigin.Begin);
            PdfReader reader = new PdfReader(streamIn);
            WriterProperties properties = new WriterProperties();
            properties.SetStandardEncryption(USER, OWNER,
                    EncryptionConstants.ALLOW_PRINTING,
                    EncryptionConstants.ENCRYPTION_AES_128 | EncryptionConstants.DO_NOT_ENCRYPT_METADATA);
            var outputStream = new MemoryStream();
            PdfWriter write = new PdfWriter(outputStream, properties);
            // Keeps outputStream open when doc.Close() finishes writing, so the returned stream
            // stays usable; its Position is left after the written data.
            write.SetCloseStream(false);
            PdfDocument doc = new PdfDocument(reader, write);
            doc.Close();
            return outputStream;
        }
    }
}
