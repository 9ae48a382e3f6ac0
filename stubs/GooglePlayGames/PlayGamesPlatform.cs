// Stand-in for the Google Play Games plugin (GooglePlayGames): each device has its own platform,
// whose sign-in succeeds as the device's player, whose leaderboards keep the scores reported and
// log when shown, and whose callbacks run in that device's frames through a helper object the
// device keeps across scenes. The service behind it (rooms, invitations, leaderboards) is shared
// by the devices of this process.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using GooglePlayGames.BasicApi.Multiplayer;
using UnityEngine;
using UnityEngine.SocialPlatforms;

namespace GooglePlayGames
{
    public class PlayGamesPlatform
    {
        static readonly ConditionalWeakTable<Device, PlayGamesPlatform> platforms = new ConditionalWeakTable<Device, PlayGamesPlatform>();

        internal readonly Device device;
        internal readonly Queue<Action> callbacks = new Queue<Action>();
        internal InvitationReceivedDelegate invitationDelegate;
        readonly LocalUser user;

        public ILocalUser localUser { get { return user; } }
        public RealTimeMultiplayerClient RealTime { get; private set; }

        // The platform of the device whose frame (or host call) is running.
        public static PlayGamesPlatform Instance
        {
            get
            {
                Device d = Device.Current;
                if (d == null) throw new InvalidOperationException("Play Games is used outside a device's frame.");
                return platforms.GetValue(d, k => new PlayGamesPlatform(k));
            }
        }

        PlayGamesPlatform(Device d)
        {
            device = d;
            user = new LocalUser(this);
            RealTime = new RealTimeMultiplayerClient(this);
            var helper = new GameObject("PlayGamesHelperObject");
            helper.AddComponent<PlayGamesHelperObject>().platform = this;
            UnityEngine.Object.DontDestroyOnLoad(helper);
        }

        public void RegisterInvitationDelegate(InvitationReceivedDelegate invitationDelegate)
        {
            this.invitationDelegate = invitationDelegate;
        }

        // Keeps the player's last reported score on the board.
        public void ReportScore(long score, string board, Action<bool> callback)
        {
            bool ok = user.authenticated;
            if (ok)
            {
                if (!PlayGamesService.Current.boards.TryGetValue(board, out Dictionary<string, long> scores))
                    PlayGamesService.Current.boards[board] = scores = new Dictionary<string, long>();
                scores[user.userName] = score;
            }
            Post(() => callback(ok));
        }

        public void ShowLeaderboardUI(string board)
        {
            PlayGamesService.Current.boards.TryGetValue(board, out Dictionary<string, long> scores);
            string list = scores == null || scores.Count == 0 ? "no scores"
                : string.Join(", ", scores.OrderByDescending(s => s.Value).Select(s => s.Key + " " + s.Value));
            Debug.Log("Leaderboard " + board + ": " + list);
        }

        internal void Post(Action callback) { callbacks.Enqueue(callback); }

        class LocalUser : ILocalUser
        {
            readonly PlayGamesPlatform platform;
            public bool authenticated { get; private set; }
            public string userName { get; private set; }

            public LocalUser(PlayGamesPlatform platform) { this.platform = platform; }

            // The device's player signs in; the same player signing in on a newer device leaves the older one.
            public void Authenticate(Action<bool> callback)
            {
                platform.Post(() =>
                {
                    userName = "Player " + platform.device.Name;
                    foreach (PlayGamesPlatform old in PlayGamesService.Current.signedIn.Where(p => p.user.userName == userName).ToList())
                    {
                        old.RealTime.LeaveRoom();
                        PlayGamesService.Current.signedIn.Remove(old);
                    }
                    PlayGamesService.Current.signedIn.Add(platform);
                    authenticated = true;
                    callback(true);
                });
            }
        }
    }

    // Runs the platform's callbacks in its device's frames.
    public class PlayGamesHelperObject : MonoBehaviour
    {
        internal PlayGamesPlatform platform;

        void Update()
        {
            while (platform.callbacks.Count > 0) platform.callbacks.Dequeue()();
        }
    }

    // The service shared by the devices of this process. Like the current device, it belongs to the
    // thread that runs them, so that tests running side by side each have their own.
    public class PlayGamesService
    {
        [ThreadStatic] static PlayGamesService current;
        internal static PlayGamesService Current { get { return current ?? (current = new PlayGamesService()); } }

        // Host API: the devices started from now on share a new service (the example and each test
        // start one), so that none meets a device left from an earlier run.
        public static void Start() { current = new PlayGamesService(); }

        internal readonly List<PlayGamesPlatform> signedIn = new List<PlayGamesPlatform>();
        internal readonly List<Room> waiting = new List<Room>();
        internal readonly Dictionary<string, Room> invited = new Dictionary<string, Room>();
        internal readonly Dictionary<string, Dictionary<string, long>> boards = new Dictionary<string, Dictionary<string, long>>();
        internal int invitations;
    }
}
