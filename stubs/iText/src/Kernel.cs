// Stand-in for the iText 7 kernel classes Commons calls (PdfReader, PdfWriter, WriterProperties, PdfDocument, EncryptionConstants); the PDF work is done by PDFsharp.
using System;
using System.IO;
using System.Text;
using PdfSharp.Fonts;
using PdfSharp.Pdf.IO;
using PdfSharp.Snippets.Font;
using SharpDocument = PdfSharp.Pdf.PdfDocument;

namespace iText.Kernel.Pdf
{
    public static class EncryptionConstants
    {
        public const int ALLOW_PRINTING = 4 | 2048;
        public const int ENCRYPTION_AES_128 = 2;
        public const int DO_NOT_ENCRYPT_METADATA = 8;
    }

    public class WriterProperties
    {
        internal byte[] UserPassword;
        internal byte[] OwnerPassword;
        internal int Permissions;
        internal int EncryptionAlgorithm = -1;

        public WriterProperties SetStandardEncryption(byte[] userPassword, byte[] ownerPassword, int permissions, int encryptionAlgorithm)
        {
            UserPassword = userPassword;
            OwnerPassword = ownerPassword;
            Permissions = permissions;
            EncryptionAlgorithm = encryptionAlgorithm;
            return this;
        }
    }

    public class PdfReader
    {
        internal readonly SharpDocument Document;

        /// <summary>Parses the whole PDF now; a stream that holds no readable PDF throws.</summary>
        public PdfReader(Stream stream)
        {
            var copy = new MemoryStream();
            stream.CopyTo(copy);
            copy.Position = 0;
            Document = PdfSharp.Pdf.IO.PdfReader.Open(copy, PdfDocumentOpenMode.Modify);
        }
    }

    public class PdfWriter
    {
        internal readonly Stream Stream;
        internal readonly WriterProperties Properties;
        internal bool CloseStream = true;

        public PdfWriter(Stream stream) : this(stream, new WriterProperties())
        {
        }

        public PdfWriter(Stream stream, WriterProperties properties)
        {
            Stream = stream;
            Properties = properties ?? new WriterProperties();
        }

        public PdfWriter SetCloseStream(bool closeStream)
        {
            CloseStream = closeStream;
            return this;
        }
    }

    public class PdfDocument
    {
        // Code page of the password bytes that iText callers hand over.
        private static readonly Encoding PasswordEncoding = Encoding.GetEncoding(1252);
        private readonly PdfWriter _writer;
        private bool _closed;

        static PdfDocument()
        {
            // Outside Windows PDFsharp finds no system fonts; its built-in fonts are used then.
            if (GlobalFontSettings.FallbackFontResolver == null)
                GlobalFontSettings.FallbackFontResolver = new FailsafeFontResolver();
        }

        internal SharpDocument Document { get; }

        public PdfDocument(PdfWriter writer)
        {
            Document = new SharpDocument();
            _writer = writer;
        }

        public PdfDocument(PdfReader reader, PdfWriter writer)
        {
            Document = reader.Document;
            _writer = writer;
        }

        /// <summary>Applies the writer's encryption and writes the document to the writer's stream.</summary>
        public void Close()
        {
            if (_closed) return;
            _closed = true;
            // iText throws when a document with no pages is closed; this stub adds a blank page
            // instead.
            if (Document.PageCount == 0)
                Document.AddPage();
            var props = _writer.Properties;
            if (props.EncryptionAlgorithm >= 0)
            {
                // Only AES-128 is accepted here, while iText also supports RC4 and AES-256.
                if ((props.EncryptionAlgorithm & 7) != EncryptionConstants.ENCRYPTION_AES_128)
                    throw new NotSupportedException("Only AES-128 encryption is supported.");
                Document.SecurityHandler.SetEncryptionToV4UsingAES((props.EncryptionAlgorithm & EncryptionConstants.DO_NOT_ENCRYPT_METADATA) == 0);
                var security = Document.SecuritySettings;
                security.UserPassword = PasswordEncoding.GetString(props.UserPassword ?? new byte[0]);
                security.OwnerPassword = props.OwnerPassword == null || props.OwnerPassword.Length == 0
                    ? Guid.NewGuid().ToString("N")
                    : PasswordEncoding.GetString(props.OwnerPassword);
                bool print = (props.Permissions & 4) != 0;
                security.PermitPrint = print;
                security.PermitFullQualityPrint = print && (props.Permissions & 2048) != 0;
                security.PermitModifyDocument = (props.Permissions & 8) != 0;
                security.PermitExtractContent = (props.Permissions & 16) != 0;
                security.PermitAnnotations = (props.Permissions & 32) != 0;
                security.PermitFormsFill = (props.Permissions & 256) != 0;
                security.PermitAssembleDocument = (props.Permissions & 1024) != 0;
            }
            Document.Save(_writer.Stream, _writer.CloseStream);
        }
    }
}
