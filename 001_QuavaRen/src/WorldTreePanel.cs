/*
 * The main world tree screen. It shows either the purchase frame or the info and effect frames,
 * depending on whether the tree has been bought. It also loads the background and tree textures
 * for the current table grade. For the player's own bought tree, entry creates three cooldowns
 * from the server's remaining seconds. Update then ticks the info and effect frames about once a
 * second.
 */
using UnityEngine;

public class WorldTreePanel : MonoBehaviour
{
	public UITexture TextureBG;
	public UITexture TextureTree;
	public Transform[] TransTreeOffsets;

	public WorldTreePurchaseFrame PurchaseFrame;
	public WorldTreeInfoFrame InfoFrame;
	public WorldTreeEffectFrame EffectFrame;

	private float dt = 0f;

	private void Update()
	{
		if (MonoSingletonWithCreate<WorldTreeStateManager>.Instance.IsMyWorldTree && MonoSingletonWithCreate<WorldTreeStateManager>.Instance.IsPurchaseWorldTree)
		{
			// Frame time accumulates until it reaches one second, then the frames fire and the
			// timer restarts at zero, dropping any overshoot. For example, 1.03 s fires and then
			// restarts at 0.
			dt += Time.deltaTime;

			if (dt >= 1.0f)
			{
				if (InfoFrame)
				{
					InfoFrame.OnAfterSecond();
				}

				if (EffectFrame)
				{
					EffectFrame.OnAfterSecond();
				}

				dt = 0f;
			}
		}
	}

	public void OnEnter()
	{
		PurchaseFrame.gameObject.SetActive(false);
		InfoFrame.gameObject.SetActive(false);
		if (MonoSingletonWithCreate<WorldTreeStateManager>.Instance.IsPurchaseWorldTree) // 매입이 됐다면 InfoFrame 알려줌
		{
			InfoFrame.gameObject.SetActive(true);
			InfoFrame.OnEnter();
			EffectFrame.OnEnter();
			// The cooldowns are built only for the player's own tree and are recreated from the
			// server's remaining seconds on every entry, with SetAbsolute called on each.
			if (MonoSingletonWithCreate<WorldTreeStateManager>.Instance.IsMyWorldTree)
			{
				MonoSingletonWithCreate<WorldTreeStateManager>.Instance.TimeSpanGiveLove = new CoolTime(MonoSingletonWithCreate<WorldTreeStateManager>.Instance.WorldTreeInteractInfo.m_dayGiveLoveRemainSec);
				MonoSingletonWithCreate<WorldTreeStateManager>.Instance.TimeSpanGiveLove.SetAbsolute();
				MonoSingletonWithCreate<WorldTreeStateManager>.Instance.TimeSpanSkillStone = new CoolTime(MonoSingletonWithCreate<WorldTreeStateManager>.Instance.WorldTreeInfo.m_prismReceiveRemainSec);
				MonoSingletonWithCreate<WorldTreeStateManager>.Instance.TimeSpanSkillStone.SetAbsolute();
				MonoSingletonWithCreate<WorldTreeStateManager>.Instance.TimeSpanRewardBox = new CoolTime(MonoSingletonWithCreate<WorldTreeStateManager>.Instance.WorldTreeInteractInfo.m_dayRewardReceiveRemainSec);
				MonoSingletonWithCreate<WorldTreeStateManager>.Instance.TimeSpanRewardBox.SetAbsolute();
			}
		}
		else
		{
			// An unbought tree shows only the purchase frame, and EffectFrame is not entered on
			// this path.
			PurchaseFrame.gameObject.SetActive(true);
			PurchaseFrame.OnEnter();
		}

		RenewalTexture();
	}

	private void RenewalTexture()
	{
		Table_WORLDTREE_INFO tableWorldTreeData = MonoSingletonWithCreate<WorldTreeStateManager>.Instance.CurTableWorldTreeData;
		// Without a current table row, neither texture is set.
		if (tableWorldTreeData != null)
		{
			TextureBG.mainTexture = ResManager.Load<Texture2D>("Image", "WorldTree/worldtree_bg_001.PNG", false, true);
			TextureBG.MakePixelPerfect();
			// The file name is built from the grade, so grade 3 loads worldtree_tree_003.PNG.
			TextureTree.mainTexture = ResManager.Load<Texture2D>("Image", "WorldTree/worldtree_tree_00" + tableWorldTreeData.worldtree_Grade + ".PNG", false, true);
			TextureTree.MakePixelPerfect();

			// The offsets are indexed from grade 1, so grade 3 uses TransTreeOffsets[2]. A grade
			// with no entry leaves the tree's parent unchanged.
			if ( !GameUtility.OutOfRange(tableWorldTreeData.worldtree_Grade - 1, TransTreeOffsets) )
			{
				GameUtility.AddChild(TextureTree.cachedTransform, TransTreeOffsets[tableWorldTreeData.worldtree_Grade - 1]);
			}
		}
	}
}
