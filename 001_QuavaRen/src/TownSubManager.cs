/*
 * A singleton component on the town sub panel. Awake creates its own TouchInputManager bound to
 * the pad sprites and starts the town BGM. LateUpdate drives that input every frame and OnDestroy
 * releases it. The component also slides the left popup, keeps a combined new marker in step with
 * the sub buttons' new sprites, and passes calls on to the emoticon, premium and banner frames.
 */
using UnityEngine;
using System.Collections;

public class TownSubManager : MonoSingleton<TownSubManager>
{
    TouchInputManager TouchInputMng;

    public UISprite SpritePadPoint;
    public UISprite SpritePad;
    public UISprite SpritePadEffect;

    public UISprite SpriteLeftPopupArrow;

    public TweenPosition TweenPositionLeftPopup;
    public PremiumFrameManager PremiumFrame;
    public CmsEventBannerFrame BannerFrame;

    public GameObject GoEmoticonPopup;
    public GameObject GoEmoticonButtonOn;
    public GameObject GoEmoticonButtonOff;

    public UISprite SpriteNewMenu;

    protected override void Awake()
    {
        base.Awake();
        TouchInputMng = new TouchInputManager();
        TouchInputMng.SetUI(SpritePadPoint, SpritePad, SpritePadEffect);

        MonoSingletonWithCreate<SoundManager>.Instance.PlayAsyncBGM(Singleton<VData>.Instance.GlobalConfig.town_Bg_Sound);
    }

    /// <summary>
    /// Must be run as a coroutine; it checks once per frame until the banner textures finish, then
    /// initialises the banner frame when one is assigned.
    /// </summary>
    public IEnumerator InitBannerFrame()
    {
        while(!MonoSingletonWithCreateDontDestory<CmsEventManager>.Instance.IsCompleteBannerTexture)
        {
            yield return null;
        }

        if (BannerFrame != null)
        {
            BannerFrame.Init();
        }
    }
    
    protected override void OnDestroy ()
    {
        base.OnDestroy();
        Clear();
    }

    public void Clear()
    {
        // Clearing the field makes any later call a no-op, and the move update stops.
        if (TouchInputMng != null)
        {
            TouchInputMng.Clear();
            TouchInputMng = null;
        }
    }

    void LateUpdate()
    {
        // Touch input runs in LateUpdate, after every Update call of the frame.
        CharacterMoveUpdate();
    }

    void CharacterMoveUpdate()
    {
        if (TouchInputMng != null)
            TouchInputMng.Update();
    }

    public void OnLeftPopupButtonClick()
    {
        TweenPositionLeftPopup.enabled = true;
        // The finish callback refreshes the new marker and arrow after the slide ends, because
        // both depend on the final x position.
        TweenPositionLeftPopup.SetOnFinished(SetEnableNotiNewMenu);

        // SetEnableNotiNewMenu treats x < 0 as closed, so an x of 0 or more plays forward and
        // anything less plays in reverse, each with its own sound; TownSubState calls this once
        // when the panel is created.
        if (TweenPositionLeftPopup.transform.localPosition.x >= 0.0f)
        {
            TweenPositionLeftPopup.PlayForward();
            MonoSingletonWithCreate<SoundManager>.Instance.PlaySFX(109);
        }
        else
        {
            TweenPositionLeftPopup.PlayReverse();
            MonoSingletonWithCreate<SoundManager>.Instance.PlaySFX(110);
        }
    }

    public void RenewalEmoticonButton()
    {
        GoEmoticonButtonOn.SetActive(MonoSingletonWithCreate<EmotionManager>.Instance.IsPopup);
        GoEmoticonButtonOff.SetActive(!MonoSingletonWithCreate<EmotionManager>.Instance.IsPopup);
    }

    public void SetEnableNotiNewMenu()
    {
        if (SpriteNewMenu == null)
        {
            return;
        }

        // 좌측 팝업 화살표 처리
        if (SpriteLeftPopupArrow != null)
        {
            // Left unflipped while the popup sits at negative x and flipped vertically otherwise.
            SpriteLeftPopupArrow.flip = (TweenPositionLeftPopup.transform.localPosition.x < 0.0f) ? UIBasicSprite.Flip.Nothing : UIBasicSprite.Flip.Vertically;
        }

        // 좌측 팝업이 닫혀있는 경우
        if (TweenPositionLeftPopup.transform.localPosition.x < 0.0f)
        {
            SpriteNewMenu.gameObject.SetActive(false);
            return;
        }

        // Includes inactive buttons, but a SpriteNew only counts when it is active in the
        // hierarchy, so one under an inactive parent is ignored. Example: with one button lacking
        // SpriteNew and another showing it, the marker turns on.
        TownSubButton[] buttons = GetComponentsInChildren<TownSubButton>(true);
        for (int i = 0; i < buttons.Length; ++i)
        {
            if (buttons[i].SpriteNew == null)
            {
                continue;
            }

            if (!buttons[i].SpriteNew.gameObject.activeInHierarchy)
            {
                continue;
            }

            SpriteNewMenu.gameObject.SetActive(true);
            return;
        }

        SpriteNewMenu.gameObject.SetActive(false);
    }

    public void InitPremiumFrame()
    {
        if (PremiumFrame != null)
        {
            PremiumFrame.Init();
        }
    }

    public void SetEnablePremiumStatFrame(bool isEnable)
    {
        if (PremiumFrame != null)
        {
            PremiumFrame.SetEnableStatFrame(isEnable);
        }
    }

    public void TogglePremiumStatFrame()
    {
        if (PremiumFrame != null)
        {
            PremiumFrame.ToggleStatFrame();
        }
    }

    /// <summary>
    /// Adds a new TargetCamera component to the main camera on each call and gives its rotation to
    /// touch input; this needs TouchInputMng, so it must run after Awake and before Clear.
    /// </summary>
    public void SetAvatarCamera(Transform target)
    {
        TargetCamera targetCamera = Camera.main.gameObject.AddComponent<TargetCamera>();
        targetCamera.Target = target;
        targetCamera.SetCamera(true, false);
        TouchInputMng.SetFixedRotate(targetCamera.CameraRotation);
    }
}
