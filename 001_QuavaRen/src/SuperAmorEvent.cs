/*
 * Gives the owner super armor tagged "SuperAmorEvent" for the duration in the first parameter,
 * counted with a CoolTime on each update. When it expires the event removes itself, and OnExit
 * turns that armor off.
 */
using UnityEngine;
public class SuperAmorEvent : CharEvent 
{
	private CoolTime SuperAmorCool;
	
	public override void OnEnter()
	{
		base.OnEnter();
		OnEvent();
	}

	private void OnEvent()
	{
		Owner.SetSuperAmor(true, "SuperAmorEvent");
		SuperAmorCool = new CoolTime(GetParam<float>(0));
	}
	
	private void OffEvent()
	{
		Owner.SetSuperAmor(false, "SuperAmorEvent");
	}

	#region EventFuction
	public override void OnUpdate()
	{
		base.OnUpdate();
		
		if (SuperAmorCool != null)
		{
			SuperAmorCool.TimeUpdate();
			
			if (SuperAmorCool.IsCool)
			{
				SuperAmorCool = null;
			}
		}
		
		if (SuperAmorCool == null)
		{
			Remove();
		}
	}
	
	public override void OnExit()
	{
		base.OnExit();
		OffEvent();
	}
	#endregion

}
