// Stand-in for the Google Play games services plug-in and the Android services it wraps: plain types the sources name; nothing calls them.
namespace GooglePlayGames
{
	public interface TokenClient { }
}

namespace GooglePlayGames.BasicApi
{
	public struct PlayGamesClientConfiguration { }

	public enum CommonStatusCodes { }

	public class PlayerStats { }
}

namespace GooglePlayGames.BasicApi.Multiplayer
{
	public class Invitation { }
}

namespace GooglePlayGames.OurUtils
{
	/// <summary>For the namespace the scripts import.</summary>
	public static class Logger { }
}

namespace GooglePlayGames.Native.PInvoke
{
	public class PlatformConfiguration { }

	public class MultiplayerParticipant
	{
		public class NativeEndpointCache { }
	}
}

namespace GooglePlayGames.Native.Cwrapper
{
	public static class CommonErrorStatus { }

	public static class GameServices { }

	public static class Types { }
}

namespace Com.Google.Android.Gms.Common.Api
{
	public class GoogleApiClient { }

	public class PendingResult<R> { }

	public class Status { }
}

namespace Com.Google.Android.Gms.Games.Stats
{
	public class Stats_LoadPlayerStatsResultObject { }

	public interface PlayerStats { }
}
