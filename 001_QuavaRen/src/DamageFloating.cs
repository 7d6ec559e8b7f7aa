using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Floating numbers over a hit unit: the damage (or "Miss", the healing, "Stun"), then each
/// element's share in its colour, one after another DelayTime apart and ElementalOffset apart. Each
/// number is a "DamageFloating" object from BattleStatusManager's pool, kept under the pool (as its
/// status gauges are, so one still up when the fight's scene ends goes with it) and shown on the UI
/// over the unit's head; it rises and fades, then goes back to the pool.
/// </summary>
public static class DamageFloating
{
	public static Color		ElementalFireColor = new Color(1f, 0.45f, 0.2f);
	public static Color		ElementalWaterColor = new Color(0.3f, 0.65f, 1f);
	public static Color		ElementalGroundColor = new Color(0.75f, 0.55f, 0.25f);
	public static Color		ElementalWindColor = new Color(0.45f, 1f, 0.55f);
	public static Vector2	ElementalOffset = Vector2.one * 0.25f;		// world units between numbers
	public static float		DelayTime = 0.1f;							// seconds between numbers

	public static Color		MonsterDamageColor = Color.white;			// a monster hit by the players
	public static Color		PlayerDamageColor = new Color(1f, 0.3f, 0.3f);	// a player hit
	public static Color		CriticalColor = new Color(1f, 0.85f, 0.2f);
	public static Color		RecoveryColor = new Color(0.4f, 1f, 0.4f);

	public static float		HeadHeight = 2f;		// world units above the unit's position
	public static float		FloatTime = 0.8f;		// seconds a number stays
	public static float		FloatHeight = 60f;		// UI pixels it rises meanwhile

	private struct Entry
	{
		public string	Text;
		public Color	Color;
		public Entry(string text, Color color) { Text = text; Color = color; }
	}

	public static void StartDamageDisplay(Transform target, SkillHitResult1 hit, bool isMonster)
	{
		if (target == null || hit == null || !MonoSingletonWithCreate<BattleStatusManager>.IsValid())
			return;

		List<Entry> entries = new List<Entry>();
		Color damageColor = hit.IsCritical ? CriticalColor : (isMonster ? MonsterDamageColor : PlayerDamageColor);

		if (hit.IsMiss)
			entries.Add(new Entry("Miss", damageColor));
		else if (hit.RecoveryHp > 0)
			entries.Add(new Entry(string.Format("+{0}", hit.RecoveryHp), RecoveryColor));
		else if (hit.NormalDamage > 0)
			entries.Add(new Entry(hit.IsCritical ? string.Format("{0}!", hit.NormalDamage) : hit.NormalDamage.ToString(), damageColor));

		if (!hit.IsMiss)
		{
			AddElement(entries, hit.ElementFireDamage, ElementalFireColor);
			AddElement(entries, hit.ElementWaterDamage, ElementalWaterColor);
			AddElement(entries, hit.ElementGroundDamage, ElementalGroundColor);
			AddElement(entries, hit.ElementWindDamage, ElementalWindColor);
			if (hit.FunctionType == eTRIGGER_FUNCTION_TYPE.STURN)
				entries.Add(new Entry("Stun", damageColor));
		}

		BattleStatusManager mng = MonoSingletonWithCreate<BattleStatusManager>.Instance;
		Vector3 head = target.position + Vector3.up * HeadHeight;
		for (int i = 0; i < entries.Count; ++i)
		{
			Vector3 pos = head + new Vector3(ElementalOffset.x * i, ElementalOffset.y * i, 0f);
			mng.StartCoroutine(CoFloat(entries[i], pos, DelayTime * i));
		}
	}

	static void AddElement(List<Entry> entries, int damage, Color color)
	{
		if (damage > 0)
			entries.Add(new Entry(damage.ToString(), color));
	}

	static IEnumerator CoFloat(Entry entry, Vector3 worldPos, float delay)
	{
		if (delay > 0f)
			yield return new WaitForSeconds(delay);

		if (!MonoSingletonWithCreate<BattleStatusManager>.IsValid())
			yield break;
		BattleStatusManager mng = MonoSingletonWithCreate<BattleStatusManager>.Instance;
		GameObject obj = mng.GetObject("DamageFloating");
		if (obj == null)
			yield break;

		UILabel label = obj.GetComponentInChildren<UILabel>(true);
		if (label != null)
		{
			label.text = entry.Text;
			label.color = entry.Color;
		}

		Vector3 start = ToUI(worldPos, obj);
		float elapsed = 0f;
		while (elapsed < FloatTime && obj != null)
		{
			float t = elapsed / FloatTime;
			obj.transform.localPosition = start + Vector3.up * (FloatHeight * t);
			if (label != null)
				label.alpha = 1f - t * t;
			yield return null;
			elapsed += Time.deltaTime;
		}

		if (obj != null && MonoSingletonWithCreate<BattleStatusManager>.IsValid())
			MonoSingletonWithCreate<BattleStatusManager>.Instance.ReleaseObject(obj);
	}

	/// <summary>
	/// The world point seen by the main camera, in the UI space of the object's parent.
	/// </summary>
	static Vector3 ToUI(Vector3 worldPos, GameObject obj)
	{
		Camera worldCam = Camera.main;
		Camera uiCam = NGUITools.FindCameraForLayer(obj.layer);
		Transform parent = obj.transform.parent;
		if (worldCam == null || uiCam == null || parent == null)
			return obj.transform.localPosition;
		Vector3 local = NGUIMath.WorldToLocalPoint(worldPos, worldCam, uiCam, parent);
		local.z = 0f;
		return local;
	}
}
