using UnityEngine;

/// <summary>
/// A town NPC that only stands there (parameters: 0 the model name under "Npc", 1 the position,
/// 2 the euler angles, 3 the scale). It is placed under TownManager's NpcRoot and destroyed when
/// the state leaves. A model missing from the resources stands as an empty object of that name.
/// </summary>
public class DummyNpcState : GameSubState_Base
{
	protected GameObject NpcObj;

	private bool IsPlaceholder;

	public override void SetParams(params object[] stateParams)
	{
		base.SetParams(stateParams);

		string npcName = GetParam<string>(0);
		NpcObj = ResManager.LoadAndInstantiate("Npc", npcName, false, true);
		IsPlaceholder = NpcObj == null;
		if (IsPlaceholder)
			NpcObj = new GameObject(npcName);

		if (MonoSingletonWithCreate<TownManager>.IsValid() && MonoSingletonWithCreate<TownManager>.Instance.NpcRoot != null)
			NpcObj.transform.parent = MonoSingletonWithCreate<TownManager>.Instance.NpcRoot.transform;

		NpcObj.transform.position = GetParam<Vector3>(1);
		NpcObj.transform.rotation = Quaternion.Euler(GetParam<Vector3>(2));
		NpcObj.transform.localScale = GetParam<Vector3>(3);
	}

	public override void OnExit()
	{
		base.OnExit();

		if (NpcObj != null)
		{
			if (IsPlaceholder)
				Object.Destroy(NpcObj);
			else
				ResManager.Destroy(NpcObj);
			NpcObj = null;
		}
	}
}
