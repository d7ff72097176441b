/*
 * Presents a report as a tile with a title, subtitle, category, favourite flag and enabled state.
 * When a report is passed in, the constructor works out all of these from the ReportModel. It asks
 * the favourite service about the logged-in user of the current session. The button labels come
 * from the localized resources.
 */
using System;
using System.Collections.Generic;
using Commons.API.i18n;
using CommonsUI.API;
using SM2.BIZ;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.BIZ.Service;
using SM2.Properties;

namespace SM2.UIModel
{
    internal class ReportView : ITileView
    {
        /// <summary>
        /// This field initializer runs for both constructors, so even a default tile resolves the
        /// service from the container.
        /// </summary>
        private readonly ReportFavoritService _reportBookmarksService = Bootstrapper.GetInstance<ReportFavoritService>();

        /// <summary>
        /// A Brirelio report returns only its own label and skips the other checks. Otherwise the
        /// standard and legacy labels are joined with " | ", so a report with both gets two labels
        /// and one with neither gets an empty string.
        /// </summary>
        private readonly Func<ReportModel, string> SubtitleRenderer = (ReportModel _) =>
        {
            var list = new List<string>();
            if (_.IsBrirelioReport())
            {
                return Resources.ReportView_SubtitleRenderer_Brirelio;
            }

            // Orginalreport is a stored flag and is converted to bool; the same conversion sets
            // IsStandard.
            if (Convert.ToBoolean(_.Orginalreport))
            {
                list.Add(Resources.ReportView_SubtitleRenderer_Standard);
            }

            if (_.IsLegacyReport())
            {
                list.Add(Resources.ReportView_SubtitleRenderer_Alte_Auswertung);
            }

            return string.Join(" | ", list);
        };

        public ReportView()
        {
        }

        public ReportView(ReportModel model)
        {
            Report = model;
            Title = Report.GetReportname();
            SubTitle = SubtitleRenderer(model);
            SubCategory = model.SubCategory;
            // The favourite state depends on who is logged in, so SessionManager.Current must
            // already have a logged-in user.
            IsFavorite = _reportBookmarksService.IsFavorit(SessionManager.Current.LoggedInUser.Id, model);
            // Legacy reports are listed but disabled.
            Enabled = !model.IsLegacyReport();
            IsBrirelio = model.IsBrirelioReport();
            IsStandard = Convert.ToBoolean(model.Orginalreport);
        }

        public ReportModel Report { get; set; }
        public string Title { get; set; }
        public string SubCategory { get; set; }
        public string SubTitle { get; set; }
        public string Description { get; set; }
        public string IconName { get; set; }
        public bool IsFavorite { get; set; }
        public bool Enabled { get; set; }
        public bool IsBrirelio { get; set; }
        public bool IsStandard { get; set; }
        public string OpenLabel => Resources.ReportView_OpenLabel_Öffnen;
        public string EditLabel => Resources.ReportView_EditLabel_Bearbeiten;
        public string CopyLabel => Resources.ReportView_CopyLabel_Kopieren;
        public string DeleteLabel => Resources.ReportView_DeleteLabel_Löschen;
    }
}
