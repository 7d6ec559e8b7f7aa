/*
 * Persistent singleton that, on Awake, initialises ApplicationManager if it is not valid yet and
 * then queues TitleState_Ready as the next game state.
 */
using UnityEngine;
using Nettention.Proud;

public class TitleManager : MonoSingletonDontDestory<TitleManager>
{
    public int[] Monster_Index;
    public int Chapter = 0;

    public bool IsBundleMode;

    public string ServerIP = "172.31.206.63";
    public ushort ServerPort = 10001;

    public string User_ID = "test_123";
    public int PC_RaceIndex = 1;

    protected override void Awake()
    {
        base.Awake();
        CheckNoLogoProcessing();

        MonoSingletonWithCreateDontDestory<GameStateManager>.Instance.SetNextState(typeof(TitleState_Ready));
    }
    private void CheckNoLogoProcessing()
    {
        if (!ApplicationManager.IsValid())
        {
            ApplicationManager.Instance.Init();
        }
    }
}
