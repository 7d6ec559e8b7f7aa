/*
 * Shows a friend's character model, which the user can spin by dragging and switch between its
 * armour and its costume. OnEnter stores the actor data and unit, hooks the drag listener and
 * resets the costume flag. ToggleViewCostume then flips that flag and shows either the costume
 * slot or the five armour slots through the unit's skin.
 */
using UnityEngine;

public class FriendInformationEquipCharacterFrame : UIPlayerRenderer
{
    private const float SPEED_ROTATE_PLAYER = 100.0f;

    public UIEventListener PlayerDragListener;

    private ActorData ActorData;
    private PlayerUnit PlayerUnit;

    private bool IsShowCostume = false;

    public void OnEnter(ActorData actorData, PlayerUnit playerUnit)
    {
        this.ActorData = actorData;
        this.PlayerUnit = playerUnit;

        // 드레그 적용.
        PlayerDragListener.onDrag = OnDragCharacterRotate;

        SetPlayer(playerUnit);

        // Reset after SetPlayer so that the first ToggleViewCostume call after entering tries to
        // show the costume.
        IsShowCostume = false;
    }

    private void SetPlayer()
    {
        PlayerUnit.transform.name = "FriendInformationPlayer";

        // 캐릭터 생성.
        SetPlayer(this.PlayerUnit);
    }

    #region 뷰잉 캐릭터 회전
    private void OnDragCharacterRotate(GameObject go, Vector2 delta)
    {
        if (PlayerUnit == null)
            return;

        // Spins around the Y axis by drag distance times frame time times -100 degrees; a drag of
        // 10 at 0.016 s turns the model -16 degrees.
        PlayerUnit.transform.Rotate(Vector2.up * delta.x * Time.deltaTime * -SPEED_ROTATE_PLAYER);
    }
    #endregion

    #region 의상보기 토글
    public bool ToggleViewCostume()
    {
        // The costume is shown only when it is hidden now, equipped, and the actor uses a costume
        // skin; every other case, including a second call, restores the armour.
        if(!IsShowCostume && IsEquip(eEQUIP_SLOT.COSTUME) && PlayerUnit.PcStatus.EquicMng.actor.IsCostumeSkin)
        {
            SetVisibleEquip(eEQUIP_SLOT.COSTUME, true);

            SetVisibleEquip(eEQUIP_SLOT.HEAD, false);
            SetVisibleEquip(eEQUIP_SLOT.UPPER, false);
            SetVisibleEquip(eEQUIP_SLOT.PANTS, false);
            SetVisibleEquip(eEQUIP_SLOT.BOOTS, false);
            SetVisibleEquip(eEQUIP_SLOT.GLOVE, false);

            IsShowCostume = true;
        }
        else
        {
            SetVisibleEquip(eEQUIP_SLOT.COSTUME, false);

            SetVisibleEquip(eEQUIP_SLOT.HEAD, true);
            SetVisibleEquip(eEQUIP_SLOT.UPPER, true);
            SetVisibleEquip(eEQUIP_SLOT.PANTS, true);
            SetVisibleEquip(eEQUIP_SLOT.BOOTS, true);
            SetVisibleEquip(eEQUIP_SLOT.GLOVE, true);

            IsShowCostume = false;
        }

        return IsShowCostume;
    }

    public void SetVisibleEquip(eEQUIP_SLOT type, bool visible)
    {
        // Without a skin the visibility change is skipped.
        if (PlayerUnit.PcSkin != null)
            PlayerUnit.PcSkin.SetVisible(type, visible);
    }

    public bool IsEquip(eEQUIP_SLOT type)
    {
        return PlayerUnit.PcStatus != null && PlayerUnit.PcStatus.IsEquip(type);
    }
    #endregion
}
