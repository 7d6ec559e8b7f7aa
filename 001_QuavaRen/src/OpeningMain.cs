/*
 * Plays a list of opening prefabs one after another, each for its own Duration, and lets a skip
 * button cut the current one short. StartOpening starts the playback coroutine. The coroutine
 * instantiates the current entry under this transform and counts its time down. On timeout or skip
 * it destroys that instance, stops the BGM and moves on, wrapping to the first entry when looping
 * or sending "EndOpening" when not. Start hides the start button, SetCompletedLoad shows it, and
 * clicking it sends "GoTitleScene".
 */
using System.Collections;
using UnityEngine;

public class OpeningMain : MonoBehaviour
{
	public OpeningDuration[] OpeningArray;

	public VButton SkipBtn;

	public VButton CloseBtn;

	public UILabel Lb_Skip;

	public UIPanel StartPanel;

	public UIPanel NGUI3Panel;

	public TitleAlertPopup AlertPopup;

	public GameObject StartBtn;

	/// <summary>
	/// Set by the skip button and read by the coroutine on its next frame, where it is reset so one
	/// click advances exactly one entry.
	/// </summary>
	private bool IsNextOpening;

	private bool IsLoop;

	private void Start()
	{
		SkipBtn.btnSoundIdx = -1;
		Lb_Skip.text = TableManager.Get<Table_APK_STRING>(11).text;
		StartBtn.SetActive(false);
	}

	public void OnClickSkipBtn()
	{
		IsNextOpening = true;
	}

	public void OnClickStartBtn()
	{
		GameStateManager.SendEventMessage("GoTitleScene");
	}

	public void StartOpening(bool isLoop = true)
	{
		IsLoop = isLoop;
		StartCoroutine(StartOpeningCoroutine());
	}

	public void SetCompletedLoad()
	{
		StartBtn.SetActive(true);
	}

	private IEnumerator StartOpeningCoroutine()
	{
		StartPanel.gameObject.SetActive(false);
		SkipBtn.gameObject.SetActive(true);
		int curOpeningIndex = 0;
		// OpeningArray needs at least one entry here, since index 0 is read before any length
		// check.
		OpeningDuration opening = Instantiate(OpeningArray[0]);
		opening.transform.parent = this.transform;
		opening.transform.localPosition = Vector3.zero;
		opening.transform.localScale = Vector3.one;
		opening.gameObject.SetActive(value: true);
		float timer = opening.Duration;
		while (true)
		{
			timer -= Time.deltaTime;
			// With a Duration of 3 at 60 frames per second, the switch comes after about 180
			// frames unless the skip flag is seen first.
			if (timer < 0f || IsNextOpening)
			{
				IsNextOpening = false;
				opening.gameObject.SetActive(value: false);
				Destroy(opening.gameObject);
				opening = null;
				MonoSingletonWithCreate<SoundManager>.Instance.StopBGM();
				curOpeningIndex++;
				// With 3 entries, leaving index 2 makes the index 3: looping restarts at 0,
				// otherwise playback ends without creating another instance.
				if (curOpeningIndex >= OpeningArray.Length)
				{
					if (IsLoop)
					{
						curOpeningIndex = 0;
					}
					else
					{
						EndOpening();
						yield break;
					}
				}
				opening = Instantiate(OpeningArray[curOpeningIndex]);
				opening.transform.parent = this.transform;
				opening.transform.localPosition = Vector3.zero;
				opening.transform.localScale = Vector3.one;
				timer = opening.Duration;
				opening.gameObject.SetActive(value: true);
			}
			yield return null;
		}
	}

	/// <summary>
	/// Stops the playback coroutine first so it cannot read the array after it is set to null, then
	/// destroys the objects the array entries refer to.
	/// </summary>
	public void Destroy()
	{
		StopAllCoroutines();
		for (int i = 0; i < OpeningArray.Length; i++)
		{
			Destroy(OpeningArray[i].gameObject);
		}
		OpeningArray = null;
	}

	private void EndOpening()
	{
		UIStateManager.SendEventMessage("EndOpening");
	}
}
