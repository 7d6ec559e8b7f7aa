/// <summary>
/// Works out what a level-up granted and drives the popup that shows it. On entering,
/// LevelUpPopupState loads the popup prefab once and derives the level held before the gained exp.
/// It then calls LevelUpUtil.SetData, which compares that level's class table row with the current
/// one and stores stat pairs, action points, summed skill points and the newly opened skills in
/// static fields that LevelUpRewardFrame reads; only after that does it call the popup's OnEnter.
/// On exit the prefab is destroyed and a cutscene event is sent, and a CloseLevelUpPopup event
/// makes the state remove itself.
/// </summary>
public class LevelUpUtil
{
	/// <summary>
	/// Growth of maximum action points between the previous level and the current one.
	/// </summary>
	public static int ActionPoint;
	public static int SkillPoint;

	/// <summary>
	/// Indexed by (int)LevelUpStatType, so every type passed in must cast to a value from 0 through
	/// 3.
	/// </summary>
	public static int[] PrevAbilitys = new int[4];
	public static int[] CurrentAbilitys = new int[4];

	/// <summary>
	/// Cleared at the start of each SetData and refilled from the current level's row.
	/// </summary>
	public static System.Collections.Generic.List<Table_Code> OpenSkillList = new System.Collections.Generic.List<Table_Code>();

	public static void SetData(int beforeLevel)
	{
		OpenSkillList.Clear();

		switch (Singleton<VData>.Instance.Player.pClass)
		{
		case eREQUIREMENT_CLASS.MAGICIAN:
			{
				var prev = TableManager.Get<Table_LV_MAGICIAN>(beforeLevel);
				var current = TableManager.Get<Table_LV_MAGICIAN>(Singleton<VData>.Instance.Player.level);

				SetAbillity(LevelUpStatType.ATK, prev.attack_Power, current.attack_Power);
				SetAbillity(LevelUpStatType.DEF, prev.defence_Power, current.defence_Power);
				SetAbillity(LevelUpStatType.HP, prev.hp, current.hp);
				SetAbillity(LevelUpStatType.SP, prev.sp, current.sp);

				ActionPoint = current.max_Ap_Point - prev.max_Ap_Point;
				// Every level passed, up to the current one, adds its skill points; the reward frame's five
				// slots hold the current level's unlocked skills only.
				SkillPoint = 0;
				// With beforeLevel 3 and level 5, levels 4 and 5 are summed; if no level was
				// gained, the start is clamped to the current level, so its points are still
				// counted once.
				for (int lv = System.Math.Min(beforeLevel + 1, Singleton<VData>.Instance.Player.level); lv <= Singleton<VData>.Instance.Player.level; ++lv)
				{
					SkillPoint += TableManager.Get<Table_LV_MAGICIAN>(lv).get_Skill_Point;
				}
				SetSkillList(current.open_Skill_Codename);
			}
			break;
		case eREQUIREMENT_CLASS.THIEF:
			{
				var prev = TableManager.Get<Table_LV_THIEF>(beforeLevel);
				var current = TableManager.Get<Table_LV_THIEF>(Singleton<VData>.Instance.Player.level);

				SetAbillity(LevelUpStatType.ATK, prev.attack_Power, current.attack_Power);
				SetAbillity(LevelUpStatType.DEF, prev.defence_Power, current.defence_Power);
				SetAbillity(LevelUpStatType.HP, prev.hp, current.hp);
				SetAbillity(LevelUpStatType.SP, prev.sp, current.sp);

				ActionPoint = current.max_Ap_Point - prev.max_Ap_Point;
				SkillPoint = 0;
				for (int lv = System.Math.Min(beforeLevel + 1, Singleton<VData>.Instance.Player.level); lv <= Singleton<VData>.Instance.Player.level; ++lv)
				{
					SkillPoint += TableManager.Get<Table_LV_THIEF>(lv).get_Skill_Point;
				}
				SetSkillList(current.open_Skill_Codename);
			}
			break;
		// Any class other than magician or thief reads the swordsman table.
		default:
			{
				var prev = TableManager.Get<Table_LV_SWORD_MAN>(beforeLevel);
				var current = TableManager.Get<Table_LV_SWORD_MAN>(Singleton<VData>.Instance.Player.level);

				SetAbillity(LevelUpStatType.ATK, prev.attack_Power, current.attack_Power);
				SetAbillity(LevelUpStatType.DEF, prev.defence_Power, current.defence_Power);
				SetAbillity(LevelUpStatType.HP, prev.hp, current.hp);
				SetAbillity(LevelUpStatType.SP, prev.sp, current.sp);

				ActionPoint = current.max_Ap_Point - prev.max_Ap_Point;
				SkillPoint = 0;
				for (int lv = System.Math.Min(beforeLevel + 1, Singleton<VData>.Instance.Player.level); lv <= Singleton<VData>.Instance.Player.level; ++lv)
				{
					SkillPoint += TableManager.Get<Table_LV_SWORD_MAN>(lv).get_Skill_Point;
				}
				SetSkillList(current.open_Skill_Codename);
			}
			break;
		}
	}

	public static void SetAbillity(LevelUpStatType type, int prev, int current)
	{
		PrevAbilitys[(int)type] = prev;
		CurrentAbilitys[(int)type] = current;
	}

	/// <summary>
	/// Appends without clearing and skips null codes, so a caller outside SetData adds to whatever
	/// the list already holds.
	/// </summary>
	public static void SetSkillList(System.Collections.Generic.List<Table_Code> openSkillCodeNameList)
	{
		for (int i = 0; i < openSkillCodeNameList.Count; ++i)
		{
			if (openSkillCodeNameList[i] == null)
				continue;

			OpenSkillList.Add(openSkillCodeNameList[i]);
		}
	}
}

public class LevelUpPopupState : UISubState_Base
{
	private UnityEngine.GameObject StateObj;
	private LevelUpPopup PopupMng;
	/// <summary>
	/// Parameter 0 must be a boxed long, because unboxing any other type throws.
	/// </summary>
	private long GainExp;

	public override void SetParams(params object[] stateParams)
	{
		base.SetParams(stateParams);
		if (HasParam(0))
			GainExp = (long)StateParams[0];
	}

	public override void OnActive()
	{
		base.OnActive();
		// Unity's object test is false both for null and for destroyed objects.
		if (StateObj)
			StateObj.SetActive(true);
	}

	public override void OnInactive()
	{
		base.OnInactive();
		if (StateObj)
			StateObj.SetActive(false);
	}

	public override void OnEnter()
	{
		base.OnEnter();

		// The prefab is instantiated once and reused until OnExit destroys it.
		if (StateObj == null)
		{
			StateObj = ResManager.LoadAndInstantiate("UI", "Common/LevelUpPopup/LevelUpPopup", false, true);
			GameUtility.SetInstancingObject(StateObj, UIManager.getinstance.PanelNGUI2.transform, false);
			PopupMng = StateObj.GetComponent<LevelUpPopup>();
		}
		// Subtracting the gained amount from the player's exp gives the prior total: for example,
		// 1200 exp after a gain of 300 passes 900 to GetLevelByExp.
		int beforeLevel = TableHelper.GetLevelByExp(Singleton<VData>.Instance.Player.pClass, Singleton<VData>.Instance.Player.exp - GainExp);
		LevelUpUtil.SetData(beforeLevel);
		PopupMng.OnEnter();
		MonoSingletonWithCreate<SoundManager>.Instance.PlaySFX(121, 1f);
	}

	public override void OnExit()
	{
		base.OnExit();

		if (StateObj != null)
		{
			// Clearing the field lets the next OnEnter instantiate a fresh popup.
			ResManager.Destroy(StateObj);
			StateObj = null;
		}

		CutsceneManager.SendEventMessage("OpenTutorialDungeonClear", new object[1] { MonoSingletonWithCreate<VictoryStateManager>.Instance.BasicVictroyInfo.ChapterID });
	}

	public override void OnEvent(EventMessage msg)
	{
		base.OnEvent(msg);

		if (msg.Msg == "CloseLevelUpPopup")
			SelfRemove(false);

	}
}
