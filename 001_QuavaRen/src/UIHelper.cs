using UnityEngine;

/// <summary>
/// Small helpers that wire NGUI widgets to code.
/// </summary>
public static class UIHelper
{
	/// <summary>
	/// Makes the sprite a button: its click (or press, with Trigger.OnPress) calls handler. target
	/// is the object that owns the handler; the sprite gets a widget collider if it lacks one and
	/// isAddCollider is set. Registering again replaces the handler.
	/// </summary>
	public static void RegisterUIButtonHandler(UISprite sprite, GameObject target, UIButtonHandler handler, UIButtonMessage.Trigger trigger, bool isAddCollider)
	{
		GameObject go = (sprite != null) ? sprite.gameObject : target;
		if (go == null)
			return;

		if (isAddCollider && go.GetComponent<BoxCollider>() == null)
			NGUITools.AddWidgetCollider(go);

		UIButtonHandlerRelay relay = go.GetComponent<UIButtonHandlerRelay>();
		if (relay == null)
			relay = go.AddComponent<UIButtonHandlerRelay>();
		relay.Target = target;
		relay.Handler = handler;
		relay.IsPressTrigger = trigger == UIButtonMessage.Trigger.OnPress;
	}
}

/// <summary>
/// Receives NGUI's click and press on its object and calls the registered handler
/// (UIHelper.RegisterUIButtonHandler).
/// </summary>
public class UIButtonHandlerRelay : MonoBehaviour
{
	public GameObject Target;
	public UIButtonHandler Handler;
	public bool IsPressTrigger;

	void OnClick()
	{
		if (!IsPressTrigger)
			Call();
	}

	void OnPress(bool isPressed)
	{
		if (IsPressTrigger && isPressed)
			Call();
	}

	void Call()
	{
		if (Handler != null && enabled && (Target == null || Target.activeInHierarchy))
			Handler();
	}
}
