/*
 * Shows one seat of a PvP waiting room: the seated player's model, name tag, stats, ready status
 * and chat bubble. It does not own a model; Unit is looked up in the shared unit manager by the
 * actor's index. The model is created there if missing, and otherwise borrowed, with its former
 * transform saved in OriginPos. SetUnitPosition(true) places the model in the seat and
 * SetUnitPosition(false) returns it, while RemoveUnit either returns a borrowed model or removes a
 * created one.
 */
using QuavaRen;
using UnityEngine;

public class PvPRoomCharItem : MonoBehaviour
{
	public enum TargetLayer
	{
		NGUI1,
		NGUI2,
		NGUI3
	}

	private const float SPEED_ROTATE_PLAYER = 100f;

	private const int SPEED_TWEEN_STAT_FRAME = 10;

	public UISprite SprStatBg;

	public UISprite SprStatArrow;

	public UISprite SprReady;

	public UILabel LblReadyState;

	public UILabel LblWait;

	public CharacterNameTagCtrl NameTagCtrl;

	public InvenDetailStatFrame Stat;

	public UIEventListener DragArea;

	public GameObject GoUnitPos;

	public GameObject GoEmpty;

	public GameObject GoCharStat;

	public RoomPlayerChatBubble ChatBubble;

	private bool IsOpenStat;

	private Camera PlayerCam;

	/// <summary>
	/// Holds where a borrowed model stood before it was seated; IsInfo stays false for models
	/// created for the room, which is how RemoveUnit tells the two apart.
	/// </summary>
	private UnitOriginPosInfo OriginPos;

	private ActorData Actor;

	public int Index { get; private set; }

	public PvPRoomCharReady ReadyState
	{
		get
		{
			// Reads the shared ready table at this seat's Index, so Index must be valid for
			// RoomReadyState before any ready display.
			return Singleton<VData>.Instance.PvP.RoomReadyState[Index];
		}
	}

	public string UserName
	{
		get
		{
			return (Actor == null) ? string.Empty : Actor.name;
		}
	}

	public bool IsMe
	{
		get
		{
			return Actor != null && Actor.index == Singleton<VData>.Instance.Player.index;
		}
	}

	/// <summary>
	/// Looked up again on every access, so it becomes null once the manager drops the actor's unit,
	/// and it is null whenever Actor is null.
	/// </summary>
	public PlayerUnit Unit
	{
		get
		{
			if (Actor == null)
			{
				return null;
			}
			GameUnit gameUnit = MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.FindUnit(Actor.index);
			return (!(gameUnit != null)) ? null : gameUnit.GetComponent<PlayerUnit>();
		}
	}

	private void Awake()
	{
		if ((bool)LblWait)
		{
			LblWait.text = string.Format("{0}..", (object)TableHelper.GetText(66073));
		}
		if ((bool)DragArea)
		{
			DragArea.onDrag = OnDragCharacterRotate;
		}
	}

	private void Update()
	{
		TweenStatFrame();
	}

	public void Init(int index, Camera playerCam, ActorData actor = null, CPvP3_WaitingRoomHero roomHero = null)
	{
		// Runs against the previous Actor before it is overwritten below, because the removal keys
		// on that actor's index.
		RemoveUnit();
		Index = index;
		Actor = actor;
		PlayerCam = playerCam;
		if ((bool)GoEmpty)
		{
			GoEmpty.SetActive(false);
		}
		if ((bool)GoCharStat)
		{
			GoCharStat.SetActive(Actor != null);
		}
		CreateUnit();
		SetInfo(roomHero);
		SetReadyState();
	}

	public void SetParentLayer(TargetLayer layer)
	{
		UIPanel panel = base.transform.parent.GetComponent<UIPanel>();
		if (panel != null)
		{
			int newLayer = -1;
			switch (layer)
			{
			case TargetLayer.NGUI1:
				newLayer = UIManager.getinstance.PanelNGUI1.layer;
				break;
			case TargetLayer.NGUI2:
				newLayer = UIManager.getinstance.PanelNGUI2.layer;
				break;
			case TargetLayer.NGUI3:
				newLayer = UIManager.getinstance.PanelNGUI3.layer;
				break;
			}
			// An unmatched layer leaves newLayer at -1. Layer 0 is also skipped, because only values
			// above zero are applied.
			if (newLayer > 0 && newLayer != panel.gameObject.layer)
			{
				NGUITools.SetLayer(panel.gameObject, newLayer);
			}
		}
	}

	public void SetReadyState()
	{
		if (SprReady != null)
		{
			SprReady.gameObject.SetActive(ReadyState == PvPRoomCharReady.Ready);
		}
		if (!(LblReadyState == null))
		{
			// The label shows only for states other than the zero value and Ready; Ready is shown
			// by SprReady instead.
			LblReadyState.gameObject.SetActive(ReadyState != 0 && ReadyState != PvPRoomCharReady.Ready);
			if (ReadyState == PvPRoomCharReady.Inven)
			{
				LblReadyState.text = string.Format("{0}..", (object)TableHelper.GetText(66075));
			}
			else if (ReadyState == PvPRoomCharReady.Shop)
			{
				LblReadyState.text = string.Format("{0}..", (object)TableHelper.GetText(66074));
			}
			else if (ReadyState == PvPRoomCharReady.Ready)
			{
				LblReadyState.text = TableHelper.GetText(66070);
			}
			else if (ReadyState == PvPRoomCharReady.Comeback)
			{
				LblReadyState.text = TableHelper.GetText(66114);
			}
		}
	}

	public void SetUnitPosition(bool isSetRoomPos)
	{
		if (Unit == null)
		{
			return;
		}
		// Shadows are off while the model is seated and back on when it is returned.
		Unit.Skin.SetShadow(!isSetRoomPos);
		if (isSetRoomPos)
		{
			float resolutionRatio = (!MonoSingleton<UIResolutionMng>.IsValid()) ? 1f : MonoSingleton<UIResolutionMng>.Instance.ResolutionRatio;
			Unit.transform.position = GoUnitPos.transform.position;
			Unit.transform.localScale = GoUnitPos.transform.localScale * resolutionRatio;
			Unit.SetRotationToPos(PlayerCam.transform.position);
			Unit.FixedFxScale(PlayerUnit.CardFxType.PVPRoom);
		}
		else
		{
			// The local avatar returns to the saved town position when one is recorded, replacing
			// the origin stored by CreateUnit.
			if (Unit.IsAvatar && Singleton<VData>.Instance.PvP.TownAvatarPos.IsInfo)
			{
				OriginPos = Singleton<VData>.Instance.PvP.TownAvatarPos;
			}
			if (OriginPos.IsInfo)
			{
				Unit.transform.position = OriginPos.Position;
				Unit.transform.localRotation = OriginPos.Rotation;
				Unit.transform.localScale = OriginPos.Scale;
				Unit.SetCardEffect();
			}
		}
	}

	public void RemoveUnit()
	{
		if (Actor != null)
		{
			if (OriginPos.IsInfo)
			{
				SetUnitPosition(false);
			}
			else
			{
				// A model created for the room has no saved origin, so it is removed from the
				// manager outright.
				MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Remove(Actor.index);
			}
			OriginPos.Clear();
		}
	}

	private void CreateUnit()
	{
		if (Actor != null)
		{
			if (Unit == null)
			{
				// After this call, Unit resolves to the new model through the manager lookup.
				MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.CreatePlayer(Actor.index, Actor);
			}
			else
			{
				GameUnitManager.ResetPlayer(Unit, Actor);
				// The origin is taken after ResetPlayer and before the model is moved into the
				// seat.
				OriginPos = new UnitOriginPosInfo(Unit.transform);
			}
			Unit.ChangeLayer(LayerMask.NameToLayer("ActorPlayer"));
			SetUnitPosition(true);
			InitStat();
		}
	}

	public void InitStat()
	{
		if (Stat != null && Unit != null)
		{
			Stat.Init(Unit);
		}
	}

	private void SetInfo(CPvP3_WaitingRoomHero roomHero)
	{
		if ((bool)NameTagCtrl)
		{
			if (roomHero != null)
			{
				NameTagCtrl.Init(Actor, roomHero.m_win, roomHero.m_loose);
			}
			else
			{
				NameTagCtrl.Init(Actor, 0, 0);
			}
		}
	}

	private int GetWinRate(int win, int lose)
	{
		// Returns 0 when there are no games. Example: 3 wins and 4 losses give 3 / 7 × 100 =
		// 42.86, which rounds up to 43.
		if (win + lose <= 0)
		{
			return 0;
		}
		return Mathf.CeilToInt((float)win / (float)(win + lose) * 100f);
	}

	private void TweenStatFrame()
	{
		if (SprStatBg == null)
		{
			return;
		}
		bool isAtTarget = (!IsOpenStat) ? (SprStatBg.height == 80) : (SprStatBg.height == 276);
		if (SprStatArrow != null && isAtTarget)
		{
			if (IsOpenStat && SprStatArrow.flip != UIBasicSprite.Flip.Vertically)
			{
				SprStatArrow.flip = UIBasicSprite.Flip.Vertically;
			}
			else if (!IsOpenStat && SprStatArrow.flip != UIBasicSprite.Flip.Nothing)
			{
				SprStatArrow.flip = UIBasicSprite.Flip.Nothing;
			}
		}
		if (!isAtTarget)
		{
			// Steps 10 pixels a frame between the closed height 80 and the open height 276,
			// clamping at either end.
			int heightStep = (!IsOpenStat) ? (-10) : 10;
			int newHeight = (!IsOpenStat) ? Mathf.Max(80, SprStatBg.height + heightStep) : Mathf.Min(276, SprStatBg.height + heightStep);
			SprStatBg.SetDimensions(360, newHeight);
		}
	}

	public void ToggleOpenStat()
	{
		IsOpenStat = !IsOpenStat;
	}

	private void OnDragCharacterRotate(GameObject go, Vector2 delta)
	{
		if (!(Unit == null))
		{
			Unit.transform.Rotate(Vector2.up * delta.x * Time.deltaTime * -100f);
		}
	}

	public void ShowChatBubble(ChatManager.ChatMsgInfo charInfo)
	{
		if (ChatBubble != null)
		{
			ChatBubble.Init(charInfo);
		}
	}
}
