// Stand-ins for the Chartboost and Google Play Games plug-ins: the scripts import their namespaces and use nothing from them.
namespace ChartboostSDK {
	/// <summary>
	/// Empty here, unlike the plug-ins' own classes.
	/// </summary>
	class Chartboost {
	}
}

namespace GooglePlayGames {
	class PlayGamesPlatform {
	}
}
