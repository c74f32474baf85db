// Stand-in for GoogleMobileAds.Api.AdPosition (Google Mobile Ads plug-in): where a banner sits.
namespace GoogleMobileAds.Api
{
	public enum AdPosition
	{
		Top = 0,
		Bottom = 1
	}
}
