/// <summary>
/// 라벨의 알파값 조절을 원하는 경우 사용
/// </summary>
[UnityEngine.ExecuteInEditMode]
public class UILabelAlpha : UnityEngine.MonoBehaviour
{
	public float Alpha;
	UILabel Text;

	void Awake()
	{
		// The label is looked up once, so this component needs a UILabel on the same object.
		Text = gameObject.GetComponent<UILabel>();
	}

	/// <summary>
	/// Copies Alpha to the label every frame, in the editor too. Animating Alpha therefore fades
	/// the label.
	/// </summary>
	void Update()
	{
		if (Text != null)
		{
			Text.alpha = Alpha;
		}
	}
}
