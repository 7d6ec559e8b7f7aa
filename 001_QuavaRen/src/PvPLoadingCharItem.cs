/*
 * Shows one fighter's 3D model and name tag in a slot of the PvP loading screen. InitAvatar builds
 * the actor from the local player's data, and Init builds it from an opponent record. Both first
 * remove any earlier model, then CreateUnit spawns a fresh PlayerUnit, sizes it from GoUnitPos and
 * turns it toward the player camera. Update runs every frame, easing the stat frame open or shut
 * and snapping the model onto GoUnitPos, while drags on DragArea spin it. The item owns its model
 * and destroys it in RemoveUnit.
 */
using QuavaRen;
using UnityEngine;

public class PvPLoadingCharItem : MonoBehaviour
{
	private const float SPEED_ROTATE_PLAYER = 100f;

	private const int SPEED_TWEEN_STAT_FRAME = 10;

	public UISprite SprStatBg;

	public UISprite SprStatArrow;

	public CharacterNameTagCtrl NameTagCtrl;

	public InvenDetailStatFrame Stat;

	public UIEventListener DragArea;

	public GameObject GoUnitPos;

	public GameObject GoCharStat;

	/// <summary>
	/// Target state for TweenStatFrame; ToggleOpenStat flips it, and the frame then moves toward
	/// the new size over the following frames.
	/// </summary>
	private bool IsOpenStat;

	private Camera PlayerCam;

	private ActorData Actor;

	/// <summary>
	/// Created by CreateUnit and parented under the shared unit manager rather than under this
	/// item, so it outlives this object unless RemoveUnit destroys it.
	/// </summary>
	private PlayerUnit Unit;

	public int Index { get; private set; }

	public string UserName
	{
		get
		{
			return (Actor == null) ? string.Empty : Actor.name;
		}
	}

	private void Awake()
	{
		if ((bool)DragArea)
		{
			DragArea.onDrag = OnDragCharacterRotate;
		}
	}

	private void Update()
	{
		TweenStatFrame();
		SetUnitPosition();
	}

	/// <summary>
	/// The local player's slot reports Index 0, and its win and loss counts come from the player's
	/// current PvP record.
	/// </summary>
	public void InitAvatar(Camera playerCam)
	{
		RemoveUnit();
		Index = 0;
		// If this lookup yields null, the stat frame is hidden and CreateUnit builds nothing.
		Actor = ActorManager.GetDataFromIndex(Singleton<VData>.Instance.Player.index);
		PlayerCam = playerCam;
		if ((bool)GoCharStat)
		{
			GoCharStat.SetActive(Actor != null);
		}
		CreateUnit();
		if ((bool)NameTagCtrl)
		{
			NameTagCtrl.Init(Actor, Singleton<VData>.Instance.PvP.MyPvPInfo.m_record_1_curr.m_win, Singleton<VData>.Instance.PvP.MyPvPInfo.m_record_1_curr.m_loose);
		}
	}

	public void Init(int index, Camera playerCam, CPvP_OpponentInfo data = null)
	{
		RemoveUnit();
		Index = index;
		PlayerCam = playerCam;
		P_PozData playerPozData = NetworkManager.GetPozData(data.m_hero_info);
		P_UserData avatarUserData = NetworkManager.GetUserData(data.m_hero_info);
		Actor = new ActorData(avatarUserData, playerPozData);
		if ((bool)GoCharStat)
		{
			GoCharStat.SetActive(Actor != null);
		}
		CreateUnit();
		if ((bool)NameTagCtrl)
		{
			NameTagCtrl.Init(Actor, data.m_win, data.m_lose);
		}
	}

	public void RemoveUnit()
	{
		if (Unit != null)
		{
			UnityEngine.Object.Destroy(Unit.gameObject);
			Unit = null;
		}
	}

	private void CreateUnit()
	{
		if (Actor == null)
		{
			return;
		}
		// Both Init paths call RemoveUnit first, so this branch builds the model; status,
		// equipment and post-status are applied in that order before the spawn state is added.
		if (Unit == null)
		{
			Unit = new GameObject("LoadingPlayer").AddComponent<PlayerUnit>();
			Unit.SetStatus();
			Unit.SetEquipManager(Actor.equipMng);
			Unit.PostSetStatus();
			Unit.AddCtrlState(typeof(CharCtrlState_Spawn));
			Unit.SetCardEffect();
		}
		Unit.ChangeLayer(LayerMask.NameToLayer("ActorPlayer"));
		Unit.Skin.SetShadow(false);
		Unit.transform.SetParent(MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.transform);
		// Example: a resolution ratio of 1.2 and a GoUnitPos scale of (100,100,100) give a model
		// scale of (120,120,120); without a resolution manager the ratio is 1.
		float resolutionRatio = (!MonoSingleton<UIResolutionMng>.IsValid()) ? 1f : MonoSingleton<UIResolutionMng>.Instance.ResolutionRatio;
		Unit.transform.localScale = GoUnitPos.transform.localScale * resolutionRatio;
		Unit.SetRotationToPos(PlayerCam.transform.position);
		if ((bool)Stat)
		{
			Stat.Init(Unit);
		}
	}

	public void SetUnitPosition()
	{
		// The position is written only when it differs, so a model moved by anything else is
		// pulled back onto GoUnitPos on the next frame.
		if (Unit != null && !(GoUnitPos == null) && !(Unit.transform.position == GoUnitPos.transform.position))
		{
			Unit.transform.position = GoUnitPos.transform.position;
		}
	}

	private void TweenStatFrame()
	{
		if (SprStatBg == null)
		{
			return;
		}
		// Heights 80 and 276 are the closed and open sizes; the arrow flips only once the frame
		// has reached its target.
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
			// Moves 10 pixels a frame and clamps at the end: opening from 80 goes 90, 100 … 270
			// and then 276, twenty frames in all, while the width stays 360.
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
			// Spins about the model's own up axis, opposite to the drag: a 5 pixel drag on a 0.02
			// s frame turns it by 5 × 0.02 × -100 = -10 degrees.
			Unit.transform.Rotate(Vector2.up * delta.x * Time.deltaTime * -100f);
		}
	}
}
