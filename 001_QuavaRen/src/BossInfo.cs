/// <summary>
/// Shows a boss's name and its HP ratio spread over a row of gauge sprites, with a label counting
/// how many gauges still hold HP. UpdateHp does nothing until Init stores the monster, and
/// OnDestroy drops every reference.
/// </summary>
public class BossInfo : UnityEngine.MonoBehaviour
{
	public UISprite[] spr_hp;
	public UILabel label_hp;
	public UILabel label_name;
	public UISprite spr_bossBG;

	MonsterUnit BossUnit;

	const int _depth = 4;	// 생명게이지는 4단계
	const float _depthFloat = 0.25f; // 1 / _depth

	int _maxDepth;			// UI Prefab에 있는 생명 게이지길이 최댓값

	public void Init(MonsterUnit mob)
	{
		BossUnit = mob;

		gameObject.SetActive(true);

		// The background sprite is hidden only in scenario dungeons.
		spr_bossBG.cachedGameObject.SetActive(DungeonManager.IsDungeon(DungeonType.Scenario) == false);
		label_hp.text = BossUnit.Status.CurHp.ToString();

		_maxDepth = spr_hp.Length;

		Table_MOB mobInfo = BossUnit.MobStatus.TableInfo;
		Table_Code code = mobInfo.name_String;
		Table_MOB_STRING string_table = TableManager.Get<Table_MOB_STRING>(code.index);

		label_name.text = string_table.text;
		label_hp.text = "x4";
	}

	public void UpdateHp()
	{
		float cur_hp = 0;

		if (BossUnit != null)
		{
			cur_hp = BossUnit.Status.GetHpRatio();
		}
		else
		{
			return;
		}
		int x = 0;

		// 몬스터 HP를 Gauge 몇칸(_depth)로 나눠서 UI로 표시
		for (int i = 0; i < _maxDepth; ++i)
		{
			// Gauge i takes the ratio above i quarters: at ratio 0.6, gauges 0 to 3 get 2.4, 1.4,
			// 0.4 and 0, so three are counted and the label reads x3.
			spr_hp[i].fillAmount = UnityEngine.Mathf.Clamp(cur_hp - i * _depthFloat, 0.0f, 1.0f) / _depthFloat;

			if (spr_hp[i].fillAmount > 0.0f)
				++x;
		}

		label_hp.text = "x" + x.ToString();
	}

	void OnDestroy()
	{
		Dispose();
	}

	private void Dispose()
	{
		spr_hp = null;
		label_hp = null;
		label_name = null;
		BossUnit = null;
	}

}
