// Stand-in for the engine's social API (UnityEngine.SocialPlatforms): the local user that the
// Play Games stand-in signs in.
using System;

namespace UnityEngine.SocialPlatforms
{
    public interface ILocalUser
    {
        void Authenticate(Action<bool> callback);
        bool authenticated { get; }
        string userName { get; }
    }
}
