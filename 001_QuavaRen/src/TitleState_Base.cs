/*
 * Shared base for the title game states; it only passes parameters and updates through to
 * GameState_Base.
 */
using UnityEngine;

public class TitleState_Base : GameState_Base
{
    public TitleState_Base()
    {
    }
    #region IGameState implementation

    public override void SetParams(params object[] stateParams)
    {
        base.SetParams(stateParams);
    }

    public override void OnUpdate()
    {
        base.OnUpdate();
    }

    #endregion
}
