// Stand-in for UnityEngine.SystemInfo (Unity engine): names the stand-in device.
namespace UnityEngine
{
	public static class SystemInfo
	{
		public static string deviceModel
		{
			get { return "Stand-in device"; }
		}
	}
}
