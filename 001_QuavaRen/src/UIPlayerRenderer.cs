/*
 * Hosts a 3D GameUnit inside an NGUI panel and keeps it drawn in the right order. SetPlayer takes
 * the first unit given, moves it to this object's layer, turns off its shadow, and parents it and
 * a background effect under their pivots. It also registers UpdateRenderQueue, so any panel
 * render-queue change re-applies the pivots' starting render queues. OnDestroy destroys the effect
 * and unregisters that callback.
 */
using UnityEngine;

public class UIPlayerRenderer : MonoBehaviour
{
    public GameObject PlayerPivot;
    public GameObject PlayerEffectPivot;
    protected GameObject PlayerBottomEffect;
    protected GameUnit DisplayUnit;
    protected EventDelegate ChangedPanelRenderQueueDele;
    
    private void OnDestroy()
    {
        if (this.PlayerBottomEffect != null)
        {
            ResManager.Destroy(this.PlayerBottomEffect);
            this.PlayerBottomEffect = null;
        }
        UIPanel.RemoveOnChangedPanelRenderQueue(this.ChangedPanelRenderQueueDele);
    }

    protected void UpdateRenderQueue()
    {
        if (this.DisplayUnit != null)
        {
            this.SetPostPlayer(true);
        }
    }

    protected void SetPostPlayer(bool update)
    {
        this.SetPlayerInfo(this.PlayerPivot.transform, this.DisplayUnit);
        this.SetPlayerEffect(this.PlayerEffectPivot.transform, ref this.PlayerBottomEffect, update);
    }

    protected void SetPlayer(GameUnit unit)
    {
        // Only the first unit is accepted; later calls are ignored while DisplayUnit is set.
        if (this.DisplayUnit == null)
        {
            this.DisplayUnit = unit;
            this.DisplayUnit.ChangeLayer(base.gameObject.layer);
            this.DisplayUnit.Skin.SetShadow(false);
            this.SetPostPlayer(false);
            this.ChangedPanelRenderQueueDele = new EventDelegate(new EventDelegate.Callback(this.UpdateRenderQueue));
            UIPanel.AddOnChangedPanelRenderQueue(this.ChangedPanelRenderQueueDele);
        }
    }

    protected void SetPlayerInfo(Transform attachObj, GameUnit player)
    {
        if ((player != null) && (attachObj != null))
        {
            // Reparents only when needed, but the render queue is reapplied on every call.
            if (player.transform.parent != attachObj)
            {
                GameUtility.AddChild(player.gameObject, attachObj.gameObject);
            }
            // Both pivots are expected to carry a UIPanel; the unit and the effect are drawn at
            // that panel's startingRenderQueue.
            player.SetRenderQueue(attachObj.GetComponent<UIPanel>().startingRenderQueue);
            PlayerUnit unit = player as PlayerUnit;
            if (unit != null)
            {
                unit.SetCardFxRenderQ();
            }
        }
    }

    protected void SetPlayerEffect(Transform attachObj, ref GameObject effect, bool update)
    {
        if (attachObj != null)
        {
            // The effect is created once and kept through the ref parameter, so later calls only
            // update its render info.
            if (effect == null)
            {
                effect = ResManager.LoadAndInstantiate("Effect", "Background/FX_BG_Inven1", false, true);
                GameUtility.AddChild(effect.transform, attachObj);
                GameUtility.SetLayer(effect, attachObj.gameObject.layer);
                ParticleUtility.ScaleByTransform(effect.transform, 0.85f, true);
            }
            if (effect != null)
            {
                GameUtility.SetRenderInfo(effect, attachObj.GetComponent<UIPanel>().startingRenderQueue, update);
            }
        }
    }
}
