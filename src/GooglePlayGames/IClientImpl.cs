/*
 * Declares the platform-specific operations that a client implementation supplies. These are
 * building a native platform configuration from client settings, creating a token client, fetching
 * player stats and positioning pop-ups.
 */
namespace GooglePlayGames
{
    using System;
    using GooglePlayGames.BasicApi;
    using GooglePlayGames.BasicApi.Multiplayer;
    using GooglePlayGames.OurUtils;
    using GooglePlayGames.Native.PInvoke;
    
    using C = GooglePlayGames.Native.Cwrapper.CommonErrorStatus;
    using GameServices = GooglePlayGames.Native.Cwrapper.GameServices;
    using Types = GooglePlayGames.Native.Cwrapper.Types;
    using EndpointCache = GooglePlayGames.Native.PInvoke.MultiplayerParticipant.NativeEndpointCache;


    internal interface IClientImpl
    {
        GooglePlayGames.Native.PInvoke.PlatformConfiguration
        CreatePlatformConfiguration(GooglePlayGames.BasicApi.PlayGamesClientConfiguration clientConfig);
        TokenClient CreateTokenClient(bool reset);
        /// <summary>
        /// Gives its outcome through the callback as a status code paired with the stats, not as a
        /// return value.
        /// </summary>
        void GetPlayerStats(System.IntPtr apiClientPtr, System.Action<CommonStatusCodes,PlayerStats> callback);
        /// <summary>
        /// The Gravity values used here match Android's Gravity constants, for example TOP 48 and
        /// BOTTOM 80.
        /// </summary>
        void SetGravityForPopups(System.IntPtr apiClient, GooglePlayGames.BasicApi.Gravity gravity);
    }
}
