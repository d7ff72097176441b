/*
 * Imports bank master records from a URL. The click handler downloads the text and splits it into
 * lines. Each line becomes a model through the importer's chunk mappings, and filtered lines and
 * duplicate BC numbers are dropped. The remaining list goes to the clearing DAO to update or
 * insert, while the progress bar advances on each callback. All of this runs on the UI thread
 * inside the click handler, and the form closes once the success message is confirmed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;
using SM2.BIZ;
using SM2.BIZ.Model.API;
using SM2.BIZ.Model;
using CommonsUI;
using Commons;
using SM2.BIZ.ioc;
using NLog;
using SM2.Properties;

namespace SM2.Forms
{
    public partial class XtraFormBankImport : DevExpress.XtraEditors.XtraForm
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        private readonly Clearing _clearingDao = new Clearing();

        private readonly BankenstammImporter _importer = new BankenstammImporter();

        private readonly ParamConfig _paramConfig = Bootstrapper.GetInstance<ParamConfig>();

        private readonly CommonsUI.Controllers.MouseScrollController _mouseController;

        public XtraFormBankImport()
        {
            InitializeComponent();
            _mouseController = new CommonsUI.Controllers.MouseScrollController(this);
            // Pre-fills the URL box with the stored Bankenstamm URL parameter; the user may edit
            // it before importing.
            textEditUrl.Text = _paramConfig.GetParam(ParamConfig.Bankenstamm_URL_Key);
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            var url = textEditUrl.Text;
            progressBarControlOverall.Properties.Step = 1;
            progressBarControlOverall.EditValue = 0;

            try
            {
                Logger.Debug("Importing bankenstaemme from " + url);
                // The whole response is read before conversion starts, so a network failure lands
                // in the catch below before anything reaches UpdateOrInsert.
                var lines = ReadFromUrl(url, Encoding.Default).ToList();
                Logger.Debug($"Found {lines.Count} bankenstaemme to be imported");
                var items = Convert(lines);
                // Each callback sets the bar's maximum to max and advances it one step.
                _clearingDao.UpdateOrInsert(items, (max, i) =>
                {
                    OverallProgressStep(max);
                });

                Logger.Debug($"{items.Count} bankenstaemme synchronisiert und gespeichert");
                if (DevExpress.XtraEditors.XtraMessageBox.Show(string.Format(SM2.Properties.Resources.XtraFormBankImport_simpleButton1_Click___0__Bankenstaemme_wurden_erfolgreich_importiert, items.Count),
                        "Info", MessageBoxButtons.OK,
                        MessageBoxIcon.Information) == DialogResult.OK)
                {
                    Close();
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex, "Fehler beim Lesen der Datei: " + url + ex.Message);
                NotificationHandler.ShowError(this, string.Format(Resources.XtraFormBankImport_simpleButton1_Click_Fehler_beimLesen_der_Datei___0___1_, url, ex.Message));
            }
            finally
            {
                simpleButton1.Enabled = true;
            }
        }

        private void OverallProgressStep(int max)
        {
            progressBarControlOverall.Properties.Maximum = max;
            progressBarControlOverall.PerformStep();
            // Update repaints the bar at once, because the import blocks the UI thread and normal
            // paint messages would wait until it ends.
            progressBarControlOverall.Update();
        }

        private IEnumerable<string> ReadFromUrl(string url, Encoding encoding)
        {
            using (Stream stream = new WebClient().OpenRead(url))
            {
                using (var streamReader = new StreamReader(stream, encoding))
                {
                    // The list is built inside the using blocks so the reader and stream can close
                    // when it returns. Splitting on the separate CR and LF characters with
                    // RemoveEmptyEntries also drops blank lines, e.g. "a\r\n\r\nb" gives two
                    // lines.
                    return
                        streamReader.ReadToEnd()
                            .Split(Environment.NewLine.ToCharArray(), StringSplitOptions.RemoveEmptyEntries)
                            .ToList();
                }
            }
        }

        private IBankenstammModel Convert(string line)
        {
            var mappings = _importer.GetMappedContent(line);
            // A true Filter result yields null, which the list overload of Convert discards.
            return Filter(mappings) ? null : new BankenstammModel(mappings);
        }

        /// <summary>
        /// Returns true to exclude a line: when the version field is not an integer, when it is
        /// above 2, or when the successor BC number equals the line's own BC number.
        /// </summary>
        private static bool Filter(IDictionary<ChunkType, string> mappings)
        {
            if (!int.TryParse(mappings[ChunkType.Version_Aenderung_Batch], out var version)) return true;
            if (version > 2) return true;
            return mappings[ChunkType.Nachfolge_BC_Nummer].Equals(mappings[ChunkType.Bankcode_Nummer]);
        }

        private List<IBankenstammModel> Convert(IEnumerable<string> lines)
        {
            Logger.Debug($"Start converting lines");
            var bankenstaemme = lines.Select(Convert).Where(bs => bs != null).ToList();

            var toBeRemoved = GetItemsToBeRemoved(GroupNonDistinctItems(bankenstaemme));

            // RemoveAll drops every model held in toBeRemoved, so each duplicated BC number keeps
            // only the entries GetItemsToBeRemoved did not pick.
            bankenstaemme.RemoveAll(a => toBeRemoved.Contains(a));
            Logger.Debug($"{bankenstaemme.Count} Bankenstaemme models created");
            return bankenstaemme;
        }

        private Dictionary<string, List<IBankenstammModel>> GroupNonDistinctItems(
            IEnumerable<IBankenstammModel> input)
        {
            // Only the models NonDistinct returns for AktuellBCNr are grouped, keyed by that
            // number.
            var nonDistinct = input.NonDistinct(a => a.AktuellBCNr);
            Logger.Debug($"Found {nonDistinct.Count()} bankenstaemme with non distinct bc nummer");

            return nonDistinct
                .GroupBy(u => u.AktuellBCNr)
                .Select(grp => new {GroupID = grp.Key, BankenStammList = grp.ToList()})
                .ToDictionary(g => g.GroupID, g => g.BankenStammList);
        }

        private static IEnumerable<IBankenstammModel> GetItemsToBeRemoved(Dictionary<string, List<IBankenstammModel>> groupedItems)
        {
            var toBeRemoved = new List<IBankenstammModel>();
            var firstDistinctItems = new List<IBankenstammModel>();
            // Example: a group with Bcart 1, 2 and 3 removes the 2 and 3 entries and keeps the 1.
            // A group whose entries all have Bcart 2 removes those with a non-blank BCNummerNeu
            // and keeps those without.
            foreach (var items in groupedItems)
            {
                // für bc nummern ohne unterscheidung bc-arten behalten wir immer denjenigen der gültig ist.
                firstDistinctItems =
                    (items.Value.FindAll(a => a.Bcart > 1).Count == items.Value.Count()
                        ? items.Value.Where(a => !string.IsNullOrWhiteSpace(a.BCNummerNeu))
                        : items.Value.Where(a => a.Bcart != 1)).ToList();
                if (firstDistinctItems.Any())
                {
                    Logger.Debug($"Found {firstDistinctItems.Count} Bankenstaemme with BC-Art > 1 for {items.Key} that must be filtered out");
                    toBeRemoved.AddRange(firstDistinctItems);
                }
            }
            return toBeRemoved;
        }
    }
}
