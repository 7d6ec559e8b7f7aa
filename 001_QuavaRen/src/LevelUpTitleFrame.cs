/// <summary>
/// Shows the player's level on a label and on its shadow, and spawns a level-up effect under
/// OffsetEffect when CorEffect runs. If the frame is re-enabled after that, OnEnable jumps the
/// effect's animator to the end of its state and sets every particle start delay to zero. OnDestroy
/// destroys the effect.
/// </summary>
public class LevelUpTitleFrame : UnityEngine.MonoBehaviour
{
	public UILabel LabelLevel;
	public UILabel LabelLevelShadow;
	public UnityEngine.GameObject GoParticle;
	public UnityEngine.Transform OffsetEffect;

	public void OnEnter()
	{
		GoParticle = null;

		LabelLevel.text = LabelLevelShadow.text = Singleton<VData>.Instance.Player.level.ToString();
	}

	public System.Collections.IEnumerator CorEffect()
	{
		GoParticle = ResManager.LoadAndInstantiate("Effect", "UI/Scene/FX_UI_Scene_Levelup_n", false, true);
		GameUtility.AddChild(GoParticle.transform, OffsetEffect, UnityEngine.Vector3.zero);
		GameUtility.SetLayer(GoParticle, 16);

		yield return null;
	}

	private void OnEnable()
	{
		if (GoParticle == null)
		{
			return;
		}
		UnityEngine.Animator anim = GoParticle.GetComponentInChildren<UnityEngine.Animator>();
		if (anim != null)
		{
			// A normalized time of 1.0 starts the current state at its end.
			anim.Play(anim.GetCurrentAnimatorStateInfo(0).fullPathHash, 0, 1.0f);
		}

		UnityEngine.ParticleSystem[] particles = GoParticle.GetComponentsInChildren<UnityEngine.ParticleSystem>();
		if (GameUtility.IsNullOrEmpty(particles) == false)
		{
			for (int i = 0; i < particles.Length; i++)
			{
				particles[i].startDelay = 0.0f;
			}
		}
	}

	private void OnDestroy()
	{
		if (GoParticle)
		{
			ResManager.Destroy(GoParticle);
			GoParticle = null;
		}
	}
}
