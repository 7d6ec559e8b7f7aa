/*
 * Shows the player's action points as current/max. Each LateUpdate it also shows the time until
 * the next charge, or MaxText when full.
 */
using UnityEngine;

public class TownMenuActionPoint : TownMainMenu1 {
    string MaxText = TableHelper.GetText(50294);

    public override void OnReflash()
    {
        base.OnReflash();

        if (LabelCount)
        {
            LabelCount.text = string.Format("{0}/{1}", Singleton<VData>.Instance.Player.actionPoint, Singleton<VData>.Instance.Player.MaxActionPoint);
        }
    }

    void LateUpdate()
    {
        if (LabelTime == null)
            return;

		// Subtracts the time elapsed since actionPointInitTime from actionPointChargeSec: 300
		// minus 70 elapsed gives 230, shown as 03:50.
		int time = (int)(Singleton<VData>.Instance.Player.actionPointChargeSec - (Time.realtimeSinceStartup - Singleton<VData>.Instance.Player.actionPointInitTime));
		// Negative remaining time is clamped to zero.
		time = Mathf.Max( 0, time );
        
		if (Singleton<VData>.Instance.Player.IsFullActionPoint)
        {
            LabelTime.text = MaxText;
        }
        else
        {
            // Minute, Second
            LabelTime.text = string.Format("{0}:{1}", (time / 60).ToString("D2"), (time % 60).ToString("D2"));
        }
    }
}
