// Stand-in for ChartboostSDK.CBLocation (Chartboost plug-in): the named places where ads are shown.
namespace ChartboostSDK
{
	public class CBLocation
	{
		public static readonly CBLocation Default = new CBLocation("Default");
		public static readonly CBLocation MainMenu = new CBLocation("Main Menu");
		public static readonly CBLocation LevelStart = new CBLocation("Level Start");

		private readonly string mName;

		private CBLocation(string name)
		{
			mName = name;
		}

		public override string ToString()
		{
			return mName;
		}
	}
}
