using System.Diagnostics;
using System.Threading;
using UnityEngine;
using Xunit;

public class EffectTests
{
	// The title's table step and VData (the fade times are the config row's), then the UI root.
	static void StartWithTables()
	{
		EngineLoop.ResetWorld();
		TableManager.Instance.Init(true);
		Stopwatch clock = Stopwatch.StartNew();
		while (TableManager.Instance.LoadingRatio < 1f)
		{
			Assert.True(clock.ElapsedMilliseconds < 10000, "the tables did not load");
			EngineLoop.RunFrame();
			Thread.Sleep(5);
		}
		Singleton<VData>.Instance.Init();
		EngineLoop.BuildSceneFromView("Scenes/TitleScene/UI Root");
	}

	// A reward from mail: RewardMailState shows its MailToItemEffect view, whose labels show the
	// reward while its TweenAlpha fades it in; when the fade-out tween finishes the effect's
	// PostEndAnimation closes the state, which runs the caller's callback.
	[Fact]
	public void RewardMailEffectShowsTheRewardAndClosesWhenItsFadeOutFinishes()
	{
		StartWithTables();
		UIStateManager.Instance.SetNextState(typeof(DungeonUI_Ready));
		UIState_Base screen = UIStateManager.Instance.GetCurState();

		int closed = 0;
		AcquireEffectInfo gold = new AcquireEffectInfo(IconSlotInfo.GetGoldInfo(1500), "Gold", 1500, "Mail", "{0} x{1}");
		screen.AddPopup(typeof(RewardMailState), gold, (Method.FunctionVoid)(() => closed++));
		EngineLoop.RunFrames(2);

		string shown = UIScreen.Describe();
		Assert.Contains("FXUI_MailToItem(Clone)/Lb_Title  label \"Mail\" (alpha", shown);
		Assert.Contains("FXUI_MailToItem(Clone)/Lb_Text  label \"Gold x1500\" (alpha", shown);
		Assert.Contains("/Grid/IconSlot(Clone)/Lb_Count  label \"1,500\" (alpha", shown);

		EngineLoop.RunFor(0.5f);
		Assert.Contains("Lb_Text  label \"Gold x1500\"\n", UIScreen.Describe());
		Assert.IsType<RewardMailState>(screen.Popup);
		Assert.Equal(0, closed);

		EngineLoop.RunFor(1.5f);
		Assert.Null(screen.Popup);
		Assert.Equal(1, closed);
		Assert.DoesNotContain("FXUI_MailToItem", UIScreen.Describe());
		Assert.Empty(EngineLoop.Exceptions);
	}

	// A skill button's touch effect: the art is missing, so ParticleEffectManager pools a blank
	// placeholder that plays once under the button; when its particles finish the gripper goes
	// back to the pool, and the next touch reuses it.
	[Fact]
	public void SkillTouchEffectPlaysABlankPlaceholderThatReturnsToItsPool()
	{
		EngineLoop.ResetWorld();
		SkillButton button = new GameObject("SkillButton1").AddComponent<SkillButton>();

		button.MakeSkillBtnEffect();
		ParticleEffectGripper effect = button.GetComponentInChildren<ParticleEffectGripper>();
		Assert.Equal("UI/FX_UI_touch_skill", effect.EffectName);
		Assert.Single(effect.GetComponentsInChildren<ParticleSystem>(true));
		Assert.True(effect.IsAlive());
		Assert.Equal(new Vector3(-1f, 0f, 0f), effect.transform.localPosition);

		EngineLoop.RunFor(9f);
		Assert.Same(button.transform, effect.transform.parent);
		EngineLoop.RunFor(2f);
		Assert.False(effect.gameObject.activeSelf);
		Assert.Same(ParticleEffectManager.Instance.transform, effect.transform.parent);

		button.MakeSkillBtnEffect();
		Assert.Same(effect, button.GetComponentInChildren<ParticleEffectGripper>());
		Assert.True(effect.IsAlive());
		Assert.Empty(EngineLoop.Exceptions);
	}
}
