using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The game's button. A click (NGUI's OnClick) plays its click sound, runs its onClick list (the
/// callback given by SetCallback) and sends its event message through UIStateManager to the
/// running screen states. While disabled it takes no click and shows disabledColor.
/// </summary>
public partial class VButton : UIButton
{
	public string			msg;						// event message sent on click ("" sends none)
	public int				btnSoundIdx = 141;			// click sound (-1 plays none)
	public Color			defaultColor = Color.white;
	public Color			disabledColor = Color.gray;

	[SerializeField] string	mNormalSprite;				// the sprite shown while enabled ("" keeps the sprite's own)
	[SerializeField] bool	mIsEnabled = true;

	[System.NonSerialized] UILabel		mLabel;
	[System.NonSerialized] UIWidget		mWidget;
	[System.NonSerialized] bool			mCached;

	/// <summary>
	/// False while the component or its collider is off, or after isEnabled = false. Setting it
	/// turns the collider on/off (NGUI gives clicks only to objects with an active collider) and
	/// shows the colour and sprite of the new state.
	/// </summary>
	public bool isEnabled
	{
		get
		{
			if (!enabled || !mIsEnabled)
				return false;
			Collider col = GetComponent<Collider>();
			return col == null || col.enabled;
		}
		set
		{
			mIsEnabled = value;
			Collider col = GetComponent<Collider>();
			if (col != null)
				col.enabled = value;
			UpdateColor(true);
		}
	}

	/// <summary>
	/// The sprite name the button's sprite shows while enabled.
	/// </summary>
	public string normalSprite
	{
		get
		{
			Cache();
			return mNormalSprite;
		}
		set
		{
			Cache();
			mNormalSprite = value;
			UISprite sprite = mWidget as UISprite;
			if (sprite != null && !string.IsNullOrEmpty(value) && mIsEnabled)
				sprite.spriteName = value;
		}
	}

	/// <summary>
	/// The label the button's text goes to: the first label on it or under it.
	/// </summary>
	UILabel Label
	{
		get
		{
			Cache();
			return mLabel;
		}
	}

	void Cache()
	{
		if (mCached)
			return;
		mCached = true;
		mWidget = GetComponent<UIWidget>();
		if (mWidget == null)
			mWidget = GetComponentInChildren<UISprite>(true);
		mLabel = GetComponentInChildren<UILabel>(true);
		UISprite sprite = mWidget as UISprite;
		if (sprite != null && string.IsNullOrEmpty(mNormalSprite))
			mNormalSprite = sprite.spriteName;
	}

	/// <summary>
	/// The message sent through UIStateManager.SendEventMessage on each click.
	/// </summary>
	public void SetEventMessage(string message)
	{
		msg = message;
	}

	/// <summary>
	/// The one callback run on click, in place of those before it (null: none).
	/// </summary>
	public void SetCallback(EventDelegate.Callback callback)
	{
		if (onClick == null)
			onClick = new List<EventDelegate>();
		onClick.Clear();
		if (callback != null)
			onClick.Add(new EventDelegate(callback));
	}

	/// <summary>
	/// Shows the state's colour on the button's widget: defaultColor while enabled, disabledColor
	/// otherwise. Headless nothing fades, so instant or not, the colour is set at once.
	/// </summary>
	public void UpdateColor(bool instant)
	{
		Cache();
		if (mWidget != null)
			mWidget.color = mIsEnabled ? defaultColor : disabledColor;
		UISprite sprite = mWidget as UISprite;
		if (sprite != null && mIsEnabled && !string.IsNullOrEmpty(mNormalSprite))
			sprite.spriteName = mNormalSprite;
	}

	void SetLabel(string text)
	{
		if (Label != null)
			Label.text = text;
	}

	partial void PlayClickSound();

	/// <summary>
	/// NGUI's click: the sound, the callbacks, then the event message.
	/// </summary>
	void OnClick()
	{
		if (!isEnabled)
			return;

		if (btnSoundIdx >= 0)
			PlayClickSound();

		EventDelegate.Execute(onClick);

		if (!string.IsNullOrEmpty(msg))
			UIStateManager.SendEventMessage(msg, this);
	}
}
