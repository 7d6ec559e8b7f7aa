/*
 * Decodes incoming Proud RMI messages with IDs 31001 through 31056 and passes each message's
 * parameters to a replaceable handler delegate. ProcessReceivedMessage reads the RMI ID and picks
 * the matching case. That case builds an RmiContext from the received message, reads the
 * parameters in wire order through the Proud marshaler or QuavaRen.MyMarshaler, and calls the
 * handler stored in the matching public field. Around each call it can emit a text trace of the
 * arguments and before/after profiling summaries, controlled by the base class's
 * enableNotifyCallFromStub and enableStubProfiling flags. Every handler starts as a delegate
 * returning false, and a false return raises a not-implemented warning, so any field left
 * unassigned produces that warning each time its message arrives.
 */
namespace PvP_S2C
{
	/// <summary>
	/// Derives from Proud's RmiStub and overrides ProcessReceivedMessage and GetRmiIDList. The
	/// flags enableNotifyCallFromStub and enableStubProfiling, the core object and
	/// NotifyCallFromStub used below all come from that base. Apart from constants, the only
	/// instance state is the public delegate fields, so replacing a handler affects the next
	/// message dispatched to it.
	/// </summary>
	public class Stub : Nettention.Proud.RmiStub
	{
		/// <summary>
		/// Profiling hook run after a handler returns, but only while enableStubProfiling is set;
		/// its summary carries the elapsed time. It starts as an empty delegate, so the dispatch
		/// code can call it even if no hook was ever attached.
		/// </summary>
		public AfterRmiInvocationDelegate AfterRmiInvocation = delegate(Nettention.Proud.AfterRmiSummary summary) { };
		/// <summary>
		/// Profiling hook run just before a handler, under the same flag. Its summary holds the ID,
		/// name, host ID and host tag but no timing, because the clock is read only after this hook
		/// returns.
		/// </summary>
		public BeforeRmiInvocationDelegate BeforeRmiInvocation = delegate(Nettention.Proud.BeforeRmiSummary summary) { };
		/// <summary>
		/// Each RmiName constant is the label this stub uses for one message: it goes to
		/// NotifyCallFromStub, into the rmiName of both profiling summaries, and to
		/// ShowNotImplementedRmiWarning. Dispatch goes only by the numeric ID, so these constants
		/// affect diagnostics alone.
		/// </summary>
		private const string RmiName_RES_CommonError = "";
		/// <summary>
		/// Called for ID 31001. Like every handler field here, it starts as a delegate returning
		/// false. The dispatch treats false as not handled and calls ShowNotImplementedRmiWarning,
		/// so an assigned handler should return true once it has processed the message.
		/// </summary>
		public RES_CommonErrorDelegate RES_CommonError = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.CommonREQErrorResult result, int rmiID) { return false; };

		private const string RmiName_RES_PvP_CredentialCheck = "";
		/// <summary>
		/// Called for ID 31002 with the single AccountAuth result decoded from the payload, plus
		/// the sender's host ID and the context built for this message.
		/// </summary>
		public RES_PvP_CredentialCheckDelegate RES_PvP_CredentialCheck = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.AccountAuth result) { return false; };

		private const string RmiName_RES_PvP_HeroInfo = "";
		/// <summary>
		/// Called for ID 31003 with a HeroLoad result and then a CMyBattleHeroInfo, in the same
		/// order they were read from the message.
		/// </summary>
		public RES_PvP_HeroInfoDelegate RES_PvP_HeroInfo = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.HeroLoad result, QuavaRen.CMyBattleHeroInfo pvp_hero) { return false; };

		private const string RmiName_RES_PvP_EnterRoom = "";
		/// <summary>
		/// Called for ID 31004. team_a and team_b are the list objects that MyMarshaler produced,
		/// passed on directly without any check in this stub.
		/// </summary>
		public RES_PvP_EnterRoomDelegate RES_PvP_EnterRoom = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.PvP_EnterRoomResult result, System.Collections.Generic.List<QuavaRen.CBattleHeroInfo> team_a, System.Collections.Generic.List<QuavaRen.CBattleHeroInfo> team_b) { return false; };

		private const string RmiName_NOTI_PvP_EnterHero = "";
		/// <summary>
		/// Called for ID 31005 with one CBattleHeroInfo record and an int faction, read in that
		/// order.
		/// </summary>
		public NOTI_PvP_EnterHeroDelegate NOTI_PvP_EnterHero = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.CBattleHeroInfo hero, int faction) { return false; };

		private const string RmiName_RES_PvP_OutRoom = "";
		/// <summary>
		/// Called for ID 31006 with one OutRoom result and nothing else from the payload.
		/// </summary>
		public RES_PvP_OutRoomDelegate RES_PvP_OutRoom = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.OutRoom result) { return false; };

		private const string RmiName_NOTI_PvP_OutHero = "";
		/// <summary>
		/// Called for ID 31007 with a 64-bit hero_index. IDs 31015, 31016 and 31056 call their own
		/// fields with the same single long.
		/// </summary>
		public NOTI_PvP_OutHeroDelegate NOTI_PvP_OutHero = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long hero_index) { return false; };

		private const string RmiName_NOTI_PvP_StartSync = "";
		/// <summary>
		/// Called for ID 31008 with left_time as a plain 32-bit int, unconverted.
		/// </summary>
		public NOTI_PvP_StartSyncDelegate NOTI_PvP_StartSync = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int left_time) { return false; };

		private const string RmiName_NOTI_PvP_HeroMove = "";
		/// <summary>
		/// Called for ID 31009 with a long index, a stop flag and four vectors, the third of which
		/// is named ratation.
		/// </summary>
		public NOTI_PvP_HeroMoveDelegate NOTI_PvP_HeroMove = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long hero_index, bool stop, UnityEngine.Vector3 current_pos, UnityEngine.Vector3 next_pos, UnityEngine.Vector3 ratation, UnityEngine.Vector3 velocity) { return false; };

		private const string RmiName_RES_PvP_SkillUse = "";
		/// <summary>
		/// Called for ID 31010 with a result, three ints, two vectors and cool_time; the parameters
		/// follow the wire order exactly.
		/// </summary>
		public RES_PvP_SkillUseDelegate RES_PvP_SkillUse = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.SkillUseResult result, int skill_template_id, int consume_sp, int current_sp, UnityEngine.Vector3 position, UnityEngine.Vector3 rotation, int cool_time) { return false; };

		private const string RmiName_NOTI_PvP_SkillUse = "";
		/// <summary>
		/// Called for ID 31011. type arrives as an int and index as a long, both read by the Proud
		/// marshaler.
		/// </summary>
		public NOTI_PvP_SkillUseDelegate NOTI_PvP_SkillUse = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int type, long index, int skill_template_id, UnityEngine.Vector3 position, UnityEngine.Vector3 rotation, UnityEngine.Vector3 velocity) { return false; };

		private const string RmiName_NOTI_PvP_SpawnBullet = "";
		/// <summary>
		/// Called for ID 31012. index is an int in this message, and degree and move_speed are
		/// 32-bit floats.
		/// </summary>
		public NOTI_PvP_SpawnBulletDelegate NOTI_PvP_SpawnBullet = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int index, int hitdata_template_id, UnityEngine.Vector3 position, float degree, float move_speed) { return false; };

		private const string RmiName_NOTI_PvP_DestroyBullet = "";
		/// <summary>
		/// Called for ID 31013 with an int index and an int reason, both passed raw.
		/// </summary>
		public NOTI_PvP_DestroyBulletDelegate NOTI_PvP_DestroyBullet = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int index, int reason) { return false; };

		private const string RmiName_NOTI_PvP_SkillHitBox = "";
		/// <summary>
		/// Called for ID 31014 with a long hero_index, an int template ID and a list of
		/// CHitBoxTarget.
		/// </summary>
		public NOTI_PvP_SkillHitBoxDelegate NOTI_PvP_SkillHitBox = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long hero_index, int hitdata_template_id, System.Collections.Generic.List<QuavaRen.CHitBoxTarget> target_list) { return false; };

		private const string RmiName_NOTI_PvP_StunOff = "";
		/// <summary>
		/// Called for ID 31015 with one long, the same layout as the field for 31007.
		/// </summary>
		public NOTI_PvP_StunOffDelegate NOTI_PvP_StunOff = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long hero_index) { return false; };

		private const string RmiName_NOTI_PvP_KnockDownOff = "";
		/// <summary>
		/// Called for ID 31016 with one long, the same layout as the field for 31015.
		/// </summary>
		public NOTI_PvP_KnockDownOffDelegate NOTI_PvP_KnockDownOff = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long hero_index) { return false; };

		private const string RmiName_NOTI_PvP_HPRegen = "";
		/// <summary>
		/// Called for ID 31017 with a long and then two ints, hp before current_hp.
		/// </summary>
		public NOTI_PvP_HPRegenDelegate NOTI_PvP_HPRegen = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long hero_index, int hp, int current_hp) { return false; };

		private const string RmiName_NOTI_PvP_SPRegen = "";
		/// <summary>
		/// Called for ID 31018. Its first parameter is named index rather than hero_index, though
		/// it is also a long.
		/// </summary>
		public NOTI_PvP_SPRegenDelegate NOTI_PvP_SPRegen = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long index, int sp, int current_sp) { return false; };

		private const string RmiName_NOTI_PvP_StateChange = "";
		/// <summary>
		/// Called for ID 31019 with a long, an int state and then two vectors.
		/// </summary>
		public NOTI_PvP_StateChangeDelegate NOTI_PvP_StateChange = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long hero_index, int state, UnityEngine.Vector3 position, UnityEngine.Vector3 rotation) { return false; };

		private const string RmiName_NOTI_PvP_Dead = "";
		/// <summary>
		/// Called for ID 31020 with hero_index first and attacker_hero_index second, both longs.
		/// </summary>
		public NOTI_PvP_DeadDelegate NOTI_PvP_Dead = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long hero_index, long attacker_hero_index) { return false; };

		private const string RmiName_NOTI_PvP3_BattlePoint = "";
		/// <summary>
		/// Called for ID 31021 with a long and then two ints, point before point_total.
		/// </summary>
		public NOTI_PvP3_BattlePointDelegate NOTI_PvP3_BattlePoint = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long hero_index, int point, int point_total) { return false; };

		private const string RmiName_NOTI_PvP3_Revival = "";
		/// <summary>
		/// Called for ID 31022 with a long, two vectors, and then hp and sp as ints.
		/// </summary>
		public NOTI_PvP3_RevivalDelegate NOTI_PvP3_Revival = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long hero_index, UnityEngine.Vector3 position, UnityEngine.Vector3 rotation, int hp, int sp) { return false; };

		private const string RmiName_NOTI_PvP1_RewardResult_F = "";
		/// <summary>
		/// Called for ID 31023 with a bool and an unsigned close time.
		/// </summary>
		public NOTI_PvP1_RewardResult_FDelegate NOTI_PvP1_RewardResult_F = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, bool win, uint result_close_time) { return false; };

		private const string RmiName_NOTI_PvP1_RewardResult_I = "";
		/// <summary>
		/// Called for ID 31024 with a CPvpResultPlayer record and an unsigned close time.
		/// </summary>
		public NOTI_PvP1_RewardResult_IDelegate NOTI_PvP1_RewardResult_I = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.CPvpResultPlayer result, uint result_close_time) { return false; };

		private const string RmiName_NOTI_PvP3_RewardResult_T = "";
		/// <summary>
		/// Called for ID 31025 with the same two parameter types as the field for 31024; only the
		/// ID decides which of the two fields runs.
		/// </summary>
		public NOTI_PvP3_RewardResult_TDelegate NOTI_PvP3_RewardResult_T = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.CPvpResultPlayer result, uint result_close_time) { return false; };

		private const string RmiName_RES_PvP1_MatchingStart = "";
		/// <summary>
		/// Called for ID 31026 with one PvP1_MatchingStartResult.
		/// </summary>
		public RES_PvP1_MatchingStartDelegate RES_PvP1_MatchingStart = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.PvP1_MatchingStartResult result) { return false; };

		private const string RmiName_RES_PvP1_MatchingCancel = "";
		/// <summary>
		/// Called for ID 31027 with one PvP1_MatchingCancelResult.
		/// </summary>
		public RES_PvP1_MatchingCancelDelegate RES_PvP1_MatchingCancel = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.PvP1_MatchingCancelResult result) { return false; };

		private const string RmiName_RES_PvP1_MatchingResult = "";
		/// <summary>
		/// Called for ID 31028 with six decoded values: result, type, pvp_addr, pvp_room_id,
		/// faction and opponent_info.
		/// </summary>
		public RES_PvP1_MatchingResultDelegate RES_PvP1_MatchingResult = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.PvP1_MatchingResult result, int type, Nettention.Proud.NamedAddrPort pvp_addr, int pvp_room_id, int faction, QuavaRen.CPvP_OpponentInfo opponent_info) { return false; };

		private const string RmiName_RES_PvP_KeepWinningStreak = "";
		/// <summary>
		/// Called for ID 31029 with a result, a PvpPlayType, win_straight and cur_cash.
		/// </summary>
		public RES_PvP_KeepWinningStreakDelegate RES_PvP_KeepWinningStreak = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.KeepWinningStreakResult result, QuavaRen.PvpPlayType type, int win_straight, int cur_cash) { return false; };

		private const string RmiName_RES_PvP1_PlayAgainRequest = "";
		/// <summary>
		/// Called for ID 31030 with one PvP1_PlayAgainRequestResult.
		/// </summary>
		public RES_PvP1_PlayAgainRequestDelegate RES_PvP1_PlayAgainRequest = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.PvP1_PlayAgainRequestResult result) { return false; };

		private const string RmiName_NOTI_PvP1_PlayAgainRequest = "";
		/// <summary>
		/// Called for ID 31031 with no decoded values, only remote and the context.
		/// </summary>
		public NOTI_PvP1_PlayAgainRequestDelegate NOTI_PvP1_PlayAgainRequest = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext) { return false; };

		private const string RmiName_RES_PvP1_PlayAgainRequestCancel = "";
		/// <summary>
		/// Called for ID 31032 with one PvP1_PlayAgainRequestCancelResult.
		/// </summary>
		public RES_PvP1_PlayAgainRequestCancelDelegate RES_PvP1_PlayAgainRequestCancel = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.PvP1_PlayAgainRequestCancelResult result) { return false; };

		private const string RmiName_NOTI_PvP1_PlayAgainRequestCancel = "";
		/// <summary>
		/// Called for ID 31033 with no decoded values.
		/// </summary>
		public NOTI_PvP1_PlayAgainRequestCancelDelegate NOTI_PvP1_PlayAgainRequestCancel = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext) { return false; };

		private const string RmiName_NOTI_PVP1_PlayAgainResponse = "";
		/// <summary>
		/// Called for ID 31034 with one bool.
		/// </summary>
		public NOTI_PVP1_PlayAgainResponseDelegate NOTI_PVP1_PlayAgainResponse = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, bool yes) { return false; };

		private const string RmiName_NOTI_PvP1_Restart = "";
		/// <summary>
		/// Called for ID 31035 with a CMyBattleHeroInfo and a CPvP_OpponentInfo.
		/// </summary>
		public NOTI_PvP1_RestartDelegate NOTI_PvP1_Restart = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.CMyBattleHeroInfo my_hero, QuavaRen.CPvP_OpponentInfo opponent) { return false; };

		private const string RmiName_RES_PvP_TownServerAddress = "";
		/// <summary>
		/// Called for ID 31036 with a result and a Proud NamedAddrPort.
		/// </summary>
		public RES_PvP_TownServerAddressDelegate RES_PvP_TownServerAddress = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.ReqTownServer result, Nettention.Proud.NamedAddrPort town_addr) { return false; };

		private const string RmiName_RES_PvP_Move_Server = "";
		/// <summary>
		/// Called for ID 31037 with a result, a long account_index and an int target_server_mode.
		/// </summary>
		public RES_PvP_Move_ServerDelegate RES_PvP_Move_Server = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.ReqMoveServerResult result, long account_index, int target_server_mode) { return false; };

		private const string RmiName_RES_PvP_ReconnectUser = "";
		/// <summary>
		/// Called for ID 31038 with eleven decoded values, the most of any handler here. The
		/// parameter order is the read order, starting with the two longs.
		/// </summary>
		public RES_PvP_ReconnectUserDelegate RES_PvP_ReconnectUser = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long account_index, long credential, QuavaRen.ReconnectResult result, QuavaRen.CMyBattleHeroInfo hero, int type, int my_room_id, uint remain_time, System.Collections.Generic.List<QuavaRen.CPvP_ReconnInfoHeroes> team_a, System.Collections.Generic.List<QuavaRen.CPvP_ReconnInfoHeroes> team_b, System.Collections.Generic.List<QuavaRen.CPvP_ReconnInfoBullets> bullets, QuavaRen.CPvPRankingInfo ranking_info) { return false; };

		private const string RmiName_RES_PvP_Enter_withRubby = "";
		/// <summary>
		/// Called for ID 31039 with a result, a PvpPlayType and an int.
		/// </summary>
		public RES_PvP_Enter_withRubbyDelegate RES_PvP_Enter_withRubby = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.Pvp_EnterWithRubbyResult result, QuavaRen.PvpPlayType type, int resultRubby) { return false; };

		private const string RmiName_NOTI_Signboard = "";
		/// <summary>
		/// Called for ID 31040 with one CSignboard record.
		/// </summary>
		public NOTI_SignboardDelegate NOTI_Signboard = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.CSignboard signboardData) { return false; };

		private const string RmiName_NOTI_PlayTimeSync = "";
		/// <summary>
		/// Called for ID 31041 with one unsigned 32-bit value.
		/// </summary>
		public NOTI_PlayTimeSyncDelegate NOTI_PlayTimeSync = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, uint play_expire_time) { return false; };

		private const string RmiName_RES_GetShopInfoList = "";
		/// <summary>
		/// Called for ID 31042 with a long, a result and a list of CShopInfo.
		/// </summary>
		public RES_GetShopInfoListDelegate RES_GetShopInfoList = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, QuavaRen.ShopInfoListResult result, System.Collections.Generic.List<QuavaRen.CShopInfo> shopArray) { return false; };

		private const string RmiName_RES_BuyShopItem = "";
		/// <summary>
		/// Called for ID 31043 with two longs, a result and a CShopBuyInfo record.
		/// </summary>
		public RES_BuyShopItemDelegate RES_BuyShopItem = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, QuavaRen.ShopBuyResult result, QuavaRen.CShopBuyInfo shopbuyInfo) { return false; };

		private const string RmiName_RES_GetShopInfoByBilling = "";
		/// <summary>
		/// Called for ID 31044 with only a list of CShopInfo.
		/// </summary>
		public RES_GetShopInfoByBillingDelegate RES_GetShopInfoByBilling = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Collections.Generic.List<QuavaRen.CShopInfo> shopArray) { return false; };

		private const string RmiName_NOTI_PvP3_WaitingRoomInvite = "";
		/// <summary>
		/// Called for ID 31045 with a long, a string and an int.
		/// </summary>
		public NOTI_PvP3_WaitingRoomInviteDelegate NOTI_PvP3_WaitingRoomInvite = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long send_hero_index, string send_hero_name, int waiting_room_index) { return false; };

		private const string RmiName_NOTI_ChargeActionPoint = "";
		/// <summary>
		/// Called for ID 31046 with three ints.
		/// </summary>
		public NOTI_ChargeActionPointDelegate NOTI_ChargeActionPoint = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int chargePoint, int curPoint, int chargeTick) { return false; };

		private const string RmiName_NOTI_PvP_Tickets = "";
		/// <summary>
		/// Called for ID 31047 with two ints, count then remain_sec.
		/// </summary>
		public NOTI_PvP_TicketsDelegate NOTI_PvP_Tickets = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int count, int remain_sec) { return false; };

		private const string RmiName_RES_ChatAll = "";
		/// <summary>
		/// Called for ID 31048. heroIndex is a CHeroIndex record here, not a long, and text is a
		/// string.
		/// </summary>
		public RES_ChatAllDelegate RES_ChatAll = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.CHeroIndex heroIndex, QuavaRen.ChatType chat_type, string text) { return false; };

		private const string RmiName_RES_Wisper = "";
		/// <summary>
		/// Called for ID 31049 with a result, a ChatInfo and a string.
		/// </summary>
		public RES_WisperDelegate RES_Wisper = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.WisperResult result, QuavaRen.ChatInfo info, string msg) { return false; };

		private const string RmiName_NOTI_Wisper = "";
		/// <summary>
		/// Called for ID 31050 with a ChatInfo and a string.
		/// </summary>
		public NOTI_WisperDelegate NOTI_Wisper = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.ChatInfo info, string msg) { return false; };

		private const string RmiName_NOTI_Hide = "";
		/// <summary>
		/// Called for ID 31051 with an eGameObjectType, a long, a bool and an int.
		/// </summary>
		public NOTI_HideDelegate NOTI_Hide = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.eGameObjectType type, long index, bool enable, int duration_sec) { return false; };

		private const string RmiName_NOTI_OverDriveSkillPoint = "";
		/// <summary>
		/// Called for ID 31052 with one int.
		/// </summary>
		public NOTI_OverDriveSkillPointDelegate NOTI_OverDriveSkillPoint = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int point) { return false; };

		private const string RmiName_NOTI_BuffAdd = "";
		/// <summary>
		/// Called for ID 31053 with one list of CHitBoxTargetBuff.
		/// </summary>
		public NOTI_BuffAddDelegate NOTI_BuffAdd = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Collections.Generic.List<QuavaRen.CHitBoxTargetBuff> list) { return false; };

		private const string RmiName_NOTI_BuffDelete = "";
		/// <summary>
		/// Called for ID 31054 with an eGameObjectType, a long and a list of int.
		/// </summary>
		public NOTI_BuffDeleteDelegate NOTI_BuffDelete = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.eGameObjectType type, long index, System.Collections.Generic.List<int> hitdata_index) { return false; };

		private const string RmiName_RES_OtherHeroBlockList = "";
		/// <summary>
		/// Called for ID 31055 with two longs, a result, a list of CUserOtherHeroBlock and an int.
		/// </summary>
		public RES_OtherHeroBlockListDelegate RES_OtherHeroBlockList = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, QuavaRen.OtherHeroBlockListResult result, System.Collections.Generic.List<QuavaRen.CUserOtherHeroBlock> otherHeroBlockList, int newBlockChange) { return false; };

		private const string RmiName_NOTI_MoveBlockOff = "";
		/// <summary>
		/// Called for ID 31056 with one long.
		/// </summary>
		public NOTI_MoveBlockOffDelegate NOTI_MoveBlockOff = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long hero_index) { return false; };

		private const string RmiName_First = "";
		/// <summary>
		/// Returns true when the ID matches one of the 56 cases and that case has run. Returns
		/// false when the ID cannot be read or is not handled, and in both of those paths the read
		/// offset is restored first. A handler's own false return does not change this result: it
		/// only produces a warning, and the method still returns true.
		/// </summary>
		public override bool ProcessReceivedMessage(Nettention.Proud.ReceivedMessage pa, object hostTag)
		{
			// remote is read once and reused for the handler call and the profiling summaries.
			// Each RmiContext also sets its sentFrom from the same RemoteHostID property.
			Nettention.Proud.HostID remote = pa.RemoteHostID;
			// A message from HostID_None only raises a warning. Processing continues, and the
			// handler still receives that host ID as remote.
			if (remote == Nettention.Proud.HostID.HostID_None)
				base.ShowUnknownHostIDWarning(remote);
			// The reads below advance this message's ReadOffset. The ID read moves it past the ID,
			// and each case's reads then consume the payload that follows.
			Nettention.Proud.Message __msg = pa.ReadOnlyMessage;
			// Saved before the ID is read so that both failure paths can rewind the message to
			// this exact point.
			int __applicationMessageReadOffset = __msg.ReadOffset;
			Nettention.Proud.RmiID __rmiID;
			// If even the ID cannot be read, the offset is put back and false is returned, so
			// nothing of the message counts as consumed.
			if (false == __msg.Read(out __rmiID))
			{
				__msg.ReadOffset = __applicationMessageReadOffset;
				return false;
			}
			// Dispatch is on the integer value of the ID. Each case is its own block with its own
			// locals, which is why names such as __rmiContext and __summary can repeat from case
			// to case.
			switch ((int)__rmiID)
			{
				// Payload: a CommonREQErrorResult, then an int, decoded in that order. The steps
				// in this case repeat in every case that follows: build the context, read,
				// post-check, trace, before-hook, timed handler call, warning on false,
				// after-hook.
				case 31001:
					{
						// Each message gets a new RmiContext. The sender, relay flag, caller's
						// host tag, and encrypt and compress modes are copied in, so the handler
						// can see how this message arrived. The same five assignments open every
						// case.
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.CommonREQErrorResult result;
						// Fields must be read in exactly the order they were written. Moving or
						// dropping one read shifts every field after it. Primitives and strings go
						// through Proud.Marshaler; enums, vectors, lists and the QuavaRen record
						// types go through QuavaRen.MyMarshaler.
						QuavaRen.MyMarshaler.Read(__msg, out result);
						// The second field is a 32-bit int read by the Proud marshaler and passed
						// to the handler as rmiID. It is a payload value, separate from the local
						// __rmiID that chose this case.
						System.Int32 rmiID;
						Nettention.Proud.Marshaler.Read(__msg, out rmiID);
						// Runs after the last parameter read and before the trace, the hooks and
						// the handler. Every case keeps this position for the call.
						base.core.PostCheckReadMessage(__msg, string.Empty);
						// With notification on, each argument's ToString is appended, followed by
						// a comma. Example: a result whose text is R and an rmiID of 5 give R,5,
						// which then goes to NotifyCallFromStub with the numeric ID and the name
						// constant.
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + result.ToString() + ",";
							__strNotify = __strNotify + rmiID.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)31001, RmiName_RES_CommonError, __strNotify);
						}
						// The before-hook summary is built only when profiling is on and holds no
						// elapsed time. It is handed to BeforeRmiInvocation just ahead of the
						// timed handler call.
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)31001;
							__summary.rmiName = Stub.RmiName_RES_CommonError;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						// The start time is taken whether or not profiling is on. The measured
						// span ends in the after-hook, so it also covers
						// ShowNotImplementedRmiWarning when the handler returns false.
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_CommonError(remote, __rmiContext, result, rmiID);
						// False from the handler means not handled, and the warning names the
						// message by its RmiName constant. The case still finishes normally, and
						// the method still returns true.
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_CommonError);
						}
						// The after-hook summary repeats the ID, name, host ID and tag, and adds
						// elapsedTime as the difference of two GetTimeMs readings. Example: a
						// start of 1000 and an end of 1004 give 4.
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)31001;
							__summary.rmiName = Stub.RmiName_RES_CommonError;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						// Breaking out of the switch leads to the final return true.
						break;
					}
				// Payload: one QuavaRen.AccountAuth read by MyMarshaler. Apart from that single
				// read, this case repeats the 31001 sequence step for step. With notify on, the
				// trace holds just the result's text and a comma.
				case 31002:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.AccountAuth result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						base.core.PostCheckReadMessage(__msg, string.Empty);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + result.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)31002, RmiName_RES_PvP_CredentialCheck, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)31002;
							__summary.rmiName = Stub.RmiName_RES_PvP_CredentialCheck;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_PvP_CredentialCheck(remote, __rmiContext, result);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_PvP_CredentialCheck);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)31002;
							__summary.rmiName = Stub.RmiName_RES_PvP_CredentialCheck;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				// Payload: a HeroLoad result, then a CMyBattleHeroInfo record, both read by
				// MyMarshaler. The trace has two comma-ended entries; for the record, the text is
				// whatever that type's ToString returns.
				case 31003:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.HeroLoad result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						QuavaRen.CMyBattleHeroInfo pvp_hero;
						QuavaRen.MyMarshaler.Read(__msg, out pvp_hero);
						base.core.PostCheckReadMessage(__msg, string.Empty);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + result.ToString() + ",";
							__strNotify = __strNotify + pvp_hero.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)31003, RmiName_RES_PvP_HeroInfo, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)31003;
							__summary.rmiName = Stub.RmiName_RES_PvP_HeroInfo;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_PvP_HeroInfo(remote, __rmiContext, result, pvp_hero);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_PvP_HeroInfo);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)31003;
							__summary.rmiName = Stub.RmiName_RES_PvP_HeroInfo;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				// Payload: the result, then team_a, then team_b, with both lists read by
				// MyMarshaler. A List's ToString is the .NET default, its type name, so the trace
				// shows System.Collections.Generic.List`1[QuavaRen.CBattleHeroInfo] twice rather
				// than the heroes.
				case 31004:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.PvP_EnterRoomResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						System.Collections.Generic.List<QuavaRen.CBattleHeroInfo> team_a;
						QuavaRen.MyMarshaler.Read(__msg, out team_a);
						System.Collections.Generic.List<QuavaRen.CBattleHeroInfo> team_b;
						QuavaRen.MyMarshaler.Read(__msg, out team_b);
						base.core.PostCheckReadMessage(__msg, string.Empty);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + result.ToString() + ",";
							__strNotify = __strNotify + team_a.ToString() + ",";
							__strNotify = __strNotify + team_b.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)31004, RmiName_RES_PvP_EnterRoom, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)31004;
							__summary.rmiName = Stub.RmiName_RES_PvP_EnterRoom;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_PvP_EnterRoom(remote, __rmiContext, result, team_a, team_b);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_PvP_EnterRoom);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)31004;
							__summary.rmiName = Stub.RmiName_RES_PvP_EnterRoom;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				// Payload: a CBattleHeroInfo record read by MyMarshaler, then faction as a 32-bit
				// int read by the Proud marshaler. Example: with faction 1, the trace is the
				// hero's text and a comma, followed by 1 and a comma.
				case 31005:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.CBattleHeroInfo hero;
						QuavaRen.MyMarshaler.Read(__msg, out hero);
						System.Int32 faction;
						Nettention.Proud.Marshaler.Read(__msg, out faction);
						base.core.PostCheckReadMessage(__msg, string.Empty);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + hero.ToString() + ",";
							__strNotify = __strNotify + faction.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)31005, RmiName_NOTI_PvP_EnterHero, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)31005;
							__summary.rmiName = Stub.RmiName_NOTI_PvP_EnterHero;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = NOTI_PvP_EnterHero(remote, __rmiContext, hero, faction);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_NOTI_PvP_EnterHero);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)31005;
							__summary.rmiName = Stub.RmiName_NOTI_PvP_EnterHero;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				// Like 31002, this reads one result and passes it on. The only differences are the
				// OutRoom result type and the handler field RES_PvP_OutRoom.
				case 31006:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						// The payload is a single result, read by the QuavaRen marshaler.
						QuavaRen.OutRoom result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						base.core.PostCheckReadMessage(__msg, string.Empty);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + result.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)31006, RmiName_RES_PvP_OutRoom, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)31006;
							__summary.rmiName = Stub.RmiName_RES_PvP_OutRoom;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_PvP_OutRoom(remote, __rmiContext, result);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_PvP_OutRoom);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)31006;
							__summary.rmiName = Stub.RmiName_RES_PvP_OutRoom;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				// Payload: one 64-bit hero_index. IDs 31015, 31016 and 31056 use the same
				// single-long layout, each dispatching to its own handler, so they differ only in
				// ID. Example: hero_index 42 gives the trace 42 followed by a comma.
				case 31007:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						System.Int64 hero_index;
						Nettention.Proud.Marshaler.Read(__msg, out hero_index);
						base.core.PostCheckReadMessage(__msg, string.Empty);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + hero_index.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)31007, RmiName_NOTI_PvP_OutHero, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)31007;
							__summary.rmiName = Stub.RmiName_NOTI_PvP_OutHero;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = NOTI_PvP_OutHero(remote, __rmiContext, hero_index);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_NOTI_PvP_OutHero);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)31007;
							__summary.rmiName = Stub.RmiName_NOTI_PvP_OutHero;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				// Payload: left_time as a 32-bit int. Example: left_time 30 traces as 30 and a
				// comma. The value is passed through unchanged, and this stub checks no range, so
				// any int, negative included, reaches the handler as is.
				case 31008:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						System.Int32 left_time;
						Nettention.Proud.Marshaler.Read(__msg, out left_time);
						base.core.PostCheckReadMessage(__msg, string.Empty);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + left_time.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)31008, RmiName_NOTI_PvP_StartSync, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)31008;
							__summary.rmiName = Stub.RmiName_NOTI_PvP_StartSync;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = NOTI_PvP_StartSync(remote, __rmiContext, left_time);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_NOTI_PvP_StartSync);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)31008;
							__summary.rmiName = Stub.RmiName_NOTI_PvP_StartSync;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				// Payload in order: a 64-bit hero_index, the bool stop, then four Vector3 values
				// through MyMarshaler. Example: hero_index 7 with stop true starts the trace with
				// 7,True, and each vector then adds its Unity text. That text has parentheses and
				// internal commas, so this trace cannot be split back into six fields by comma.
				case 31009:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						System.Int64 hero_index;
						Nettention.Proud.Marshaler.Read(__msg, out hero_index);
						System.Boolean stop;
						Nettention.Proud.Marshaler.Read(__msg, out stop);
						UnityEngine.Vector3 current_pos;
						QuavaRen.MyMarshaler.Read(__msg, out current_pos);
						UnityEngine.Vector3 next_pos;
						QuavaRen.MyMarshaler.Read(__msg, out next_pos);
						UnityEngine.Vector3 ratation;
						QuavaRen.MyMarshaler.Read(__msg, out ratation);
						UnityEngine.Vector3 velocity;
						QuavaRen.MyMarshaler.Read(__msg, out velocity);
						base.core.PostCheckReadMessage(__msg, string.Empty);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + hero_index.ToString() + ",";
							__strNotify = __strNotify + stop.ToString() + ",";
							__strNotify = __strNotify + current_pos.ToString() + ",";
							__strNotify = __strNotify + next_pos.ToString() + ",";
							__strNotify = __strNotify + ratation.ToString() + ",";
							__strNotify = __strNotify + velocity.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)31009, RmiName_NOTI_PvP_HeroMove, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)31009;
							__summary.rmiName = Stub.RmiName_NOTI_PvP_HeroMove;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						// Arguments are passed by position in wire order. Four of them are
						// Vector3, so a reorder of the delegate's parameters would still compile
						// but would bind the vectors to the wrong names.
						bool __ret = NOTI_PvP_HeroMove(remote, __rmiContext, hero_index, stop, current_pos, next_pos, ratation, velocity);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_NOTI_PvP_HeroMove);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)31009;
							__summary.rmiName = Stub.RmiName_NOTI_PvP_HeroMove;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				// Payload: a result, three ints (skill_template_id, consume_sp, current_sp), two
				// Vector3 (position, rotation), then cool_time as a final int. Ints and vectors
				// alternate between the two marshalers, so each read must keep its marshaler as
				// well as its place. Example: template 101, consume_sp 20, current_sp 80 and
				// cool_time 5 appear in the trace in that order.
				case 31010:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.SkillUseResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						System.Int32 skill_template_id;
						Nettention.Proud.Marshaler.Read(__msg, out skill_template_id);
						System.Int32 consume_sp;
						Nettention.Proud.Marshaler.Read(__msg, out consume_sp);
						System.Int32 current_sp;
						Nettention.Proud.Marshaler.Read(__msg, out current_sp);
						UnityEngine.Vector3 position;
						QuavaRen.MyMarshaler.Read(__msg, out position);
						UnityEngine.Vector3 rotation;
						QuavaRen.MyMarshaler.Read(__msg, out rotation);
						System.Int32 cool_time;
						Nettention.Proud.Marshaler.Read(__msg, out cool_time);
						base.core.PostCheckReadMessage(__msg, string.Empty);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + result.ToString() + ",";
							__strNotify = __strNotify + skill_template_id.ToString() + ",";
							__strNotify = __strNotify + consume_sp.ToString() + ",";
							__strNotify = __strNotify + current_sp.ToString() + ",";
							__strNotify = __strNotify + position.ToString() + ",";
							__strNotify = __strNotify + rotation.ToString() + ",";
							__strNotify = __strNotify + cool_time.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)31010, RmiName_RES_PvP_SkillUse, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)31010;
							__summary.rmiName = Stub.RmiName_RES_PvP_SkillUse;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						// The three leading ints share a type, so their positions in this call are
						// fixed only by the order written here; swapping two would pass, for
						// example, consume_sp as current_sp without any error.
						bool __ret = RES_PvP_SkillUse(remote, __rmiContext, result, skill_template_id, consume_sp, current_sp, position, rotation, cool_time);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_PvP_SkillUse);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)31010;
							__summary.rmiName = Stub.RmiName_RES_PvP_SkillUse;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				// This handler takes the remote and the context plus six decoded values: type,
				// index, skill_template_id and three vectors. Compared with 31010, it has no
				// result, SP values or cool time, and it adds a velocity vector.
				case 31011:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						// type is read as a 32-bit int here, not through the QuavaRen marshaler as
						// an enum. index is 64-bit in this message.
						System.Int32 type;
						Nettention.Proud.Marshaler.Read(__msg, out type);
						System.Int64 index;
						Nettention.Proud.Marshaler.Read(__msg, out index);
						System.Int32 skill_template_id;
						Nettention.Proud.Marshaler.Read(__msg, out skill_template_id);
						UnityEngine.Vector3 position;
						QuavaRen.MyMarshaler.Read(__msg, out position);
						UnityEngine.Vector3 rotation;
						QuavaRen.MyMarshaler.Read(__msg, out rotation);
						UnityEngine.Vector3 velocity;
						QuavaRen.MyMarshaler.Read(__msg, out velocity);
						base.core.PostCheckReadMessage(__msg, string.Empty);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + type.ToString() + ",";
							__strNotify = __strNotify + index.ToString() + ",";
							__strNotify = __strNotify + skill_template_id.ToString() + ",";
							__strNotify = __strNotify + position.ToString() + ",";
							__strNotify = __strNotify + rotation.ToString() + ",";
							__strNotify = __strNotify + velocity.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)31011, RmiName_NOTI_PvP_SkillUse, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)31011;
							__summary.rmiName = Stub.RmiName_NOTI_PvP_SkillUse;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = NOTI_PvP_SkillUse(remote, __rmiContext, type, index, skill_template_id, position, rotation, velocity);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_NOTI_PvP_SkillUse);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)31011;
							__summary.rmiName = Stub.RmiName_NOTI_PvP_SkillUse;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				// Payload: an int index, an int hitdata_template_id, a Vector3, then two 32-bit
				// floats, degree and move_speed. index is an int here, as in 31013, unlike the
				// 64-bit indexes of the hero messages. Example: index 3 and template 500 start the
				// trace with 3,500, then the vector, then the two floats as .NET prints them.
				case 31012:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						System.Int32 index;
						Nettention.Proud.Marshaler.Read(__msg, out index);
						System.Int32 hitdata_template_id;
						Nettention.Proud.Marshaler.Read(__msg, out hitdata_template_id);
						UnityEngine.Vector3 position;
						QuavaRen.MyMarshaler.Read(__msg, out position);
						System.Single degree;
						Nettention.Proud.Marshaler.Read(__msg, out degree);
						System.Single move_speed;
						Nettention.Proud.Marshaler.Read(__msg, out move_speed);
						base.core.PostCheckReadMessage(__msg, string.Empty);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + index.ToString() + ",";
							__strNotify = __strNotify + hitdata_template_id.ToString() + ",";
							__strNotify = __strNotify + position.ToString() + ",";
							__strNotify = __strNotify + degree.ToString() + ",";
							__strNotify = __strNotify + move_speed.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)31012, RmiName_NOTI_PvP_SpawnBullet, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)31012;
							__summary.rmiName = Stub.RmiName_NOTI_PvP_SpawnBullet;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = NOTI_PvP_SpawnBullet(remote, __rmiContext, index, hitdata_template_id, position, degree, move_speed);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_NOTI_PvP_SpawnBullet);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)31012;
							__summary.rmiName = Stub.RmiName_NOTI_PvP_SpawnBullet;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				// Payload: two ints, index then reason. Example: index 3 and reason 2 give the
				// trace 3,2,. reason goes to the handler as a raw int, and this stub maps it to
				// nothing.
				case 31013:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						System.Int32 index;
						Nettention.Proud.Marshaler.Read(__msg, out index);
						System.Int32 reason;
						Nettention.Proud.Marshaler.Read(__msg, out reason);
						base.core.PostCheckReadMessage(__msg, string.Empty);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + index.ToString() + ",";
							__strNotify = __strNotify + reason.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)31013, RmiName_NOTI_PvP_DestroyBullet, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)31013;
							__summary.rmiName = Stub.RmiName_NOTI_PvP_DestroyBullet;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = NOTI_PvP_DestroyBullet(remote, __rmiContext, index, reason);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_NOTI_PvP_DestroyBullet);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)31013;
							__summary.rmiName = Stub.RmiName_NOTI_PvP_DestroyBullet;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				// Payload: a 64-bit hero_index, an int hitdata_template_id, then target_list as a
				// list of CHitBoxTarget read by MyMarshaler. The list object goes to the handler
				// as read, and the trace shows only its type name.
				case 31014:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						System.Int64 hero_index;
						Nettention.Proud.Marshaler.Read(__msg, out hero_index);
						System.Int32 hitdata_template_id;
						Nettention.Proud.Marshaler.Read(__msg, out hitdata_template_id);
						System.Collections.Generic.List<QuavaRen.CHitBoxTarget> target_list;
						QuavaRen.MyMarshaler.Read(__msg, out target_list);
						base.core.PostCheckReadMessage(__msg, string.Empty);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + hero_index.ToString() + ",";
							__strNotify = __strNotify + hitdata_template_id.ToString() + ",";
							__strNotify = __strNotify + target_list.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)31014, RmiName_NOTI_PvP_SkillHitBox, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)31014;
							__summary.rmiName = Stub.RmiName_NOTI_PvP_SkillHitBox;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = NOTI_PvP_SkillHitBox(remote, __rmiContext, hero_index, hitdata_template_id, target_list);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_NOTI_PvP_SkillHitBox);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)31014;
							__summary.rmiName = Stub.RmiName_NOTI_PvP_SkillHitBox;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				// Same one-long layout as 31007, dispatched to NOTI_PvP_StunOff. Example:
				// hero_index 9 traces as 9 and a comma.
				case 31015:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						System.Int64 hero_index;
						Nettention.Proud.Marshaler.Read(__msg, out hero_index);
						base.core.PostCheckReadMessage(__msg, string.Empty);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + hero_index.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)31015, RmiName_NOTI_PvP_StunOff, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)31015;
							__summary.rmiName = Stub.RmiName_NOTI_PvP_StunOff;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = NOTI_PvP_StunOff(remote, __rmiContext, hero_index);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_NOTI_PvP_StunOff);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)31015;
							__summary.rmiName = Stub.RmiName_NOTI_PvP_StunOff;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				// Same one-long layout as 31007 and 31015, dispatched to NOTI_PvP_KnockDownOff.
				// Only the ID in front of the payload tells these messages apart.
				case 31016:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						System.Int64 hero_index;
						Nettention.Proud.Marshaler.Read(__msg, out hero_index);
						base.core.PostCheckReadMessage(__msg, string.Empty);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + hero_index.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)31016, RmiName_NOTI_PvP_KnockDownOff, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)31016;
							__summary.rmiName = Stub.RmiName_NOTI_PvP_KnockDownOff;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = NOTI_PvP_KnockDownOff(remote, __rmiContext, hero_index);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_NOTI_PvP_KnockDownOff);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)31016;
							__summary.rmiName = Stub.RmiName_NOTI_PvP_KnockDownOff;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				// Payload: a 64-bit hero_index, then hp and current_hp as ints. Example:
				// hero_index 12, hp 30 and current_hp 80 produce the trace 12,30,80,. The stub
				// does not relate hp to current_hp; both go to the handler as received.
				case 31017:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						System.Int64 hero_index;
						Nettention.Proud.Marshaler.Read(__msg, out hero_index);
						System.Int32 hp;
						Nettention.Proud.Marshaler.Read(__msg, out hp);
						System.Int32 current_hp;
						Nettention.Proud.Marshaler.Read(__msg, out current_hp);
						base.core.PostCheckReadMessage(__msg, string.Empty);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + hero_index.ToString() + ",";
							__strNotify = __strNotify + hp.ToString() + ",";
							__strNotify = __strNotify + current_hp.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)31017, RmiName_NOTI_PvP_HPRegen, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)31017;
							__summary.rmiName = Stub.RmiName_NOTI_PvP_HPRegen;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = NOTI_PvP_HPRegen(remote, __rmiContext, hero_index, hp, current_hp);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_NOTI_PvP_HPRegen);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)31017;
							__summary.rmiName = Stub.RmiName_NOTI_PvP_HPRegen;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				// Same shape as 31017, a long then two ints, but the long is named index and the
				// ints are sp and current_sp. Example: 5, 10 and 60 give the trace 5,10,60,.
				case 31018:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						System.Int64 index;
						Nettention.Proud.Marshaler.Read(__msg, out index);
						System.Int32 sp;
						Nettention.Proud.Marshaler.Read(__msg, out sp);
						System.Int32 current_sp;
						Nettention.Proud.Marshaler.Read(__msg, out current_sp);
						base.core.PostCheckReadMessage(__msg, string.Empty);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + index.ToString() + ",";
							__strNotify = __strNotify + sp.ToString() + ",";
							__strNotify = __strNotify + current_sp.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)31018, RmiName_NOTI_PvP_SPRegen, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)31018;
							__summary.rmiName = Stub.RmiName_NOTI_PvP_SPRegen;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = NOTI_PvP_SPRegen(remote, __rmiContext, index, sp, current_sp);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_NOTI_PvP_SPRegen);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)31018;
							__summary.rmiName = Stub.RmiName_NOTI_PvP_SPRegen;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				// Payload: a 64-bit hero_index, an int state, then position and rotation vectors.
				// state is a bare int here, not an enum, so its trace text is its digits; for
				// example, state 4 gives 4 and a comma.
				case 31019:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						System.Int64 hero_index;
						Nettention.Proud.Marshaler.Read(__msg, out hero_index);
						System.Int32 state;
						Nettention.Proud.Marshaler.Read(__msg, out state);
						UnityEngine.Vector3 position;
						QuavaRen.MyMarshaler.Read(__msg, out position);
						UnityEngine.Vector3 rotation;
						QuavaRen.MyMarshaler.Read(__msg, out rotation);
						base.core.PostCheckReadMessage(__msg, string.Empty);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + hero_index.ToString() + ",";
							__strNotify = __strNotify + state.ToString() + ",";
							__strNotify = __strNotify + position.ToString() + ",";
							__strNotify = __strNotify + rotation.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)31019, RmiName_NOTI_PvP_StateChange, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)31019;
							__summary.rmiName = Stub.RmiName_NOTI_PvP_StateChange;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = NOTI_PvP_StateChange(remote, __rmiContext, hero_index, state, position, rotation);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_NOTI_PvP_StateChange);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)31019;
							__summary.rmiName = Stub.RmiName_NOTI_PvP_StateChange;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				// Payload: two 64-bit values, hero_index then attacker_hero_index, both read by
				// the Proud marshaler. Because the types match, swapping the two reads would still
				// decode cleanly but would hand the handler the indexes reversed.
				case 31020:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						System.Int64 hero_index;
						Nettention.Proud.Marshaler.Read(__msg, out hero_index);
						System.Int64 attacker_hero_index;
						Nettention.Proud.Marshaler.Read(__msg, out attacker_hero_index);
						base.core.PostCheckReadMessage(__msg, string.Empty);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + hero_index.ToString() + ",";
							__strNotify = __strNotify + attacker_hero_index.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)31020, RmiName_NOTI_PvP_Dead, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)31020;
							__summary.rmiName = Stub.RmiName_NOTI_PvP_Dead;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = NOTI_PvP_Dead(remote, __rmiContext, hero_index, attacker_hero_index);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_NOTI_PvP_Dead);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)31020;
							__summary.rmiName = Stub.RmiName_NOTI_PvP_Dead;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				// Payload: a 64-bit hero_index, then point and point_total as ints. Example: 8, 5
				// and 25 trace as 8,5,25,. The stub passes both numbers unchanged and does not
				// check how they relate.
				case 31021:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						System.Int64 hero_index;
						Nettention.Proud.Marshaler.Read(__msg, out hero_index);
						System.Int32 point;
						Nettention.Proud.Marshaler.Read(__msg, out point);
						System.Int32 point_total;
						Nettention.Proud.Marshaler.Read(__msg, out point_total);
						base.core.PostCheckReadMessage(__msg, string.Empty);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + hero_index.ToString() + ",";
							__strNotify = __strNotify + point.ToString() + ",";
							__strNotify = __strNotify + point_total.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)31021, RmiName_NOTI_PvP3_BattlePoint, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)31021;
							__summary.rmiName = Stub.RmiName_NOTI_PvP3_BattlePoint;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = NOTI_PvP3_BattlePoint(remote, __rmiContext, hero_index, point, point_total);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_NOTI_PvP3_BattlePoint);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)31021;
							__summary.rmiName = Stub.RmiName_NOTI_PvP3_BattlePoint;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				// Payload: a 64-bit hero_index, position and rotation vectors, then hp and sp as
				// ints. The marshalers alternate in the order Proud, QuavaRen twice, then Proud
				// twice, and each read must keep that pairing.
				case 31022:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						System.Int64 hero_index;
						Nettention.Proud.Marshaler.Read(__msg, out hero_index);
						UnityEngine.Vector3 position;
						QuavaRen.MyMarshaler.Read(__msg, out position);
						UnityEngine.Vector3 rotation;
						QuavaRen.MyMarshaler.Read(__msg, out rotation);
						System.Int32 hp;
						Nettention.Proud.Marshaler.Read(__msg, out hp);
						System.Int32 sp;
						Nettention.Proud.Marshaler.Read(__msg, out sp);
						base.core.PostCheckReadMessage(__msg, string.Empty);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + hero_index.ToString() + ",";
							__strNotify = __strNotify + position.ToString() + ",";
							__strNotify = __strNotify + rotation.ToString() + ",";
							__strNotify = __strNotify + hp.ToString() + ",";
							__strNotify = __strNotify + sp.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)31022, RmiName_NOTI_PvP3_Revival, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)31022;
							__summary.rmiName = Stub.RmiName_NOTI_PvP3_Revival;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = NOTI_PvP3_Revival(remote, __rmiContext, hero_index, position, rotation, hp, sp);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_NOTI_PvP3_Revival);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)31022;
							__summary.rmiName = Stub.RmiName_NOTI_PvP3_Revival;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				// Payload: the bool win, then result_close_time as an unsigned 32-bit value, both
				// read by the Proud marshaler. Example: a win with close time 10 traces as
				// True,10, and a loss as False,10, because bool.ToString gives those words.
				case 31023:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						System.Boolean win;
						Nettention.Proud.Marshaler.Read(__msg, out win);
						System.UInt32 result_close_time;
						Nettention.Proud.Marshaler.Read(__msg, out result_close_time);
						base.core.PostCheckReadMessage(__msg, string.Empty);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + win.ToString() + ",";
							__strNotify = __strNotify + result_close_time.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)31023, RmiName_NOTI_PvP1_RewardResult_F, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)31023;
							__summary.rmiName = Stub.RmiName_NOTI_PvP1_RewardResult_F;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = NOTI_PvP1_RewardResult_F(remote, __rmiContext, win, result_close_time);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_NOTI_PvP1_RewardResult_F);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)31023;
							__summary.rmiName = Stub.RmiName_NOTI_PvP1_RewardResult_F;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				// Payload: a CPvpResultPlayer record, then an unsigned 32-bit result_close_time.
				// ID 31025 has the same layout and types and differs only in ID and handler, so
				// the ID alone decides which handler a message reaches.
				case 31024:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.CPvpResultPlayer result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						System.UInt32 result_close_time;
						Nettention.Proud.Marshaler.Read(__msg, out result_close_time);
						base.core.PostCheckReadMessage(__msg, string.Empty);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + result.ToString() + ",";
							__strNotify = __strNotify + result_close_time.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)31024, RmiName_NOTI_PvP1_RewardResult_I, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)31024;
							__summary.rmiName = Stub.RmiName_NOTI_PvP1_RewardResult_I;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = NOTI_PvP1_RewardResult_I(remote, __rmiContext, result, result_close_time);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_NOTI_PvP1_RewardResult_I);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)31024;
							__summary.rmiName = Stub.RmiName_NOTI_PvP1_RewardResult_I;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				// Reads exactly as 31024 does, but the handler is NOTI_PvP3_RewardResult_T.
				// Because the two cases are separate, a client can attach different handlers to
				// the same payload shape.
				case 31025:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.CPvpResultPlayer result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						System.UInt32 result_close_time;
						Nettention.Proud.Marshaler.Read(__msg, out result_close_time);
						base.core.PostCheckReadMessage(__msg, string.Empty);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + result.ToString() + ",";
							__strNotify = __strNotify + result_close_time.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)31025, RmiName_NOTI_PvP3_RewardResult_T, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)31025;
							__summary.rmiName = Stub.RmiName_NOTI_PvP3_RewardResult_T;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = NOTI_PvP3_RewardResult_T(remote, __rmiContext, result, result_close_time);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_NOTI_PvP3_RewardResult_T);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)31025;
							__summary.rmiName = Stub.RmiName_NOTI_PvP3_RewardResult_T;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				// A single-result case, the same as 31006 apart from the result type and the
				// handler field it calls.
				case 31026:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						// The payload is a single result, read by the QuavaRen marshaler.
						QuavaRen.PvP1_MatchingStartResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						base.core.PostCheckReadMessage(__msg, string.Empty);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + result.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)31026, RmiName_RES_PvP1_MatchingStart, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)31026;
							__summary.rmiName = Stub.RmiName_RES_PvP1_MatchingStart;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_PvP1_MatchingStart(remote, __rmiContext, result);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_PvP1_MatchingStart);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)31026;
							__summary.rmiName = Stub.RmiName_RES_PvP1_MatchingStart;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				// Payload: one PvP1_MatchingCancelResult. The handler receives only this value,
				// plus the remote ID and the context.
				case 31027:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.PvP1_MatchingCancelResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						base.core.PostCheckReadMessage(__msg, string.Empty);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + result.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)31027, RmiName_RES_PvP1_MatchingCancel, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)31027;
							__summary.rmiName = Stub.RmiName_RES_PvP1_MatchingCancel;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_PvP1_MatchingCancel(remote, __rmiContext, result);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_PvP1_MatchingCancel);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)31027;
							__summary.rmiName = Stub.RmiName_RES_PvP1_MatchingCancel;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				// Example: type 1, room 77 and faction 0 give a trace of the result's text, then
				// 1, the address text, 77, 0 and the opponent text, each followed by a comma. The
				// handler receives pvp_addr exactly as it was read.
				case 31028:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						// Six fields in order: result, an int type, an address, room id, faction,
						// and opponent record. The address type comes from the Proud namespace but
						// is read through the QuavaRen marshaler.
						QuavaRen.PvP1_MatchingResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						System.Int32 type;
						Nettention.Proud.Marshaler.Read(__msg, out type);
						Nettention.Proud.NamedAddrPort pvp_addr;
						QuavaRen.MyMarshaler.Read(__msg, out pvp_addr);
						System.Int32 pvp_room_id;
						Nettention.Proud.Marshaler.Read(__msg, out pvp_room_id);
						System.Int32 faction;
						Nettention.Proud.Marshaler.Read(__msg, out faction);
						QuavaRen.CPvP_OpponentInfo opponent_info;
						QuavaRen.MyMarshaler.Read(__msg, out opponent_info);
						base.core.PostCheckReadMessage(__msg, string.Empty);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + result.ToString() + ",";
							__strNotify = __strNotify + type.ToString() + ",";
							__strNotify = __strNotify + pvp_addr.ToString() + ",";
							__strNotify = __strNotify + pvp_room_id.ToString() + ",";
							__strNotify = __strNotify + faction.ToString() + ",";
							__strNotify = __strNotify + opponent_info.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)31028, RmiName_RES_PvP1_MatchingResult, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)31028;
							__summary.rmiName = Stub.RmiName_RES_PvP1_MatchingResult;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_PvP1_MatchingResult(remote, __rmiContext, result, type, pvp_addr, pvp_room_id, faction, opponent_info);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_PvP1_MatchingResult);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)31028;
							__summary.rmiName = Stub.RmiName_RES_PvP1_MatchingResult;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				// After the context, the handler gets four values: result, type, win_straight and
				// cur_cash. Example: win_straight 3 and cur_cash 1200 trace as 3,1200, after the
				// result and type text.
				case 31029:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.KeepWinningStreakResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						// The play type here is an enum read by the QuavaRen marshaler, unlike the
						// int type in the matching result. Two ints follow, win_straight then
						// cur_cash.
						QuavaRen.PvpPlayType type;
						QuavaRen.MyMarshaler.Read(__msg, out type);
						System.Int32 win_straight;
						Nettention.Proud.Marshaler.Read(__msg, out win_straight);
						System.Int32 cur_cash;
						Nettention.Proud.Marshaler.Read(__msg, out cur_cash);
						base.core.PostCheckReadMessage(__msg, string.Empty);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + result.ToString() + ",";
							__strNotify = __strNotify + type.ToString() + ",";
							__strNotify = __strNotify + win_straight.ToString() + ",";
							__strNotify = __strNotify + cur_cash.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)31029, RmiName_RES_PvP_KeepWinningStreak, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)31029;
							__summary.rmiName = Stub.RmiName_RES_PvP_KeepWinningStreak;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_PvP_KeepWinningStreak(remote, __rmiContext, result, type, win_straight, cur_cash);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_PvP_KeepWinningStreak);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)31029;
							__summary.rmiName = Stub.RmiName_RES_PvP_KeepWinningStreak;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				// Payload: one PvP1_PlayAgainRequestResult. IDs 31030 and 31031 share the name
				// PlayAgainRequest but are separate IDs with different payloads: this one carries
				// a result, and 31031 carries nothing.
				case 31030:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.PvP1_PlayAgainRequestResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						base.core.PostCheckReadMessage(__msg, string.Empty);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + result.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)31030, RmiName_RES_PvP1_PlayAgainRequest, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)31030;
							__summary.rmiName = Stub.RmiName_RES_PvP1_PlayAgainRequest;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_PvP1_PlayAgainRequest(remote, __rmiContext, result);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_PvP1_PlayAgainRequest);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)31030;
							__summary.rmiName = Stub.RmiName_RES_PvP1_PlayAgainRequest;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				// No payload: nothing is read before PostCheckReadMessage, and the handler gets
				// only remote and the context. The trace string therefore has no entries when it
				// reaches NotifyCallFromStub.
				case 31031:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						base.core.PostCheckReadMessage(__msg, string.Empty);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							NotifyCallFromStub((Nettention.Proud.RmiID)31031, RmiName_NOTI_PvP1_PlayAgainRequest, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)31031;
							__summary.rmiName = Stub.RmiName_NOTI_PvP1_PlayAgainRequest;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						// Only remote and the context are passed, so a handler for this ID can
						// tell messages apart only through those two.
						bool __ret = NOTI_PvP1_PlayAgainRequest(remote, __rmiContext);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_NOTI_PvP1_PlayAgainRequest);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)31031;
							__summary.rmiName = Stub.RmiName_NOTI_PvP1_PlayAgainRequest;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				// Payload: one PvP1_PlayAgainRequestCancelResult. By name it pairs with 31033,
				// which has no payload, the same way 31030 pairs with 31031.
				case 31032:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.PvP1_PlayAgainRequestCancelResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						base.core.PostCheckReadMessage(__msg, string.Empty);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + result.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)31032, RmiName_RES_PvP1_PlayAgainRequestCancel, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)31032;
							__summary.rmiName = Stub.RmiName_RES_PvP1_PlayAgainRequestCancel;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_PvP1_PlayAgainRequestCancel(remote, __rmiContext, result);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_PvP1_PlayAgainRequestCancel);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)31032;
							__summary.rmiName = Stub.RmiName_RES_PvP1_PlayAgainRequestCancel;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				// No payload, as in 31031. Only the ID sets it apart, and it is routed to
				// NOTI_PvP1_PlayAgainRequestCancel.
				case 31033:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						base.core.PostCheckReadMessage(__msg, string.Empty);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							NotifyCallFromStub((Nettention.Proud.RmiID)31033, RmiName_NOTI_PvP1_PlayAgainRequestCancel, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)31033;
							__summary.rmiName = Stub.RmiName_NOTI_PvP1_PlayAgainRequestCancel;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = NOTI_PvP1_PlayAgainRequestCancel(remote, __rmiContext);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_NOTI_PvP1_PlayAgainRequestCancel);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)31033;
							__summary.rmiName = Stub.RmiName_NOTI_PvP1_PlayAgainRequestCancel;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				// Payload: one bool, yes. Example: true traces as True and false as False, each
				// followed by a comma.
				case 31034:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						System.Boolean yes;
						Nettention.Proud.Marshaler.Read(__msg, out yes);
						base.core.PostCheckReadMessage(__msg, string.Empty);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + yes.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)31034, RmiName_NOTI_PVP1_PlayAgainResponse, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)31034;
							__summary.rmiName = Stub.RmiName_NOTI_PVP1_PlayAgainResponse;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = NOTI_PVP1_PlayAgainResponse(remote, __rmiContext, yes);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_NOTI_PVP1_PlayAgainResponse);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)31034;
							__summary.rmiName = Stub.RmiName_NOTI_PVP1_PlayAgainResponse;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				// Payload: a CMyBattleHeroInfo, then a CPvP_OpponentInfo, both read by
				// MyMarshaler. The same two record types are read with the same overloads in 31003
				// and 31028, so any change to how either is marshaled affects those cases too.
				case 31035:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.CMyBattleHeroInfo my_hero;
						QuavaRen.MyMarshaler.Read(__msg, out my_hero);
						QuavaRen.CPvP_OpponentInfo opponent;
						QuavaRen.MyMarshaler.Read(__msg, out opponent);
						base.core.PostCheckReadMessage(__msg, string.Empty);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + my_hero.ToString() + ",";
							__strNotify = __strNotify + opponent.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)31035, RmiName_NOTI_PvP1_Restart, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)31035;
							__summary.rmiName = Stub.RmiName_NOTI_PvP1_Restart;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = NOTI_PvP1_Restart(remote, __rmiContext, my_hero, opponent);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_NOTI_PvP1_Restart);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)31035;
							__summary.rmiName = Stub.RmiName_NOTI_PvP1_Restart;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				// Only two reads. The NamedAddrPort goes through the same MyMarshaler overload as
				// pvp_addr in 31028.
				case 31036:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						// The result comes first, then an address read by the QuavaRen marshaler.
						QuavaRen.ReqTownServer result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						Nettention.Proud.NamedAddrPort town_addr;
						QuavaRen.MyMarshaler.Read(__msg, out town_addr);
						base.core.PostCheckReadMessage(__msg, string.Empty);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + result.ToString() + ",";
							__strNotify = __strNotify + town_addr.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)31036, RmiName_RES_PvP_TownServerAddress, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)31036;
							__summary.rmiName = Stub.RmiName_RES_PvP_TownServerAddress;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_PvP_TownServerAddress(remote, __rmiContext, result, town_addr);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_PvP_TownServerAddress);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)31036;
							__summary.rmiName = Stub.RmiName_RES_PvP_TownServerAddress;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				// Payload: a ReqMoveServerResult, a 64-bit account_index, then target_server_mode
				// as an int. Example: account 123456 and mode 2 add 123456,2, after the result
				// text. The mode is a bare int, so the handler must interpret its values itself.
				case 31037:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.ReqMoveServerResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						System.Int64 account_index;
						Nettention.Proud.Marshaler.Read(__msg, out account_index);
						System.Int32 target_server_mode;
						Nettention.Proud.Marshaler.Read(__msg, out target_server_mode);
						base.core.PostCheckReadMessage(__msg, string.Empty);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + result.ToString() + ",";
							__strNotify = __strNotify + account_index.ToString() + ",";
							__strNotify = __strNotify + target_server_mode.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)31037, RmiName_RES_PvP_Move_Server, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)31037;
							__summary.rmiName = Stub.RmiName_RES_PvP_Move_Server;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_PvP_Move_Server(remote, __rmiContext, result, account_index, target_server_mode);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_PvP_Move_Server);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)31037;
							__summary.rmiName = Stub.RmiName_RES_PvP_Move_Server;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				// The largest payload here, with eleven values: account_index and credential as
				// longs, a ReconnectResult, a CMyBattleHeroInfo, type and my_room_id as ints,
				// remain_time as a uint, three lists (team_a, team_b, bullets) and a
				// CPvPRankingInfo. Unlike most cases the result is not first, because two longs
				// come before it.
				case 31038:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						System.Int64 account_index;
						Nettention.Proud.Marshaler.Read(__msg, out account_index);
						System.Int64 credential;
						Nettention.Proud.Marshaler.Read(__msg, out credential);
						QuavaRen.ReconnectResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						QuavaRen.CMyBattleHeroInfo hero;
						QuavaRen.MyMarshaler.Read(__msg, out hero);
						System.Int32 type;
						Nettention.Proud.Marshaler.Read(__msg, out type);
						System.Int32 my_room_id;
						Nettention.Proud.Marshaler.Read(__msg, out my_room_id);
						System.UInt32 remain_time;
						// remain_time is the only unsigned value in this payload. The ints before
						// it and the lists after it use the other marshaler, so it marks a switch
						// between the two.
						Nettention.Proud.Marshaler.Read(__msg, out remain_time);
						System.Collections.Generic.List<QuavaRen.CPvP_ReconnInfoHeroes> team_a;
						QuavaRen.MyMarshaler.Read(__msg, out team_a);
						System.Collections.Generic.List<QuavaRen.CPvP_ReconnInfoHeroes> team_b;
						QuavaRen.MyMarshaler.Read(__msg, out team_b);
						System.Collections.Generic.List<QuavaRen.CPvP_ReconnInfoBullets> bullets;
						QuavaRen.MyMarshaler.Read(__msg, out bullets);
						QuavaRen.CPvPRankingInfo ranking_info;
						QuavaRen.MyMarshaler.Read(__msg, out ranking_info);
						base.core.PostCheckReadMessage(__msg, string.Empty);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + account_index.ToString() + ",";
							__strNotify = __strNotify + credential.ToString() + ",";
							__strNotify = __strNotify + result.ToString() + ",";
							__strNotify = __strNotify + hero.ToString() + ",";
							__strNotify = __strNotify + type.ToString() + ",";
							__strNotify = __strNotify + my_room_id.ToString() + ",";
							__strNotify = __strNotify + remain_time.ToString() + ",";
							__strNotify = __strNotify + team_a.ToString() + ",";
							__strNotify = __strNotify + team_b.ToString() + ",";
							__strNotify = __strNotify + bullets.ToString() + ",";
							__strNotify = __strNotify + ranking_info.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)31038, RmiName_RES_PvP_ReconnectUser, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)31038;
							__summary.rmiName = Stub.RmiName_RES_PvP_ReconnectUser;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						// The eleven arguments follow the read order. account_index and credential
						// are both long, so their positions depend entirely on this call and the
						// two reads above.
						bool __ret = RES_PvP_ReconnectUser(remote, __rmiContext, account_index, credential, result, hero, type, my_room_id, remain_time, team_a, team_b, bullets, ranking_info);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_PvP_ReconnectUser);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)31038;
							__summary.rmiName = Stub.RmiName_RES_PvP_ReconnectUser;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				// Payload: a result, a PvpPlayType enum, then resultRubby as an int. This is the
				// same result-enum-int order as the first three fields of 31029, without cur_cash.
				case 31039:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.Pvp_EnterWithRubbyResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						QuavaRen.PvpPlayType type;
						QuavaRen.MyMarshaler.Read(__msg, out type);
						System.Int32 resultRubby;
						Nettention.Proud.Marshaler.Read(__msg, out resultRubby);
						base.core.PostCheckReadMessage(__msg, string.Empty);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + result.ToString() + ",";
							__strNotify = __strNotify + type.ToString() + ",";
							__strNotify = __strNotify + resultRubby.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)31039, RmiName_RES_PvP_Enter_withRubby, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)31039;
							__summary.rmiName = Stub.RmiName_RES_PvP_Enter_withRubby;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_PvP_Enter_withRubby(remote, __rmiContext, result, type, resultRubby);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_PvP_Enter_withRubby);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)31039;
							__summary.rmiName = Stub.RmiName_RES_PvP_Enter_withRubby;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				// The handler gets signboardData as read. With notify on, the trace is that
				// record's ToString followed by a comma.
				case 31040:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						// The payload is one record, read by the QuavaRen marshaler.
						QuavaRen.CSignboard signboardData;
						QuavaRen.MyMarshaler.Read(__msg, out signboardData);
						base.core.PostCheckReadMessage(__msg, string.Empty);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + signboardData.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)31040, RmiName_NOTI_Signboard, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)31040;
							__summary.rmiName = Stub.RmiName_NOTI_Signboard;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = NOTI_Signboard(remote, __rmiContext, signboardData);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_NOTI_Signboard);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)31040;
							__summary.rmiName = Stub.RmiName_NOTI_Signboard;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				// Payload: one unsigned 32-bit play_expire_time. The stub does no conversion, so
				// the handler receives the raw value. Example: 3600 traces as 3600 and a comma.
				case 31041:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						System.UInt32 play_expire_time;
						Nettention.Proud.Marshaler.Read(__msg, out play_expire_time);
						base.core.PostCheckReadMessage(__msg, string.Empty);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + play_expire_time.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)31041, RmiName_NOTI_PlayTimeSync, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)31041;
							__summary.rmiName = Stub.RmiName_NOTI_PlayTimeSync;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = NOTI_PlayTimeSync(remote, __rmiContext, play_expire_time);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_NOTI_PlayTimeSync);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)31041;
							__summary.rmiName = Stub.RmiName_NOTI_PlayTimeSync;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				// Payload: a 64-bit accountIndex first, then a ShopInfoListResult, then shopArray
				// as a list of CShopInfo. ID 31044 carries the same list type with nothing around
				// it.
				case 31042:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						System.Int64 accountIndex;
						Nettention.Proud.Marshaler.Read(__msg, out accountIndex);
						QuavaRen.ShopInfoListResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						System.Collections.Generic.List<QuavaRen.CShopInfo> shopArray;
						QuavaRen.MyMarshaler.Read(__msg, out shopArray);
						base.core.PostCheckReadMessage(__msg, string.Empty);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + result.ToString() + ",";
							__strNotify = __strNotify + shopArray.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)31042, RmiName_RES_GetShopInfoList, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)31042;
							__summary.rmiName = Stub.RmiName_RES_GetShopInfoList;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_GetShopInfoList(remote, __rmiContext, accountIndex, result, shopArray);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_GetShopInfoList);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)31042;
							__summary.rmiName = Stub.RmiName_RES_GetShopInfoList;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				// Payload: two longs, accountIndex then heroIndex, a ShopBuyResult, then a
				// CShopBuyInfo record. Both longs have the same type, so swapping their reads
				// would still decode but would swap the two indexes given to the handler.
				case 31043:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						System.Int64 accountIndex;
						Nettention.Proud.Marshaler.Read(__msg, out accountIndex);
						System.Int64 heroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out heroIndex);
						QuavaRen.ShopBuyResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						QuavaRen.CShopBuyInfo shopbuyInfo;
						QuavaRen.MyMarshaler.Read(__msg, out shopbuyInfo);
						base.core.PostCheckReadMessage(__msg, string.Empty);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + result.ToString() + ",";
							__strNotify = __strNotify + shopbuyInfo.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)31043, RmiName_RES_BuyShopItem, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)31043;
							__summary.rmiName = Stub.RmiName_RES_BuyShopItem;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_BuyShopItem(remote, __rmiContext, accountIndex, heroIndex, result, shopbuyInfo);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_BuyShopItem);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)31043;
							__summary.rmiName = Stub.RmiName_RES_BuyShopItem;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				// Payload: only shopArray. No account index or result comes before it, unlike
				// 31042.
				case 31044:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						System.Collections.Generic.List<QuavaRen.CShopInfo> shopArray;
						QuavaRen.MyMarshaler.Read(__msg, out shopArray);
						base.core.PostCheckReadMessage(__msg, string.Empty);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + shopArray.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)31044, RmiName_RES_GetShopInfoByBilling, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)31044;
							__summary.rmiName = Stub.RmiName_RES_GetShopInfoByBilling;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_GetShopInfoByBilling(remote, __rmiContext, shopArray);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_GetShopInfoByBilling);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)31044;
							__summary.rmiName = Stub.RmiName_RES_GetShopInfoByBilling;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				// Payload: a 64-bit send_hero_index, send_hero_name as a string read by the Proud
				// marshaler, then waiting_room_index as an int. Example: index 15, a name N and
				// room 2 trace as 15,N,2,.
				case 31045:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						System.Int64 send_hero_index;
						Nettention.Proud.Marshaler.Read(__msg, out send_hero_index);
						System.String send_hero_name;
						// With notify on, a string's ToString is the string itself, so
						// send_hero_name appears verbatim in the trace between two commas.
						Nettention.Proud.Marshaler.Read(__msg, out send_hero_name);
						System.Int32 waiting_room_index;
						Nettention.Proud.Marshaler.Read(__msg, out waiting_room_index);
						base.core.PostCheckReadMessage(__msg, string.Empty);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + send_hero_index.ToString() + ",";
							__strNotify = __strNotify + send_hero_name.ToString() + ",";
							__strNotify = __strNotify + waiting_room_index.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)31045, RmiName_NOTI_PvP3_WaitingRoomInvite, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)31045;
							__summary.rmiName = Stub.RmiName_NOTI_PvP3_WaitingRoomInvite;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = NOTI_PvP3_WaitingRoomInvite(remote, __rmiContext, send_hero_index, send_hero_name, waiting_room_index);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_NOTI_PvP3_WaitingRoomInvite);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)31045;
							__summary.rmiName = Stub.RmiName_NOTI_PvP3_WaitingRoomInvite;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				// Payload: three ints, chargePoint, curPoint and chargeTick. Example: 5, 45 and
				// 300 trace as 5,45,300,. All three go to the handler raw, with no relation
				// between them checked here.
				case 31046:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						System.Int32 chargePoint;
						Nettention.Proud.Marshaler.Read(__msg, out chargePoint);
						System.Int32 curPoint;
						Nettention.Proud.Marshaler.Read(__msg, out curPoint);
						System.Int32 chargeTick;
						Nettention.Proud.Marshaler.Read(__msg, out chargeTick);
						base.core.PostCheckReadMessage(__msg, string.Empty);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + chargePoint.ToString() + ",";
							__strNotify = __strNotify + curPoint.ToString() + ",";
							__strNotify = __strNotify + chargeTick.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)31046, RmiName_NOTI_ChargeActionPoint, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)31046;
							__summary.rmiName = Stub.RmiName_NOTI_ChargeActionPoint;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = NOTI_ChargeActionPoint(remote, __rmiContext, chargePoint, curPoint, chargeTick);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_NOTI_ChargeActionPoint);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)31046;
							__summary.rmiName = Stub.RmiName_NOTI_ChargeActionPoint;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				// Payload: count and remain_sec, both ints. Example: count 3 and remain_sec 120
				// trace as 3,120,.
				case 31047:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						System.Int32 count;
						Nettention.Proud.Marshaler.Read(__msg, out count);
						System.Int32 remain_sec;
						Nettention.Proud.Marshaler.Read(__msg, out remain_sec);
						base.core.PostCheckReadMessage(__msg, string.Empty);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + count.ToString() + ",";
							__strNotify = __strNotify + remain_sec.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)31047, RmiName_NOTI_PvP_Tickets, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)31047;
							__summary.rmiName = Stub.RmiName_NOTI_PvP_Tickets;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = NOTI_PvP_Tickets(remote, __rmiContext, count, remain_sec);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_NOTI_PvP_Tickets);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)31047;
							__summary.rmiName = Stub.RmiName_NOTI_PvP_Tickets;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				// Payload: a CHeroIndex record and a ChatType enum, both read by MyMarshaler, then
				// text as a string read by Proud. heroIndex here is a QuavaRen record, not the
				// long heroIndex of 31043 and 31055.
				case 31048:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.CHeroIndex heroIndex;
						QuavaRen.MyMarshaler.Read(__msg, out heroIndex);
						QuavaRen.ChatType chat_type;
						QuavaRen.MyMarshaler.Read(__msg, out chat_type);
						System.String text;
						// The chat text is the last field and is passed unchanged; this stub
						// applies no length or content check to it.
						Nettention.Proud.Marshaler.Read(__msg, out text);
						base.core.PostCheckReadMessage(__msg, string.Empty);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + chat_type.ToString() + ",";
							__strNotify = __strNotify + text.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)31048, RmiName_RES_ChatAll, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)31048;
							__summary.rmiName = Stub.RmiName_RES_ChatAll;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_ChatAll(remote, __rmiContext, heroIndex, chat_type, text);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_ChatAll);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)31048;
							__summary.rmiName = Stub.RmiName_RES_ChatAll;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				// Payload: a WisperResult, a ChatInfo, then msg as a string. ID 31050 has the same
				// ChatInfo-then-string tail without the leading result.
				case 31049:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.WisperResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						QuavaRen.ChatInfo info;
						QuavaRen.MyMarshaler.Read(__msg, out info);
						System.String msg;
						Nettention.Proud.Marshaler.Read(__msg, out msg);
						base.core.PostCheckReadMessage(__msg, string.Empty);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + result.ToString() + ",";
							__strNotify = __strNotify + info.ToString() + ",";
							__strNotify = __strNotify + msg.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)31049, RmiName_RES_Wisper, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)31049;
							__summary.rmiName = Stub.RmiName_RES_Wisper;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_Wisper(remote, __rmiContext, result, info, msg);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_Wisper);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)31049;
							__summary.rmiName = Stub.RmiName_RES_Wisper;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				// Payload: a ChatInfo, then msg. The text goes to the handler unchanged, and with
				// notify on it appears verbatim in the trace.
				case 31050:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.ChatInfo info;
						QuavaRen.MyMarshaler.Read(__msg, out info);
						System.String msg;
						Nettention.Proud.Marshaler.Read(__msg, out msg);
						base.core.PostCheckReadMessage(__msg, string.Empty);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + info.ToString() + ",";
							__strNotify = __strNotify + msg.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)31050, RmiName_NOTI_Wisper, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)31050;
							__summary.rmiName = Stub.RmiName_NOTI_Wisper;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = NOTI_Wisper(remote, __rmiContext, info, msg);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_NOTI_Wisper);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)31050;
							__summary.rmiName = Stub.RmiName_NOTI_Wisper;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				// Example: index 21, enable true and duration_sec 10 put 21,True,10, into the
				// trace after the type's enum text.
				case 31051:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						// The object type is an enum read by the QuavaRen marshaler. It is followed
						// by a long index, a bool and an int duration in that order.
						QuavaRen.eGameObjectType type;
						QuavaRen.MyMarshaler.Read(__msg, out type);
						System.Int64 index;
						Nettention.Proud.Marshaler.Read(__msg, out index);
						System.Boolean enable;
						Nettention.Proud.Marshaler.Read(__msg, out enable);
						System.Int32 duration_sec;
						Nettention.Proud.Marshaler.Read(__msg, out duration_sec);
						base.core.PostCheckReadMessage(__msg, string.Empty);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + type.ToString() + ",";
							__strNotify = __strNotify + index.ToString() + ",";
							__strNotify = __strNotify + enable.ToString() + ",";
							__strNotify = __strNotify + duration_sec.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)31051, RmiName_NOTI_Hide, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)31051;
							__summary.rmiName = Stub.RmiName_NOTI_Hide;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = NOTI_Hide(remote, __rmiContext, type, index, enable, duration_sec);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_NOTI_Hide);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)31051;
							__summary.rmiName = Stub.RmiName_NOTI_Hide;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				// Payload: one int, point. Example: 3 traces as 3 and a comma. Unlike 31021, no
				// hero index comes with it, so the handler gets the value alone with the remote
				// host ID.
				case 31052:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						System.Int32 point;
						Nettention.Proud.Marshaler.Read(__msg, out point);
						base.core.PostCheckReadMessage(__msg, string.Empty);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + point.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)31052, RmiName_NOTI_OverDriveSkillPoint, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)31052;
							__summary.rmiName = Stub.RmiName_NOTI_OverDriveSkillPoint;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = NOTI_OverDriveSkillPoint(remote, __rmiContext, point);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_NOTI_OverDriveSkillPoint);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)31052;
							__summary.rmiName = Stub.RmiName_NOTI_OverDriveSkillPoint;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				// Payload: one list of CHitBoxTargetBuff read by MyMarshaler; the whole message is
				// that list.
				case 31053:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						System.Collections.Generic.List<QuavaRen.CHitBoxTargetBuff> list;
						QuavaRen.MyMarshaler.Read(__msg, out list);
						base.core.PostCheckReadMessage(__msg, string.Empty);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + list.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)31053, RmiName_NOTI_BuffAdd, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)31053;
							__summary.rmiName = Stub.RmiName_NOTI_BuffAdd;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = NOTI_BuffAdd(remote, __rmiContext, list);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_NOTI_BuffAdd);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)31053;
							__summary.rmiName = Stub.RmiName_NOTI_BuffAdd;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				// The handler receives hitdata_index as read. Its delegate declares List<int>,
				// which is the same type as this case's List<System.Int32> local.
				case 31054:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						// The type and long index come before a list of ints. The list is read by
						// the QuavaRen marshaler even though its items are plain ints.
						QuavaRen.eGameObjectType type;
						QuavaRen.MyMarshaler.Read(__msg, out type);
						System.Int64 index;
						Nettention.Proud.Marshaler.Read(__msg, out index);
						System.Collections.Generic.List<System.Int32> hitdata_index;
						QuavaRen.MyMarshaler.Read(__msg, out hitdata_index);
						base.core.PostCheckReadMessage(__msg, string.Empty);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + type.ToString() + ",";
							__strNotify = __strNotify + index.ToString() + ",";
							__strNotify = __strNotify + hitdata_index.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)31054, RmiName_NOTI_BuffDelete, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)31054;
							__summary.rmiName = Stub.RmiName_NOTI_BuffDelete;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = NOTI_BuffDelete(remote, __rmiContext, type, index, hitdata_index);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_NOTI_BuffDelete);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)31054;
							__summary.rmiName = Stub.RmiName_NOTI_BuffDelete;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				// Payload: accountIndex and heroIndex as longs, an OtherHeroBlockListResult, a
				// list of CUserOtherHeroBlock, then newBlockChange as an int. The trace has five
				// comma-ended entries, with the list shown by its type name.
				case 31055:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						System.Int64 accountIndex;
						Nettention.Proud.Marshaler.Read(__msg, out accountIndex);
						System.Int64 heroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out heroIndex);
						QuavaRen.OtherHeroBlockListResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						System.Collections.Generic.List<QuavaRen.CUserOtherHeroBlock> otherHeroBlockList;
						QuavaRen.MyMarshaler.Read(__msg, out otherHeroBlockList);
						System.Int32 newBlockChange;
						Nettention.Proud.Marshaler.Read(__msg, out newBlockChange);
						base.core.PostCheckReadMessage(__msg, string.Empty);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + result.ToString() + ",";
							__strNotify = __strNotify + otherHeroBlockList.ToString() + ",";
							__strNotify = __strNotify + newBlockChange.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)31055, RmiName_RES_OtherHeroBlockList, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)31055;
							__summary.rmiName = Stub.RmiName_RES_OtherHeroBlockList;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_OtherHeroBlockList(remote, __rmiContext, accountIndex, heroIndex, result, otherHeroBlockList, newBlockChange);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_OtherHeroBlockList);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)31055;
							__summary.rmiName = Stub.RmiName_RES_OtherHeroBlockList;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				// Same single-long layout as 31007, 31015 and 31016; the handler is
				// NOTI_MoveBlockOff.
				case 31056:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						System.Int64 hero_index;
						Nettention.Proud.Marshaler.Read(__msg, out hero_index);
						base.core.PostCheckReadMessage(__msg, string.Empty);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + hero_index.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)31056, RmiName_NOTI_MoveBlockOff, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)31056;
							__summary.rmiName = Stub.RmiName_NOTI_MoveBlockOff;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = NOTI_MoveBlockOff(remote, __rmiContext, hero_index);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_NOTI_MoveBlockOff);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)31056;
							__summary.rmiName = Stub.RmiName_NOTI_MoveBlockOff;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				// Any ID outside 31001 through 31056 lands here. The read offset goes back to
				// before the ID and false is returned, so the message is left as it was before the
				// ID read.
				default:
					{
						__msg.ReadOffset = __applicationMessageReadOffset;
						return false;
					}
			}
			// Reached after the break of any handled case, whether that case's handler returned
			// true or false.
			return true;
		}

		/// <summary>
		/// Reports Common.RmiIDList as this stub's ID list. The switch above decodes only 31001
		/// through 31056, so any other ID in that list would reach the default case and get false.
		/// </summary>
		public override Nettention.Proud.RmiID[] GetRmiIDList { get { return Common.RmiIDList; } }

		/// <summary>
		/// One delegate type per handled ID, in the same order as the cases. Each signature has to
		/// agree with three things: the default delegate on its field, the arguments passed in its
		/// case, and the reads that produce those arguments.
		/// </summary>
		public delegate bool RES_CommonErrorDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.CommonREQErrorResult result, int rmiID);
		public delegate bool RES_PvP_CredentialCheckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.AccountAuth result);
		public delegate bool RES_PvP_HeroInfoDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.HeroLoad result, QuavaRen.CMyBattleHeroInfo pvp_hero);
		public delegate bool RES_PvP_EnterRoomDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.PvP_EnterRoomResult result, System.Collections.Generic.List<QuavaRen.CBattleHeroInfo> team_a, System.Collections.Generic.List<QuavaRen.CBattleHeroInfo> team_b);
		public delegate bool NOTI_PvP_EnterHeroDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.CBattleHeroInfo hero, int faction);
		public delegate bool RES_PvP_OutRoomDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.OutRoom result);
		public delegate bool NOTI_PvP_OutHeroDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long hero_index);
		public delegate bool NOTI_PvP_StartSyncDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int left_time);
		public delegate bool NOTI_PvP_HeroMoveDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long hero_index, bool stop, UnityEngine.Vector3 current_pos, UnityEngine.Vector3 next_pos, UnityEngine.Vector3 ratation, UnityEngine.Vector3 velocity);
		public delegate bool RES_PvP_SkillUseDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.SkillUseResult result, int skill_template_id, int consume_sp, int current_sp, UnityEngine.Vector3 position, UnityEngine.Vector3 rotation, int cool_time);
		public delegate bool NOTI_PvP_SkillUseDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int type, long index, int skill_template_id, UnityEngine.Vector3 position, UnityEngine.Vector3 rotation, UnityEngine.Vector3 velocity);
		public delegate bool NOTI_PvP_SpawnBulletDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int index, int hitdata_template_id, UnityEngine.Vector3 position, float degree, float move_speed);
		public delegate bool NOTI_PvP_DestroyBulletDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int index, int reason);
		public delegate bool NOTI_PvP_SkillHitBoxDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long hero_index, int hitdata_template_id, System.Collections.Generic.List<QuavaRen.CHitBoxTarget> target_list);
		public delegate bool NOTI_PvP_StunOffDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long hero_index);
		public delegate bool NOTI_PvP_KnockDownOffDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long hero_index);
		public delegate bool NOTI_PvP_HPRegenDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long hero_index, int hp, int current_hp);
		public delegate bool NOTI_PvP_SPRegenDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long index, int sp, int current_sp);
		public delegate bool NOTI_PvP_StateChangeDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long hero_index, int state, UnityEngine.Vector3 position, UnityEngine.Vector3 rotation);
		public delegate bool NOTI_PvP_DeadDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long hero_index, long attacker_hero_index);
		public delegate bool NOTI_PvP3_BattlePointDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long hero_index, int point, int point_total);
		public delegate bool NOTI_PvP3_RevivalDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long hero_index, UnityEngine.Vector3 position, UnityEngine.Vector3 rotation, int hp, int sp);
		public delegate bool NOTI_PvP1_RewardResult_FDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, bool win, uint result_close_time);
		public delegate bool NOTI_PvP1_RewardResult_IDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.CPvpResultPlayer result, uint result_close_time);
		public delegate bool NOTI_PvP3_RewardResult_TDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.CPvpResultPlayer result, uint result_close_time);
		public delegate bool RES_PvP1_MatchingStartDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.PvP1_MatchingStartResult result);
		public delegate bool RES_PvP1_MatchingCancelDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.PvP1_MatchingCancelResult result);
		public delegate bool RES_PvP1_MatchingResultDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.PvP1_MatchingResult result, int type, Nettention.Proud.NamedAddrPort pvp_addr, int pvp_room_id, int faction, QuavaRen.CPvP_OpponentInfo opponent_info);
		public delegate bool RES_PvP_KeepWinningStreakDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.KeepWinningStreakResult result, QuavaRen.PvpPlayType type, int win_straight, int cur_cash);
		public delegate bool RES_PvP1_PlayAgainRequestDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.PvP1_PlayAgainRequestResult result);
		/// <summary>
		/// A signature with no decoded parameters, shared in shape with the delegate for 31033.
		/// </summary>
		public delegate bool NOTI_PvP1_PlayAgainRequestDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext);
		public delegate bool RES_PvP1_PlayAgainRequestCancelDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.PvP1_PlayAgainRequestCancelResult result);
		public delegate bool NOTI_PvP1_PlayAgainRequestCancelDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext);
		public delegate bool NOTI_PVP1_PlayAgainResponseDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, bool yes);
		public delegate bool NOTI_PvP1_RestartDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.CMyBattleHeroInfo my_hero, QuavaRen.CPvP_OpponentInfo opponent);
		public delegate bool RES_PvP_TownServerAddressDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.ReqTownServer result, Nettention.Proud.NamedAddrPort town_addr);
		public delegate bool RES_PvP_Move_ServerDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.ReqMoveServerResult result, long account_index, int target_server_mode);
		/// <summary>
		/// The longest signature here. Its order is account_index, credential, result and onward,
		/// matching the reads in case 31038, which put the two longs before the result.
		/// </summary>
		public delegate bool RES_PvP_ReconnectUserDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long account_index, long credential, QuavaRen.ReconnectResult result, QuavaRen.CMyBattleHeroInfo hero, int type, int my_room_id, uint remain_time, System.Collections.Generic.List<QuavaRen.CPvP_ReconnInfoHeroes> team_a, System.Collections.Generic.List<QuavaRen.CPvP_ReconnInfoHeroes> team_b, System.Collections.Generic.List<QuavaRen.CPvP_ReconnInfoBullets> bullets, QuavaRen.CPvPRankingInfo ranking_info);
		public delegate bool RES_PvP_Enter_withRubbyDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.Pvp_EnterWithRubbyResult result, QuavaRen.PvpPlayType type, int resultRubby);
		public delegate bool NOTI_SignboardDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.CSignboard signboardData);
		public delegate bool NOTI_PlayTimeSyncDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, uint play_expire_time);
		public delegate bool RES_GetShopInfoListDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, QuavaRen.ShopInfoListResult result, System.Collections.Generic.List<QuavaRen.CShopInfo> shopArray);
		public delegate bool RES_BuyShopItemDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, QuavaRen.ShopBuyResult result, QuavaRen.CShopBuyInfo shopbuyInfo);
		public delegate bool RES_GetShopInfoByBillingDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Collections.Generic.List<QuavaRen.CShopInfo> shopArray);
		public delegate bool NOTI_PvP3_WaitingRoomInviteDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long send_hero_index, string send_hero_name, int waiting_room_index);
		public delegate bool NOTI_ChargeActionPointDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int chargePoint, int curPoint, int chargeTick);
		public delegate bool NOTI_PvP_TicketsDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int count, int remain_sec);
		public delegate bool RES_ChatAllDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.CHeroIndex heroIndex, QuavaRen.ChatType chat_type, string text);
		public delegate bool RES_WisperDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.WisperResult result, QuavaRen.ChatInfo info, string msg);
		public delegate bool NOTI_WisperDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.ChatInfo info, string msg);
		public delegate bool NOTI_HideDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.eGameObjectType type, long index, bool enable, int duration_sec);
		public delegate bool NOTI_OverDriveSkillPointDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int point);
		public delegate bool NOTI_BuffAddDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Collections.Generic.List<QuavaRen.CHitBoxTargetBuff> list);
		public delegate bool NOTI_BuffDeleteDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.eGameObjectType type, long index, System.Collections.Generic.List<int> hitdata_index);
		public delegate bool RES_OtherHeroBlockListDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, QuavaRen.OtherHeroBlockListResult result, System.Collections.Generic.List<QuavaRen.CUserOtherHeroBlock> otherHeroBlockList, int newBlockChange);
		/// <summary>
		/// The last delegate, for ID 31056, has the same single-long shape as the ones for 31007,
		/// 31015 and 31016.
		/// </summary>
		public delegate bool NOTI_MoveBlockOffDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long hero_index);
	}
}
