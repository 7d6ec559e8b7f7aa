/*
 * Fills the town profile box from the player record. It sets the level, name and experience
 * labels, frames and sizes that depend on job level, and the job icon with a per-class or per-job
 * offset. Init stops when VData is not valid or has no player. Each widget is optional and skipped
 * when unassigned.
 */
using UnityEngine;

public class TownMainProfile : MonoBehaviour 
{
	public UILabel LblLvShadow;
    public UILabel LblLvOutline;
    public UILabel LblName;
    public UILabel LblPercent;

    public UISprite SprJobBg;
    public UISprite SprBarBg;
    public UISprite SprLvBg;
    public UISprite SprPercent;

    public UITexture TexJob;

    public void Init()
    {
        if (!Singleton<VData>.IsValid() || Singleton<VData>.Instance.Player == null)
            return;

        InitLabel();
        InitSprite();
        InitTexture();
    }

    private void InitLabel()
    {
        if (LblLvShadow)
            LblLvShadow.text = Singleton<VData>.Instance.Player.level.ToString();

        if (LblLvOutline)
            LblLvOutline.text = Singleton<VData>.Instance.Player.level.ToString();

        if (LblName)
            LblName.text = Singleton<VData>.Instance.Player.name;

        // Below the class max level the label shows expPersent with two decimals, so 37.5 becomes
        // "37.50%"; at or above it the label reads "MAX".
        if (LblPercent)
        {
            int maxLevel = TableHelper.GetMaxLevelByPlayerClass(Singleton<VData>.Instance.Player.pClass);
            float currentPercent = Singleton<VData>.Instance.Player.level < maxLevel ? Singleton<VData>.Instance.Player.expPersent : 0;
            LblPercent.text = Singleton<VData>.Instance.Player.level < maxLevel ? string.Format("{0:F2}", currentPercent) + "%" : "MAX";
        }
    }

    private void InitSprite()
    {
        // Sprite names append JobLevel + 1 after a "00" prefix, so JobLevel 0 gives frame_job_001
        // and JobLevel 2 gives frame_job_003.
        int jobLevel = Singleton<VData>.Instance.Player.JobLevel;

        if (SprJobBg)
            SprJobBg.spriteName = string.Format("frame_job_00{0}", jobLevel + 1);

        if (SprBarBg)
        {
            SprBarBg.spriteName = string.Format("profilebox_00{0}", jobLevel + 1);
            // From JobLevel 2 up the bar frame is 196 by 52; below that it is 190 by 40.
            SprBarBg.SetDimensions(jobLevel >= 2 ? 196 : 190, jobLevel >= 2 ? 52 : 40);      
        }

        if (SprLvBg)
        {
            SprLvBg.spriteName = string.Format("frame_lvbg_00{0}", (jobLevel + 1));
            // The level badge is 42 by 46 at y -16 from JobLevel 2 up, otherwise 36 by 36 at y
            // -17.
            SprLvBg.SetDimensions(jobLevel >= 2 ? 42 : 36, jobLevel >= 2 ? 46 : 36);
            SprLvBg.transform.localPosition = new Vector3(58,jobLevel >= 2 ? -16 : -17, 0);
        }

        if (SprPercent)
        {
            int maxLevel = TableHelper.GetMaxLevelByPlayerClass(Singleton<VData>.Instance.Player.pClass);
            bool isMax = Singleton<VData>.Instance.Player.level >= maxLevel;
            // expPersent is a percentage, so it is scaled by 0.01 into the 0 to 1 fill range; 50
            // gives a half bar. At max level the bar is empty, matching the "MAX" label.
            SprPercent.fillAmount = isMax ? 0 : Singleton<VData>.Instance.Player.expPersent * 0.01f;
        }
    }

    private void InitTexture ()
	{
		if (TexJob == null) 
			return;

		string textureName = IconTextureManager.GetAvatarJobTextureName();

		TexJob.mainTexture = MonoSingletonWithCreate<IconTextureManager>.Instance.GetTexture(IconTexCategory.Job, textureName);	

		// 승급 전 캐릭터 아이콘의 경우
		Vector3 jobIconPos = Vector3.zero;

        // 이질감을 극복하기위해 아이콘 포지션 변경 수치조절
        eREQUIREMENT_CLASS setClass = Singleton<VData>.Instance.Player.pClass;
        eREQUIREMENT_JOB setJob = Singleton<VData>.Instance.Player.Job;
        int setLevel = Singleton<VData>.Instance.Player.JobLevel;
        // The offset depends on class before the first job change and on job afterwards. Any class
        // or job not listed keeps Vector3.zero.
        if (setLevel == 0)
        {
            switch (setClass)
            {
                case eREQUIREMENT_CLASS.SWORDMAN:
                    jobIconPos = Vector3.zero;
                    break;
                case eREQUIREMENT_CLASS.THIEF:
                    jobIconPos = Vector3.zero;
                    break;
                case eREQUIREMENT_CLASS.MAGICIAN:
                    jobIconPos = Vector3.up * 4f;
                    break;
            }
        }
        else if (setLevel == 1)
        {
            // At JobLevel 1 knight and warrior get different offsets; from JobLevel 2 up they
            // share one.
            switch (setJob)
            {
                case eREQUIREMENT_JOB.KNIGHT:
                    jobIconPos = Vector3.down * 0.3f;
                    break;
                case eREQUIREMENT_JOB.WARRIOR:
                    jobIconPos = new Vector3(0.3f, -1.4f, 0);
                    break;
                case eREQUIREMENT_JOB.WIZARD:
                case eREQUIREMENT_JOB.SORCERER:
                    jobIconPos = Vector3.up * 5f;
                    break;
                case eREQUIREMENT_JOB.ASSASSIN:
                case eREQUIREMENT_JOB.ROGUE:
                    jobIconPos = Vector3.zero;
                    break;
            }
        }
        else
        {
            switch (setJob)
            {
                case eREQUIREMENT_JOB.KNIGHT:
                case eREQUIREMENT_JOB.WARRIOR:
                    jobIconPos = new Vector3(0.3f, -1.4f, 0);
                    break;
                case eREQUIREMENT_JOB.WIZARD:
                case eREQUIREMENT_JOB.SORCERER:
                    jobIconPos = Vector3.up * 5f;
                    break;
                case eREQUIREMENT_JOB.ASSASSIN:
                case eREQUIREMENT_JOB.ROGUE:
                    jobIconPos = Vector3.zero;
                    break;
            }
        }

        // Sets the local position outright, so each Init replaces the previous offset instead of
        // adding to it.
        TexJob.transform.localPosition = jobIconPos;
    }
}
