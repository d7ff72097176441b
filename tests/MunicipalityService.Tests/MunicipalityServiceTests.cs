/*
 * Checks that the local municipality service reads a semicolon-separated file with a header row
 * into a list of records. It also checks that a file holding only the header ends in an exception
 * with a fixed message. Each test writes its CSV text to a new, uniquely named file in the temp
 * folder.
 */
using System;
using System.IO;
using System.Text;
using MunicipalityService;
using Xunit;

namespace MunicipalityService.Tests
{
    public class MunicipalityServiceTests
    {
        private static string WriteCsv(string text)
        {
            // The GUID in the name keeps tests from sharing a file.
            var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".csv");
            File.WriteAllText(path, text, Encoding.UTF8);
            return path;
        }

        [Fact]
        public void Get_ReadsMunicipalitiesFromCsvFile()
        {
            // The header row is not returned as data: two data rows give a count of two, and the
            // PLZ4 and BFS-Nr columns come back as numbers.
            var path = WriteCsv("Ortschaftsname;PLZ4;Gemeindename;BFS-Nr;Kantonskürzel\r\n" +
                                "Zürich;8001;Zürich;261;ZH\r\n" +
                                "Bern;3011;Bern;351;BE\r\n");

            var list = MunicipalityServiceProvider.MunicipalityServiceLocal(path).Get();

            Assert.Equal(2, list.Count);
            Assert.Equal("Zürich", list[0].Ortschaftsname);
            Assert.Equal(8001, list[0].PLZ);
            Assert.Equal(261, list[0].BFSNr);
            Assert.Equal("BE", list[1].Kantonskürzel);
            Assert.Equal("Bern", list[1].Gemeindename);
        }

        [Fact]
        public void Get_HeaderOnlyFile_ThrowsNoData()
        {
            var path = WriteCsv("Ortschaftsname;PLZ4;Gemeindename;BFS-Nr;Kantonskürzel\r\n");

            // Assert.Throws requires the exact type Exception, not a subclass of it.
            var ex = Assert.Throws<Exception>(() => MunicipalityServiceProvider.MunicipalityServiceLocal(path).Get());

            Assert.Equal("Keine Daten gefunden im Excel-Sheet", ex.Message);
        }
    }
}
