using UnityEngine;

/// <summary>
/// A switch between two sets of objects: while on, OnObjects are shown and OffObjects hidden;
/// while off, the other way round (a button's usable and greyed looks, a check box's marks).
/// </summary>
public class VToggledObjects : MonoBehaviour
{
	public GameObject[]		OnObjects;
	public GameObject[]		OffObjects;

	[SerializeField] bool	mValue = true;

	/// <summary>
	/// True while switched on.
	/// </summary>
	public bool value
	{
		get { return mValue; }
	}

	void Awake()
	{
		Apply();
	}

	/// <summary>
	/// Switches on (true) or off (false) and shows the matching set.
	/// </summary>
	public void SetSwitch(bool on)
	{
		mValue = on;
		Apply();
	}

	/// <summary>
	/// Switches to the other state.
	/// </summary>
	public void Toggle()
	{
		SetSwitch(!mValue);
	}

	void Apply()
	{
		SetActive(OnObjects, mValue);
		SetActive(OffObjects, !mValue);
	}

	static void SetActive(GameObject[] objs, bool active)
	{
		if (objs == null)
			return;
		for (int i = 0; i < objs.Length; ++i)
		{
			if (objs[i] != null && objs[i].activeSelf != active)
				objs[i].SetActive(active);
		}
	}
}
