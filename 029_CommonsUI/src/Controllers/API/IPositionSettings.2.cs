using System.Drawing;
using System.Windows.Forms;
using Commons;

namespace CommonsUI.Controllers.API
{
    /// <summary>
    /// IPositionSettings should be implemented by introducing a SysSetting_Int to store our precious
    /// position's properties.
    /// Inherit it from PositionStore&lt;T&gt; class
    /// </summary>
    
    public interface IPositionSettings
    {
        Rectangle Position { get; set; }
        FormWindowState WindowState { get; set; }
    }
}
