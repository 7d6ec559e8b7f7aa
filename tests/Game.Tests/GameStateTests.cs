using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

namespace Game.Tests
{
    [Collection("Engine")]
    public class GameStateTests : IDisposable
    {
        public GameStateTests()
        {
            EngineLoop.ResetWorld();
        }

        public void Dispose()
        {
            EngineLoop.ResetWorld();
        }

        [Fact]
        public void PatchComplete_moves_the_title_on_and_starts_loading_the_character_scene()
        {
            // The title scene's TitleMain, under its root (TitleUI_Running holds that root); kept
            // disabled so its Start does not run the whole title.
            GameObject titleRoot = new GameObject("Title");
            GameObject titleMain = new GameObject("TitleMain");
            titleMain.transform.parent = titleRoot.transform;
            titleMain.AddComponent<TitleMain>().enabled = false;

            // As TitleManager.Awake starts the title.
            MonoSingletonWithCreateDontDestory<GameStateManager>.Instance.SetNextState(typeof(TitleState_Ready));
            EngineLoop.RunFrames(2);
            Assert.IsType<TitleState_Ready>(GameStateManager.Instance.GetCurrentState());

            // What TitleMain sends once the patch and the entry connection are done.
            GameStateManager.SendEventMessage("PatchComplete");
            EngineLoop.RunFrames(1);
            TitleState_Running running = Assert.IsType<TitleState_Running>(GameStateManager.Instance.GetCurrentState());

            EngineLoop.RunFor(0.5f);
            SceneLoadState loader = (SceneLoadState)typeof(TitleState_Running)
                .GetField("SceneLoader", BindingFlags.NonPublic | BindingFlags.Instance)
                .GetValue(running);
            Assert.NotNull(loader);
            Assert.Equal("CharacterCreateScene", loader.GetParam<string>(0));
            Assert.NotNull(loader.AsyncState);
            // Loaded and held at 90% until the lobby's hero list says to go on.
            Assert.True(loader.IsLoad);
            Assert.NotEqual("CharacterCreateScene", SceneManager.GetActiveScene().name);
        }
    }
}
