/*
 * Drives the in-battle HUD as a Unity singleton. It chooses which panels show for the current
 * dungeon type, keeps the timer, gold and combo counters, loads the minimap, builds PvP and raid
 * player panels keyed by hero id, and switches the player's control mode between manual,
 * auto-target and auto-battle. Init must run first: it calls InitData and SetData and then toggles
 * the panels. The timer runs through StartGameTimer and then repeated UpdateTimer calls, which
 * read the dungeon progress time, print it and pass it to the nested star-rating widget. The PvP
 * members are aliases over the raid array and map, so both sets of panel methods share one state.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using QuavaRen;
using DG.Tweening;

public class GameUIManger : MonoSingleton<GameUIManger>
{
	#region game ui struct
	/// <summary>
	/// Star-rating widget, shown only in scenario and raid dungeons. Init sets it to three stars,
	/// and it loses one star each time the elapsed time reaches the limit of the current rank.
	/// SetTime returns at once when one star is left, so the count never drops below one.
	/// </summary>
	[Serializable]
	public class GameUIStar
	{

		/// <summary>
		/// The state last drawn: how many stars are visible and the flash period, where 0 means no
		/// flashing. Equals compares both fields, so SetStarEffect reruns only when either one
		/// changes.
		/// </summary>
		struct StarInfo : IEquatable<StarInfo>
		{

			public int StarCount;
			public float SpeedFlash;

			public bool Equals(StarInfo other)
			{
				return (StarCount == other.StarCount && SpeedFlash == other.SpeedFlash);
			}
		}

		/// <summary>
		/// Starts as the default value (0 stars, 0 flash), so the first SetTime call that yields a
		/// nonzero count differs from it and draws the stars.
		/// </summary>
		StarInfo CurStarInfo;

		/// <summary>
		/// The current rank: 3 after Init in a viewed dungeon. It only goes down, by one step per
		/// SetTime call whose time has passed the limit.
		/// </summary>
		int StarCount;

		public GameObject Go;
		public UISprite[] SpriteStars;

		static DG.Tweening.Core.DOGetter<Color> css;

		public void Init()
		{
			Go.SetActive(IsViewDungeon());

			if (IsViewDungeon())
				StarCount = 3;
		}

		/// <summary>
		/// time is the elapsed whole seconds from UpdateTimer. The clear-rank rows for the current
		/// count and the count below must both exist; if either is missing the call changes
		/// nothing, so a rank with no row under it never drops.
		/// </summary>
		public void SetTime(float time)
		{
			if (StarCount == 1)
				return;
			
			StarInfo curInfo = new StarInfo();
			Table_MAP_CLEAR_RANK curRank = TableManager.Get<Table_MAP_CLEAR_RANK>(StarCount);
			if (curRank == null)
				return;

			Table_MAP_CLEAR_RANK preRank = TableManager.Get<Table_MAP_CLEAR_RANK>(StarCount-1);
			if (preRank == null)
				return;

			// Worked example with overTime 60: time 58 is within 3 s, so the flash is 0.12; time
			// 50 is within 8 s, so 0.2; time 47 is within 15 s, so 0.5; time 40 matches none, so
			// SpeedFlash stays 0 and the star does not flash; time 60 fails overTime > time and
			// drops a star.
			float overTime = GetOverTime(curRank);
			if (overTime > time)
			{
				curInfo.StarCount = StarCount;

				if (time >= overTime - 3)
					curInfo.SpeedFlash = 0.12f;
				else if (time >= overTime - 8)
					curInfo.SpeedFlash = 0.2f;
				else if (time >= overTime - 15)
					curInfo.SpeedFlash = 0.5f;
			}
			else
			{
				// After a drop the flash speed stays 0 for this call. The next call measures
				// against the limit of the lower rank.
				StarCount--;
				curInfo.StarCount = StarCount;
			}

			// Redrawing only on change keeps the looping tween from restarting on every timer
			// tick.
			if (!CurStarInfo.Equals(curInfo))
			{
				CurStarInfo = curInfo;
				SetStarEffect();
			}
		}

		/// <summary>
		/// Shows the first CurStarInfo.StarCount sprites and hides the rest. It then makes the last
		/// visible star pulse its alpha between full and 0.3, with SpeedFlash as the duration of
		/// each half-cycle.
		/// </summary>
		void SetStarEffect()
		{
			UISprite LastStar = null;

			for (int i = 0; i < SpriteStars.Length; ++i)
			{
				if (SpriteStars.OutOfRange(i))
					break;

				bool activeStar = i + 1 <= CurStarInfo.StarCount;
				SpriteStars[i].cachedGameObject.SetActive(activeStar);

				if(activeStar)
					LastStar = SpriteStars[i];
			}

			if (LastStar == null || CurStarInfo.SpeedFlash <= 0)
				return;

			// Id 1 is killed first so that only one flash tween runs. DOTween.Kill by id is
			// global, so any other tween tagged 1 is stopped as well.
			DOTween.Kill(1);

			// The getter always returns opaque white, so each flash starts from full alpha
			// whatever the sprite's current color is. Loops of -1 with Yoyo run until the tween is
			// killed.
			DOTween.ToAlpha(() => Color.white, (color) =>
			{
				LastStar.color = color;
			}, 0.3f, CurStarInfo.SpeedFlash).SetId(1).SetLoops(-1, LoopType.Yoyo).SetEase(Ease.Linear);
		}

		public bool IsViewDungeon()
		{
			return DungeonManager.IsDungeon(DungeonType.Scenario) || DungeonManager.IsDungeon(DungeonType.Raid);
		}

		/// <summary>
		/// The limit is the chapter or raid clear time plus the rank's offset, multiplied by 0.01
		/// and compared against seconds. Example: 6000 plus 0 gives 60. It returns 0 when chapter
		/// or raid data is missing or the dungeon is of another type; at 0 every SetTime call drops
		/// a star until one is left.
		/// </summary>
		float GetOverTime(Table_MAP_CLEAR_RANK clearRank)
		{
			if (DungeonManager.IsDungeon(DungeonType.Scenario))
			{
				if (Singleton<VData>.Instance.Dungeon.mapChapterData == null)
					return 0;

				return (Singleton<VData>.Instance.Dungeon.mapChapterData.clear_Time + clearRank.clear_Rank_Time_Over) * 0.01f;
			}
			else if (DungeonManager.IsDungeon(DungeonType.Raid))
			{
				Table_RAID raidInfo = TableManager.Get<Table_RAID>(Singleton<VData>.Instance.Raid.RaidIdx);
				if (raidInfo == null)
					return 0;

				return (raidInfo.clear_Time + clearRank.raid_Clear_Rank_Time_Over) * 0.01f;
			}

			return 0;
		}
	}
	#endregion

	public TodayCollectionFrame FrameTodayCollect = null;
	public CollectionPvPButton CollectionPvPBtn = null;
	public Transform MinimapParent = null;
	public PvPScoreBoard ScoreBoard = null;
	public GameObject[] PvPEnemyPos = null;
	public ChallengeTowerContinuousFrame FrameChllengeTowerContinuous = null;

	public UIAtlas AtlasGamePlay = null;


	public UITexture TextureAttack = null;
	public SkillButton[] SkillButtons = null;
	public VButton StopBtn = null;
	public UISprite SpriteAutoButton = null;
	public UISprite SpriteStageName = null;
	public UISprite SpriteGhostThumb = null;
	public UISprite SpriteGhostGauge = null;
	public UILabel LabelAutoButton = null;
	public UILabel LabelGold = null;
	public UILabel LabelTimeScenario = null;
	public UILabel LabelTimeRaid = null;
	public UILabel LabelTimeBoss = null;
	public UILabel LabelStageName = null;
	public GameObject GoScenarioTime = null;
	public GameObject GoRaidTime = null;
	public GameObject GoNormalTool = null;
	public GameObject GoNormalChatNewIcon = null;
	public GameObject GoPvpTool = null;
	public GameObject GoPvPChatNewIcon = null;
	public GameObject GoCollectTool = null;
	public GameObject GoCollectChatNewIcon = null;
	public GameObject GoGhostBar = null;
	public PlayerInfo playerInfo = null;
	public BossInfo bossInfo = null;
	public ExpandItemButton expandBtn1 = null;
	public ExpandItemButton expandBtn2 = null;
	public UILabel CenterLabel = null;
	public UISprite CenterSprite = null;
	public GameUIStar Stars = null;

	/// <summary>
	/// Cache filled lazily by GetUIFontDamage, one entry per font type.
	/// </summary>
	Dictionary<DamageFontType, UIFont> DamageFonts = new Dictionary<DamageFontType, UIFont>();

	/// <summary>
	/// The single effect instance attached to the auto button. MakeControlModeEffect replaces it on
	/// each refresh, and OnDestroy removes it.
	/// </summary>
	GameObject AutoBtnEffect;

	/// <summary>
	/// Set only by InitMinimap in collect dungeons; elsewhere it stays null and the minimap methods
	/// below do nothing.
	/// </summary>
	public MinimapManager Minimap { get; private set; }

	public void InitTodayCollect()
	{
		if (null != FrameTodayCollect)
			FrameTodayCollect.Init(Singleton<VData>.Instance.Collect.TodayCollect);
	}

	public void EnableCollectionPvPButton(bool enable, PlayerUnit unit = null)
	{
		if (null == CollectionPvPBtn)
			return;

		if (enable)
			CollectionPvPBtn.Init(unit);
		else
			CollectionPvPBtn.gameObject.SetActive(false);
	}

	/// <summary>
	/// Acts only in collect dungeons that have a parent transform. The radar prefab is instantiated
	/// once; later calls, such as the T key in Update, reinitialize the same instance with the same
	/// image and parameters.
	/// </summary>
	void InitMinimap()
	{
		if (!(DungeonManager.IsDungeon(DungeonType.Collect)) || MinimapParent == null)
			return;

		if (null == Minimap)
		{
			GameObject newMinimap = ResManager.LoadAndInstantiate("UI", "Common/Minimap/MinimapRadar");

			GameUtility.SetInstancingObject(newMinimap, MinimapParent);
			Minimap = newMinimap.GetComponent<MinimapManager>();
		}

		if (null != Minimap)
		{
			Texture image = ResManager.Load<Texture>("Image", "ContentMap/minimap_001.png");

			// 에셋 작업상 완전히 동일하지는 않음으로 절대 값은 조정이 불가피할듯.
			Minimap.Init(image, new Vector3(-7.81f, 0, 57.48f), 45f, 659, 592, 150, 120, 30);
		}
	}

	/// <summary>
	/// A null transform is logged as an error and nothing is added.
	/// </summary>
	public void AddMinimapElement(string id, MinimapElementType type, Transform trans)
	{
		if (null != Minimap)
		{
			if (null != trans)
				Minimap.AddElement(id, type, trans);
			else
				Debug.LogError("AddElementToMinimap ERROR!!, transform is NULL");
		}
	}

	public void RemoveMinimapElement(string id, MinimapElementType type)
	{
		if (null != Minimap)
			Minimap.RemoveElement(id, type);
	}

	public void ChangeMinimapTeam(string id, bool isAlly)
	{
		if (null != Minimap)
			Minimap.ChangeTeam(id, isAlly);
	}

	public void RemoveAllMinimapElementByType(MinimapElementType type)
	{
		if (null != Minimap)
			Minimap.RemoveAllElementByType(type);
	}

	#region pvp player info
	/// <summary>
	/// Panel array shared by the raid and PvP code; PvPPlayersInfo reads and writes this same
	/// field.
	/// </summary>
	public RaidPlayerInfo[] RaidPlayersInfo = null;

	/// <summary>
	/// Ally PvP panels attach at the raid panel anchors.
	/// </summary>
	public GameObject[] PvPAllyPos { get { return RaidPlayersPos; } }
	RaidPlayerInfo[] PvPPlayersInfo { get { return RaidPlayersInfo; } set { RaidPlayersInfo = value; } }
	/// <summary>
	/// Shares RaidPlayerMap; in the PvP code the key is the hero index as a string.
	/// </summary>
	Dictionary<string, RaidPlayerInfo> PvPPlayerDict { get { return RaidPlayerMap; } set { RaidPlayerMap = value; } }

	/// <summary>
	/// Creates the panels, then fills them. The local player's own entry goes to playerInfo.Init
	/// and uses no ally slot, because k counts only the other allies. Example: allies [self, A, B]
	/// put A in slot 0 and B in slot 1. Enemies are passed their own index, and InitPvPPlayerInfo
	/// moves them past the ally slots.
	/// </summary>
	public void InitPvPPlayersInfo()
	{
		CreatePvPPlayerInfo();

        if (Singleton<VData>.Instance.PvP.AllyHeroes != null)
        {
            for (int i = 0, k = 0; i < Singleton<VData>.Instance.PvP.AllyHeroes.Length; i++)
            {
                if (Singleton<VData>.Instance.PvP.AllyHeroes[i] != null && Singleton<VData>.Instance.PvP.AllyHeroes[i].m_index == Singleton<VData>.Instance.Player.index)
                {
                    playerInfo.Init();
                    continue;
                }
                InitPvPPlayerInfo(k, true, Singleton<VData>.Instance.PvP.AllyHeroes[i]);
                k++;
            }
        }

        if (Singleton<VData>.Instance.PvP.EnemyHeroes != null)
        {
            for (int i = 0; i < Singleton<VData>.Instance.PvP.EnemyHeroes.Length; i++)
                InitPvPPlayerInfo(i, false, Singleton<VData>.Instance.PvP.EnemyHeroes[i]);
        }

		// In team mode the scoreboard shows both scores reset to 0. Otherwise it shows the name of
		// each side's first hero, left empty when that side has no hero.
		if (null != ScoreBoard)
		{
			ScoreBoard.InitPvPBoard();

			if (Singleton<VData>.Instance.PvP.Mode == ePVP_MODE_TYPE.TEAM_GAME)
			{
				ScoreBoard.SetAllyScore(0);
				ScoreBoard.SetEnemyScore(0);
			}
			else
			{
				ScoreBoard.SetAllyHeroName(string.Empty);
				ScoreBoard.SetEnemyHeroName(string.Empty);

				if (!Singleton<VData>.Instance.PvP.AllyHeroes.IsNullOrEmpty() && Singleton<VData>.Instance.PvP.AllyHeroes[0] != null)
					ScoreBoard.SetAllyHeroName(Singleton<VData>.Instance.PvP.AllyHeroes[0].m_name);

				if (!Singleton<VData>.Instance.PvP.EnemyHeroes.IsNullOrEmpty() && Singleton<VData>.Instance.PvP.EnemyHeroes[0] != null)
					ScoreBoard.SetEnemyHeroName(Singleton<VData>.Instance.PvP.EnemyHeroes[0].m_name);
			}
		}
    }

	/// <summary>
	/// Team mode allocates five panels: slots 0–1 are ally panels under PvPAllyPos[0..1], and slots
	/// 2–4 are enemy panels under PvPEnemyPos[0..2]. One-on-one allocates a single enemy panel
	/// under PvPEnemyPos[0]. The anchor arrays must be at least that long.
	/// </summary>
	public void CreatePvPPlayerInfo()
	{
		bool isTeamMode = Singleton<VData>.Instance.PvP.Mode == ePVP_MODE_TYPE.TEAM_GAME;

		PvPPlayersInfo = new RaidPlayerInfo[isTeamMode ? 5 : 1];

		if (isTeamMode)
		{
			for (int i=0; i<PvPPlayersInfo.Length; ++i)
			{
				if (i < 2)
				{
					GameObject newPrefab = ResManager.LoadAndInstantiate("UI", "Dungeon/Windows/RaidPlayerInfo");

					GameUtility.AddChild(newPrefab.transform, PvPAllyPos[i].transform);
					PvPPlayersInfo[i] = newPrefab.GetComponent<RaidPlayerInfo>();
				}
				else
				{
					GameObject newPrefab = ResManager.LoadAndInstantiate("UI", "Dungeon/Windows/PvPEnemyInfo");

					GameUtility.AddChild(newPrefab.transform, PvPEnemyPos[i-2].transform);
					PvPPlayersInfo[i] = newPrefab.GetComponent<RaidPlayerInfo>();
				}
			}
		}
		else
		{
			GameObject newPrefab = ResManager.LoadAndInstantiate("UI", "Dungeon/Windows/PvPEnemyInfo");

			GameUtility.AddChild(newPrefab.transform, PvPEnemyPos[0].transform);
			PvPPlayersInfo[0] = newPrefab.GetComponent<RaidPlayerInfo>();
		}
	}

	/// <summary>
	/// Because the array and map are shared with the raid code, this also removes any raid panels
	/// and raid ids.
	/// </summary>
	public void DestroyPvPPlayersInfo()
	{
		if (PvPPlayersInfo != null)
		{
			for (int i = 0; i < PvPPlayersInfo.Length; ++i)
				if (PvPPlayersInfo[i] != null)
					ResManager.Destroy(PvPPlayersInfo[i].gameObject);
		}

		if (PvPPlayerDict != null)
			PvPPlayerDict.Clear();

		PvPPlayersInfo = null;
	}

	/// <summary>
	/// Places a hero joining mid-match into its side's slot range, with inclusive bounds: in team
	/// mode allies take 0–1 and enemies take 2–4, while one-on-one uses slot 0 for both. Empty
	/// slots and heroes with no actor data are skipped.
	/// </summary>
	public void AddPvPPlayerInfo(bool isAlly, CBattleHeroInfo hero)
	{
		if (null == PvPPlayersInfo)
			return;

		bool isTeamMode = Singleton<VData>.Instance.PvP.Mode == ePVP_MODE_TYPE.TEAM_GAME;

		int allyCountS = isTeamMode ? 0 : 0;
		int allyCountE = isTeamMode ? 1 : 0;

		int enemyCountS = isTeamMode ? 2 : 0;
		int enemyCountE = isTeamMode ? 4 : 0;

		int i = isTeamMode ? (isAlly ? allyCountS : enemyCountS) : ( isAlly ? allyCountS : enemyCountS);
		int maxCount = isTeamMode ? (isAlly ? allyCountE : enemyCountE) : ( isAlly ? allyCountE : enemyCountE);

		for (; i <= maxCount; ++i)
		{
			if (PvPPlayersInfo.OutOfRange(i))
				continue;

			if (null == PvPPlayersInfo[i])
				continue;

			ActorData unitData = ActorManager.GetDataFromIndex(hero.m_index);

			if (null != unitData)
			{
				// a hero takes one panel: the first free one, none when it has one already; only a taken one shows
				if (!PvPPlayerDict.ContainsValue(PvPPlayersInfo[i]) && !PvPPlayerDict.ContainsKey(hero.m_index.ToString()))
				{
					PvPPlayersInfo[i].gameObject.SetActive(true);
					PvPPlayersInfo[i].SetJobType(unitData.pClass, unitData.getJob1, hero.m_jobLevel, !isAlly);
					PvPPlayersInfo[i].SetDesc(hero.m_level, hero.m_name);
					PvPPlayersInfo[i].SetHPGauge(1.0f);

					// The gauge is first set full; when the hero's unit already exists and has a
					// status, its live HP is shown instead.
					GameUnit findUnit = MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.FindUnit(hero.m_index);

					if (null != findUnit)
					{
						if (null != findUnit.Status)
							PvPPlayersInfo[i].SetHP(findUnit.Status.CurHp, findUnit.Status.MaxHp);
					}

					PvPPlayerDict.Add(hero.m_index.ToString(), PvPPlayersInfo[i]);
					break;
				}
			}
		}
	}

	/// <summary>
	/// idx is the position within the hero's side; in team mode enemies are moved up by 2 to reach
	/// slots 2–4. A null hero hides that slot when the slot is in range, and the local player's
	/// hero is skipped. A panel already in the map is made visible but keeps its contents.
	/// </summary>
	void InitPvPPlayerInfo(int idx, bool isAlly, CBattleHeroInfo hero)
	{
		bool isTeamMode = Singleton<VData>.Instance.PvP.Mode == ePVP_MODE_TYPE.TEAM_GAME;

		if (!isAlly)
			idx += isTeamMode ? 2 : 0;

		if (null == hero)
		{
			if (!PvPPlayersInfo.OutOfRange(idx))
				PvPPlayersInfo[idx].gameObject.SetActive(false);

			return;
		}

		if (hero.m_index == Singleton<VData>.Instance.Player.index)
			return;

		PvPPlayersInfo[idx].gameObject.SetActive(true);

		ActorData unitData = ActorManager.GetDataFromIndex(hero.m_index);

		if (!PvPPlayerDict.ContainsValue(PvPPlayersInfo[idx]))
		{
			PvPPlayersInfo[idx].SetJobType(unitData.pClass, unitData.getJob1, hero.m_jobLevel, !isAlly);
			PvPPlayersInfo[idx].SetDesc(hero.m_level, hero.m_name);
			PvPPlayersInfo[idx].SetHPGauge(1.0f);

			GameUnit findUnit = MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.FindUnit(hero.m_index);

			if (null != findUnit)
			{
				if (null != findUnit.Status)
					PvPPlayersInfo[idx].SetHP(findUnit.Status.CurHp, findUnit.Status.MaxHp);
			}

			PvPPlayerDict.Add(hero.m_index.ToString(), PvPPlayersInfo[idx]);
		}
	}

	/// <summary>
	/// id is the hero index as a string; empty or unknown ids are ignored.
	/// </summary>
	public void SetPvPPlayerHP(string id, float gauge, int hp, int max)
	{
		if (String.IsNullOrEmpty(id))
			return;

		if (PvPPlayerDict != null && PvPPlayerDict.ContainsKey(id))
		{
			PvPPlayerDict[id].SetHP(hp, max);
			PvPPlayerDict[id].SetHPGauge(gauge);
		}
	}

	/// <summary>
	/// Destroys the panel's object and drops its key; unknown ids are ignored.
	/// </summary>
	public void RemovePvPPlayerInfo(string id)
	{
		if (String.IsNullOrEmpty(id))
			return;

		if (PvPPlayerDict != null && PvPPlayerDict.ContainsKey(id))
		{
			ResManager.Destroy(PvPPlayerDict[id].gameObject);
			PvPPlayerDict.Remove(id);
		}
	}
	#endregion

	#region raid player info
	public GameObject[] RaidPlayersPos = null;

	Dictionary<string, RaidPlayerInfo> RaidPlayerMap = new Dictionary<string, RaidPlayerInfo>();

	/// <summary>
	/// A new array of the given size is allocated only when none exists or it is empty. Slots that
	/// already hold a panel are kept, so repeated calls fill only empty slots. RaidPlayersPos needs
	/// an anchor for each index below size.
	/// </summary>
	public void CreateRaidPlayerInfo(int size)
	{
		if (RaidPlayersInfo == null || RaidPlayersInfo.Length <= 0)
			RaidPlayersInfo = new RaidPlayerInfo[size];

		for (int i = 0; i < size; ++i)
		{
			if (!RaidPlayersInfo.OutOfRange(i) && RaidPlayersInfo[i] != null)
				continue;

			GameObject newPrefab = ResManager.LoadAndInstantiate("UI", "Dungeon/Windows/RaidPlayerInfo");

			GameUtility.AddChild(newPrefab.transform, RaidPlayersPos[i].transform);
			RaidPlayersInfo[i] = newPrefab.GetComponent<RaidPlayerInfo>();
		}
	}

	public void DestroyRaidPlayersInfo()
	{
		if (RaidPlayersInfo != null && RaidPlayersInfo.Length > 0)
		{
			for (int i = 0; i < RaidPlayersInfo.Length; ++i)
			{
				if (RaidPlayersInfo[i] != null)
					ResManager.Destroy(RaidPlayersInfo[i].gameObject);
			}
		}

        RaidPlayerMap.Clear();

		RaidPlayersInfo = null;
	}

	/// <summary>
	/// ids must be unique, because Dictionary.Add throws on a key that is already present.
	/// </summary>
	public void InitRaidPlayerInfo(string id, eREQUIREMENT_CLASS classType, eREQUIREMENT_JOB jobType, int lev, int jobLev, string name, float gauge = 1.0f)
	{
		// Panels are filled in call order, using the first live panel not yet in the map as the
		// slot. Calls with no such panel are ignored.
		int count = 0;
		while (RaidPlayersInfo != null && count < RaidPlayersInfo.Length && (RaidPlayersInfo[count] == null || RaidPlayerMap.ContainsValue(RaidPlayersInfo[count])))
			++count;

		if (RaidPlayersInfo != null && RaidPlayersInfo.Length > count)
		{
			RaidPlayersInfo[count].SetJobType(classType, jobType, jobLev);
			RaidPlayersInfo[count].SetDesc(lev, name);
			RaidPlayersInfo[count].SetHPGauge(gauge);

			RaidPlayerMap.Add(id, RaidPlayersInfo[count]);
		}
	}

	/// <summary>
	/// Unknown ids are ignored; the text and the gauge are both updated.
	/// </summary>
	public void SetRaidPlayerHP(string id, float gauge, int hp, int max)
	{
		if (RaidPlayerMap != null && RaidPlayerMap.ContainsKey(id))
		{
			RaidPlayerMap[id].SetHP(hp, max);
			RaidPlayerMap[id].SetHPGauge(gauge);
		}
	}

	public void RemoveRaidPlayerInfo(string id)
	{
		if (RaidPlayerMap != null && RaidPlayerMap.ContainsKey(id))
		{
			ResManager.Destroy(RaidPlayerMap[id].gameObject);
			RaidPlayerMap.Remove(id);
		}
	}
	#endregion

	// Timer
	public bool IsTime;
	/// <summary>
	/// Set only in scenario dungeons, from the starting control type; IsAutoScenario reads it.
	/// </summary>
	SecureBool IsAuto = new SecureBool();

	int Combo = 0;
	SecureInt Gold = new SecureInt((int)0);
	/// <summary>
	/// Holds the whole seconds last read by UpdateTimer; ResumeGameTimer restarts from this value.
	/// </summary>
	SecureInt Timer = new SecureInt(0);

	ChallengeTowerInfo ChallengeTowerInfoObj = null;

	/// <summary>
	/// Returns the boss label while the boss panel is active, the scenario label in scenario and
	/// challenge-tower dungeons, and the raid label in every other case.
	/// </summary>
	public UILabel CurrentTimeLabel
	{
		get
		{
			if (bossInfo.gameObject.activeSelf)
				return LabelTimeBoss;
			if (IsUseBattleController() == true)
				return LabelTimeScenario;

			return LabelTimeRaid;
		}
	}

	/// <summary>
	/// ControlType is the mode after ConvertControlType has adjusted it for the dungeon.
	/// UIViewControlType is what the auto button shows; it takes the value ControlModeChange
	/// returns, which is that same adjusted mode.
	/// </summary>
	public ControlType ControlType { get; private set; }
	public ControlType UIViewControlType { get; private set; }

	// Class
	protected override void Awake()
	{
		base.Awake();
	}

	/// <summary>
	/// InitData resets the counters and the control mode before SetData binds the skill buttons.
	/// The panel toggles that follow depend on the dungeon type.
	/// </summary>
	public void Init()
	{
		InitData();
		SetData();

		GoNormalTool.SetActive(DungeonManager.IsDungeon(DungeonType.PvP) == false && DungeonManager.IsDungeon(DungeonType.Collect) == false);
		GoPvpTool.SetActive(DungeonManager.IsDungeon(DungeonType.PvP));
		GoCollectTool.SetActive(DungeonManager.IsDungeon(DungeonType.Collect));
		ScoreBoard.gameObject.SetActive(DungeonManager.IsDungeon(DungeonType.PvP));
		SpriteAutoButton.cachedGameObject.SetActive(true);
		GoScenarioTime.SetActive(IsUseBattleController());
		GoRaidTime.SetActive(DungeonManager.IsDungeon(DungeonType.Raid));

		SetEnableGhostBar(DungeonManager.IsDungeon(DungeonType.Scenario)  && Singleton<VData>.Instance.Dungeon.mapChapterData != null && Singleton<VData>.Instance.Dungeon.mapChapterData.chapter_Type == eCHAPTER_TYPE.GHOST);
		ResetGhostBar();
		GoPvpTool.SetActive(false);
		ScoreBoard.gameObject.SetActive(DungeonManager.IsDungeon(DungeonType.PvP));

		InitMinimap();
		
		FrameTodayCollect.gameObject.SetActive(DungeonManager.IsDungeon(DungeonType.Collect));

		if (null != TextureAttack && TextureAttack.GetComponent<VButton>() != null)
			TextureAttack.GetComponent<VButton>().btnSoundIdx = -1;

		// This early return also skips the challenge-tower frame and the stop-button sprite set
		// further down.
		if (null == SkillButtons)
			return;

		for (int i = 0; i < SkillButtons.Length; ++i)
		{
			if (null == SkillButtons[i])
				continue;

			if (null != SkillButtons[i].GetComponent<VButton>())
				SkillButtons[i].GetComponent<VButton>().btnSoundIdx = -1;
		}

		if (null != FrameChllengeTowerContinuous)
			FrameChllengeTowerContinuous.gameObject.SetActive(DungeonManager.IsDungeon(DungeonType.ChallengeTower));

		if (DungeonManager.IsDungeon(DungeonType.Raid) || DungeonManager.IsDungeon(DungeonType.PvP) || DungeonManager.IsDungeon(DungeonType.Collect))
			StopBtn.normalSprite = "btn_option_001";
	}

	/// <summary>
	/// True in scenario and challenge-tower dungeons. It picks the scenario time label and decides
	/// whether local settings are saved in OnDestroy.
	/// </summary>
	bool IsUseBattleController()
	{
		return DungeonManager.IsDungeon(DungeonType.Scenario) || DungeonManager.IsDungeon(DungeonType.ChallengeTower);
	}

	public void InitExpandBtn()
	{
		if (expandBtn1 != null)
			expandBtn1.Init(eEQUIP_SLOT.EXPEND_1);
		if (expandBtn2 != null)
			expandBtn2.Init(eEQUIP_SLOT.EXPEND_2);
	}

	/// <summary>
	/// Keyboard shortcuts that call the same handlers as the on-screen buttons. Z, X, C and V fire
	/// only when that button has a skill pack. Shift and A use buttons 4 and 5 directly, so
	/// SkillButtons needs at least six entries.
	/// </summary>
	void Update()
	{
		if (Input.GetKeyDown(KeyCode.Space)) OnPressAttackBtn();

		if (Input.GetKeyDown(KeyCode.Z) && SkillButtons[0].SkillPack != null) OnPressSkill(SkillButtons[0].SkillIndex);
		if (Input.GetKeyDown(KeyCode.X) && SkillButtons[1].SkillPack != null) OnPressSkill(SkillButtons[1].SkillIndex);
		if (Input.GetKeyDown(KeyCode.C) && SkillButtons[2].SkillPack != null) OnPressSkill(SkillButtons[2].SkillIndex);
		if (Input.GetKeyDown(KeyCode.V) && SkillButtons[3].SkillPack != null) OnPressSkill(SkillButtons[3].SkillIndex);

		if (Input.GetKeyDown(KeyCode.RightShift) || Input.GetKeyDown(KeyCode.LeftShift)) OnPressSkill(SkillButtons[4].SkillIndex);

		if (Input.GetKeyDown(KeyCode.A)) OnPressSkill(SkillButtons[5].SkillIndex);

		if (Input.GetKeyDown(KeyCode.F)) OnPressControlModeChange();

		if (Input.GetKeyDown(KeyCode.S) && expandBtn1 != null) expandBtn1.OnPressExpandButton();
		if (Input.GetKeyDown(KeyCode.D) && expandBtn2 != null) expandBtn2.OnPressExpandButton();

		if (Input.GetKeyDown(KeyCode.KeypadEnter))
			UIStateManager.SendEventMessage("OpenChattingPanel");

        if (Input.GetKeyDown(KeyCode.P))
            UIStateManager.SendEventMessage("OpenGameOption");

		if (Input.GetKeyDown(KeyCode.T))
			InitMinimap();
	}

	// Data
	void InitData()
	{		
		Combo = 0;
		Timer.Set(0);
		Gold.Set(0);

		LabelGold.text = "0";
		CurrentTimeLabel.text = "00:00";

		ControlType = ConvertControlType(MonoSingletonWithCreateDontDestory<ApplicationManager>.Instance.LocalInfo.GetGameControlType());
		UIViewControlType = ControlType;

		if (DungeonManager.IsDungeon(DungeonType.ChallengeTower))
		{
			CurrentTimeLabel.text = Singleton<VData>.Instance.ChallengeTower.GetCurrentLevelStage() + " " + TableHelper.GetText(11056);
			LabelTimeBoss.text = Singleton<VData>.Instance.ChallengeTower.GetCurrentLevelStage() + " " + TableHelper.GetText(11056);
		}
		else if (DungeonManager.IsDungeon(DungeonType.Scenario))
			IsAuto.Set(ControlType == ControlType.AutoBattle);

		Stars.Init();

		InitExpandBtn();
		RenewalControlTypeSprite();

		SetScenarioDungeonName();
	}

	void SetScenarioDungeonName()
	{
		if (null == LabelStageName)
			return;

		if (DungeonManager.IsDungeon(DungeonType.Scenario))
		{
			// The label reads the episode text, then the chapter name. The background sprite is
			// resized to the printed label width plus 48.
			Table_MAP_EPISODE tbl = TableManager.Get<Table_MAP_EPISODE>(Singleton<VData>.Instance.Dungeon.episodeIdx);

			if (null != tbl)
			{
				LabelStageName.gameObject.SetActive(true);

				string episodeString = string.Empty;
				if (tbl.episode_String != null)
					episodeString = TableHelper.GetText(tbl.episode_String.index);
				LabelStageName.text = string.Format("{0} {1}", episodeString, Singleton<VData>.Instance.Dungeon.chapterName);
				if (SpriteStageName != null)
					SpriteStageName.SetDimensions((int)LabelStageName.printedSize.x + 48, SpriteStageName.height);
				return;
			}
		}
		else if (DungeonManager.IsDungeon(DungeonType.Raid))
		{
			Table_RAID_GROUP tbl = TableManager.Get<Table_RAID_GROUP>(Singleton<VData>.Instance.Raid.GetSelectGroupIndex());

			if (null != tbl)
			{
				LabelStageName.gameObject.SetActive(true);

				string raidName = tbl.raid_Name == null ? string.Empty : TableHelper.GetText(tbl.raid_Name.index);

				string stepName = string.Empty;
				// The difficulty text comes from the last two digits of RaidIdx. Example: 1002 %
				// 100 = 2 selects the third text, and any remainder above 2 falls back to the
				// first.
				switch (Singleton<VData>.Instance.Raid.RaidIdx%100)
				{
				case 0:
					stepName = TableHelper.GetText(70008); // <색상=ffe000>초급자</색상>
					break;
				case 1:
					stepName = TableHelper.GetText(70009); // <색상=ffe000>중급자</색상>
					break;
				case 2:
					stepName = TableHelper.GetText(70010); // <색상=ffe000>상급자</색상>
					break;
				default:
					stepName = TableHelper.GetText(70008); // <색상=ffe000>초급자</색상>
					break;
				}

				LabelStageName.text = string.Format("{0} {1}", raidName, stepName);
				if (SpriteStageName != null)
					SpriteStageName.SetDimensions((int)LabelStageName.printedSize.x + 48, SpriteStageName.height);
				return;
			}
		}

		// Reached in other dungeon types or when no table row is found, so the stage name is
		// hidden.
		LabelStageName.gameObject.SetActive(false);
	}

	/// <summary>
	/// Each skill button is told its index, and the attack button shows the icon of combo skill
	/// pack 1 when that pack exists.
	/// </summary>
	void SetData()
	{
		int i = 0;

		for (i = 0; i < SkillButtons.Length; ++i)
			SkillButtons[i].InitSkillInfoUI(i);

		SkillPack pack = Singleton<VData>.Instance.Player.skillMng.GetSkillPackForCombo(1);
		if (pack != null)
			TextureAttack.mainTexture = ResManager.Load<Texture2D>("Image", string.Format("SkillIcon/{0}.png", pack.getIcon));
	}

	// Get Function
	public UIFont GetUIFontDamage(DamageFontType fontType)
	{
		if (!DamageFonts.ContainsKey(fontType))
			DamageFonts.Add(fontType, GetFont(GetFontName(fontType)));

		if (DamageFonts.ContainsKey(fontType))
			return DamageFonts[fontType];
		return null;
	}

	public static string GetFontName(DamageFontType fontType)
	{
		switch (fontType)
		{
		// Monster and player elemental damage share one prefab.
		case DamageFontType.MonsterNormal:		return "font_play_normal_damage_monster.prefab";
		case DamageFontType.MonsterCritical:	return "font_play_critical_damage_monster.prefab";
		case DamageFontType.MonsterElemental:	return "font_play_element_damage.prefab";
		case DamageFontType.PlayerNormal:		return "font_play_normal_damage_PC.prefab";
		case DamageFontType.PlayerCritical:		return "font_play_critical_damage_PC.prefab";
		case DamageFontType.PlayerElemental:	return "font_play_element_damage.prefab";
		case DamageFontType.SmallType:			return "font_play_hp_absorb_PC.prefab";
		default:

			Debug.LogError(string.Format("Invalid damgage font {0}", fontType));
			return null;
		}
	}

	UIFont GetFont(string path)
	{
		GameObject fontLoad = ResManager.Load<GameObject>("Font", path);

		if (null != fontLoad)
			return fontLoad.GetComponent<UIFont>();
		return null;
	}

	public UISprite GetUISprite()
	{
		return null;
	}

	/// <summary>
	/// Takes back a widget GetUISprite handed out; GetUISprite hands out none, so there is nothing to free.
	/// </summary>
	public void ReleaseUIWidget(UIWidget widget)
	{
	}

	/// <summary>
	/// The label is rewritten with the running total after every addition.
	/// </summary>
	public void AddGold(int _getGoldCount)
	{
		Gold.Add(_getGoldCount);
		LabelGold.text = Gold.Get().ToString();
	}

	public int GetGold()
	{
		return Gold.Get();
	}

	public bool IsAutoScenario()
	{
		return IsAuto.Get();
	}

	// Set Function
	public void SetEnableGhostBar( bool isEnable )
	{
		if (null != GoGhostBar)
			GoGhostBar.SetActive(isEnable);
	}

	/// <summary>
	/// The tweens are killed before the reset so that a running move cannot overwrite the zeroed
	/// position and fill. The gauge tween is tagged with its transform as id so that DOKill on that
	/// transform stops it too.
	/// </summary>
	public void ResetGhostBar()
	{
		if (null != SpriteGhostThumb)
		{
			SpriteGhostThumb.transform.DOKill();
			SpriteGhostThumb.transform.localPosition = Vector3.zero;
		}
		if (null != SpriteGhostGauge)
		{
			SpriteGhostGauge.transform.DOKill();
			SpriteGhostGauge.fillAmount = 0.0f;
		}
	}

	/// <summary>
	/// Restarts from zero, then moves the thumb to local x 256 and fills the gauge from 0 to 1,
	/// both linearly over duration seconds.
	/// </summary>
	public void MoveGhostSprite(float duration)
	{
		ResetGhostBar();

		if (null != SpriteGhostThumb)
		{
			SpriteGhostThumb.transform.DOLocalMoveX(256, duration).SetEase(Ease.Linear).SetId(SpriteGhostThumb.transform);
		}

		if (null != SpriteGhostGauge)
		{
			DOTween.To(() => SpriteGhostGauge.fillAmount, (fa) => SpriteGhostGauge.fillAmount = fa, 1.0f, duration).SetEase(Ease.Linear).SetId(SpriteGhostGauge.transform);
		}
	}

	/// <summary>
	/// Elapsed seconds are printed as minutes and seconds. Example: 125 gives 125 / 60 = 2 and 125
	/// % 60 = 5, shown as "02:05". The star widget receives the same whole-second value.
	/// </summary>
	public void UpdateTimer()
	{
		if (DungeonManager.IsDungeon(DungeonType.ChallengeTower))
			return;

		if (IsTime)
		{
			Timer.Set((int)Singleton<VData>.Instance.Dungeon.GetProgressTime());
			CurrentTimeLabel.text = ((Timer.Get() / 60).ToString("D2")) + ":" + ((Timer.Get() % 60).ToString("D2"));

			if (Stars.IsViewDungeon())
				Stars.SetTime(Timer.Get());
		}
	}

	/// <summary>
	/// Runs only when the timer is stopped. It seeds the dungeon progress time with startTime and
	/// sends the start event.
	/// </summary>
	public void StartGameTimer(float startTime = 0.0f)
	{
		if (!IsTime)
		{
			Singleton<VData>.Instance.Dungeon.SetProgressTime(startTime);
			GameStateManager.SendEventMessage("StartGameTimer");
			IsTime = true;
		}
	}
	public void PauseGameTimer()
	{
		if (IsTime)
			IsTime = false;
	}
	/// <summary>
	/// Needs a nonzero recorded time, and seeds progress time from the last whole second, so any
	/// fraction of a second is lost.
	/// </summary>
	public void ResumeGameTimer()
	{
		if (!IsTime && Timer.Get() != 0)
		{
			Singleton<VData>.Instance.Dungeon.SetProgressTime(Timer.Get());
			IsTime = true;
		}
	}

	public void UpdateSkillCoolTime()
	{
		for (int i = 0; i < SkillButtons.Length; ++i)
		{
			if (SkillButtons.Length > i)
				SkillButtons[i].Update();
		}
	}

	/// <summary>
	/// Each call raises the count and restarts a 2-second window; if no further hit comes within 2
	/// seconds, RemoveCombo resets the count. PvP and collect dungeons have no combo count.
	/// </summary>
	public void SetCombo()
	{
		if ( DungeonManager.IsDungeon(DungeonType.PvP) || DungeonManager.IsDungeon(DungeonType.Collect) )
			return;

		playerInfo.UpdateCombo(++Combo);

		if (IsInvoking("RemoveCombo"))
			CancelInvoke("RemoveCombo");

		Invoke("RemoveCombo", 2);
	}

	public void RemoveCombo()
	{
		if (DungeonManager.IsDungeon(DungeonType.PvP) || DungeonManager.IsDungeon(DungeonType.Collect))
			return;

		Combo = 0;
	}

	/// <summary>
	/// The three chat marks always share one state, whichever tool group is visible.
	/// </summary>
	public void NotiChatNewActive()
	{
		GoNormalChatNewIcon.SetActive(ChatManager.Instance.IsNewTab());
		GoPvPChatNewIcon.SetActive(ChatManager.Instance.IsNewTab());
		GoCollectChatNewIcon.SetActive(ChatManager.Instance.IsNewTab());
	}

	// Press Function
	public void OnPressControlModeChange()
	{
		if (MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Avatar.IsInput == false)
			return;

		if (DungeonManager.IsDungeon(DungeonType.PvP) || DungeonManager.IsDungeon(DungeonType.Raid) || DungeonManager.IsDungeon(DungeonType.Collect))
		{
			if (UIViewControlType == ControlType.Default)
				UIViewControlType = ControlModeChange(ControlType.AutoTarget);
			else if (UIViewControlType == ControlType.AutoTarget)
				UIViewControlType = ControlModeChange(ControlType.Default);
			else if (UIViewControlType == ControlType.AutoBattle)
				UIViewControlType = ControlModeChange(ControlType.AutoTarget);
		}
		else if (DungeonManager.IsDungeon(DungeonType.Scenario))
		{
			if (UIViewControlType == ControlType.AutoTarget)
				UIViewControlType = ControlModeChange(ControlType.Default);
			else if (UIViewControlType == ControlType.Default)
				UIViewControlType = ControlModeChange(ControlType.AutoTarget);
		}
		else
		{
			if (UIViewControlType == ControlType.Default)
				UIViewControlType = ControlModeChange(ControlType.AutoTarget);
			else if (UIViewControlType == ControlType.AutoTarget)
				UIViewControlType = ControlModeChange(ControlType.AutoBattle);
			else if (UIViewControlType == ControlType.AutoBattle)
				UIViewControlType = ControlModeChange(ControlType.Default);
		}

		RenewalControlTypeSprite();
	}

	public void RenewalControlTypeSprite()
	{
		RenewalControlTypeSprite(UIViewControlType);
	}

	/// <summary>
	/// Sets the button's sprite and its text for the mode, then rebuilds the button effect.
	/// </summary>
	public void RenewalControlTypeSprite(ControlType type)
	{
		if (type == ControlType.Default)
		{
			SpriteAutoButton.spriteName = "btn_auto_001";
			LabelAutoButton.text = TableHelper.GetText(1002);
		}
		else if (type == ControlType.AutoTarget)
		{
			SpriteAutoButton.spriteName = "btn_auto_002";
			LabelAutoButton.text = TableHelper.GetText(1001);
		}
		else if (type == ControlType.AutoBattle)
		{
			SpriteAutoButton.spriteName = "btn_auto_003";
			LabelAutoButton.text = TableHelper.GetText(1000);
		}

		MakeControlModeEffect(type);
	}

	public void MakeControlModeEffect()
	{
		MakeControlModeEffect(UIViewControlType);
	}

	/// <summary>
	/// Destroys the previous effect before creating the one for the new mode. Effect materials are
	/// drawn at queue 3050 and the label's panel from 3051, so the label text draws above the
	/// effect.
	/// </summary>
	public void MakeControlModeEffect(ControlType type)
	{
		if (null != AutoBtnEffect)
		{
			ResManager.Destroy(AutoBtnEffect);
			AutoBtnEffect = null;
		}

		switch (type)
		{
		case ControlType.Default: AutoBtnEffect = ResManager.LoadAndInstantiate("Effect", string.Format("UI/FX_UI_auto{0}", 3)); break;
		case ControlType.AutoTarget: AutoBtnEffect = ResManager.LoadAndInstantiate("Effect", string.Format("UI/FX_UI_auto{0}", 2)); break;
		case ControlType.AutoBattle: AutoBtnEffect = ResManager.LoadAndInstantiate("Effect", string.Format("UI/FX_UI_auto{0}", 1)); break;
		}

		if (MonoSingleton<UIResolutionMng>.IsValid())
			ParticleUtility.ScaleByTransform(AutoBtnEffect.transform, MonoSingleton<UIResolutionMng>.Instance.ResolutionRatio, true);

		if (null == AutoBtnEffect)
			return;

		AutoBtnEffect.transform.SetParent(SpriteAutoButton.transform, false);
		AutoBtnEffect.transform.localScale = Vector3.one;
		NGUITools.SetLayer(AutoBtnEffect, SpriteAutoButton.cachedGameObject.layer);

		Renderer[] renderers = AutoBtnEffect.GetComponentsInChildren<Renderer>(true);
		foreach (Renderer rend in renderers)
		{
			foreach (var m in rend.materials)
				m.renderQueue = 3050;
		}

		UIPanel labelPanel = LabelAutoButton.transform.parent.GetComponent<UIPanel>();
		labelPanel.renderQueue = UIPanel.RenderQueue.StartAt;
		labelPanel.startingRenderQueue = 3051;
	}

	public void SpawnMonster(CharUnit unit)
	{
		RenewalBossMonster(unit);
	}

	/// <summary>
	/// Non-monsters and monsters that are not bosses are ignored; a boss spawn hides both the
	/// scenario and the raid timers.
	/// </summary>
	void RenewalBossMonster(CharUnit unit)
	{
		MonsterUnit monster = unit as MonsterUnit;

		if (null == monster)
			return;

		if (!monster.MobStatus.IsBossObject())
			return;

		GoScenarioTime.SetActive(false);
		GoRaidTime.SetActive(false);
	}

	/// <summary>
	/// The requested mode is adjusted for the dungeon and stored. Outside scenario dungeons the
	/// unadjusted request is saved to the local setting. Default turns off auto battle and auto
	/// targeting; AutoTarget keeps auto off with targeting on; AutoBattle turns both on. The avatar
	/// flags change only when an avatar exists.
	/// </summary>
	public ControlType ControlModeChange(ControlType type)
	{
		ControlType = ConvertControlType(type);

		if (!DungeonManager.IsDungeon(DungeonType.Scenario))
			MonoSingletonWithCreateDontDestory<ApplicationManager>.Instance.LocalInfo.SetGameControlType(type);

		if (ControlType == ControlType.Default)
		{
			MonoSingleton<GameMain>.Instance.ChangeAutoBattle(false);

			if (MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Avatar != null)
			{
				MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Avatar.SetAuto(false);
				MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Avatar.IsAutoTarget = false;
			}
		}
		else if (ControlType == ControlType.AutoTarget)
		{
			if (MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Avatar != null)
			{
				MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Avatar.SetAuto(false);
				MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Avatar.IsAutoTarget = true;
			}
		}
		else if (ControlType == ControlType.AutoBattle)
		{
			MonoSingleton<GameMain>.Instance.ChangeAutoBattle(true);

			if (MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Avatar != null)
			{
				MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Avatar.SetAuto(true);
				MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Avatar.IsAutoTarget = true;
			}
		}

		return ControlType;
	}

	/// <summary>
	/// PvP, raid and collect dungeons turn AutoBattle into AutoTarget. Scenario dungeons force
	/// AutoBattle when the scenario auto-control setting is on; otherwise AutoBattle becomes
	/// AutoTarget. Example: in a scenario with the setting off, a request for AutoBattle returns
	/// AutoTarget. Other dungeon types pass the mode through unchanged.
	/// </summary>
	public ControlType ConvertControlType(ControlType type)
	{
		if (DungeonManager.IsDungeon(DungeonType.PvP) || DungeonManager.IsDungeon(DungeonType.Raid) || DungeonManager.IsDungeon(DungeonType.Collect))
		{
			if(type == ControlType.AutoBattle)
				type = ControlType.AutoTarget;
		}
		else if (DungeonManager.IsDungeon(DungeonType.Scenario))
		{
			if (MonoSingletonWithCreateDontDestory<ApplicationManager>.Instance.LocalInfo.IsScenarioAutoControl())
				type = ControlType.AutoBattle;
			else
			{
				if(type == ControlType.AutoBattle)
					type = ControlType.AutoTarget;
			}
		}

		return type;
	}

	public void OnPressAttackBtn()
	{
		if (!MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Avatar.IsInput)
			return;
        

		// The attack is queued as an input event on the avatar rather than run at once.
		MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Avatar.AddEvent(typeof(PlayerComboSkillInputEvent));
	}

	public bool ActionAttack()
	{
		return MonoSingleton<GameMain>.Instance.GetIsBossSpawnStart && false;
	}

	public void OnPressSkill(int index)
	{
		if (!MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Avatar.IsInput)
			return;

		// Skill index 5 is refused until the avatar's overdrive point is full.
		if (index == 5 && false == MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Avatar.IsFullOverDrivePoint())
			return;

		Method.FunctionInt callback = CallbackUseSkill;

		MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Avatar.AddEvent(typeof(PlayerNormalSkillInputEvent), index, callback);
	}

	/// <summary>
	/// Plays the effect of the button at that index; indexes outside the button array are ignored.
	/// </summary>
	public void CallbackUseSkill(int index)
	{
		if (SkillButtons.OutOfRange(index))
			return;

		SkillButtons[index].MakeSkillBtnEffect();
	}

	bool IsAblePotion()
	{
		return !MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Avatar.IsDied();
	}

	public void OnPressHpPotion()
	{
		if (!IsAblePotion())
			return;
	}

	public void OnPressSpPotion()
	{
		if (!IsAblePotion())
			return;
	}

	/// <summary>
	/// Local app settings are saved only in scenario and challenge-tower dungeons, and only while
	/// the application manager is valid.
	/// </summary>
	void SaveBattleController()
	{
		if (IsUseBattleController() && MonoSingletonWithCreateDontDestory<ApplicationManager>.IsValid())
			LocalAppInfo.SaveLocalAppInfo(MonoSingletonWithCreateDontDestory<ApplicationManager>.Instance.LocalInfo);
	}

	protected override void OnDestroy()
	{
		base.OnDestroy();

		if (AutoBtnEffect != null)
		{
			ResManager.Destroy(AutoBtnEffect);
			AutoBtnEffect = null;
		}

		if (ChallengeTowerInfoObj != null)
		{
			ResManager.Destroy(ChallengeTowerInfoObj.gameObject);
			ChallengeTowerInfoObj = null;
		}

		// These tear down the shared panel array and map; the PvP call then finds both already
		// cleared.
		DestroyRaidPlayersInfo();

		DestroyPvPPlayersInfo();

		SaveBattleController();
	}
}
