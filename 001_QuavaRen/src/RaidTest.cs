/*
 * Drives a scripted raid connection for testing. Start schedules the entry connection, the lobby
 * connection and hero selection half a second apart. Hero selection then starts a coroutine that
 * sends raid requests in order, separated by fixed waits, and finally switches the game state to
 * raid ready. No request waits for a reply, so the fixed delays are the only ordering. The later
 * steps read RaidList, RoomList and raid_addr, which must be filled by then. UpdateRaidPacketTest
 * sends the same requests one at a time from number keys 1 to 8.
 */
using QuavaRen;
using Nettention.Proud;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class RaidTest : MonoBehaviour
{
	/// <summary>
	/// Assigned in Awake, so if there are several instances the one that woke last is kept.
	/// </summary>
	public static RaidTest Instance;

	public int SelectHero = 1;

	public int RaidIndex;

	public int Room_uid;

	public List<int> RaidList;

	public List<long> RoomList;

	public int room_id;

	public NamedAddrPort raid_addr;

	private ActorData SwordmanActorData;

	private ActorData MagicainActorData;

	private ActorData ThiefActorData;

	private void Awake()
	{
		RaidTest.Instance = this;
	}

	private void Start()
	{
		// Invoke finds methods by their string name, so renaming any Connet method breaks these
		// calls without a compile error.
		base.Invoke("Connet", 0.5f);
		base.Invoke("Connet1", 1f);
		base.Invoke("Connet2", 1.5f);
	}

	private void Connet()
	{
		bool IsContent = MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.ConnectEntry();
	}

	private void Connet1()
	{
		bool IsContent = MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.ConnectLobby();
	}

	private void Connet2()
	{
		this.SwordmanActorData = Singleton<VData>.Instance.UserData.getHasHero(eREQUIREMENT_CLASS.SWORDMAN);
		this.MagicainActorData = Singleton<VData>.Instance.UserData.getHasHero(eREQUIREMENT_CLASS.MAGICIAN);
		this.ThiefActorData = Singleton<VData>.Instance.UserData.getHasHero(eREQUIREMENT_CLASS.THIEF);
		// SelectHero 1 sends the swordman and 2 sends the magician. Any other value sends no
		// selection, but the coroutine still starts.
		if (this.SelectHero == 1)
		{
			MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Lobby.Proxy.REQ_HeroSelect(HostID.HostID_Server, RmiContext.ReliableSend, this.SwordmanActorData.index);
		}
		if (this.SelectHero == 2)
		{
			MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Lobby.Proxy.REQ_HeroSelect(HostID.HostID_Server, RmiContext.ReliableSend, this.MagicainActorData.index);
		}
		base.StartCoroutine(this.StartRaidNetwork());
	}

	private IEnumerator StartRaidNetwork()
	{
		yield return new WaitForSeconds(2.5f);
		MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_RaidGroupList(HostID.HostID_Server, RmiContext.ReliableSend);
		yield return new WaitForSeconds(0.5f);
		// Uses the first raid group and the first room, so each list needs at least one entry by
		// this point or the indexing throws.
		MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_RaidRoomList(HostID.HostID_Server, RmiContext.ReliableSend, this.RaidList[0], 0, 15);
		yield return new WaitForSeconds(0.5f);
		MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_RaidRoomAddr(HostID.HostID_Server, RmiContext.ReliableSend, this.RoomList[0]);
		yield return new WaitForSeconds(0.5f);
		// The raid connection uses the address and port held in raid_addr.
		bool connet = MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.ConnectRaid(this.raid_addr.addr, this.raid_addr.port);
		yield return new WaitForSeconds(0.5f);
		MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Raid.Proxy.REQ_HeroInfo(HostID.HostID_Server, RmiContext.ReliableSend, Singleton<VData>.Instance.UserData.accountIndex, Singleton<VData>.Instance.UserData.credential);
		yield return new WaitForSeconds(2f);
		MonoSingletonWithCreateDontDestory<GameStateManager>.Instance.SetNextState(typeof(RaidState_Ready));
		yield break;
	}

	private void Update()
	{
	}

	private void UpdateRaidPacketTest()
	{
		if (Input.GetKeyDown(KeyCode.Alpha1))
		{
			MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_RaidGroupList(HostID.HostID_Server, RmiContext.ReliableSend);
		}
		if (Input.GetKeyDown(KeyCode.Alpha2))
		{
			MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_RaidRoomList(HostID.HostID_Server, RmiContext.ReliableSend, this.RaidList[0], 0, 15);
		}
		if (Input.GetKeyDown(KeyCode.Alpha3))
		{
			MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_RaidRoomAddr(HostID.HostID_Server, RmiContext.ReliableSend, this.RoomList[0]);
		}
		if (Input.GetKeyDown(KeyCode.Alpha4))
		{
			// Key 4 opens the raid connection, and keys 6 to 8 then send the enter-room,
			// end-loading and leave-room requests.
			bool IsConnect = MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.ConnectRaid(this.raid_addr.addr, this.raid_addr.port);
		}
		if (Input.GetKeyDown(KeyCode.Alpha5))
		{
			MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Raid.Proxy.REQ_HeroInfo(HostID.HostID_Server, RmiContext.ReliableSend, Singleton<VData>.Instance.UserData.accountIndex, Singleton<VData>.Instance.UserData.credential);
		}
		if (Input.GetKeyDown(KeyCode.Alpha6))
		{
			MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Raid.Proxy.REQ_EnterRoom(HostID.HostID_Server, RmiContext.ReliableSend, this.room_id);
		}
		if (Input.GetKeyDown(KeyCode.Alpha7))
		{
			MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Raid.Proxy.REQ_EndLoading(HostID.HostID_Server, RmiContext.ReliableSend);
		}
		if (Input.GetKeyDown(KeyCode.Alpha8))
		{
			MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Raid.Proxy.REQ_OutRoom(HostID.HostID_Server, RmiContext.ReliableSend);
		}
	}
}
