/*
 * Waiting state for the raid tutorial. On OpenTutorialDungeonClear it reads the cleared dungeon
 * codename from parameter 0. It moves to RaidTutorialStatePage01 only if that codename equals the
 * table's condition codename.
 */
using UnityEngine;

public class RaidTutorialStateStart : RaidTutorialBaseState
{
    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);

        switch (msg.Msg)
        {
            case "OpenTutorialDungeonClear":
                int codename = (msg as EventMessageEx).GetInParam<int>(0);
                // Any other codename leaves this state unchanged, so it keeps waiting for a later
                // clear.
                if (codename == OwnerTutorialPlayer.CurTable.tutorial_Conditon_Codename.index)
                {
                    OwnerTutorialPlayer.SetNextTutorialState(typeof(RaidTutorialStatePage01));
                }
                break;
        }
    }
}
