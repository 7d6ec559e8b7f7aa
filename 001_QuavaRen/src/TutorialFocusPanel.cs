using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The tutorial's focus overlay. Built by chained calls: the objects in focus (drawn over the dim),
/// the protector that keeps touches off everything but its holes, the highlight effects, the
/// objects touches reach, and what a touch on them (or a timer) calls next. RemoveButtonFunction
/// turns the buttons' own actions off while the panel lives; they come back when it is destroyed.
/// Each focus, protector hole and effect is drawn by a copy of the view's widget of its kind (Focus,
/// Protector or Effect and the shape), named after its target and kept over it.
/// </summary>
public class TutorialFocusPanel : MonoBehaviour
{
	public enum ShapeType
	{
		Rectangle,
		Circle,
	}

	/// <summary>
	/// Added to a touch target: passes its clicks or presses to the panel's callback.
	/// </summary>
	public class TouchRelay : MonoBehaviour
	{
		[System.NonSerialized] public EventDelegate.Callback	OnClickCallback;
		[System.NonSerialized] public EventDelegate.Callback	OnPressCallback;

		void OnClick()
		{
			if (OnClickCallback != null)
				OnClickCallback();
		}

		void OnPress(bool isPressed)
		{
			if (isPressed && OnPressCallback != null)
				OnPressCallback();
		}
	}

	[System.NonSerialized] List<Transform>	FocusObjects = new List<Transform>();
	[System.NonSerialized] List<Transform>	ProtectorHoles = new List<Transform>();
	[System.NonSerialized] ShapeType		ProtectorShape = ShapeType.Rectangle;
	[System.NonSerialized] List<KeyValuePair<Transform, ShapeType>>	FocusEffects = new List<KeyValuePair<Transform, ShapeType>>();
	[System.NonSerialized] List<Transform>	TouchObjects = new List<Transform>();
	[System.NonSerialized] List<TouchRelay>	Relays = new List<TouchRelay>();
	[System.NonSerialized] List<Behaviour>	RemovedButtons = new List<Behaviour>();

	/// <summary>
	/// A widget copied from the view, drawn over its target.
	/// </summary>
	class Highlight
	{
		public string		Kind;
		public Transform	Target;
		public GameObject	Widget;
	}

	[System.NonSerialized] List<Highlight>	Highlights = new List<Highlight>();

	public TutorialFocusPanel SetFocusObject(params Transform[] targets)
	{
		FocusObjects.Clear();
		AddAll(FocusObjects, targets);
		Draw("Focus", "Focus", FocusObjects, true);
		return this;
	}

	public TutorialFocusPanel SetProtectorRectangle(params Transform[] targets)
	{
		return SetProtector(ShapeType.Rectangle, targets);
	}

	public TutorialFocusPanel SetProtectorCircle(params Transform[] targets)
	{
		return SetProtector(ShapeType.Circle, targets);
	}

	TutorialFocusPanel SetProtector(ShapeType shape, Transform[] holes)
	{
		ProtectorShape = shape;
		ProtectorHoles.Clear();
		AddAll(ProtectorHoles, holes);
		Draw("Protector", "Protector" + shape, ProtectorHoles, true);
		return this;
	}

	public TutorialFocusPanel AddFocusEffectRectangle(params Transform[] targets)
	{
		return AddFocusEffect(ShapeType.Rectangle, targets);
	}

	public TutorialFocusPanel AddFocusEffectCircle(params Transform[] targets)
	{
		return AddFocusEffect(ShapeType.Circle, targets);
	}

	TutorialFocusPanel AddFocusEffect(ShapeType shape, Transform[] targets)
	{
		if (targets != null)
		{
			for (int i = 0; i < targets.Length; ++i)
			{
				if (targets[i] != null)
					FocusEffects.Add(new KeyValuePair<Transform, ShapeType>(targets[i], shape));
			}
			Draw("Effect", "Effect" + shape, targets, false);
		}
		return this;
	}

	/// <summary>
	/// The objects the protector lets touches through to.
	/// </summary>
	public TutorialFocusPanel SetFocusTouch(params Transform[] targets)
	{
		TouchObjects.Clear();
		AddAll(TouchObjects, targets);
		return this;
	}

	/// <summary>
	/// A click on any of the targets calls callback.
	/// </summary>
	public TutorialFocusPanel AddCallbackTouchClick(EventDelegate.Callback callback, params Transform[] targets)
	{
		ForRelays(targets, delegate(TouchRelay relay) { relay.OnClickCallback += callback; });
		return this;
	}

	/// <summary>
	/// A press on any of the targets calls callback.
	/// </summary>
	public TutorialFocusPanel AddCallbackTouchPress(EventDelegate.Callback callback, params Transform[] targets)
	{
		ForRelays(targets, delegate(TouchRelay relay) { relay.OnPressCallback += callback; });
		return this;
	}

	/// <summary>
	/// Turns off the targets' own click actions (buttons, button messages, click events) while the
	/// panel lives, so that a touch there only moves the tutorial on.
	/// </summary>
	public TutorialFocusPanel RemoveButtonFunction(params Transform[] targets)
	{
		if (targets == null)
			return this;
		for (int i = 0; i < targets.Length; ++i)
		{
			if (targets[i] == null)
				continue;
			DisableAll(targets[i].GetComponents<UIButton>());
			DisableAll(targets[i].GetComponents<UIButtonMessage>());
			DisableAll(targets[i].GetComponents<EventMessage>());
		}
		return this;
	}

	/// <summary>
	/// Calls callback after the given seconds (scaled time), unless the panel is gone by then.
	/// </summary>
	public TutorialFocusPanel SetCallbackTimer(EventDelegate.Callback callback, float seconds)
	{
		if (callback != null)
			StartCoroutine(CoCallbackTimer(callback, seconds));
		return this;
	}

	IEnumerator CoCallbackTimer(EventDelegate.Callback callback, float seconds)
	{
		yield return new WaitForSeconds(seconds);
		callback();
	}

	void DisableAll<T>(T[] behaviours) where T : Behaviour
	{
		for (int i = 0; i < behaviours.Length; ++i)
		{
			if (behaviours[i] is TouchRelay || !behaviours[i].enabled)
				continue;
			behaviours[i].enabled = false;
			RemovedButtons.Add(behaviours[i]);
		}
	}

	void ForRelays(Transform[] targets, System.Action<TouchRelay> action)
	{
		if (targets == null)
			return;
		for (int i = 0; i < targets.Length; ++i)
		{
			if (targets[i] == null)
				continue;
			TouchRelay relay = targets[i].GetComponent<TouchRelay>();
			if (relay == null)
			{
				relay = targets[i].gameObject.AddComponent<TouchRelay>();
				Relays.Add(relay);
			}
			action(relay);
		}
	}

	/// <summary>
	/// Copies the view's widget named template over each target (sized as the target's widget),
	/// after dropping the widgets drawn before for kind when clear.
	/// </summary>
	void Draw(string kind, string template, IList<Transform> targets, bool clear)
	{
		for (int i = Highlights.Count - 1; clear && i >= 0; --i)
		{
			if (Highlights[i].Kind != kind)
				continue;
			Destroy(Highlights[i].Widget);
			Highlights.RemoveAt(i);
		}
		Transform source = transform.Find(template);
		if (source == null)
			return;
		for (int i = 0; i < targets.Count; ++i)
		{
			if (targets[i] == null)
				continue;
			Highlight highlight = new Highlight();
			highlight.Kind = kind;
			highlight.Target = targets[i];
			highlight.Widget = Instantiate(source.gameObject);
			highlight.Widget.name = targets[i].name;
			highlight.Widget.transform.SetParent(transform, false);
			UIWidget target = targets[i].GetComponent<UIWidget>();
			if (target != null)
				highlight.Widget.GetComponent<UIWidget>().SetDimensions(target.width, target.height);
			Highlights.Add(highlight);
		}
		LateUpdate();
	}

	/// <summary>
	/// Each widget stays over its target and shows while the target does.
	/// </summary>
	void LateUpdate()
	{
		for (int i = 0; i < Highlights.Count; ++i)
		{
			Highlight highlight = Highlights[i];
			bool shown = highlight.Target != null && highlight.Target.gameObject.activeInHierarchy;
			if (highlight.Widget.activeSelf != shown)
				highlight.Widget.SetActive(shown);
			if (shown)
				highlight.Widget.transform.position = highlight.Target.position;
		}
	}

	static void AddAll(List<Transform> list, Transform[] targets)
	{
		if (targets == null)
			return;
		for (int i = 0; i < targets.Length; ++i)
		{
			if (targets[i] != null)
				list.Add(targets[i]);
		}
	}

	/// <summary>
	/// The touch relays go and the buttons' actions come back.
	/// </summary>
	void OnDestroy()
	{
		for (int i = 0; i < Relays.Count; ++i)
		{
			if (Relays[i] != null)
				Destroy(Relays[i]);
		}
		Relays.Clear();
		for (int i = 0; i < RemovedButtons.Count; ++i)
		{
			if (RemovedButtons[i] != null)
				RemovedButtons[i].enabled = true;
		}
		RemovedButtons.Clear();
	}
}
