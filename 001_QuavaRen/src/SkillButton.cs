/*
 * Drives one skill slot on the HUD. InitSkillInfoUI looks up the skill pack for the slot index
 * and, for index 5, loads overdrive data and an effect. It then decides button visibility and
 * refreshes the icon, lock overlays and SP text. Each frame, Update dims the button when SP is
 * short and redraws the cooldown. For index 5 that is a fill easing toward the overdrive gauge;
 * for other slots it is the slot's skill cooldown fill and seconds.
 */
using System;
using UnityEngine;

/// <summary>
/// 전용 스킬을 포함한 스킬버튼에서 사용하는 클래스입니다. master_skill에서 skillpack을 만들때 그 packIndex가 각 스킬버튼의 인덱스와 같다는 가정에서 작업합니다.
/// </summary>
public class SkillButton : MonoBehaviour
{
	private const float DURATION_BTN_EFFECT = 1f;

	public UITexture TextureIcon;

	public GameObject GoButton;
	public GameObject GoLock;
	public GameObject GoSkillOff;
	public GameObject GoSPOff;

	public UISprite SpriteCoolTime;
	public UILabel LabelCoolTime;
	public UILabel LabelSkillPoint;

	/// <summary>
	/// This stays zero unless the race table supplies a value. Zero turns off the overdrive fill
	/// update.
	/// </summary>
	private int MaxOverDrivePoint = 0;
	private float TargetFillAmount = 0.0f;

	public int SkillIndex { get; private set; }

	public SkillPack SkillPack;

	private GameObject OverDriveEffect;

	/// <summary>
	/// Index 5 is the overdrive slot. It gets a gauge fill and effect instead of SP dimming and
	/// cooldown seconds.
	/// </summary>
	private bool IsOverDriveSkill
	{
		get { return SkillIndex == 5; }
	}

	private PlayerUnit PlayerUnit
	{
		get
		{
            return MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Avatar;
		}
	}

	public void InitSkillInfoUI(int skillIndex)
	{
		SkillIndex = skillIndex;
		SkillPack = Singleton<VData>.Instance.Player.skillMng.GetSkillPackForSkill(SkillIndex);


		// With no pack, the icon falls back to the equipped weapon's skill data and the SP label
		// is left alone. The lock overlays are not refreshed here.
		if (SkillPack == null)
		{
			RenewalIcon();
			RenewalText();

			return;
		}

		if (IsOverDriveSkill)
		{
			Table_PC_RACE _tPcRace = TableManager.Get<Table_PC_RACE>(Singleton<VData>.Instance.Player.pcRaceIndex);
			if (_tPcRace != null)
				MaxOverDrivePoint = _tPcRace.over_Drive_Skill_Max_Point;

			// The effect is created only for the overdrive slot, in the same step that sets
			// MaxOverDrivePoint. A non-zero maximum therefore means the effect exists.
			OverDriveEffect = ResManager.LoadAndInstantiate("Effect", "UI/loby/FX_UI_loby_skill", false, true);
			GameUtility.AddChild(OverDriveEffect.transform, transform, new Vector3(0f, 0f, 0f));
			OverDriveEffect.SetActive(false);
		}

		// The overdrive button is always shown. A normal button needs its index to be in range and
		// non-null in both ActiveA and ActiveB.
		if (GoButton != null)
		{
			// 오버드라이브의 경우 처음부터 풀러
			if (IsOverDriveSkill)
			{
				GoButton.SetActive(true);
			}
			// 일반스킬 잠금해제가 된경우(경력초기화가 안된경우)
			else if (Singleton<VData>.Instance.Player.SkillDict.ContainsKey(UserSkillType.ActiveA)
					 && Singleton<VData>.Instance.Player.SkillDict.ContainsKey(UserSkillType.ActiveB)
					 && !GameUtility.OutOfRange(SkillIndex, Singleton<VData>.Instance.Player.SkillDict[UserSkillType.ActiveA])
					 && !GameUtility.OutOfRange(SkillIndex, Singleton<VData>.Instance.Player.SkillDict[UserSkillType.ActiveB])
					 && Singleton<VData>.Instance.Player.SkillDict[UserSkillType.ActiveA][SkillIndex] != null
					 && Singleton<VData>.Instance.Player.SkillDict[UserSkillType.ActiveB][SkillIndex] != null)
			{
				// A normal skill button shows only when both ActiveA and ActiveB hold its skill.
				GoButton.SetActive(true);
			}
			// 경력초기화한 경우 off.
			else
			{
				GoButton.SetActive(false);
			}
		}
		RenewalIcon();
		RenewalButton();
		RenewalText();
	}

	/// <summary>
	/// Lock, skill-off and SP-off overlays show exactly when no pack is bound, and the cooldown and
	/// SP labels show exactly when one is.
	/// </summary>
	public void RenewalButton()
	{
		bool bHaveSkill = (SkillPack != null);

		if (GoLock)
			GoLock.SetActive(!bHaveSkill);
		if (GoSkillOff)
			GoSkillOff.SetActive(!bHaveSkill);
		if (GoSPOff)
			GoSPOff.SetActive(!bHaveSkill);

		if (LabelCoolTime)
			LabelCoolTime.cachedGameObject.SetActive(bHaveSkill);
		if (LabelSkillPoint)
			LabelSkillPoint.cachedGameObject.SetActive(bHaveSkill);
	}

	private void RenewalIcon()
	{
		if (TextureIcon == null)
			return;

		string iconName = string.Empty;
		if (SkillPack != null)
		{
			iconName = SkillPack.getIcon;
			// A pack with no icon name is only logged, and the texture keeps its previous image.
			if (string.IsNullOrEmpty(iconName))
				Debug.LogError("Can't Find Skill Icon Name :: skill Index : " + SkillPack.Index);
		}
		else
		{
			ItemUnit _ItemUnit = Singleton<VData>.Instance.AvatarInvenMng.GetEquipItem(eEQUIP_SLOT.WEAPON);
			if (_ItemUnit != null && _ItemUnit.IsWeapon)
			{
				Table_PC_RACE _tPcRace = TableManager.Get<Table_PC_RACE>(Singleton<VData>.Instance.Player.pcRaceIndex);
				if (_tPcRace != null)
				{
					// 전용: 4, 공용: 5
					// 주무기와 보유무기가 타입이 일치하는지 판단.
					bool bIsExclusiveSkill = _tPcRace.a_Weapon_Type.Equals(_ItemUnit.GetTableData.weapon_Type);
					// A weapon whose type matches the race's a_Weapon_Type uses ActiveA data.
					// Any other weapon uses ActiveB.
					SkillStateMode _enSkillMode = bIsExclusiveSkill ? SkillStateMode.ActiveA : SkillStateMode.ActiveB;
					Table_SKILL_ACTIVE _tSkillData = MonoSingletonWithCreate<SkillStateManager>.Instance.GetSkillData(_enSkillMode, SkillIndex);

					if (_tSkillData != null)
						iconName = _tSkillData.icon;
				}
			}
		}

		if (!string.IsNullOrEmpty(iconName))
		{
            // The texture is loaded from the "SkillIcon/" folder with a ".png" suffix added to the
            // icon name.
            TextureIcon.mainTexture = ResManager.Load<Texture2D>("Image", "SkillIcon/" + iconName + ".png", false, true);
		}
	}

	private void RenewalText()
	{
		if (LabelCoolTime != null)
			LabelCoolTime.text = string.Empty;

		// An SP cost of zero or less leaves the label blank. A cost of 12 shows "12".
		if (LabelSkillPoint != null && SkillPack != null)
			LabelSkillPoint.text = SkillPack.sp <= 0 ? string.Empty : SkillPack.sp.ToString();
	}

	public void Update()
	{
		SetDimNeedSp();
		SetCooltimeLabel();
	}

	/// <summary>
	/// The skill-off overlay is on while current SP is below the pack's cost, for example 8 SP
	/// against a cost of 12. The overdrive slot is never dimmed.
	/// </summary>
	private void SetDimNeedSp()
	{
		if (IsOverDriveSkill)
			return;

		if (SkillPack != null && PlayerUnit != null && GoSkillOff != null)
		{
			GoSkillOff.SetActive(PlayerUnit.PcStatus.CurSp < SkillPack.sp);
		}
	}

	private void SetCooltimeLabel()
	{
		if (PlayerUnit == null)
			return;

		if (IsOverDriveSkill == true)
		{
			if (SpriteCoolTime != null && MaxOverDrivePoint != 0)
			{
				// 30 points out of 60 gives a target of 0.5. Rises ease at 0.5 per second, so
				// filling from 0 to 0.5 takes about one second, while drops snap at once.
				TargetFillAmount = (float)PlayerUnit.OverDrivePoint / (float)MaxOverDrivePoint;

				if (TargetFillAmount > SpriteCoolTime.fillAmount)
				{
					SpriteCoolTime.fillAmount += Time.smoothDeltaTime * 0.5f;
					if (SpriteCoolTime.fillAmount > TargetFillAmount)
						SpriteCoolTime.fillAmount = TargetFillAmount;
				}
				else
				{
					SpriteCoolTime.fillAmount = TargetFillAmount;
				}


				// The effect plays only while the gauge is full and is switched off as soon as it
				// falls below 1.
				if (SpriteCoolTime.fillAmount >= 1f && OverDriveEffect.activeSelf == false)
					OverDriveEffect.SetActive(true);
				else
					if (SpriteCoolTime.fillAmount < 1f && OverDriveEffect.activeSelf == true)
					OverDriveEffect.SetActive(false);


			}
		}
		else
		{
            CoolTime cooltime = null;
            // The slot key is Skill1 offset by SkillIndex. A skill with no cooldown entry leaves
            // the sprite and label untouched.
            if (PlayerUnit.PcStatus.SkillCoolTimes.TryGetValue((SkillNum)(SkillNum.Skill1 + SkillIndex), out cooltime) == false)
                return;

			// With a quarter of the cooldown remaining, the sprite is filled to 0.75.
			if (SpriteCoolTime != null)
                SpriteCoolTime.fillAmount = 1f - PlayerUnit.PcStatus.GetRemainSkillCoolRatio((SkillNum)(SkillNum.Skill1 + SkillIndex));

			if (LabelCoolTime != null)
				LabelCoolTime.text = string.Empty;

			// No seconds are shown once the skill is ready, or when its total cooldown is no
			// longer than the global skill cooldown, so short cooldowns show only the fill.
			if (cooltime.IsCool == true || cooltime.TotallTime <= PlayerUnit.PcStatus.GlobalSkillCoolTime)
				return;

			// The remaining time is rounded up, so 2.1 seconds shows "3".
			if (LabelCoolTime != null)
                LabelCoolTime.text = Mathf.CeilToInt(PlayerUnit.PcStatus.GetRemainSkillCoolTime((SkillNum)(SkillNum.Skill1 + SkillIndex))).ToString();
		}
	}

	public void MakeSkillBtnEffect()
	{
		// The touch effect is taken from the particle manager and placed under this button,
		// slightly left of centre and at 0.8 scale. If no effect is returned, nothing happens.
		ParticleEffectGripper peg = MonoSingletonWithCreate<ParticleEffectManager>.Instance.GetObject("UI/FX_UI_touch_skill");
		if (peg != null)
		{
			peg.SetParent(transform);
			peg.SetPosition(new Vector3(-1f, 0f, 0f), true);
			peg.SetScale(0.8f);
		}
	}

	/// <summary>
	/// The overdrive effect created in InitSkillInfoUI is destroyed through ResManager. The other
	/// fields are only cleared.
	/// </summary>
	void OnDestroy()
	{
		if (TextureIcon)
			TextureIcon = null;

        if (GoLock)
            GoLock = null;

		if (GoSkillOff)
			GoSkillOff = null;

		if (GoSPOff)
			GoSPOff = null;

		if (SpriteCoolTime)
			SpriteCoolTime = null;

		if (LabelCoolTime)
			LabelCoolTime = null;

		if (LabelSkillPoint)
			LabelSkillPoint = null;

		if (OverDriveEffect)
		{
			ResManager.Destroy(OverDriveEffect);
			OverDriveEffect = null;
		}
	}
}
