/*
 * Shows two browser pages in a navigation frame and switches between them when a tile is selected,
 * using the tile's position in its group as the page index.
 */
namespace SM2.Dialogs
{
    using CommonsUI.Controllers;
    using DevExpress.XtraBars.Navigation;
    using DevExpress.XtraEditors;
    using SM2.Forms;

    public partial class OnlineDocumentationForm : XtraForm
    {
        // support for mouse scroll wheel
        private readonly MouseScrollController _mouseController;
        public OnlineDocumentationForm()
        {
            InitializeComponent();

            _mouseController = new MouseScrollController(this);
        }

        // Changing the currently shown documentation page
        // via the TileBar panel.
        private void tileBar_SelectedItemChanged(object sender, TileItemEventArgs e)
        {
            // Works only while the tiles in tileBarGroupTables and the frame's pages stay in the
            // same order.
            navigationFrame.SelectedPageIndex = tileBarGroupTables.Items.IndexOf(e.Item);
        }
    }
}
