/*
 * Logs entering and leaving under the concrete type's name, plus parameter 0 when GetParam can
 * read it as an int.
 */
using UnityEngine;

public class SampleBaseState : FiniteState<SampleStateManager>
{
	public override void OnEnter()
	{
		Debug.Log(string.Format("{0} OnEnter()", GetType().ToString()));

		int param = 0;
		if(GetParam(0, ref param))
		{
			Debug.Log(string.Format("Param value = {0}", param));
		}
	}

	public override void OnExit()
	{
		Debug.Log(string.Format("{0} OnExit()", GetType().ToString()));
	}
}
