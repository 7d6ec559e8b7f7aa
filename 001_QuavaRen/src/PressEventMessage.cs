/*
 * Press counterpart of the click handler. It adds a widget collider to a sprite without a
 * BoxCollider on Start, and OnPress forwards itself to the valid UI, game-state and cutscene
 * managers without playing a sound.
 */
using UnityEngine;

public class PressEventMessage : EventMessage 
{
	void Start()
		{
			if (GetComponent<UISprite>() != null && GetComponent<BoxCollider>() == null)
			{
				NGUITools.AddWidgetCollider(gameObject);
			}
		}
	
		public virtual void OnPress() 
		{
			if (MonoSingletonWithCreateDontDestory<UIStateManager>.IsValid())
			{
				MonoSingletonWithCreateDontDestory<UIStateManager>.Instance.OnEvent(this);
			}
	
			if (MonoSingletonWithCreateDontDestory<GameStateManager>.IsValid())
			{
				MonoSingletonWithCreateDontDestory<GameStateManager>.Instance.OnEvent(this);
			}
	
			if (MonoSingletonWithCreateDontDestory<CutsceneManager>.IsValid())
			{
				MonoSingletonWithCreateDontDestory<CutsceneManager>.Instance.OnEvent(this);
			}
		}
}
