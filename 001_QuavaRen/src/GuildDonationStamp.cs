/*
 * One numbered donation stamp whose Block and Stamp objects are shown together when it is marked.
 * PlayAnimation marks it and starts its UIPlayAnimation, setting IsPlaying. IsPlaying then blocks
 * non-forced SetStamp calls until the animation's onFinished callback clears it.
 */
using UnityEngine;

public class GuildDonationStamp : MonoBehaviour
{
	public UILabel Num;
	public GameObject Block;
	public GameObject Stamp;

	bool IsPlaying = false;

	public void Awake()
	{
		// Forced so every stamp starts unmarked regardless of IsPlaying.
		SetStamp(false, true);

		var ani = gameObject.GetComponent<UIPlayAnimation>();
		if (ani != null)
		{
			ani.onFinished.Add(new EventDelegate(OnAniFinished));
		}
	}

	public void PlayAnimation()
	{
		var ani = gameObject.GetComponent<UIPlayAnimation>();
		if (ani != null)
		{
			SetStamp(true, true);
			this.IsPlaying = true;
			ani.Play(true, false);
		}
	}

	public void SetNum(int num)
	{
		if (this.Num != null)
		{
			this.Num.text = num.ToString();
		}
	}

	public void SetStamp(bool enable, bool force)
	{
		// While animating, non-forced calls are ignored, so a refresh like SetStamps(count, false)
		// does not cut off the animation. A forced call always applies and clears IsPlaying.
		if (this.IsPlaying && !force)
			return;

		if (this.Block != null)
		{
			this.Block.SetActive(enable);
		}
		if (this.Stamp != null)
		{
			this.Stamp.SetActive(enable);
		}
		this.IsPlaying = false;
	}

	void OnAniFinished()
	{
		this.IsPlaying = false;
	}
}
