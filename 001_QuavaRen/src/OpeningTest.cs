/*
 * Starts the opening sequence on the assigned OpeningMain when the scene begins.
 */
using UnityEngine;

public class OpeningTest : MonoBehaviour
{
	public OpeningMain OpeningMain;

	private void Start()
	{
		this.OpeningMain.StartOpening(true);
	}
}
