/*
 * Holds the pressed button and a Cancel flag that handlers can set.
 */
namespace PelriDor
{
	public class UINavigationButtonPressedEventArgs
	{
		public UINavigationBarButton Button;
		public bool Cancel;
		
		public UINavigationButtonPressedEventArgs() {}
	}
}
