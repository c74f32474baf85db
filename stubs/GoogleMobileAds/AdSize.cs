// Stand-in for GoogleMobileAds.Api.AdSize (Google Mobile Ads plug-in): the banner sizes the game asks for.
namespace GoogleMobileAds.Api
{
	public class AdSize
	{
		public static readonly AdSize Banner = new AdSize("Banner");
		public static readonly AdSize SmartBanner = new AdSize("SmartBanner");

		private readonly string mName;

		private AdSize(string name)
		{
			mName = name;
		}

		public override string ToString()
		{
			return mName;
		}
	}
}
