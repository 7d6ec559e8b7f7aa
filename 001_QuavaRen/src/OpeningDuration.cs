using UnityEngine;

/// <summary>
/// One clip of the opening: OpeningMain shows it for Duration seconds.
/// </summary>
public class OpeningDuration : MonoBehaviour
{
	public float Duration = 5f;
}
