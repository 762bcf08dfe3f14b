// Stand-in for the ad plugin, which is not rebuilt: the two types that its client interfaces name.
namespace GoogleMobileAds.Api
{
	public class AdSize {}

	public class AdRequest {}
}
