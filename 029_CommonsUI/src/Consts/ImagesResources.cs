/*
 * Holds the embedded SVG resource paths for the bell icons as constants.
 */
namespace CommonsUI.Consts
{
    public class ImagesResources
    {
        public const string Bell = "CommonsUI.Resources.bell.svg";
        public const string BellWithMark = "CommonsUI.Resources.bell-with-mark.svg";
    }
}
