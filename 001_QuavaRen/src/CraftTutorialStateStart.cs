using UnityEngine;
using QuavaRen;

/** 
 @class  스텟 강화 튜토리얼 시작 State
 @date   2017.02.10
 */

public class CraftTutorialStateStart : CraftTutorialBaseState
{
    // <summary>
    // 튜토리얼에서 발생하는 이벤트를 처리한다.
    // </summary>    
    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);

        // Inside a scenario dungeon this returns before any state change or Response.
        if (msg.Msg == "OpenCompleteTutorial" || msg.Msg == "OpenTutorialTown")
        {
            // 시나리오 던전이면 실행하지 않음
            if (DungeonManager.IsDungeon(DungeonType.Scenario) == true)
            {
                return;
            }

            // 해당 튜토리얼에서는 일반 던전을 진입해도 실행함
            OwnerTutorialPlayer.SetNextTutorialState(typeof(CraftTutorialStatePage01));

            EventMessageEx msgEx = msg as EventMessageEx;
            // Only an EventMessageEx can be answered. A plain message switches state without a
            // reply.
            if (msgEx != null)
            {                
                msgEx.Response(true);
            }
        }
    }
}
