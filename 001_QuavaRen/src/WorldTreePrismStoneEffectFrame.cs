/*
 * Shows up to 15 stones for the tree's total prism count. Each stone is cloned from a template and
 * placed at a random spot inside one of the first two area widgets. UpdateStone keeps slot i
 * filled only while the count exceeds i, creating missing stones and destroying extra ones.
 * Existing stones therefore keep their positions across refreshes.
 */
using UnityEngine;

public class WorldTreePrismStoneEffectFrame : MonoBehaviour
{
	private const int MaxPrismStoneCount = 15;

	public UIWidget[] WidgetAreas;
	public GameObject GoStone;

	private GameObject[] GoStoneArr = new GameObject[MaxPrismStoneCount];

	public void OnEnter()
	{
		Renewal();
	}

	public void Renewal()
	{
		UpdateStone(MonoSingletonWithCreate<WorldTreeStateManager>.Instance.WorldTreeInfo.m_totalPrism);
	}

	public void UpdateStone(int prismCount)
	{
		// For example, a count of 4 keeps slots 0-3 and clears 4-14, and any count above 15 still
		// shows 15.
		for (int i = 0; i < MaxPrismStoneCount; ++i)
		{
			if (prismCount < i + 1)
			{
				if (GoStoneArr[i] != null)
				{
					Object.Destroy(GoStoneArr[i]);
					GoStoneArr[i] = null;
				}
			}
			else if (prismCount >= i + 1)
			{
				if (GoStoneArr[i] == null)
				{
					GoStoneArr[i] = Object.Instantiate(GoStone);
					GoStoneArr[i].SetActive(true);
					SetRandomPositionStone(GoStoneArr[i]);
				}
			}
		}
	}

	public void SetRandomPositionStone(GameObject go)
	{
		// Only index 0 or 1 is picked, so WidgetAreas needs at least two entries.
		int tempIndex = Random.Range(0, 2);
		UIWidget tempWidget = WidgetAreas[tempIndex];
		GameUtility.AddChild(go.transform, tempWidget.cachedTransform);

		// After parenting, the stone is offset by up to half the widget's width and height in each
		// direction from its local position.
		float tempXHalf = tempWidget.width * 0.5f;
		float tempYHalf = tempWidget.height * 0.5f;

		float tempRandomX = Random.Range(-tempXHalf, tempXHalf);
		float tempRandomY = Random.Range(-tempYHalf, tempYHalf);

		go.transform.localPosition += new Vector3(tempRandomX, tempRandomY, 0f);
	}

	private void DestroyAllStone()
	{
		for (int i = 0; i < GoStoneArr.Length; ++i)
		{
			Object.Destroy(GoStoneArr[i]);
			GoStoneArr[i] = null;
		}
	}

	public void OnDestroy()
	{
		DestroyAllStone();
	}
}
