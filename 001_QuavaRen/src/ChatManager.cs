/*
 * Keeps per-channel chat history, a hero block list, per-channel new-message flags and speech
 * bubbles over hero models. AddChatMsg filters each message and appends it to the list for its
 * ChatType. It then shows a pooled bubble when the sender's model was registered through InHero,
 * sets the channel bit in NewTabMask and posts UI events. InitBubbleDepth orders the live bubbles,
 * and ReleaseBubbleObject returns them to the pool. Awake creates the dictionaries and the pool,
 * so the other methods depend on it having run.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;

public struct ChatUserInfo
{
	public long HeroIndex;
	public string Name;
	public ChatUserInfo(long heroIndex, string name)
	{
		HeroIndex = heroIndex;
		Name = name;
	}

	/// <summary>
	/// Only a positive hero index with a non-empty name passes, so a default struct fails.
	/// </summary>
	public bool IsValid()
	{
		return (HeroIndex > 0 && !string.IsNullOrEmpty(Name));
	}
}

public class ChatManager : MonoSingletonWithCreateDontDestory<ChatManager>
{
	public string WisperUserName = string.Empty;
	public List<ChatUserInfo> HeroBlockList = new List<ChatUserInfo>();

	private const int COUNT_MSG_SAVE_MAX = 100;
	private const int COUNT_PLAYER_IN_TOWN = 30;

	// chat bubble
	private GameObject ChatMsgObj;
	private Dictionary<QuavaRen.ChatType, List<BaseChatInfo>> ChatMsgDict;
	private Dictionary<long, GameObject> CharModelDict;
	private List<ChatMsgBubble> BubbleList = new List<ChatMsgBubble>();
	private GameObjectPool BubbleObjectPool;

	public ChatAppear Appear;

	/// <summary>
	/// One bit per ChatType, placed at 1 &lt;&lt; (int)type.
	/// </summary>
	public int NewTabMask;


	public void UpdateNewTab(){		UpdateNewTab(QuavaRen.ChatType.None, false);	}
	/// <summary>
	/// Normal messages never raise a flag. The Guild bit is cleared again whenever the player has
	/// no guild, and both notifications are sent on every call.
	/// </summary>
	public void UpdateNewTab(QuavaRen.ChatType type, bool isNew)
	{
		if (isNew)
		{
			if (type == QuavaRen.ChatType.Normal)
				return;

			AddNewTab(type);
		}
		else
		{
			SubNewTab(type);
		}

		if (false == Singleton<VData>.Instance.Player.IsGuild)
		{
			SubNewTab(QuavaRen.ChatType.Guild);
		}

		UIStateManager.SendEventMessage("NotiNewChatPanelTab");
		UIStateManager.SendEventMessage("NotiNewChatTab");
	}
	public void AddNewTab(QuavaRen.ChatType type)
	{
		NewTabMask = GameUtility.AddBit(NewTabMask, 1 << (int)type);
	}
	public void SubNewTab(QuavaRen.ChatType type)
	{
		NewTabMask = GameUtility.SubBit(NewTabMask, 1 << (int)type);
	}

	public bool IsNewTab(QuavaRen.ChatType type)
	{
		return GameUtility.HasBit(NewTabMask, 1 << (int)type);
	}
	public bool IsNewTab()
	{
		return NewTabMask > 0;
	}

	public GameObject GetChatMsgObj
	{
		get
		{
			if (ChatMsgObj == null)
			{
				ChatMsgObj = ResManager.Load<GameObject>("UI", "/Common/Chatting/Ctrls/ChatMsg.prefab");
			}

			return ChatMsgObj;
		}
	}

	protected override void Awake()
	{
		base.Awake();

		ChatMsgDict = new Dictionary<QuavaRen.ChatType, List<BaseChatInfo>>();
		CharModelDict = new Dictionary<long, GameObject>();

		// An existing pool component is reused, and one is only added when none is present.
		BubbleObjectPool = gameObject.GetComponent<GameObjectPool>();
		if (BubbleObjectPool == null)
		{
			BubbleObjectPool = gameObject.AddComponent<GameObjectPool>();
		}

		if (BubbleObjectPool != null)
		{
			BubbleObjectPool.CreatePool(
				ResManager.Load<GameObject>("UI", "/Common/Chatting/Ctrls/ChatMsgBubble.prefab"),
				"ChatBubble", 0, COUNT_PLAYER_IN_TOWN);
		}
	}

	/// <summary>
	/// Returns null before Awake and for a type that has never stored a message.
	/// </summary>
	public List<BaseChatInfo> GetMsgList(QuavaRen.ChatType type)
	{
		if (ChatMsgDict == null)
			return null;

		if (!ChatMsgDict.ContainsKey(type))
			return null;

		return ChatMsgDict[type];
	}

	/// <summary>
	/// A live model that is already mapped is kept. The entry is replaced only when its stored
	/// model is null, which for Unity objects includes destroyed ones.
	/// </summary>
	public void InHero(long heroIdx, GameObject modelGo)
	{
		if (!CharModelDict.ContainsKey(heroIdx))
		{
			CharModelDict.Add(heroIdx, modelGo);
		}
		else if(null == CharModelDict[heroIdx])
		{
			CharModelDict[heroIdx] = modelGo;
		}
	}

	public void OutHero(long heroIdx)
	{
		if (CharModelDict.ContainsKey(heroIdx))
		{
			CharModelDict.Remove(heroIdx);
		}
	}

	/// <summary>
	/// Drops empty text first, then party messages that are neither warnings nor player messages,
	/// then messages from blocked senders, all before anything is stored or shown.
	/// </summary>
	public void AddChatMsg(BaseChatInfo chatInfo)
	{
		if ( string.IsNullOrEmpty(chatInfo.Msg) )
			return;

		if( chatInfo.Type == QuavaRen.ChatType.Party )
		{
			if( !IsAddPartyChat(chatInfo) )
				return;
		}

		ChatMsgInfo chatMsgInfo = chatInfo as ChatMsgInfo;
		if( chatMsgInfo != null && ContainsHeroBlockList(chatMsgInfo.Hero.m_heroIndex) )
			return;

		if ( ! ChatMsgDict.ContainsKey(chatInfo.Type))
		{
			ChatMsgDict.Add(chatInfo.Type, new List<BaseChatInfo>());
		}

		// max save count
		if ( ChatMsgDict[chatInfo.Type].Count >= COUNT_MSG_SAVE_MAX)
		{
			ChatMsgDict[chatInfo.Type].RemoveAt(0);
		}

		// msg 추가
		ChatMsgDict[chatInfo.Type].Add(chatInfo);

		// Only player messages get a bubble and a room event; notices and warnings are stored and
		// flagged only.
		if( chatInfo is ChatMsgInfo )
		{
			MakeChatMsgBubble(chatInfo as ChatMsgInfo);

			UIStateManager.SendEventMessage("CreateRoomChatBubble", chatInfo as ChatMsgInfo);
		}
			

		UpdateNewTab(chatInfo.Type, true);
		UIStateManager.SendEventMessage("AddChattingMessage", chatInfo.Type);
	}

	public bool IsAddPartyChat( BaseChatInfo chatInfo )
	{
		if (chatInfo is ChatWarnningInfo)
			return true;

		ChatMsgInfo chatMsgInfo = chatInfo as ChatMsgInfo;
		if (chatMsgInfo == null)
			return false;

		return true;
	}

	/// <summary>
	/// Nothing is shown when the sender has no registered model, and a found unit that is not a
	/// CharUnit reaches Init as null.
	/// </summary>
	private void MakeChatMsgBubble(ChatMsgInfo charInfo)
	{
		ChatMsgBubble bubble = CreateBubble(charInfo.Hero.m_heroIndex);
		if (bubble != null)
		{
			bubble.transform.SetParent(UIManager.getinstance.PanelNGUI1.transform, false);
			bubble.transform.localScale = Vector3.one;
			bubble.Init(charInfo, MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.FindUnit(charInfo.Hero.m_heroIndex) as CharUnit);
			InitBubbleDepth(bubble);
		}
	}

	/// <summary>
	/// Purges entries whose model was destroyed. It reuses the hero's active bubble, so each hero
	/// shows at most one bubble.
	/// </summary>
	public ChatMsgBubble CreateBubble(long heroIndex)
	{
		if (!CharModelDict.ContainsKey(heroIndex))
			return null;

		if (CharModelDict[heroIndex] == null )
		{
			CharModelDict.Remove(heroIndex);
			return null;
		}

		GameObject bubbleGo = GetCurrentBubble(heroIndex);
		if(bubbleGo == null)
			bubbleGo = BubbleObjectPool.GetObject("ChatBubble", true);

		return bubbleGo.transform.GetComponent<ChatMsgBubble>();
	}

	/// <summary>
	/// Keeps only live, active bubbles, sorts them by InitTime ascending, then numbers them from
	/// the end: InitTime 1, 2 and 3 get depths 2, 1 and 0.
	/// </summary>
	public void InitBubbleDepth(ChatMsgBubble bubble)
	{
		if(!BubbleList.Contains(bubble))
			BubbleList.Add(bubble);

		// 클리어
		BubbleList = BubbleList
			.Where(item =>
			item != null &&
			item.gameObject != null &&
			item.gameObject.activeSelf).ToList();

		BubbleList.Sort(CompareBubble);

		int depth = 0;
		for(int i = BubbleList.Count - 1; i >= 0; i--)
		{
			BubbleList[i].SetBubbleDepth(depth);
			depth++;
		}
	}

	GameObject GetCurrentBubble(long heroIndex)
	{
		for(int i=0; i < BubbleList.Count; i++)
		{
			if (BubbleList[i] == null)
				continue;

			if (BubbleList[i].gameObject == null)
				continue;

			if (!BubbleList[i].gameObject.activeSelf)
				continue;

			if (BubbleList[i].HeroIdx == heroIndex)
				return BubbleList[i].gameObject;
		}

		return null;
	}

	int CompareBubble(ChatMsgBubble a, ChatMsgBubble b)
	{
		if (a.InitTime < b.InitTime)
			return -1;
		else if (a.InitTime > b.InitTime)
			return 1;

		return 0;
	}





	public void ReleaseBubbleObject<T>(T t) where T : MonoBehaviour
	{
		if (BubbleObjectPool != null)
		{
			BubbleObjectPool.ReleaseObject(t);
		}
	}

	/// <summary>
	/// Replaces the whole list with the given entries.
	/// </summary>
	public void SetHeroBlockList(List<QuavaRen.CUserOtherHeroBlock> blockList)
	{
		HeroBlockList.Clear();

		for( int i = 0 ; i < blockList.Count ; ++i )
		{
			HeroBlockList.Add( new ChatUserInfo( blockList[ i ].m_blockHeroIndex, blockList[ i ].m_name ) );
		}
	}

	/// <summary>
	/// Matches on hero index only; names are ignored.
	/// </summary>
	public bool ContainsHeroBlockList(long heroIndex)
	{
		for( int i = 0 ; i < HeroBlockList.Count ; ++i )
		{
			if (HeroBlockList[i].HeroIndex == heroIndex)
			{
				return true;
			}
		}

		return false;
	}

	public class BaseChatInfo 
	{
		public QuavaRen.ChatType Type;
		public string Msg;
	}

	public class ChatMsgInfo : BaseChatInfo
	{
		public QuavaRen.CHeroIndex Hero;


		// 이 변수는 서버에서 추가되는 정보가 아니며 UI에서 활용되지 않는다, 채팅 관련 에러 분석용으로 추가됨.
		public QuavaRen.CHeroIndex ToHero; // 귓속말의 타겟

		/// <summary>
		/// Player text passes through the banned-word filter, while notice and warning text is
		/// stored as given.
		/// </summary>
		public ChatMsgInfo(QuavaRen.ChatType type, QuavaRen.CHeroIndex hero, string msg)
		{
			Type = type;
			Hero = hero;
			Msg = TableHelper.GetFilteringBannedStr(msg);
			ToHero = null;
		}

		/// <summary>
		/// Builds both hero records from raw values; only this constructor sets ToHero.
		/// </summary>
		public ChatMsgInfo(QuavaRen.ChatType type, long heroIndex, string heroName, long toHeroIndex, string toHeroName, string msg)
		{
			Type = type;

			Hero = new QuavaRen.CHeroIndex();
			Hero.m_heroIndex = heroIndex;
			Hero.m_name = heroName;

			ToHero = new QuavaRen.CHeroIndex();
			ToHero.m_heroIndex = toHeroIndex;
			ToHero.m_name = toHeroName;

			Msg = TableHelper.GetFilteringBannedStr(msg);
		}
	}

	public class ChatNoticeInfo : BaseChatInfo
	{
		public ChatNoticeInfo(QuavaRen.ChatType type, string msg)
		{
			Type = type;
			Msg = msg;
		}
	}

	public class ChatWarnningInfo : BaseChatInfo
	{
		public ChatWarnningInfo( QuavaRen.ChatType type, string msg )
		{
			Type = type;
			Msg = msg;
		}
	}
}
