/*
 * The preview of a List & Label or ELM report: one tab per PDF handed in (a single report, or one document per
 * name), each shown in a PDF viewer, and a bar of export buttons. An export button hands its target and an empty
 * stream to the action the report dialog registered with AddAction, which writes the report in that format.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using combit.Reporting;
using CommonsUI.API;
using DevExpress.XtraEditors;
using DevExpress.XtraPdfViewer;

namespace SM2.UserControls
{
    public class MultiPdfControl : XtraUserControl, IPdfControl
    {
        private static readonly LlExportTarget[] ExportTargets =
            { LlExportTarget.Pdf, LlExportTarget.Csv, LlExportTarget.Xlsx, LlExportTarget.Docx, LlExportTarget.Rtf, LlExportTarget.Json };

        private readonly List<Action<LlExportTarget, MemoryStream>> _actions = new List<Action<LlExportTarget, MemoryStream>>();
        private ToolStrip toolStripExport;
        private TabControl tabControlDocuments;

        public MultiPdfControl()
        {
            InitializeComponent();
            foreach (var target in ExportTargets)
            {
                var button = new ToolStripButton(target.ToString()) { Name = "toolStripButton" + target, Enabled = false, Tag = target };
                button.Click += (s, e) => Export((LlExportTarget)((ToolStripButton)s).Tag);
                toolStripExport.Items.Add(button);
            }
        }

        public IPdfControl AddAction(Action<LlExportTarget, MemoryStream> action)
        {
            _actions.Clear();
            _actions.Add(action);
            foreach (ToolStripItem item in toolStripExport.Items) item.Enabled = true;
            return this;
        }

        public void AddData(MemoryStream stream)
        {
            AddData(new Dictionary<string, MemoryStream> { { Text, stream } });
        }

        public void AddData(Dictionary<string, MemoryStream> data)
        {
            tabControlDocuments.TabPages.Clear();
            foreach (var document in data)
            {
                var viewer = new PdfViewer { Dock = DockStyle.Fill };
                document.Value.Position = 0;
                viewer.LoadDocument(new MemoryStream(document.Value.ToArray()));
                var page = new TabPage(string.IsNullOrEmpty(document.Key) ? "PDF" : document.Key);
                page.Controls.Add(viewer);
                tabControlDocuments.TabPages.Add(page);
            }
        }

        private void Export(LlExportTarget target)
        {
            foreach (var action in _actions)
            {
                action(target, new MemoryStream());
            }
        }

        private void InitializeComponent()
        {
            toolStripExport = new ToolStrip();
            tabControlDocuments = new TabControl();
            SuspendLayout();
            toolStripExport.Name = "toolStripExport";
            toolStripExport.Dock = DockStyle.Top;
            tabControlDocuments.Name = "tabControlDocuments";
            tabControlDocuments.Dock = DockStyle.Fill;
            Controls.Add(tabControlDocuments);
            Controls.Add(toolStripExport);
            Name = "MultiPdfControl";
            Size = new System.Drawing.Size(600, 500);
            ResumeLayout(false);
        }
    }
}
