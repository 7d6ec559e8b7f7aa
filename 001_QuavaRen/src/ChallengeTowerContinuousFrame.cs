/*
 * Animates the challenge tower's continuous-stage indicator and lets the player toggle that mode.
 * Start sets the text box's visibility from the shared ChallengeTower.IsContinuousStage flag.
 * Update cycles the two arrow sprites only while the box is shown. A click turns the mode on
 * directly. Turning it off pauses time and asks for confirmation first, and either answer sets the
 * time scale back to 1.
 */
using UnityEngine;

public class ChallengeTowerContinuousFrame : MonoBehaviour 
{
	private const float SPEED_ARROW_SPRITE = 0.5f;

	public UISprite SprLeft;
	public UISprite SprRight;
	public GameObject GoTextBox;

	private float dt = 0;

	private void Start()
	{
		if (GoTextBox != null)
		{
			GoTextBox.SetActive(Singleton<VData>.Instance.ChallengeTower.IsContinuousStage);
		}
	}

	private void Update()
	{
		if (GoTextBox != null && GoTextBox.activeSelf == false)
		{
			return;
		}

		// dt wraps to 0 once it passes 2.5 seconds. The frame number is ceil(dt / 0.5) + 1, so dt
		// = 0 gives "eff_auto_001", dt = 0.7 gives 003, and dt = 2.5 gives 006.
		dt += Time.deltaTime;
		if (dt > SPEED_ARROW_SPRITE * 5)
		{
			dt = 0;
		}
		string name = string.Format("eff_auto_00{0}", (Mathf.CeilToInt(dt / SPEED_ARROW_SPRITE) + 1));
		if (SprLeft != null)
		{
			SprLeft.spriteName = name;
		}
		if (SprRight != null)
		{
			SprRight.spriteName = name;
		}
	}

	public void OnClickContinuous()
	{
		if (Singleton<VData>.Instance.ChallengeTower.IsContinuousStage)
		{
			// Time is frozen while the popup is open. OffContinuousStage and EnableTimeScale are
			// both passed as callbacks so that the time scale goes back to 1 on either path.
			DisableTimeScale();
			UIManager.getinstance.AlertPopupState(TableHelper.GetText(11075),
				AlertPopupScript.BUTTONTYPE.YESORNO,
				OffContinuousStage,
				string.Empty, string.Empty, string.Empty,
				true, EnableTimeScale,
				true);
			return;
		}

		Singleton<VData>.Instance.ChallengeTower.IsContinuousStage = true;

		if (GoTextBox)
		{
			GoTextBox.SetActive(true);
		}
	}

	private void OffContinuousStage()
	{
		EnableTimeScale();
		Singleton<VData>.Instance.ChallengeTower.IsContinuousStage = false;

		if (GoTextBox)
		{
			GoTextBox.SetActive(false);
		}
	}

	private void EnableTimeScale()
	{
		Time.timeScale = 1.0f;
	}

	private void DisableTimeScale()
	{
		Time.timeScale = 0f;
	}
}
