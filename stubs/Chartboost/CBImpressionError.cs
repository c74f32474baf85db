// Stand-in for ChartboostSDK.CBImpressionError (Chartboost plug-in): why an ad did not load.
namespace ChartboostSDK
{
	public enum CBImpressionError
	{
		NoAdFound
	}
}
