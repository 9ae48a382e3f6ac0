// Stand-in for the Google Play Games plugin's real-time multiplayer (GooglePlayGames.BasicApi.Multiplayer):
// rooms between the devices of this process. A quick game pairs devices that asked for one, an
// invitation goes to another signed-in device, messages reach the other participants and leaving
// tells them. Every callback is queued for the listener's own device and runs in its frames.
using System.Collections.Generic;
using System.Linq;
using GooglePlayGames;

namespace GooglePlayGames.BasicApi.Multiplayer
{
    public interface RealTimeMultiplayerListener
    {
        void OnRoomConnected(bool success);
        void OnLeftRoom();
        void OnParticipantLeft(Participant participant);
        void OnRealTimeMessageReceived(bool isReliable, string senderId, byte[] data);
    }

    public class Participant
    {
        public string ParticipantId { get; internal set; }
        public string DisplayName { get; internal set; }
    }

    public class Invitation
    {
        public string InvitationId { get; internal set; }
        public Participant Inviter { get; internal set; }
    }

    public delegate void InvitationReceivedDelegate(Invitation invitation, bool shouldAutoAccept);

    // A room of the service: its members in order of joining, connected once it is full.
    internal class Room
    {
        internal readonly List<RealTimeMultiplayerClient> members = new List<RealTimeMultiplayerClient>();
        internal int size;
        internal uint variant;
        internal bool connected;
        internal string invitationId;
    }

    public class RealTimeMultiplayerClient
    {
        readonly PlayGamesPlatform platform;
        internal Room room;
        internal Participant self;
        internal RealTimeMultiplayerListener listener;

        internal RealTimeMultiplayerClient(PlayGamesPlatform platform) { this.platform = platform; }

        // Joins the oldest room waiting for the same game, or opens one and waits.
        public void CreateQuickGame(uint minOpponents, uint maxOpponents, uint variant, RealTimeMultiplayerListener listener)
        {
            LeaveRoom();
            // maxOpponents is ignored here, so a room always holds exactly minOpponents + 1
            // players, and only devices in this process are matched, unlike the real service,
            // which matches players over the network within the minimum and maximum.
            Room r = PlayGamesService.Current.waiting.FirstOrDefault(w => w.variant == variant && w.size == minOpponents + 1);
            if (r == null)
            {
                r = new Room { size = (int)minOpponents + 1, variant = variant };
                PlayGamesService.Current.waiting.Add(r);
            }
            Join(r, listener);
        }

        // The invitation screen picks the most recently signed-in other player who is not in a room.
        public void CreateWithInvitationScreen(uint minOpponents, uint maxOpponents, uint variant, RealTimeMultiplayerListener listener)
        {
            LeaveRoom();
            // No screen is shown in this stub and the player chooses no one, unlike the real
            // plugin, where the player picks whom to invite on an invitation screen.
            PlayGamesPlatform invitee = PlayGamesService.Current.signedIn.LastOrDefault(p => p != platform && p.RealTime.room == null);
            if (invitee == null)
            {
                platform.Post(() => listener.OnRoomConnected(false));
                return;
            }
            var r = new Room { size = (int)minOpponents + 1, variant = variant, invitationId = "invitation_" + (++PlayGamesService.Current.invitations) };
            Join(r, listener);
            var invitation = new Invitation { InvitationId = r.invitationId, Inviter = self };
            PlayGamesService.Current.invited[r.invitationId] = r;
            invitee.Post(() => { if (invitee.invitationDelegate != null) invitee.invitationDelegate(invitation, false); });
        }

        public void AcceptInvitation(string invitationId, RealTimeMultiplayerListener listener)
        {
            LeaveRoom();
            if (!PlayGamesService.Current.invited.TryGetValue(invitationId, out Room r))
            {
                platform.Post(() => listener.OnRoomConnected(false));
                return;
            }
            PlayGamesService.Current.invited.Remove(invitationId);
            Join(r, listener);
        }

        // The room cannot be set up: its members hear that it failed.
        public void DeclineInvitation(string invitationId)
        {
            if (!PlayGamesService.Current.invited.TryGetValue(invitationId, out Room r)) return;
            PlayGamesService.Current.invited.Remove(invitationId);
            foreach (RealTimeMultiplayerClient m in r.members.ToList())
            {
                RealTimeMultiplayerListener l = m.listener;
                m.room = null;
                m.platform.Post(() => l.OnRoomConnected(false));
            }
        }

        public void SendMessageToAll(bool reliable, byte[] data)
        {
            if (room == null || !room.connected) return;
            string sender = self.ParticipantId;
            foreach (RealTimeMultiplayerClient m in room.members.Where(m => m != this))
            {
                // The reliable flag is ignored and every message arrives, unlike the real service,
                // where unreliable messages may be lost.
                byte[] copy = (byte[])data.Clone();
                RealTimeMultiplayerListener l = m.listener;
                m.platform.Post(() => l.OnRealTimeMessageReceived(reliable, sender, copy));
            }
        }

        public void LeaveRoom()
        {
            if (room == null) return;
            Room r = room;
            Participant left = self;
            RealTimeMultiplayerListener l = listener;
            r.members.Remove(this);
            room = null;
            if (r.members.Count == 0)
            {
                PlayGamesService.Current.waiting.Remove(r);
                if (r.invitationId != null) PlayGamesService.Current.invited.Remove(r.invitationId);
            }
            foreach (RealTimeMultiplayerClient m in r.members)
            {
                RealTimeMultiplayerListener ml = m.listener;
                m.platform.Post(() => ml.OnParticipantLeft(left));
            }
            platform.Post(() => l.OnLeftRoom());
        }

        public List<Participant> GetConnectedParticipants()
        {
            if (room == null) return new List<Participant>();
            return room.members.Select(m => m.self).OrderBy(p => p.ParticipantId, System.StringComparer.Ordinal).ToList();
        }

        public Participant GetSelf() { return self; }

        void Join(Room r, RealTimeMultiplayerListener l)
        {
            room = r;
            listener = l;
            // Participant IDs here follow join order, unlike the opaque IDs that the real service
            // assigns.
            self = new Participant { ParticipantId = "p_" + (r.members.Count + 1), DisplayName = platform.localUser.userName };
            r.members.Add(this);
            if (r.members.Count < r.size) return;
            PlayGamesService.Current.waiting.Remove(r);
            r.connected = true;
            foreach (RealTimeMultiplayerClient m in r.members)
            {
                RealTimeMultiplayerListener ml = m.listener;
                m.platform.Post(() => ml.OnRoomConnected(true));
            }
        }
    }
}
