/*
 * Plain mutable holder for a form's saved desktop bounds and window state.
 */
using System.Drawing;
using System.Windows.Forms;
using CommonsUI.Controllers.API;

namespace CommonsUI.Controllers
{
    public class PositionSettings : IPositionSettings
    {
        public Rectangle Position { get; set; }
        public FormWindowState WindowState { get; set; }
    }
}
