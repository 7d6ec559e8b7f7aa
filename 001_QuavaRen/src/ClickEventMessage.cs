/*
 * Click handler that gives a sprite a widget collider on Start if it lacks a BoxCollider. On click
 * it forwards itself to whichever UI, game-state and cutscene managers are valid, and plays sound
 * effect 141 unless the object also carries a VButton.
 */
using UnityEngine;

public class ClickEventMessage : EventMessage
{
	void Start()
	{
		if (GetComponent<UISprite>() != null && GetComponent<BoxCollider>() == null)
		{
			NGUITools.AddWidgetCollider(gameObject);
		}
	}

	public virtual void OnClick() 
	{
		if (MonoSingletonWithCreateDontDestory<UIStateManager>.IsValid())
		{
			MonoSingletonWithCreateDontDestory<UIStateManager>.Instance.OnEvent(this);
		}

		if(MonoSingletonWithCreateDontDestory<GameStateManager>.IsValid())
		{
			MonoSingletonWithCreateDontDestory<GameStateManager>.Instance.OnEvent(this);
		}

		if (MonoSingletonWithCreate<SoundManager>.IsValid() && transform.GetComponent<VButton>() == null)
		{
			MonoSingletonWithCreate<SoundManager>.Instance.PlaySFX(141, 1.0f);
		}

		if(MonoSingletonWithCreateDontDestory<CutsceneManager>.IsValid())
		{
			MonoSingletonWithCreateDontDestory<CutsceneManager>.Instance.OnEvent(this);
		}
	}
}
