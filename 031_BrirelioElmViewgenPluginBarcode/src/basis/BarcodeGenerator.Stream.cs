/*
 * Barcode images of one person written into a stream instead of a directory: a zip archive with
 * one entry per image, named as GenerateBarcodeFiles names the files.
 */
using System.Drawing.Imaging;
using System.IO;
using ICSharpCode.SharpZipLib.Zip;
using Brirelio.Elm.Viewgen.Shared;

namespace Brirelio.Elm.Viewgen.Plugin.Barcode.basis
{
    public partial class BarcodeGenerator
    {
        /// <summary>
        /// Returns without writing anything, not even an empty archive, when GenerateBarcodeImages
        /// gives null.
        /// </summary>
        public virtual void GenerateBarcodeFiles(ViewgenDocument vd, int personIndex, Stream outputStream, string filePrefix, ImageFormat imageFormat, bool verbose)
        {
            BarcodeImages barcodeImages = GenerateBarcodeImages(vd, personIndex, verbose);
            if (barcodeImages == null)
            {
                return;
            }

            // The extension comes from the format's name, so ImageFormat.Png gives ".png".
            string extension = "." + imageFormat.ToString().ToLower();
            // IsStreamOwner false keeps outputStream open after the zip stream is disposed, and
            // the caller stays responsible for closing it.
            using (var zip = new ZipOutputStream(outputStream) { IsStreamOwner = false })
            {
                for (int i = 0; i < barcodeImages.TaxSalaryImages.Count; i++)
                {
                    // Salary images put their number in the third slot and 0 in the second. With
                    // prefix "bc", person 3 and i = 1, the page-1 entry is "bc_3_0_2_p1.png".
                    AddImage(zip, filePrefix + "_" + personIndex + "_0_" + (i + 1) + "_p1" + extension, barcodeImages.TaxSalaryImages[i].BildSeite1, imageFormat);
                    AddImage(zip, filePrefix + "_" + personIndex + "_0_" + (i + 1) + "_p2" + extension, barcodeImages.TaxSalaryImages[i].BildSeite2, imageFormat);
                }
                for (int i = 0; i < barcodeImages.TaxAnnuityImages.Count; i++)
                {
                    // Annuity images swap the slots, so the first annuity page 2 of person 3 is
                    // "bc_3_1_0_p2.png".
                    AddImage(zip, filePrefix + "_" + personIndex + "_" + (i + 1) + "_0_p1" + extension, barcodeImages.TaxAnnuityImages[i].BildSeite1, imageFormat);
                    AddImage(zip, filePrefix + "_" + personIndex + "_" + (i + 1) + "_0_p2" + extension, barcodeImages.TaxAnnuityImages[i].BildSeite2, imageFormat);
                }
                // Finish writes the archive's central directory, which makes the zip readable even
                // though the underlying stream stays open.
                zip.Finish();
            }
        }

        private static void AddImage(ZipOutputStream zip, string name, System.Drawing.Image image, ImageFormat imageFormat)
        {
            zip.PutNextEntry(new ZipEntry(name));
            // Each image is first encoded into a memory buffer and then copied into the current
            // entry, because Image.Save can need a seekable stream and the zip stream is not
            // seekable.
            using (var buffer = new MemoryStream())
            {
                image.Save(buffer, imageFormat);
                buffer.WriteTo(zip);
            }
            zip.CloseEntry();
        }
    }
}
