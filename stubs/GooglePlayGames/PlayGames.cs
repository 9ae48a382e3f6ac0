// Stand-in for the Google Play Games plugin (skeleton: sign-in, leaderboard and rooms come with the online work).
namespace GooglePlayGames
{
    public class PlayGamesPlatform { }
}

namespace GooglePlayGames.BasicApi.Multiplayer
{
    public interface RealTimeMultiplayerListener { }
}

namespace UnityEngine.SocialPlatforms
{
    public interface ILocalUser { }
}
