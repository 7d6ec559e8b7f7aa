/*
 * Holds the labels of one player's stat panel and drives a position tween with two indicator
 * sprites. Awake registers the finish callback and starts with Up enabled and Down disabled. Each
 * OnStartMovingTween call reverses and plays the tween, and each finish swaps which indicator is
 * enabled. ResetTween returns the tween to its forward start and restores the starting indicator
 * state; RaidPlayerStatRoot calls it after filling the labels.
 */
using System;
using UnityEngine;

/// <summary>
/// 레이드룸 유저 스탯 랜더러 ( 3개 )
/// </summary>
public class RaidPlayerStat : MonoBehaviour 
{
    public CharacterNameTagCtrl NameTagCtrl;

    public UILabel Attack;
    public UILabel Defense;
    public UILabel Hp;
    public UILabel Sp;

    public UILabel Accuracy;
    public UILabel Evasion;
    public UILabel CriticalRate;
    public UILabel CriticalEvasionRate;

    public UILabel HpRecovery;
    public UILabel SpRecovery;

    public UILabel FireAtk;
    public UILabel FireDef;

    public UILabel WaterAtk;
    public UILabel WaterDef;

    public UILabel WindAtk;
    public UILabel WindDef;
    
    public UILabel EarthAtk;
    public UILabel EarthDef;

    public TweenPosition MovingTween;
    public UISprite DownIndicator;
    public UISprite UpIndicator;

    void Awake()
    {
        // Every null check here lets the panel run without a tween or indicators assigned.
        if (null != MovingTween)
        {
            MovingTween.SetOnFinished(OnFinishMovingTeeen);
        }

        if (null != UpIndicator)
        {
            // Both indicator objects are activated; after that, visibility is controlled only
            // through each sprite's enabled flag.
            UpIndicator.gameObject.SetActive(true);
            UpIndicator.enabled = true;
        }

        if (null != DownIndicator)
        {
            DownIndicator.gameObject.SetActive(true);
            DownIndicator.enabled = false;
        }
    }

    public void ResetTween()
    {
        if (null != MovingTween)
        {
            // A reversed tween is toggled back to forward first, so the next OnStartMovingTween
            // moves outward from the start.
            if (MovingTween.direction == AnimationOrTween.Direction.Reverse)
            {
                MovingTween.Toggle();
            }

            MovingTween.ResetToBeginning();
            MovingTween.enabled = false;
            UpIndicator.enabled = true;
            DownIndicator.enabled = false;
        }
    }

    public void OnStartMovingTween()
    {
        // Toggle reverses the direction and plays, so successive calls move the panel out and
        // back.
        MovingTween.Toggle();
    }

    private void OnFinishMovingTeeen()
    {
        // Swapping on every finish keeps exactly one indicator enabled after each move.
        if (UpIndicator.enabled)
        {
            UpIndicator.enabled = false;
            DownIndicator.enabled = true;
        }
        else
        {
            UpIndicator.enabled = true;
            DownIndicator.enabled = false;
        }
    }
}
