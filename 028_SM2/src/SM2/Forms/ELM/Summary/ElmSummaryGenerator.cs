/*
 * Builds the HTML overview for one salary declaration from its serialized XML.
 * ElmSendSummaryGenerator deserializes the XML into a DeclareSalaryRequest and stores it in
 * _model. It then creates one domain generator per selected flag, passes each the same model and
 * joins their HTML fragments under a title. Each domain generator derives from
 * SummaryGeneratorBase, supplies a person filter and a salary selector, and turns the employees
 * and salaries it gets back into label/value tables. The cross-border and FAK generators emit one
 * table per canton, while AHV emits a single table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Commons;
using NLog;
using Payroll.Serializers;
using Payroll.Serializers.API;
using Payroll.Serializers.Enums;
using Payroll.Brirelio.Model;
using Payroll.Brirelio.ModelBuilder;

namespace SM2.Forms.ELM.Summary
{
    /// <summary>
    /// Summarises cross-border salaries, grouped by the tax-at-source canton of each salary entry,
    /// with one heading and four-row table per canton.
    /// </summary>
    internal class XBorderSummaryGenerator : SummaryGeneratorBase<TaxCrossborderSalaryType>
    {
        public XBorderSummaryGenerator(DeclareSalaryRequest model)
            : base(model)
        {
        }

        private static string DomainTitle => Properties.Resources.XBorderSummaryGenerator_DomainTitle_Grenzgänger;

        private static string AnzahlMitarbeiter => Properties.Resources.AhvSummaryGenerator_AnzahlMitarbeiter_Anzahl_Mitarbeiter;

        private static string QSTBeträge => Properties.Resources.XBorderSummaryGenerator_QSTBeträge_QST_Beträge;

        private static string AHVBeträge => Properties.Resources.XBorderSummaryGenerator_AHVBeträge_AHV_Beträge;

        private static string BVGBeträge => Properties.Resources.XBorderSummaryGenerator_BVGBeträge_BVG_Beträge;

        /// <summary>
        /// Picks out persons with at least one cross-border salary entry; the base class uses this
        /// to produce GetRelevantEmployees.
        /// </summary>
        protected override Func<PersonType, bool> PersonFilter() => x => x.TaxCrossborderSalaries.IsNotNullOrEmpty();

        /// <summary>
        /// Flattens a person's cross-border entries into the list that GetRelevantSalaries draws
        /// from.
        /// </summary>
        protected override Func<PersonType, List<TaxCrossborderSalaryType>> SalarySelector() => x => x.TaxCrossborderSalaries.ToList();

        public override string Render()
        {
            // Both results may be null, so every query below uses ?. with a zero or empty
            // fallback.
            var relevantEmployees = GetRelevantEmployees();
            var relevantSalaries = GetRelevantSalaries();
            // Distinct keeps the order of first appearance, so canton tables come out in the order
            // the cantons first occur among the salaries. With no salaries the list is empty and
            // Render returns an empty string.
            var cantons = relevantSalaries?.Select(x => x.TaxAtSourceCanton).Distinct().ToList() ?? new List<CantonAddressType>();

            // business calculation per domain and canton
            var numberOfEmployeesPerCanton = new Dictionary<CantonAddressType, int>();
            foreach (var canton in cantons)
            {
                // An employee is counted in every canton where any of their entries falls. For
                // example, A has entries in ZH and BE and B only in ZH, giving ZH=2 and BE=1, so
                // the counts can add up to more than the number of employees.
                numberOfEmployeesPerCanton[canton] =
                    relevantEmployees?.Count(x => x.TaxCrossborderSalaries.Any(s => s.TaxAtSourceCanton == canton)) ?? 0;
            }

            var ahvAmounts = new Dictionary<CantonAddressType, decimal>();
            foreach (var canton in cantons)
            {
                // Only entries whose Specified flag is set are added, so an unset AHV contribution
                // adds nothing instead of its default value. Every canton gets a key, even when
                // the sum is zero.
                ahvAmounts[canton] =
                    relevantSalaries?.Where(s => s.TaxAtSourceCanton == canton && s.AHVALVNBUVAVSACAANPContributionSpecified)
                        .Sum(x => x.AHVALVNBUVAVSACAANPContribution) ?? decimal.Zero;
            }

            // Same pattern as the AHV sums, using the regular BVG contribution and its Specified
            // flag.
            var bvgAmounts = new Dictionary<CantonAddressType, decimal>();
            foreach (var canton in cantons)
            {
                bvgAmounts[canton] =
                    relevantSalaries?.Where(s => s.TaxAtSourceCanton == canton && s.BVGLPPContributionRegularSpecified)
                        .Sum(x => x.BVGLPPContributionRegular) ?? decimal.Zero;
            }

            // The deduction at source amounts are shown in the QST row of the table.
            var deductionAtSourceAmounts = new Dictionary<CantonAddressType, decimal>();
            foreach (var canton in cantons)
            {
                deductionAtSourceAmounts[canton] =
                    relevantSalaries?.Where(s => s.TaxAtSourceCanton == canton && s.DeductionAtSourceSpecified)
                        .Sum(x => x.DeductionAtSource) ?? decimal.Zero;
            }

            // build html table
            var htmlDiv = new StringBuilder();

            // Every dictionary above was filled for exactly these cantons, so the indexers in this
            // loop always find their key.
            foreach (var canton in cantons)
            {
                htmlDiv.AppendLine($"<h4>{DomainTitle} {canton}</h4>");
                // N2 gives two decimals with group separators from the current culture, for
                // example 1234.5 becomes 1,234.50 under en-US.
                var table = AddTable()
                            .AddRow(new HtmlUtils.HtmlRow()
                                        .AddCell(new HtmlUtils.HtmlCell(AnzahlMitarbeiter, CssClassTdLabel))
                                        .AddCell(new HtmlUtils.HtmlCell(numberOfEmployeesPerCanton[canton].ToString(), CssClassTdValue)))
                            .AddRow(new HtmlUtils.HtmlRow()
                                        .AddCell(new HtmlUtils.HtmlCell(QSTBeträge, CssClassTdLabel))
                                        .AddCell(new HtmlUtils.HtmlCell($"{deductionAtSourceAmounts[canton]:N2}", CssClassTdValue)))
                            .AddRow(new HtmlUtils.HtmlRow()
                                        .AddCell(new HtmlUtils.HtmlCell(AHVBeträge, CssClassTdLabel))
                                        .AddCell(new HtmlUtils.HtmlCell($"{ahvAmounts[canton]:N2}", CssClassTdValue)))
                            .AddRow(new HtmlUtils.HtmlRow()
                                        .AddCell(new HtmlUtils.HtmlCell(BVGBeträge, CssClassTdLabel))
                                        .AddCell(new HtmlUtils.HtmlCell($"{bvgAmounts[canton]:N2}", CssClassTdValue)));
                htmlDiv.AppendLine(table.Render());
            }

            return htmlDiv.ToString();
        }
    }

    /// <summary>
    /// Summarises family allowance (FAK) salaries per workplace canton, using the same collect, sum
    /// per canton and render steps as the cross-border generator, but with only two rows.
    /// </summary>
    internal class FakSummaryGenerator : SummaryGeneratorBase<FAKCAFSalaryType>
    {
        public FakSummaryGenerator(DeclareSalaryRequest model)
            : base(model)
        {
        }

        private static string DomainTitle => Properties.Resources.FakSummaryGenerator_DomainTitle_FAK;

        /// <summary>
        /// Uses the AHV generator's resource for the employee-count label.
        /// </summary>
        private static string AnzahlMitarbeiter => Properties.Resources.AhvSummaryGenerator_AnzahlMitarbeiter_Anzahl_Mitarbeiter;

        private static string FAKBeiträge => Properties.Resources.FakSummaryGenerator_FAKBeiträge_FAK_Beiträge;

        protected override Func<PersonType, bool> PersonFilter() => x => x.FAKCAFSalaries.IsNotNullOrEmpty();

        protected override Func<PersonType, List<FAKCAFSalaryType>> SalarySelector() => x => x.FAKCAFSalaries.ToList();

        public override string Render()
        {
            var relevantEmployees = GetRelevantEmployees();
            var relevantSalaries = GetRelevantSalaries();
            // Groups by the workplace canton of each entry, not by tax-at-source canton. Empty or
            // null salaries give no cantons and an empty result.
            var cantons = relevantSalaries?.Select(x => x.FAKCAFWorkplaceCanton).Distinct().ToList() ?? new List<CantonAddressType>();

            // business calculation per domain and canton
            var numberOfEmployeesPerCanton = new Dictionary<CantonAddressType, int>();
            foreach (var canton in cantons)
            {
                // A person with entries in several cantons is counted once in each of them.
                numberOfEmployeesPerCanton[canton] =
                    relevantEmployees?.Count(x => x.FAKCAFSalaries.Any(s => s.FAKCAFWorkplaceCanton == canton)) ?? 0;
            }

            var FAKCAFContributorySalaryAmounts = new Dictionary<CantonAddressType, decimal>();
            foreach (var canton in cantons)
            {
                // Unlike the cross-border sums, this checks no Specified flag, so every entry in
                // the canton adds its contributory salary. For example, 3000 and 4500 in ZH give
                // 7,500.00.
                FAKCAFContributorySalaryAmounts[canton] =
                    relevantSalaries?.Where(s => s.FAKCAFWorkplaceCanton == canton)
                        .Sum(x => x.FAKCAFContributorySalary) ?? decimal.Zero;
            }

            // build html table
            var htmlDiv = new StringBuilder();

            foreach (var canton in cantons)
            {
                htmlDiv.AppendLine($"<h4>{DomainTitle} {canton}</h4>");
                var table = AddTable()
                            .AddRow(new HtmlUtils.HtmlRow()
                                        .AddCell(new HtmlUtils.HtmlCell(AnzahlMitarbeiter, CssClassTdLabel))
                                        .AddCell(new HtmlUtils.HtmlCell(numberOfEmployeesPerCanton[canton].ToString(), CssClassTdValue)))
                            .AddRow(new HtmlUtils.HtmlRow()
                                        .AddCell(new HtmlUtils.HtmlCell(FAKBeiträge, CssClassTdLabel))
                                        .AddCell(new HtmlUtils.HtmlCell($"{FAKCAFContributorySalaryAmounts[canton]:N2}", CssClassTdValue)));
                htmlDiv.AppendLine(table.Render());
            }

            return htmlDiv.ToString();
        }
    }

    /// <summary>
    /// Entry point for the overview. Construct it with the parameters, the XML and the button flag,
    /// then call Generate, which fills _model before any domain is rendered.
    /// </summary>
    internal class ElmSendSummaryGenerator
    {
        private readonly IPayrollStringSerializer<DeclareSalaryRequest> _serializer;
        private readonly BrirelioXmlInputParams _inputParams;
        private readonly bool _showViewXmlButton;
        private readonly string _xml;

        /// <summary>
        /// Set only by Generate and then read by GetDomains. It stays null when the XML is null or
        /// empty.
        /// </summary>
        private DeclareSalaryRequest _model;

        public ElmSendSummaryGenerator(BrirelioXmlInputParams inputParams, string xml, bool showViewXmlButton)
        {
            _inputParams = inputParams;
            // The XML must be in the DataContract format this serializer reads, otherwise
            // Deserialize throws and Generate shows the error page.
            _serializer = PayrollStringSerializerFactory.Create<DeclareSalaryRequest>(SerializerType.DataContract);
            _showViewXmlButton = showViewXmlButton;
            _xml = xml;
        }

        /// <summary>
        /// An expression-bodied property, so the resource is looked up again on every access.
        /// </summary>
        private static string Title => Properties.Resources.ElmSendSummaryGenerator_Title_ELM_Übermittlung;

        /// <summary>
        /// Unlike Title, this is a plain static field, so the resource string is read once when the
        /// type is first used and then kept.
        /// </summary>
        private static string ViewXML = Properties.Resources.ElmSendSummaryGenerator_ViewXML_XML_anschauen;

        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        public string Generate()
        {
            // deserialize the model
            try
            {
                // Null or empty XML skips deserialization, which leaves _model null.
                if (_xml.IsNotNullOrEmpty())
                {
                    _model = _serializer.Deserialize(_xml);
                }
            }
            catch (Exception ex)
            {
                // Any deserialization failure is logged and turned into a generic error page
                // instead of being passed to the caller.
                Logger.Error(ex);
                return RenderError(Properties.Resources.ElmSendSummaryGenerator_Generate_Ein_Unbekannte_Fehler_ist_aufgetreten);
            }

            // No model means nothing to summarise, so the caller gets an empty string instead of
            // an HTML page.
            if (_model == null)
            {
                return string.Empty;
            }


            var htmlBody = new HtmlUtils.HtmlBody();
            // Rendered up front so it can be joined with the label text in the button panel.
            var viewXml = new HtmlUtils.HtmlImage("FileCode", "xmlView", "xmlbutton").Render();
            // The container holds the title div, the domain fragments and, only when
            // _showViewXmlButton is true, the button panel. The flag is passed to AddDiv, which
            // decides whether that div is added.
            var htmlRoot = new HtmlUtils.HtmlDiv("container")
                                        .AddDiv(new HtmlUtils.HtmlDiv("title").AddContent(RenderTitle()))
                                        .AddDiv(new HtmlUtils.HtmlDiv().AddContent(RenderDomains()))
                                        .AddDiv(new HtmlUtils.HtmlDiv("buttonPanel", "xmlView").AddContent(viewXml + " " + ViewXML), _showViewXmlButton);

            htmlBody.AddDiv(htmlRoot);
            return htmlBody.Render();
        }

        private string RenderTitle()
        {
            // Uses the end of the reporting period, and MMM yyyy follows the current culture, for
            // example "Mar 2024" under en-US.
            var title = $"{Title} {_inputParams.Date.End:MMM yyyy}";
            if (_inputParams.Is4Test)
            {
                // The test suffix is appended directly to the title, so any spacing must come from
                // the resource string itself.
                title += Properties.Resources.ElmSendSummaryGenerator_RenderTitle___Testmeldung_;
            }

            return title;
        }

        private string RenderError(string error)
        {
            return new HtmlUtils.HtmlBody()
                                .AddDiv(new HtmlUtils.HtmlDiv("container")
                                            .AddContent(error))
                                .Render();
        }

        private string RenderDomains()
        {
            var sb = new StringBuilder();
            var renderedDomains = GetDomains();
            // Each fragment goes on its own line, in the order GetDomains returns them.
            foreach (var domain in renderedDomains)
            {
                sb.AppendLine(domain);
            }


            return sb.ToString();
        }

        private List<string> GetDomains()
        {
            // Domains are added in this fixed order no matter how they were selected. Each
            // generator is built fresh around the shared model, and an unselected domain adds
            // nothing.
            var result = new List<string>();
            if (_inputParams.IsAHVSelected) { result.Add(new AhvSummaryGenerator(_model).Render()); }

            if (_inputParams.IsCrossBorderSelected) { result.Add(new XBorderSummaryGenerator(_model).Render()); }

            if (_inputParams.IsBVGSelected)
            {
                result.Add(new BvgSummaryGenerator(_model).Render());
            }

            if (_inputParams.IsFAKSelected)
            {
                result.Add(new FakSummaryGenerator(_model).Render());
            }

            if (_inputParams.IsKTGSelected)
            {
                result.Add(new KtgSummaryGenerator(_model).Render());
            }

            if (_inputParams.IsQSTSelected) { result.Add(new QstSummaryGenerator(_model).Render()); }

            if (_inputParams.IsStatisticSelected) { result.Add(new StatistikSummaryGenerator(_model).Render()); }

            if (_inputParams.IsSteuerSelected) { result.Add(new SalaryCertificateSummaryGenerator(_model).Render()); }

            if (_inputParams.IsUVGSelected)
            {
                result.Add(new UvgSummaryGenerator(_model).Render());
            }

            if (_inputParams.IsUVGZSelected)
            {
                result.Add(new UvgzSummaryGenerator(_model).Render());
            }

            return result;
        }
    }

    /// <summary>
    /// Summarises AHV/ALV salaries as a single table across all cantons: the employee count and six
    /// summed amounts.
    /// </summary>
    internal class AhvSummaryGenerator : SummaryGeneratorBase<AHVAVSSalaryType>
    {
        public AhvSummaryGenerator(DeclareSalaryRequest model)
            : base(model)
        {
        }

        private static string DomainTitle => Properties.Resources.AhvSummaryGenerator_DomainTitle_AHV;

        private static string AnzahlMitarbeiter => Properties.Resources.AhvSummaryGenerator_AnzahlMitarbeiter_Anzahl_Mitarbeiter;

        private static string AhvLohn => Properties.Resources.AhvSummaryGenerator_AhvLohn_AHV_Lohn;

        private static string AhvFrei => Properties.Resources.AhvSummaryGenerator_AhvFrei_AHV_Lohn__Frei_;

        private static string AhvBase => Properties.Resources.AhvSummaryGenerator_AhvBase_AHV_Basis;

        private static string AlvLohn => Properties.Resources.AhvSummaryGenerator_AlvLohn_ALV_Lohn;

        private static string AlvFrei => Properties.Resources.AhvSummaryGenerator_AlvFrei_ALV_Lohn__Frei_;

        private static string AlvzLohn => Properties.Resources.AhvSummaryGenerator_AlvzLohn_ALVZ_Lohn;

        /// <summary>
        /// Keeps persons with at least one AHV salary entry.
        /// </summary>
        protected override Func<PersonType, bool> PersonFilter() => x => x.AHVAVSSalaries.IsNotNullOrEmpty();

        protected override Func<PersonType, List<AHVAVSSalaryType>> SalarySelector() => x => x.AHVAVSSalaries.ToList();

        public override string Render()
        {
            var relevantEmployees = GetRelevantEmployees();
            var relevantSalaries = GetRelevantSalaries();

            // business calculation per domain.
            var numberOfEmployees = relevantEmployees?.Count() ?? 0;
            // Each total adds up the field over all relevant entries. A null salary list gives
            // zero for every total, and no Specified flags are checked here.
            var ahvLohn = relevantSalaries?.Sum(x => x.AHVAVSIncome) ?? decimal.Zero;
            var ahvFrei = relevantSalaries?.Sum(x => x.AHVAVSOpen) ?? decimal.Zero;
            var ahvBasis = relevantSalaries?.Sum(x => x.AHVAVSBaseSalary) ?? decimal.Zero;
            var alvLohn = relevantSalaries?.Sum(x => x.ALVACIncome) ?? decimal.Zero;
            var alvFrei = relevantSalaries?.Sum(x => x.ALVACOpen) ?? decimal.Zero;
            var alvzLohn = relevantSalaries?.Sum(x => x.ALVZACSIncome) ?? decimal.Zero;

            // build html table
            var htmlDiv = new StringBuilder();

            // The heading and table are always emitted, even when every value is zero, unlike the
            // per-canton generators, which then emit nothing.
            htmlDiv.AppendLine($"<h4>{DomainTitle}</h4>");
            var table = AddTable()
                        .AddRow(new HtmlUtils.HtmlRow()
                                    .AddCell(new HtmlUtils.HtmlCell(AnzahlMitarbeiter, CssClassTdLabel))
                                    .AddCell(new HtmlUtils.HtmlCell(numberOfEmployees.ToString(), CssClassTdValue)))
                        .AddRow(new HtmlUtils.HtmlRow()
                                    .AddCell(new HtmlUtils.HtmlCell(AhvLohn, CssClassTdLabel))
                                    .AddCell(new HtmlUtils.HtmlCell($"{ahvLohn:N2}", CssClassTdValue)))
                        .AddRow(new HtmlUtils.HtmlRow()
                                    .AddCell(new HtmlUtils.HtmlCell(AhvFrei, CssClassTdLabel))
                                    .AddCell(new HtmlUtils.HtmlCell($"{ahvFrei:N2}", CssClassTdValue)))
                        .AddRow(new HtmlUtils.HtmlRow()
                                    .AddCell(new HtmlUtils.HtmlCell(AhvBase, CssClassTdLabel))
                                    .AddCell(new HtmlUtils.HtmlCell($"{ahvBasis:N2}", CssClassTdValue)))
                        .AddRow(new HtmlUtils.HtmlRow()
                                    .AddCell(new HtmlUtils.HtmlCell(AlvLohn, CssClassTdLabel))
                                    .AddCell(new HtmlUtils.HtmlCell($"{alvLohn:N2}", CssClassTdValue)))
                        .AddRow(new HtmlUtils.HtmlRow()
                                    .AddCell(new HtmlUtils.HtmlCell(AlvFrei, CssClassTdLabel))
                                    .AddCell(new HtmlUtils.HtmlCell($"{alvFrei:N2}", CssClassTdValue)))
                        .AddRow(new HtmlUtils.HtmlRow()
                                    .AddCell(new HtmlUtils.HtmlCell(AlvzLohn, CssClassTdLabel))
                                    .AddCell(new HtmlUtils.HtmlCell($"{alvzLohn:N2}", CssClassTdValue)));
            htmlDiv.AppendLine(table.Render());
            return htmlDiv.ToString();
        }
    }
}
