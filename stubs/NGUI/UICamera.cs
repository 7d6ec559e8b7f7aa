// NGUI stand-in: UICamera and the click receivers (UIEventListener, UIButton, UIButtonMessage, UIPlayAnimation); a click reaches an object as OnPress and OnClick messages.
using System.Collections.Generic;
using UnityEngine;

public class UICamera : MonoBehaviour
{
	public bool allowMultiTouch = true;

	static bool sOverUI;
	static GameObject sSelected;
	static Vector3 sLastWorldPosition;

	/// <summary>
	/// True while a touch on a UI object is being delivered.
	/// </summary>
	public static bool isOverUI { get { return sOverUI; } }

	/// <summary>
	/// The object last pressed (or the input being typed in).
	/// </summary>
	public static GameObject selectedObject
	{
		get { return sSelected; }
		set { sSelected = value; }
	}

	/// <summary>
	/// Where the last touch hit, in world space.
	/// </summary>
	public static Vector3 lastWorldPosition { get { return sLastWorldPosition; } }

	/// <summary>
	/// The object at a path of names from a root object ("UI Root/Panel/Button"); when no path
	/// from a root matches, the first active object whose path ends with the given one.
	/// </summary>
	public static GameObject Find(string path)
	{
		if (string.IsNullOrEmpty(path)) return null;
		string[] parts = path.Trim().Trim('/').Split('/');
		List<Transform> roots = UIScreen.Roots(false);
		for (int i = 0; i < roots.Count; ++i)
		{
			if (roots[i].name != parts[0]) continue;
			Transform t = Walk(roots[i], parts, 1);
			if (t != null) return t.gameObject;
		}
		for (int i = 0; i < roots.Count; ++i)
		{
			Transform t = FindEnd(roots[i], parts);
			if (t != null) return t.gameObject;
		}
		return null;
	}

	static Transform Walk(Transform t, string[] parts, int index)
	{
		if (index == parts.Length) return t;
		Transform inactive = null;
		for (int i = 0; i < t.childCount; ++i)
		{
			Transform c = t.GetChild(i);
			if (!Matches(c, parts[index])) continue;
			Transform found = Walk(c, parts, index + 1);
			if (found == null) continue;
			if (found.gameObject.activeInHierarchy) return found;
			if (inactive == null) inactive = found;
		}
		return inactive;
	}

	static Transform FindEnd(Transform t, string[] parts)
	{
		if (!t.gameObject.activeSelf) return null;
		if (Matches(t, parts[parts.Length - 1]) && EndsWith(t, parts)) return t;
		for (int i = 0; i < t.childCount; ++i)
		{
			Transform found = FindEnd(t.GetChild(i), parts);
			if (found != null) return found;
		}
		return null;
	}

	static bool EndsWith(Transform t, string[] parts)
	{
		for (int i = parts.Length - 1; i >= 0; --i, t = t.parent)
		{
			if (t == null || !Matches(t, parts[i])) return false;
		}
		return true;
	}

	/// <summary>
	/// A path part is a name, or a name with the place among its same-named siblings, "Name[2]"
	/// (the third), as the screen writes it where siblings share a name.
	/// </summary>
	static bool Matches(Transform t, string part)
	{
		int open = part.EndsWith("]") ? part.LastIndexOf('[') : -1;
		if (open < 0) return t.name == part;
		return t.name == part.Substring(0, open) && part.Substring(open + 1, part.Length - open - 2) == UIScreen.SameNameIndex(t).ToString();
	}

	/// <summary>
	/// A tap on the object at the path (see Find). False when there is no such object, or it
	/// cannot be touched.
	/// </summary>
	public static bool Click(string path)
	{
		return Click(Find(path));
	}

	/// <summary>
	/// A tap on the object, delivered as the library does: the selection moves to it (OnSelect),
	/// then OnPress(true), OnPress(false) and OnClick go to its components. UIEventListener,
	/// UIButton and UIButtonMessage pass them on. An inactive object, or one whose collider is
	/// off, cannot be touched.
	/// </summary>
	public static bool Click(GameObject go)
	{
		if (go == null || !go.activeInHierarchy) return false;
		Collider col = go.GetComponent<Collider>();
		if (col != null && !col.enabled) return false;

		sOverUI = true;
		try
		{
			sLastWorldPosition = go.transform.position;
			Select(go);
			Notify(go, "OnPress", true);
			Notify(go, "OnPress", false);
			Notify(go, "OnClick", null);
		}
		finally
		{
			sOverUI = false;
		}
		return true;
	}

	/// <summary>
	/// Typing into the input at the path (or under it): a tap on it, then the text (less the
	/// characters its validation refuses) as its new value, which fires onChange. False when there
	/// is no input to type into.
	/// </summary>
	public static bool Type(string path, string text)
	{
		GameObject go = Find(path);
		if (go == null) return false;
		UIInput input = go.GetComponent<UIInput>();
		if (input == null) input = go.GetComponentInChildren<UIInput>();
		if (input == null || !input.gameObject.activeInHierarchy) return false;
		if (!Click(input.gameObject)) return false;
		input.isSelected = true;
		input.value = input.Validate(text);
		Select(null);
		input.isSelected = false;
		return true;
	}

	static void Select(GameObject go)
	{
		if (sSelected == go) return;
		GameObject previous = sSelected;
		sSelected = go;
		if (previous != null) Notify(previous, "OnSelect", false);
		if (go != null) Notify(go, "OnSelect", true);
	}

	/// <summary>
	/// Sends a message to the scripts on an active object through the engine's SendMessage, as the
	/// library does; objects without a receiver are skipped.
	/// </summary>
	internal static void Notify(GameObject go, string funcName, object arg)
	{
		if (go == null || !go.activeInHierarchy) return;
		go.SendMessage(funcName, arg, SendMessageOptions.DontRequireReceiver);
	}
}

/// <summary>
/// Turns the touch messages its object receives into delegate calls.
/// </summary>
public class UIEventListener : MonoBehaviour
{
	public delegate void VoidDelegate(GameObject go);
	public delegate void BoolDelegate(GameObject go, bool state);
	public delegate void VectorDelegate(GameObject go, Vector2 delta);

	public VoidDelegate onClick;
	public BoolDelegate onPress;
	public VectorDelegate onDrag;

	void OnClick()
	{
		if (onClick != null) onClick(gameObject);
	}

	void OnPress(bool isPressed)
	{
		if (onPress != null) onPress(gameObject, isPressed);
	}

	void OnDrag(Vector2 delta)
	{
		if (onDrag != null) onDrag(gameObject, delta);
	}
}

/// <summary>
/// A button: a click on its object runs its onClick list while it is enabled. Its colours go to
/// its widget (the one on its object, or else the first under it). The game's VButton derives from
/// it and uses isEnabled, defaultColor, disabledColor and UpdateColor.
/// </summary>
public class UIButton : MonoBehaviour
{
	public List<EventDelegate> onClick = new List<EventDelegate>();
	public Color defaultColor = Color.white;
	public Color disabledColor = Color.gray;

	protected virtual void Awake()
	{
		onClick = onClick != null ? new List<EventDelegate>(onClick) : new List<EventDelegate>();
	}

	/// <summary>
	/// A button takes clicks while it and its collider are on; turning it off turns its collider
	/// off (or, without one, the button itself) and shows the disabled colour.
	/// </summary>
	public bool isEnabled
	{
		get
		{
			if (!enabled) return false;
			Collider col = GetComponent<Collider>();
			return col == null || col.enabled;
		}
		set
		{
			if (isEnabled == value) return;
			Collider col = GetComponent<Collider>();
			if (col != null) col.enabled = value;
			else enabled = value;
			UpdateColor(true);
		}
	}

	public void UpdateColor(bool instant)
	{
		UIWidget w = GetComponent<UIWidget>();
		if (w == null) w = GetComponentInChildren<UIWidget>();
		if (w != null) w.color = isEnabled ? defaultColor : disabledColor;
	}

	protected virtual void OnClick()
	{
		if (isEnabled) EventDelegate.Execute(onClick);
	}
}

/// <summary>
/// Sends a message by name to a target object when its own object is clicked, pressed or
/// released.
/// </summary>
public class UIButtonMessage : MonoBehaviour
{
	public enum Trigger
	{
		OnClick,
		OnMouseOver,
		OnMouseOut,
		OnPress,
		OnRelease,
		OnDoubleClick,
	}

	// Where the message goes (this object when empty), its name, and when it is sent. The target
	// is kept as Object, so that the engine puts no blank placeholder in it when a view leaves it
	// empty; the view sets it through the property.
	[SerializeField] UnityEngine.Object mTarget;

	public GameObject target
	{
		get { return mTarget as GameObject; }
		set { mTarget = value; }
	}

	public string functionName;
	public Trigger trigger = Trigger.OnClick;
	public bool includeChildren = false;

	void OnClick()
	{
		if (enabled && trigger == Trigger.OnClick) Send();
	}

	void OnPress(bool isPressed)
	{
		if (!enabled) return;
		if ((isPressed && trigger == Trigger.OnPress) || (!isPressed && trigger == Trigger.OnRelease)) Send();
	}

	void Send()
	{
		if (string.IsNullOrEmpty(functionName)) return;
		GameObject t = target != null ? target : gameObject;
		if (!includeChildren)
		{
			UICamera.Notify(t, functionName, gameObject);
			return;
		}
		Transform[] all = t.GetComponentsInChildren<Transform>(true);
		for (int i = 0; i < all.Length; ++i)
			UICamera.Notify(all[i].gameObject, functionName, gameObject);
	}
}

/// <summary>
/// Plays its object's animation and runs onFinished when it ends. Headless there is no clip to
/// time, so it ends on the next frame.
/// </summary>
public class UIPlayAnimation : MonoBehaviour
{
	public List<EventDelegate> onFinished = new List<EventDelegate>();

	[System.NonSerialized] bool mPlaying;

	void Awake()
	{
		onFinished = onFinished != null ? new List<EventDelegate>(onFinished) : new List<EventDelegate>();
	}

	public void Play(bool forward, bool onlyIfDifferent)
	{
		if (onlyIfDifferent && mPlaying) return;
		mPlaying = true;
		enabled = true;
	}

	void Update()
	{
		if (!mPlaying) return;
		mPlaying = false;
		EventDelegate.Execute(onFinished);
	}
}
