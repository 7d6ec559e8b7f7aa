/*
 * Per-sector state for raids. No start collider is set up. A "ClearSector" message with this
 * sector's number opens its door once. A "StartSector" message shows the previous sector's effect
 * and end collider, and moves the listed living units to the given start position in the started
 * sector.
 */
using System.Collections.Generic;
using UnityEngine;

public class SectorRaidState : SectorState
{
    /// <summary>
    /// 각 섹터 상태, 레이드용
    /// </summary>
    public SectorRaidState()
        : base()
    {
    }

    /// <summary>
    /// Empty override, so raid sectors set no start collider.
    /// </summary>
    protected override void SetSectorStartCollider()
    {
    }

    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);

        if (msg.Msg == "ClearSector")
        {
            this.OnClearSector(msg as EventMessageEx);
        }
        else if (msg.Msg == "StartSector")
        {
            this.OnStartSector(msg as EventMessageEx);
        }
    }

    private void OnClearSector(EventMessageEx ex)
    {
        int sectorClearNumber = ex.GetInParam<int>(0);

        // The IsOpened check keeps a repeated "ClearSector" for the same sector from opening the
        // door again.
        if (sectorClearNumber == this.SectorNumber && !this.IsOpened)
        {
            this.OpenSectorDoor();
        }
    }

    /// <summary>
    /// 칩터시작시 전과 현 섹터만 켜기
    /// </summary>
    /// <param name="msg"></param>
    private void OnStartSector(EventMessageEx msg)
    {
        int sectorStartNumber = msg.GetInParam<int>(0);

        // 시작 섹터가 시작될때 전 섹터를 보여주기 위한것
        if (this.SectorNumber == sectorStartNumber - 1)
        {
            // When sector n starts, sector n-1 turns its effect and end collider back on. With
            // start number 0, no sector matches this branch.
            this.SetEnableSectorEffect(true);
            this.SetEnableSectorEndCollider(true);
        }

        // 칩터 시작시 레이드 시작 포지션으로 위치를 옮김
        if (this.SectorNumber == sectorStartNumber)
        {
            Vector3 startPos = msg.GetInParam<Vector3>(1);
            // Message parameter 1 is the start position and parameter 2 the unit ID list. Units
            // that can't be found or are already dead stay where they are.
            List<long> unitIDs = msg.GetInParam<List<long>>(2);

            for (int i = 0; i < unitIDs.Count; ++i)
            {
                GameUnit unit = MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.FindUnit(unitIDs[i]);
                if(unit != null && !unit.IsDied())
                {
                    unit.SetPosition(startPos);
                }
            }
        }
    }
}
