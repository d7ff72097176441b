/*
 * Loads locality records from a CSV source once, then serves them from memory until they are
 * cleared. A URL, a file path or a byte array is set through chained setters. Get uses the first
 * of these that is set, in that order, opens it as a stream and hands it to ReadExcel. ReadExcel
 * parses the stream with its first row as the header and appends one record per remaining row to
 * the shared list. Get returns that list directly and Reset empties it.
 */
using MunicipalityService.API;
using MunicipalityService.Properties;

namespace MunicipalityService
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Net;
    using System.IO;
    using ExcelDataReader;
    using NLog;

    class MunicipalityService : IMunicipalityService
    {
        /// <summary>
        /// Shared cache: ReadExcel fills it, Get returns this same instance, and Reset empties it,
        /// so Reset also clears any list a caller still holds.
        /// </summary>
        private readonly List<IMunicipality> _municipalities = new List<IMunicipality>();
        /// <summary>
        /// Columns are read by position, so the header names are ignored and the order must be
        /// place name, postal code, municipality, BFS number, canton.
        /// </summary>
        private const int Ortschaft_Index = 0;
        private const int PLZ_Index = 1;
        private const int Gemeindename_Index = 2;
        private const int BFSNr_Index = 3;
        private const int Kantonskürzel_Index = 4;
        private string _url;
        private string _localPath;
        private byte[] _localFile;

        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();


        /// <summary>
        /// Each setter stores one source and returns this so calls can chain. Setting another
        /// source leaves earlier ones in place, and Get's order decides which one is used.
        /// </summary>
        public MunicipalityService File(byte[] file)
        {
            _localFile = file;
            return this;
        }
        public MunicipalityService File(string path)
        {
            _localPath = path;
            return this;
        }

        public MunicipalityService Url(string url)
        {
            _url = url;
            return this;
        }

        public void Reset()
        {
            _municipalities.Clear();
        }

        public List<IMunicipality> Get()
        {
            Logger.Debug("Get municipalities called");
            // A non-empty cache skips loading, so a source set later takes effect only after
            // Reset. An empty cache always leads to a fresh load.
            if (_municipalities != null && _municipalities.Count > 0)
            {
                Logger.Debug("Municipalities already loaded, get them back");
                return _municipalities;
            }

            if (!string.IsNullOrEmpty(_url))
            {
                Logger.Debug("Opening url:" + _url);
                var request = (HttpWebRequest)WebRequest.Create(_url);
                using (var responseStream = request.GetResponse().GetResponseStream())
                {
                    using(var responseMemory = new MemoryStream())
                    {
                        if (responseStream != null)
                        {
                            responseStream.CopyTo(responseMemory);
                            // CopyTo leaves the position at the end, so without rewinding the
                            // reader would see no data.
                            responseMemory.Seek(0, SeekOrigin.Begin);
                            ReadExcel(responseMemory);
                        }
                        else
                        {
                            Logger.Error("No response from:"+ _url);
                        }
                    }
                }
            }
            else if (!string.IsNullOrEmpty(_localPath))
            {
                Logger.Debug("Opening file:" + _localPath);
                using (var excelStream = new FileStream(_localPath, FileMode.Open, FileAccess.Read))
                {
                    ReadExcel(excelStream);
                }
            }
            else if (_localFile != null)
            {
                Logger.Debug("Opening file from byte[]");
                using (var excelStream = new MemoryStream(_localFile))
                {
                    ReadExcel(excelStream);
                }
            }
            else
            {
                // Reached only when no source is set: the URL and path are null or empty and there
                // is no byte array.
                throw new Exception("Neither URL or local path were defined");
            }

            Logger.Debug($"Converted {_municipalities?.Count} Municipalities");
            return _municipalities;
        }

        void ReadExcel(Stream stream)
        {
            // The stream is parsed as CSV, whatever the method name suggests.
            using (var reader = ExcelReaderFactory.CreateCsvReader(stream))
            {
                var results = reader.AsDataSet(new ExcelDataSetConfiguration
                {
                    ConfigureDataTable = (tableReader) => new ExcelDataTableConfiguration
                    {
                        UseHeaderRow = true
                    }
                });

                var table = results.Tables[0];

                // The header row is not counted as data, so a file holding only the header counts
                // as empty and throws, leaving the cache empty.
                if (table == null || table.Rows.Count == 0)
                {
                    throw new Exception(Resources.MunicipalityService_Get_Keine_Daten_gefunden_im_Excel_sheet);
                }
                Logger.Debug($"Excel rows count: {table.Rows.Count}");

                foreach (DataRow row in table.Rows)
                {


                    // For a row A,1000,B,5,XY this adds PLZ 1000, BFSNr 5, place A, municipality B
                    // and canton XY. A name cell that is not a string, or a number cell that does
                    // not convert to int, throws.
                    _municipalities?.Add(new Municipality
                    {
                        Gemeindename = (string)row[Gemeindename_Index],
                        BFSNr = Convert.ToInt32(row[BFSNr_Index]),
                        PLZ = Convert.ToInt32(row[PLZ_Index]),
                        Ortschaftsname = (string)row[Ortschaft_Index],
                        Kantonskürzel = (string)row[Kantonskürzel_Index]
                    });

                }



            }
        }
    }
}
