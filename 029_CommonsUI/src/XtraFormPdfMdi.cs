/*
 * A form that hosts several PDFs as tabs. LoadFiles creates one PdfViewer child window per path,
 * titles each tab with its file name and returns the form for chaining. The tabbed MDI manager set
 * up in InitializeComponent turns the child windows into tabs.
 */
using DevExpress.XtraEditors;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace CommonsUI;

/// <summary>
///     For opening multiple pdf in a single window with tabs.
/// </summary>
public partial class XtraFormPdfMdi : XtraForm
{
    public XtraFormPdfMdi()
    {
        InitializeComponent();
    }

    /// <summary>
    ///     Loads a set of files into this form.
    /// </summary>
    /// <param name="files">Collection of full paths of non encrypted pdfs.</param>
    /// <returns></returns>
    public XtraFormPdfMdi LoadFiles(List<string> files)
    {
        foreach (string file in files)
        {
            PdfViewer viewer = new();
            viewer.Text = Path.GetFileName(file);
            // Making this form the MDI parent is what lets the tabbed manager show the viewer as a
            // tab. Tabs follow the list order, and an empty list opens none.
            viewer.MdiParent = this;
            viewer.LoadFile(file);
            viewer.Show();
        }

        return this;
    }
}
