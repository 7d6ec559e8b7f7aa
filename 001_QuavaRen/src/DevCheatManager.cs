/*
 * Persistent singleton that hosts the developer console and the cheat components on its own
 * GameObject, opens the console on a four-finger touch, and lets callers fetch a cheat component
 * by type.
 */
using UnityEngine;


public class DevCheatManager : MonoSingletonWithCreateDontDestory<DevCheatManager>
{
	void Start()
	{
		gameObject.AddComponent<DevConsole.Console>();
		gameObject.AddComponent<CheatCombat>();
		gameObject.AddComponent<CheatAvatar>();
		gameObject.AddComponent<CheatGoods>();
		gameObject.AddComponent<CheatHotKey>();
		gameObject.AddComponent<CheatRaid>();
		gameObject.AddComponent<CheatGuild>();
		gameObject.AddComponent<CheatSystem>();
	}

	void Update()
	{
		Touch[] kTouches = Input.touches;

		// This fires only on the frame the fourth touch begins, so holding four fingers down
		// toggles the console once.
		if( kTouches.Length > 3 && kTouches[3].phase == TouchPhase.Began )
		{
			DevConsole.Console.ToogleDevConsole();
		}
	}

	public static T GetCheat<T>() where T : Component
	{
		if( MonoSingletonWithCreateDontDestory<DevCheatManager>.IsValid() )
		{
			return MonoSingletonWithCreateDontDestory<DevCheatManager>.Instance.GetComponent<T>();
		}

		return null;
	}
}
