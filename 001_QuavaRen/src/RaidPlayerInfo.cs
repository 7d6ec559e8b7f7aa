/*
 * Fills one raid participant's panel. SetJobType picks the job icon texture and sets the frame
 * sprites, sizes and positions by job level. It then places the icon at an offset chosen per class
 * or per job, with positive x for enemies and negative x for allies. SetDesc, SetHP and SetHPGauge
 * fill the labels and the progress bar, each skipping any widget that is unassigned, and Awake
 * starts the gauge full.
 */
using UnityEngine;

public class RaidPlayerInfo : UnityEngine.MonoBehaviour
{
	public UITexture JobIcon;
	public UILabel LabelLevel;
	public UILabel LabelName;
	public UILabel LabelHP;
	public UISprite SprJobBg;
	public UISprite SprLvBg;
	public UISprite SprGaugeBg;
	public UIProgressBar HPGauge;

    public RaidPlayerInfo()
    {
    }

    /// <summary>
    /// Starts the bar full, so the panel shows a full gauge before the first SetHPGauge call.
    /// </summary>
    public void Awake()
	{
		SetHPGauge(1f);
	}

	public void SetJobType(eREQUIREMENT_CLASS classType, eREQUIREMENT_JOB jobType, int jobLevel, bool isEnemy = false)
	{
		// The texture name comes from the class, the job and the job level together.
		string textureName = IconTextureManager.GetJobTextureName(classType, jobType, jobLevel);
		JobIcon.mainTexture = MonoSingletonWithCreate<IconTextureManager>.Instance.GetTexture(IconTexCategory.Job, textureName);

		if (SprJobBg)
		{
			// The suffix is the job level plus one; for example, job level 1 gives frame_job_002.
			SprJobBg.spriteName = string.Format("frame_job_00{0}", jobLevel + 1);
		}

		if (SprGaugeBg)
		{
			SprGaugeBg.spriteName = string.Format("frame_charater_00{0}", jobLevel + 1);
			// The gauge frame is 223x78 at job level 2 and above, and 218x68 below that; enemies
			// sit at x 0 or 4, and allies at x 9 or 5.
			SprGaugeBg.SetDimensions(jobLevel >= 2 ? 223 : 218, jobLevel >= 2 ? 78 : 68);
			if (isEnemy)
			{
				SprGaugeBg.transform.localPosition = new Vector3(jobLevel >= 2 ? 0f : 4f, -2f, 0f);
			}
			else
			{
				SprGaugeBg.transform.localPosition = new Vector3(jobLevel >= 2 ? 9f : 5f, -2f, 0f);
			}
		}

		if (SprLvBg)
		{
			SprLvBg.spriteName = string.Format("frame_lvbg_00{0}", jobLevel + 1);
			SprLvBg.SetDimensions(jobLevel >= 2 ? 52 : 44, jobLevel >= 2 ? 60 : 44);
			// From job level 2 the level background is 52x60 at the origin; below that it is
			// 44x44, raised by 0.3.
			SprLvBg.transform.localPosition = jobLevel >= 2 ? Vector3.zero : Vector3.up * 0.3f;
		}

		if (isEnemy)
		{
			InitJobTexEnemyPos(classType, jobType, jobLevel);
		}
		else
		{
			InitJobTexAllyPos(classType, jobType, jobLevel);
		}
	}

	public void SetDesc(int lev, string name)
	{
		if (LabelLevel != null)
		{
			LabelLevel.text = lev.ToString();
		}
		if (LabelName != null)
		{
			LabelName.text = name;
		}
	}

	public void SetHP(int hp, int max)
	{
		if (LabelHP != null)
		{
			// This text has no spaces and no digit grouping; for example, SetHP(950, 1200) shows
			// 950/1200.
			LabelHP.text = string.Format("{0}/{1}", hp, max);
		}
	}

	public void SetHPGauge(float ratio)
	{
		if (HPGauge != null)
		{
			HPGauge.value = ratio;
		}
	}

    /// <summary>
    /// Ally offsets put the icon near x -111.
    /// </summary>
    void InitJobTexAllyPos(eREQUIREMENT_CLASS classType, eREQUIREMENT_JOB jobType , int jobLv)
    {
        if (JobIcon == null)
        {
            return;
        }

        Vector3 offset = Vector3.zero;
		// Job level 0 chooses by class; level 1 and every higher level choose by job, and the
		// higher levels use a table of their own.
		if (jobLv == 0)
		{
			switch (classType)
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
		else if (jobLv == 1)
		{
			switch (jobType)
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
			// From job level 2, knight and warrior share one offset.
			switch (jobType)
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
					offset = new Vector3(-111.0f, -1.0f, 0f);
				}
				break;
			}
		}

		// An unlisted class or job leaves the icon wherever it was.
		if (offset != Vector3.zero)
		{
			JobIcon.transform.localPosition = offset;
		}
    }

	/// <summary>
	/// Mirrors the ally placement, with the icon near x 120.
	/// </summary>
	void InitJobTexEnemyPos(eREQUIREMENT_CLASS classType, eREQUIREMENT_JOB jobType, int jobLv)
	{
		if (JobIcon == null)
		{
			return;
		}

		Vector3 offset = Vector3.zero;
		if (jobLv == 0)
		{
			switch (classType)
			{
			case eREQUIREMENT_CLASS.SWORDMAN:
				{
					offset = new Vector3(120.5f, -1f, 0f);
				}
				break;

			case eREQUIREMENT_CLASS.MAGICIAN:
				{
					offset = new Vector3(120.5f, 3f, 0f);
				}
				break;

			case eREQUIREMENT_CLASS.THIEF:
				{
					offset = new Vector3(120.5f, -3.5f, 0f);
				}
				break;
			}
		}
		else if (jobLv == 1)
		{
			switch (jobType)
			{
			case eREQUIREMENT_JOB.KNIGHT:
				{
					offset = new Vector3(120.5f, -1.5f, 0f);
				}
				break;

			case eREQUIREMENT_JOB.WARRIOR:
				{
					offset = new Vector3(121f, -1f, 0f);
				}
				break;

			case eREQUIREMENT_JOB.SORCERER:
				{
					offset = new Vector3(120.5f, 4.2f, 0f);
				}
				break;

			case eREQUIREMENT_JOB.WIZARD:
				{
					offset = new Vector3(120.5f, 5.0f, 0f);
				}
				break;

			case eREQUIREMENT_JOB.ROGUE:
				{
					offset = new Vector3(120.5f, -3.0f, 0f);
				}
				break;

			case eREQUIREMENT_JOB.ASSASSIN:
				{
					offset = new Vector3(120.5f, -2.8f, 0f);
				}
				break;
			}
		}
		else
		{
			// Knight and warrior share one offset here as well.
			switch (jobType)
			{
			case eREQUIREMENT_JOB.KNIGHT:
			case eREQUIREMENT_JOB.WARRIOR:
				{
					offset = new Vector3(120.5f, -1.0f, 0f);
				}
				break;

			case eREQUIREMENT_JOB.SORCERER:
				{
					offset = new Vector3(120.5f, 5.5f, 0f);
				}
				break;

			case eREQUIREMENT_JOB.WIZARD:
				{
					offset = new Vector3(121.5f, 4.5f, 0f);
				}
				break;

			case eREQUIREMENT_JOB.ROGUE:
				{
					offset = new Vector3(120.5f, -1.5f, 0f);
				}
				break;

			case eREQUIREMENT_JOB.ASSASSIN:
				{
					offset = new Vector3(120.5f, -1.5f, 0f);
				}
				break;
			}
		}

		// As for allies, a zero offset leaves the icon where it was.
		if (offset != Vector3.zero)
		{
			JobIcon.transform.localPosition = offset;
		}
	}
}
