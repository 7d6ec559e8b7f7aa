/*
 * Shows up to five buff icons per screen slot for units in battle. Add runs once per
 * BuffPositionType: it takes icons from the BattleStatusManager pool, parents them under a UI
 * object chosen by the slot, and stores them with the unit. A later Add for a slot that is already
 * filled is ignored. Every LateUpdate walks the slots and shows the first five buffs of each
 * unit's buff list, hiding the rest. Clear returns all icons to the pool and empties the table, so
 * Add must run again before any icons reappear.
 */
using UnityEngine;
using System.Collections.Generic;

public class BuffIconManager : MonoSingletonWithCreate<BuffIconManager>
{
    /// <summary>
    /// 한번에 보여지는 아이콘의 수.
    /// </summary>
    const int DisplayBuffIconCount = 5;

    /// <summary>
    /// One entry per slot, holding its pooled icons and the unit whose buffs they show.
    /// </summary>
    Dictionary<BuffPositionType, BuffIconInfo> UnitDic = new Dictionary<BuffPositionType, BuffIconInfo>();

    public void Add(BuffPositionType type, CharUnit unit)
    {
        // A new info is built on every call, but it is stored only when the slot is still free.
        var info = new BuffIconInfo();

        if (!UnitDic.ContainsKey(type))
        {
            for (int i = 0; i < DisplayBuffIconCount; i++)
            {
                // When the pooled object has no BuffIconCtrl, that icon is skipped, so the list
                // can end up with fewer than five icons.
                var icon = MonoSingletonWithCreate<BattleStatusManager>.InInstance.GetObject("BuffIcon").GetComponent<BuffIconCtrl>();
                if (null != icon)
                {
                    if (type == BuffPositionType.Player)
                    {
                        GameUtility.AddChild(icon.gameObject, UIManager.getinstance.PanelNGUI1.transform.gameObject);
                    }
                    else if (type == BuffPositionType.LeftTopPlayer1 || type == BuffPositionType.LeftTopPlayer2 || type == BuffPositionType.LeftTopPlayer3)
                    {
                        GameUtility.AddChild(icon.gameObject, MonoSingleton<GameUIManger>.Instance.playerInfo.transform.parent.gameObject);
                    }
                    else if (type == BuffPositionType.Boss)
                    {
                        GameUtility.AddChild(icon.gameObject, MonoSingleton<GameUIManger>.Instance.bossInfo.transform.parent.gameObject);

                    }

                    icon.Spr_Main.atlas = MonoSingleton<GameUIManger>.Instance.AtlasGamePlay;
                    icon.Spr_Cooltime.atlas = MonoSingleton<GameUIManger>.Instance.AtlasGamePlay;
                    // Icons start hidden, and LateUpdate turns each one on only when a buff fills
                    // its index.
                    icon.gameObject.SetActive(false);

                    info.BuffCtrlList.Add(icon);
                }
            }

            info.Unit = unit;

            UnitDic.Add(type, info);
        }
    }

    /// <summary>
    /// 변수리셋.
    /// </summary>
    public void Clear()
    {
        // Entries are only read inside this loop. The table is emptied after the loop, since
        // removing keys during the foreach would break the enumeration.
        foreach (BuffPositionType type in UnitDic.Keys)
        {
            var info = UnitDic[type];
            if (null != info)
            {
                foreach (var icon in info.BuffCtrlList)
                {
                    MonoSingletonWithCreate<BattleStatusManager>.InInstance.ReleaseObject<BuffIconCtrl>(icon);
                }


                info.Unit = null;
            }
        }

        UnitDic.Clear();
    }

    /// <summary>
    /// 버프 아이콘을 표시.
    /// </summary>
    void DisplayBuffIcon(BuffPositionType type, BuffIconInfo info)
    {
        for (int i = 0; i < DisplayBuffIconCount; i++)
        {
            // When a slot holds fewer than five icons, every index is skipped, so none of that
            // slot's icons are ever updated.
            if (info.BuffCtrlList.Count < DisplayBuffIconCount)
                continue;

            var buffIcon = info.BuffCtrlList[i];
            
            if (null == buffIcon || null == buffIcon.gameObject)
                continue;

            // Index i is shown only while the unit is alive and has at least i+1 buffs. For
            // example, with 3 buffs, icons 0 to 2 show and icons 3 and 4 hide, and all five hide
            // once the unit dies.
            if (info.Unit.GetPassiveAndBuffMng.BuffList.Count >= i + 1 && !info.Unit.IsDied())
            {
                PassiveBuffInfo1 buffInfo = info.Unit.GetPassiveAndBuffMng.BuffList[i];
                if (false == buffIcon.gameObject.activeSelf)
                    buffIcon.gameObject.SetActive(true);

                buffIcon.InitBuffIcon(buffInfo);
                // Position and scale are reapplied every frame for each icon that is shown.
                SetBuffIconTransform(type, i, buffIcon);
            }
            else
            {
                if (buffIcon.gameObject.activeSelf)
                    buffIcon.gameObject.SetActive(false);
            }

        }
    }

    /// <summary>
    /// Player icons are centred: index 0 gives x = 22*(0-2) = -44 and index 4 gives x = 44, all at
    /// y 80. Boss icons run from x -220 at index 0 to x -20 at index 4, at y -90.
    /// </summary>
    void SetBuffIconTransform(BuffPositionType type, int index, BuffIconCtrl buffIcon)
    {
        var pos = Vector3.zero;
        var scale = Vector3.one;

        if (type == BuffPositionType.Player)
        {
            // 하단.
            pos = Vector3.up * 80f;
            pos.x += 22 * (index - 2);
            scale = Vector3.one * 0.4f;
        }
        else if (type == BuffPositionType.Boss)
        {
            //보스 상단.
            pos = Vector3.down * 90f;
            pos.x += 50f * index - 220f;
            scale = Vector3.one * 0.8f;
        }
        else if (type == BuffPositionType.LeftTopPlayer1)
        {
            //유저
            pos = new Vector3(130f, -110, 0f);
            pos.x += 40 * index;
            scale = Vector3.one * 0.8f;
        }
        else if (type == BuffPositionType.LeftTopPlayer2)
        {
            //유저
            pos = new Vector3(130f, -210, 0f);
            pos.x += 30 * index;
            scale = Vector3.one * 0.6f;
        }
        else if (type == BuffPositionType.LeftTopPlayer3)
        {
            //유저
            pos = new Vector3(130f, -310, 0f);
            pos.x += 30 * index;
            scale = Vector3.one * 0.6f;
        }

        // A type that matches no branch keeps position zero and scale one.
        buffIcon.transform.localPosition = pos;
        buffIcon.gameObject.transform.localScale = scale;
    }

    void LateUpdate()
    {
        if (null == UnitDic)
            return;

        if (UnitDic.Count <= 0)
            return;

        // DisplayBuffIcon only toggles and moves icons and never changes UnitDic, so enumerating
        // the keys here stays valid.
        foreach (BuffPositionType type in UnitDic.Keys)
        {
            var info = UnitDic[type];
            if (null != info && null != info.Unit)
                DisplayBuffIcon(type, info);
        }
    }
}
