/*
 * Drives the player's HUD panel. Init reads the avatar and the player data, fills the level, the
 * job icon and the HP and SP text, sizes and positions the frame sprites by job level, places the
 * job icon, and then calls UpdateHp and UpdateSp. Those two methods refresh the gauges and text
 * from the avatar's status and do nothing before Init sets the avatar. UpdateCombo shows the combo
 * counter.
 */
using UnityEngine;

public class PlayerInfo : UnityEngine.MonoBehaviour
{
	public UITexture JobIcon;

	public UISprite spr_hp;
	public UISprite spr_sp;

	public UISprite SprJobBg;
	public UISprite SprLvBg;
	public UISprite SprGaugeBg;

	public UILabel label_hp;
	public UILabel label_sp;
	public UILabel label_level;

	public UnityEngine.Animator ani_combo;
	public UILabel label_combo;

    PlayerUnit Player;

	/// <summary>
	/// Recomputed on every update and used only as the upper clamp for the current value that is
	/// shown.
	/// </summary>
	int _hpMax;
    int _spMax;


    public void Init()
	{
		label_level.text = Singleton<VData>.Instance.Player.level.ToString();
		JobIcon.mainTexture = MonoSingletonWithCreate<IconTextureManager>.Instance.GetTexture(IconTexCategory.Job, IconTextureManager.GetAvatarJobTextureName());

		// Both gauges start full, and the UpdateHp and UpdateSp calls at the end of Init set the
		// real ratios.
		spr_hp.fillAmount = spr_sp.fillAmount = 1.0f;

		Player = MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Avatar;

		label_hp.maxLineCount = 1;
		// One line with free resizing makes the label grow wider for long numbers instead of
		// wrapping.
		label_hp.overflowMethod = UILabel.Overflow.ResizeFreely;
		// The n0 format adds group separators and no decimals; for example, 12345 becomes 12,345
		// under an English culture.
		label_hp.text = string.Format("{0} / {1}", Player.PcStatus.CurHp.ToString("n0"), Player.PcStatus.MaxHp.ToString("n0"));
		label_sp.maxLineCount = 1;
		label_sp.overflowMethod = UILabel.Overflow.ResizeFreely;
		label_sp.text = string.Format("{0} / {1}", Player.PcStatus.CurSp.ToString("n0"), Player.PcStatus.MaxSp.ToString("n0"));

		int jobLV = Singleton<VData>.Instance.Player.JobLevel;
		if (SprJobBg)
		{
			// The sprite suffix is the job level plus one, so job level 0 uses frame_job_001.
			SprJobBg.spriteName = string.Format("frame_job_00{0}", jobLV + 1);
		}
		if (SprGaugeBg)
		{
			SprGaugeBg.spriteName = string.Format("frame_charater_00{0}", jobLV + 1);
			// Job level 2 and above use the larger 274x78 frame at x 33, and lower levels use
			// 268x68 at x 30.
			SprGaugeBg.SetDimensions(jobLV >= 2 ? 274 : 268, jobLV >= 2 ? 78 : 68);
			SprGaugeBg.transform.localPosition = new Vector3(jobLV >= 2 ? 33f : 30f, -2f, 0f);
		}
		if (SprLvBg)
		{
			SprLvBg.spriteName = string.Format("frame_lvbg_00{0}", jobLV + 1);
			SprLvBg.SetDimensions(jobLV >= 2 ? 52 : 44, jobLV >= 2 ? 60 : 44);
			SprLvBg.transform.localPosition = jobLV >= 2 ? Vector3.zero : Vector3.up * 0.3f;
		}
		InitJobTexPos();

		UpdateHp();
		UpdateSp();
	}

	/// <summary>
	/// At job level 0 the icon offset is chosen by class, and at higher levels by job. An unlisted
	/// class or job leaves the offset at zero, and the icon is still moved to the origin.
	/// </summary>
	void InitJobTexPos()
	{
		if (JobIcon == null)
		{
			return;
		}

		Vector3 offset = Vector3.zero;
		int jobLV = Singleton<VData>.Instance.Player.JobLevel;
		if (jobLV == 0)
		{
			switch (Singleton<VData>.Instance.Player.pClass)
			{
			case eREQUIREMENT_CLASS.SWORDMAN:
				{
					offset = Vector3.left * 111.2f;
				}
				break;

			case eREQUIREMENT_CLASS.MAGICIAN:
				{
					offset = new Vector3(-111.2f, 3.6f, 0f);
				}
				break;

			case eREQUIREMENT_CLASS.THIEF:
				{
					offset = new Vector3(-111.6f, -2.7f, 0f);
				}
				break;
			}
		}
		else if (jobLV == 1)
		{
			switch (Singleton<VData>.Instance.Player.Job)
			{
			case eREQUIREMENT_JOB.KNIGHT:
				{
					offset = Vector3.left * 111.2f;
				}
				break;

			case eREQUIREMENT_JOB.WARRIOR:
				{
					offset = Vector3.left * 110.4f;
				}
				break;

			case eREQUIREMENT_JOB.SORCERER:
				{
					offset = new Vector3(-111.2f, 5.1f, 0f);
				}
				break;

			case eREQUIREMENT_JOB.WIZARD:
				{
					offset = new Vector3(-111.2f, 5.5f, 0f);
				}
				break;

			case eREQUIREMENT_JOB.ROGUE:
				{
					offset = new Vector3(-111.6f, -2.4f, 0f);
				}
				break;

			case eREQUIREMENT_JOB.ASSASSIN:
				{
					offset = new Vector3(-111.6f, -2.2f, 0f);
				}
				break;
			}
		}
		else
		{
			switch (Singleton<VData>.Instance.Player.Job)
			{
			case eREQUIREMENT_JOB.KNIGHT:
			case eREQUIREMENT_JOB.WARRIOR:
				{
					offset = Vector3.left * 111.2f;
				}
				break;

			case eREQUIREMENT_JOB.SORCERER:
				{
					offset = new Vector3(-111.2f, 6.1f, 0f);
				}
				break;

			case eREQUIREMENT_JOB.WIZARD:
				{
					offset = new Vector3(-110.4f, 5.7f, 0f);
				}
				break;

			case eREQUIREMENT_JOB.ROGUE:
				{
					offset = new Vector3(-111.2f, -1.4f, 0f);
				}
				break;

			case eREQUIREMENT_JOB.ASSASSIN:
				{
					offset = new Vector3(-111f, -1f, 0f);
				}
				break;
			}
		}

		JobIcon.transform.localPosition = offset;
	}



    public void UpdateHp()
    {
        if (Player != null)
        {
            spr_hp.fillAmount = Player.Status.GetHpRatio();
			_hpMax = (int)CalculationHelper.final_hp(Player);
            // Current HP is clamped to the range 0 through final_hp, while the maximum shown is
            // Status.MaxHp, so HP of -20 reads as 0.
            label_hp.text = string.Format("{0} / {1}", Mathf.Clamp(Player.Status.CurHp, 0, _hpMax).ToString("n0"), Player.Status.MaxHp.ToString("n0"));
        }
    }

    public void UpdateSp()
    {
        if (Player != null)
        {
            spr_sp.fillAmount = Player.Status.GetSpRatio();
			_spMax = (int)CalculationHelper.final_sp(Player);
            label_sp.text = string.Format("{0} / {1}", Mathf.Clamp(Player.Status.CurSp, 0, _spMax).ToString("n0"), Player.Status.MaxSp.ToString("n0"));
        }
    }

    /// <summary>
    /// The combo object is shown even for a count of zero, but in that case the label and the
    /// animation are left as they were.
    /// </summary>
    public void UpdateCombo(int comboCnt)
    {
        ani_combo.gameObject.SetActive(true);
        if (comboCnt == 0)
        {
            return;
        }

        label_combo.text = comboCnt.ToString();

        ani_combo.Play(0);
    }

    void OnDestory()
    {
        Dispose();
    }

    public void Dispose()
    {

    }

}
