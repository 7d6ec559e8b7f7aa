/*
 * Drives a loading screen. Init picks, per LoadingType, which parts are visible (background
 * texture, animated sprite, bar, labels) and the bar colours. SetProgressRatio stretches the bar
 * and moves the animated sprite along it. A callback set through SetFinishCallback is run by
 * Update on the first frame that progress reaches 1 and then cleared, so IsFinish turns true only
 * after it has fired. The sprite animation is a coroutine that cycles six frames while its flag is
 * set, and it is stopped when the object is destroyed.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using static Method;

public class LoadingUIModule : MonoBehaviour 
{
    public UISprite Spr_LoadingBg;
    public UISprite Spr_LoadingBar;
    public UISprite Spr_Anim;

    public UILabel Lb_Loading;
    public UILabel Lb_LoadingTop;

    public UITexture Tex_Bg;

    /// <summary>
    /// Kept at or below 1 by SetProgressRatio; Update and IsFinish compare it against 1.
    /// </summary>
    public float CurProgress;

    private bool IsActiveSpriteAnim = false;

    private float AnimFixY = 0;
    private int CurAnimFrame = 1;
    /// <summary>
    /// Sprite position at zero progress; SetPositionLoadingBar raises it by 62 together with the
    /// anchored children.
    /// </summary>
    private Vector3 SprAnimOriginPos = new Vector3(-483f, 105f, 0f);

    /// <summary>
    /// Bar widths in pixels at 0% and 100%; widths in between are interpolated linearly by
    /// SetProgressRatio.
    /// </summary>
    private float FirstWidth = 18f;
    private float LastWidth = 900f;

    public bool IsFinish { get { return CurProgress >= 1f && Callback == null;  } }

    private FunctionVoid Callback = null;

    public void Init(LoadingType type)
    {
        // Resets the bar width and sprite position before any per-type setup.
        SetProgressRatio(0f);

        switch (type)
        {
            case LoadingType.OpeningPatch:
                {
                    SetActiveLoadingBar(true);
                    SetColor(false);
                    break;
                }

            case LoadingType.TitlePatch:
                {
                    SetActiveLoadingBar(true);
                    SetColor(true);
                    SetPositionLoadingBar(false);
                    break;
                }

            case LoadingType.TitleDataLoad:
                {
                    SetActiveAnim(true);
                    SetActiveLoadingBar(true);
                    SetColor(true);
                    SetPositionLoadingBar(false);
                    break;
                }

            case LoadingType.NormalSceneMove:
                {
                    SetActiveBG(true);
                    SetActiveAnim(true, 30);
                    SetActiveLoadingBar(true);
                    SetLoadingTopText(string.Empty);
                    SetProgrssText(string.Empty);
                    SetColor(false);
                    break;
                }

			case LoadingType.PVPSceneMove:
			{
				SetActiveLoadingBar(true);
				SetLoadingTopText(string.Empty);
				SetProgrssText(string.Empty);
				SetColor(false);
				break;
			}

			case LoadingType.OnlyBackground:
                {
                    SetActiveBG(true);
                    SetActiveAnim(true, 30);
                    SetActiveLoadingBar(true);
                    SetLoadingTopText(string.Empty);
                    SetProgrssText(string.Empty);
                    SetColor(false);
                    // Input is a ratio clamped to 1, so 100 simply fills the bar; CurProgress
                    // becomes 1, which lets a pending finish callback fire on the next Update.
                    SetProgressRatio(100f);
                    break;
                }

        }
    }

    public void SetPositionLoadingBar(bool isDefaultPosition = true)
    {
        // Only the non-default call moves anything; true leaves the layout as it is.
        if (isDefaultPosition)
            return;

        UIAnchor uiAnchor = GetComponentInChildren<UIAnchor>();

        if(uiAnchor != null)
        {
            Transform tf = null;

            for(int i =0; i<uiAnchor.transform.childCount; i++)
            {
                tf = uiAnchor.transform.GetChild(i);

                if(tf != null)
                {
                    // Each direct child of the first UIAnchor found is raised 62 units; the +=
                    // means every call raises them again.
                    tf.localPosition += (Vector3.up * 62f);
                }
            }

            // Raised by the same amount so SetProgressRatio places the animated sprite on the
            // raised bar.
            SprAnimOriginPos += (Vector3.up * 62f);
        }
    }

    public void SetActiveLoadingBar(bool isActive)
    {
        Spr_LoadingBg.gameObject.SetActive(isActive);
        Spr_LoadingBar.gameObject.SetActive(isActive);
        Lb_Loading.gameObject.SetActive(isActive);
    }

    private void SetActiveAnim(bool isActiveSpriteAnim, float animFixY = 0)
    {
        // The offset is added to the sprite's y on later SetProgressRatio calls; because Init sets
        // progress before this, it shows only from the next progress update.
        AnimFixY = animFixY;

        IsActiveSpriteAnim = isActiveSpriteAnim;
        Spr_Anim.gameObject.SetActive(IsActiveSpriteAnim);

        if (isActiveSpriteAnim)
        {
            StartCoroutine(StartSpriteAnim());
        }        
    }

    private void SetActiveBG(bool isActive = true, string textureName = "")
    {
        Tex_Bg.gameObject.SetActive(isActive);

        if(textureName == string.Empty || textureName == string.Empty)
        {
            int randomNumber = RandomGenerator.GetRandomNumber(1, 4);
            // The number is formatted three digits wide, so 2 becomes Loading/loading_002.png.
            string textureSet = string.Format("Loading/loading_{0:000}.png", randomNumber);

            Tex_Bg.mainTexture = ResManager.Load<Texture>("Image", textureSet);
        }
    }

    public void SetProgressRatio(float progress)
    {
        // Values above 1 are clamped; values below 0 are not.
        CurProgress = Mathf.Min(progress, 1f);

        // Converted to percent, e.g. 0.5 becomes 50.
        progress = Mathf.Min(progress * 100f, 100);

        // At 50% the width is (900 - 18) * 0.5 + 18 = 459 pixels.
        Spr_LoadingBar.width = (int)((LastWidth - FirstWidth) * progress * 0.01f + FirstWidth);

        // The sprite moves by the full 900 width, not the 882 span, plus the y offset and a fixed
        // 20 units to the right; at 50% that is origin + (470, AnimFixY, 0).
        Spr_Anim.transform.localPosition = SprAnimOriginPos + Vector3.right * LastWidth * progress * 0.01f + Vector3.up * AnimFixY + Vector3.right * 20f;
    }

    public void SetProgrssText(string str)
    {
        Lb_Loading.text = str;
    }

    public void SetLoadingTopText(string str = "")
    {
        // Setting any top text first re-activates the label in case it was hidden.
        if (!Lb_LoadingTop.gameObject.activeSelf)
        {
            Lb_LoadingTop.gameObject.SetActive(true);
        }

        if (str == string.Empty || str == string.Empty)
        {
            // With no text given, every row of the game tip table is collected and one is chosen
            // at random; rows that are null or whose read throws are skipped silently.
            var tip_list = TableManager.Get<Table_GAME_TIP_STRING>();
            List<Table_GAME_TIP_STRING> tips = new List<Table_GAME_TIP_STRING>();

            while (tip_list.MoveNext())
            {
                try
                {
                    Table_GAME_TIP_STRING data = (Table_GAME_TIP_STRING)tip_list.Current.Value;
                    if (data != null)
                    {                        
                            tips.Add(data);
                    }
                }
                catch (Exception)
                {

                }
            }

            // An empty tip table leaves the previous text in place.
            if (tips.Count > 0)
            {
                // The integer Random.Range excludes its upper bound, so the index always falls
                // inside the list.
                int random = UnityEngine.Random.Range(0, tips.Count);
                var tableData = tips[random];
                if (tableData != null)
                {
                    Lb_LoadingTop.text = tableData.tip_Text;
                }
            }
        }
        else
        {
            Lb_LoadingTop.text = str;
        }
    }

    public void SetFinishCallback(FunctionVoid callback)
    {
        // Replaces any earlier pending callback; if progress is already 1, it fires on the next
        // Update.
        Callback = callback;
    }

    private void SetColor(bool isBlue)
    {
        if (isBlue)
        {
            Spr_LoadingBg.color = new Color(81f / 255f, 168f / 255f, 1f);
            Spr_LoadingBar.color = new Color(84f / 255f, 184f / 255f, 1f);
        }
        else
        {
            // The non-blue mode recolours only the bar; the bar background keeps its current
            // colour.
            Spr_LoadingBar.color = new Color(1f, 196f / 255f, 41f / 255f);
        }
    }

    IEnumerator StartSpriteAnim()
    {
        while(IsActiveSpriteAnim)
        {
            // The counter starts at 1 and is incremented before use, so the first frame shown is
            // 2, and frames run up to 6 before wrapping to 1.
            CurAnimFrame++;

            if (CurAnimFrame > 6)
            {
                CurAnimFrame = 1;
            }

            Spr_Anim.spriteName = string.Format("loading_poring_00{0}", CurAnimFrame);

            // About ten frames per second; the flag is checked once per tick.
            yield return new WaitForSeconds(0.1f);
        }
    }

    private void Update()
    {
        if(Callback != null)
        {
            if(CurProgress >= 1f)
            {
                Callback();
                // Cleared after the call so the callback runs once; from then on IsFinish is true
                // while progress stays at 1.
                Callback = null;
            }
        }
    }

    private void OnDestroy()
    {
        StopAllCoroutines();
    }
}
