// Stand-in for UnityEngine.Screen (Unity engine): the stand-in screen reports no density (0, as
// Unity does when the dpi is unknown).
namespace UnityEngine
{
	public static class Screen
	{
		public static float dpi
		{
			get { return 0f; }
		}
	}
}
