/*
 * Compresses data in two ways. WriteZipArchiv packs a list of files into one zip archive on disk
 * with SharpZipLib, and Zip and Unzip turn a string into gzip bytes and back through UTF-8. Both
 * paths stream through fixed 4096-byte buffers, and the gzip pair shares CopyTo.
 */
using System;
using System.Collections.Generic;
using System.IO;
using ICSharpCode.SharpZipLib.Zip;
using NLog;

namespace Commons
{
    public class ZipUtils
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Writes Zip-Archive using the sharpziplib nuget.
        /// </summary>
        public static bool WriteZipArchiv(string zipFile, List<string> files)
        {
            Logger.Debug($"Start compressing {files.Count} files into {zipFile}");
            // The method returns true only when every file was written. Any exception, such as a
            // missing input file, is logged and makes the result false instead of propagating.
            var returnValue = true;
            try
            {
                // File.Create overwrites an existing archive at zipFile.
                using (var archive = File.Create(zipFile))
                    using (var zipStream = new ZipOutputStream(archive))
                    {
                        zipStream.SetLevel(9); //0-9, 9 being the highest level of compression
                        var data = new byte[4096];
                        foreach (var file in files)
                        {
                            // Entries use only the file name, so folder structure is dropped.
                            // Every entry is stamped with the current time rather than the time of
                            // its source file.
                            var newEntry = new ZipEntry(Path.GetFileName(file))
                            {
                                DateTime = DateTime.Now
                            };
                            zipStream.PutNextEntry(newEntry);

                            using (var fileStream = File.OpenRead(file))
                            {
                                int sourceBytes;
                                do
                                {
                                    sourceBytes = fileStream.Read(data, 0, data.Length);
                                    zipStream.Write(data, 0, sourceBytes);
                                } while (sourceBytes > 0);
                            }
                        }
                    }
                Logger.Debug($"Archive {zipFile} sucessfully written");
            }
            catch (Exception ex)
            {
                Logger.Error($"Error compressing files into {zipFile}: {ex.Message}");
                returnValue = false;
            }
            return returnValue;
        }

        public static byte[] Zip(string str)
        {
            var bytes = System.Text.Encoding.UTF8.GetBytes(str);

            using (var msi = new MemoryStream(bytes))
            using (var mso = new MemoryStream())
            {
                // gs has its own inner using because it must be disposed before ToArray, which
                // flushes its final block and trailer into mso.
                using (var gs = new System.IO.Compression.GZipStream(mso, System.IO.Compression.CompressionMode.Compress))
                {
                    CopyTo(msi, gs);
                }

                // Disposing gs also closed mso, and MemoryStream.ToArray still works on a closed
                // stream.
                return mso.ToArray();
            }
        }

        public static string Unzip(byte[] bytes)
        {
            using (MemoryStream msi = new MemoryStream(bytes))
            using (MemoryStream mso = new MemoryStream())
            {
                using (var gs = new System.IO.Compression.GZipStream(msi, System.IO.Compression.CompressionMode.Decompress))
                {
                    CopyTo(gs, mso);
                }

                // Input that is not gzip data makes GZipStream throw while reading, and nothing
                // here catches it.
                return System.Text.Encoding.UTF8.GetString(mso.ToArray());
            }
        }

        /// <summary>
        /// Copies until Read returns 0, each time writing only the count actually read.
        /// </summary>
        private static void CopyTo(Stream src, Stream dest)
        {
            byte[] bytes = new byte[4096];

            int cnt;

            while ((cnt = src.Read(bytes, 0, bytes.Length)) != 0)
            {
                dest.Write(bytes, 0, cnt);
            }
        }
    }
}
