/*
 * Holds a window's bounds and its normal, minimized or maximized state.
 */
using System.Drawing;
using System.Windows.Forms;

namespace CommonsUI.Controllers.API;

public interface IPositionSettings
{
    Rectangle Position { get; set; }
    FormWindowState WindowState { get; set; }
}
