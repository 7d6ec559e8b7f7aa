using System;
using System.IO;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	[Collection("Engine")]
	public class WidgetTests : IDisposable
	{
		readonly string m_Persistent = Path.Combine(Path.GetTempPath(), "QuavaRenWidgetTests", Guid.NewGuid().ToString("N"));

		public WidgetTests()
		{
			EngineLoop.ResetWorld();
			Application.HostSetDataPaths(null, m_Persistent);
		}

		public void Dispose()
		{
			EngineLoop.ResetWorld();
			Application.HostSetDataPaths(null, null);
			Directory.Delete(m_Persistent, true);
		}

		/// <summary>
		/// The options screen (GameOptionState) opened on the town's screen set, under the scene's UI
		/// root: a click on the music line's "off" VButton of its view reaches the screen's OnEvent,
		/// which turns the music off, shows it checked and saves the setting.
		/// </summary>
		[Fact]
		public void VButtonClickReachesTheScreenStateThatOwnsIt()
		{
			EngineLoop.BuildSceneFromView("Scenes/TitleScene/UI Root");
			UIStateManager.Instance.SetNextState(typeof(TownUI_Base));
			EngineLoop.RunFrame();
			UISubState_Base option = UIStateManager.Instance.GetCurState().AddPopup(typeof(GameOptionState));
			EngineLoop.RunFrames(2);
			Assert.IsType<GameOptionState>(option);
			Assert.True(ApplicationManager.Instance.LocalInfo.IsBGM);

			GameObject bgm = UICamera.Find("UI Root/Panel_NGUI2/GameOptionPopupPanel(Clone)/OptionFrame/BGM");
			Assert.True(bgm.transform.Find("Btn_On/Spr_Check").GetComponent<UISprite>().enabled);
			Assert.True(UICamera.Click(bgm.transform.Find("Btn_Off").gameObject));
			EngineLoop.RunFrames(1);

			Assert.False(ApplicationManager.Instance.LocalInfo.IsBGM);
			Assert.False(bgm.transform.Find("Btn_On/Spr_Check").GetComponent<UISprite>().enabled);
			Assert.True(bgm.transform.Find("Btn_Off/Spr_Check").GetComponent<UISprite>().enabled);
			Assert.Contains("\"IsBGM\": false", File.ReadAllText(Path.Combine(m_Persistent, "LocalAppInfo.json")));

			// A disabled button takes no click.
			VButton on = bgm.transform.Find("Btn_On").GetComponent<VButton>();
			on.isEnabled = false;
			Assert.False(UICamera.Click(on.gameObject));
			Assert.False(ApplicationManager.Instance.LocalInfo.IsBGM);
			Assert.Empty(EngineLoop.Exceptions);
		}
	}
}
