using System.Collections.Generic;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	[Collection("Engine")]
	public class WidgetTests
	{
		/// <summary>
		/// The game's town screen set, noting each event its OnEvent handles.
		/// </summary>
		public class TownScreen : TownUI_Base
		{
			public static readonly List<string> Handled = new List<string>();

			public override void OnEvent(EventMessage msg)
			{
				base.OnEvent(msg);
				Handled.Add(msg.Msg);
			}
		}

		[Fact]
		public void VButtonClickReachesTheScreenStateThatOwnsIt()
		{
			EngineLoop.ResetWorld();
			TownScreen.Handled.Clear();
			UIStateManager.Instance.SetNextState(typeof(TownScreen));

			// The screen's button as its view holds it: a sprite with a collider and the game's VButton.
			GameObject go = new GameObject("ButtonReturn");
			go.AddComponent<UISprite>();
			go.AddComponent<BoxCollider>();
			VButton button = go.AddComponent<VButton>();
			button.btnSoundIdx = -1;
			button.SetEventMessage("OnClickReturn");
			EngineLoop.RunFrames(2);

			Assert.True(UICamera.Click(go));
			EngineLoop.RunFrames(1);
			Assert.Equal(new[] { "OnClickReturn" }, TownScreen.Handled.ToArray());

			// A disabled button takes no click.
			button.isEnabled = false;
			Assert.False(UICamera.Click(go));
			Assert.Single(TownScreen.Handled);
			Assert.Empty(EngineLoop.Exceptions);
		}
	}
}
