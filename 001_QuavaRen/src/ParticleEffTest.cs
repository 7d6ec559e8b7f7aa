/*
 * Test scene for tuning how a particle effect is scaled. Awake initializes data and enters the
 * town UI, and each Home press destroys the previous effect and loads a fresh one from EffPath.
 */
using UnityEngine;

public class ParticleEffTest : MonoBehaviour
{
	private GameObject Eff;

	public Vector3 ParticleEmitScale = Vector3.one;

	public Vector3 RootScale = Vector3.one;

	public float GravityScale = 1f;

	public string EffPath = "UI/Scene/FX_UI_tutorial_box";

	private void Awake()
	{
		Singleton<VData>.Instance.Init();
		MonoSingletonWithCreateDontDestory<UIStateManager>.Instance.SetNextState(typeof(TownUI_Running));
	}

	private void Update()
	{
		if (Input.GetKeyUp(KeyCode.Home))
		{
			if (this.Eff != null)
			{
				ResManager.Destroy(this.Eff);
				this.Eff = null;
			}
			this.Eff = ResManager.LoadAndInstantiate("Effect", this.EffPath, false, true);
			// Particles are scaled with ParticleEmitScale and GravityScale first, and only then is
			// the root transform set to RootScale.
			ParticleUtility.ScaleByTransformVector3(this.Eff.transform, this.ParticleEmitScale, this.GravityScale, true);
			this.Eff.transform.localScale = this.RootScale;
		}
	}
}
