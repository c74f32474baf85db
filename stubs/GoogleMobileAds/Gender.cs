// Stand-in for GoogleMobileAds.Api.Gender (Google Mobile Ads plug-in): ad-targeting gender.
namespace GoogleMobileAds.Api
{
	public enum Gender
	{
		Unknown = 0
	}
}
