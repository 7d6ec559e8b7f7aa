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
    }
}
