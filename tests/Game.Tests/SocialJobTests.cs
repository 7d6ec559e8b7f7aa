using System.Collections.Generic;
using QuavaRen;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// Social jobs (start-and-jobs §4 H1, F2) on the Battle link, sent as FriendState and the
    /// guild screens send them.
    /// </summary>
    [Collection("Engine")]
    public class SocialJobTests : BattleLinkFixture
    {
        GameServer.Hero Other(string name)
        {
            GameServer.Account account = GameServer.Server.State.CreateAccount(name, "pw", name);
            return GameServer.Server.State.CreateHero(account, name, 2, 1);
        }

        /// <summary>
        /// The player asks Bert, accepts Anna's request, lists the friends (Anna) and sends Anna
        /// an action point gift (her mail).
        /// </summary>
        [Fact]
        public void H1_friend_request_accept_list_and_gift()
        {
            GameServer.Hero anna = null, bert = null;
            Join(hero =>
            {
                anna = Other("Anna");
                bert = Other("Bert");
                anna.FriendRequestsOut.Add(hero.Index);
                hero.FriendRequestsIn.Add(anna.Index);
            });
            long account = VData.Instance.Player.accountIndex, me = VData.Instance.Player.index;

            Proxy.REQ_FriendRequestSend(Server, Reliable, account, me, bert.Index);
            RunUntil(() => Screen.Got("ResFriendRequest") != null);
            Assert.Contains(me, OnServer(() => new List<long>(bert.FriendRequestsIn)));

            Proxy.REQ_FriendRequestAccept(Server, Reliable, account, me, anna.Index);
            RunUntil(() => Screen.Got("ResFriendAccept") != null);
            Assert.True(FriendUtil.IsNewFriend());

            Proxy.REQ_FriendList(Server, Reliable, account, me);
            RunUntil(() => Screen.Got("OpenFriend") != null);
            CUserFriend friend = Assert.Single((List<CUserFriend>)Screen.Got("OpenFriend")[0]);
            Assert.Equal("Anna", friend.m_name);

            Proxy.REQ_FriendGift(Server, Reliable, account, me, new List<long> { anna.Index });
            RunUntil(() => Screen.Got("ResFriendGift") != null);
            Assert.Equal(new List<long> { anna.Index }, (List<long>)Screen.Got("ResFriendGift")[0]);
            Assert.Equal((int)eREWARD_TYPE.ACTION_POINT, OnServer(() => anna.Mails[0].ItemType));
        }

        /// <summary>
        /// The name check (taken, free), then the guild made: it costs DATA_CONFIG guild_Make_Cash
        /// gems and the guild screens' manager holds it.
        /// </summary>
        [Fact]
        public void F2_guild_name_check_and_make_costing_gems()
        {
            Join(hero =>
            {
                hero.Level = 10;
                hero.Cash = 150;
                GameServer.Guild taken = new GameServer.Guild();
                taken.ID = GameServer.Server.State.NewGuildID();
                taken.Name = "Taken";
                GameServer.Server.State.Guilds.Add(taken.ID, taken);
            });

            Proxy.REQ_GuildNameOverlapCheck(Server, Reliable, "Taken");
            RunUntil(() => Screen.Got("RES_GuildNameOverlapCheck") != null);
            Assert.False((bool)Screen.Got("RES_GuildNameOverlapCheck")[0]);
            Screen.Events.Clear();
            Proxy.REQ_GuildNameOverlapCheck(Server, Reliable, "Ours");
            RunUntil(() => Screen.Got("RES_GuildNameOverlapCheck") != null);
            Assert.True((bool)Screen.Got("RES_GuildNameOverlapCheck")[0]);

            Proxy.REQ_GuildMake(Server, Reliable, VData.Instance.Player.accountIndex, VData.Instance.Player.index, "Ours", "hello");
            RunUntil(() => Screen.Got("RES_GuildMake") != null);
            Assert.Equal(150 - VData.Instance.GlobalConfig.guild_Make_Cash, VData.Instance.UserData.gem);
            Assert.Equal("Ours", MonoSingletonWithCreate<GuildStateManager>.Instance.GuildInfo.m_guildName);
            Assert.Equal(VData.Instance.UserData.gem, OnServer(() => Hero.Cash));
        }
    }
}
