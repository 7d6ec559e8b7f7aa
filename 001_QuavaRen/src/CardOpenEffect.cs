/*
 * Plays the card-opening presentation for one card or for a batch of cards, behind a popup
 * background placed under the shop panel's parent or under the first NGUI panel. Init stores the
 * card list and picks a coroutine by type. The single path reveals a CardSlot that already sits in
 * the prefab; the batch path spawns an effect prefab per card, deals the cards into two arcs plus
 * a centre slot, then zooms each card in turn. Particle objects made by CreateCardFx are tracked
 * in EffectList and spawned cards in CardEffectObjs, so OnDestroy can remove them together with
 * the background. isAnimationEnd decides whether the close handler closes the popup, and for the
 * batch type the same handler also skips the rest of the animation.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

public class CardOpenEffect : MonoBehaviour
{
	/// <summary>
	/// Chooses which flow Init runs: the single preset CardSlot, or one spawned card effect per
	/// entry in the card list.
	/// </summary>
	public enum TYPE
    {
        OneCardOpenEffect,
        ElevenCardOpenEffect
    }

    public TYPE type;
    public UnityEngine.Animator ani_Star;
    public UILabel CardListName;
	
	public GameObject SkipBtn;
	public GameObject CloseBtn;

    /// <summary>
    /// Card effect prefabs spawned by the batch flow; OnDestroy destroys them.
    /// </summary>
    private List<GameObject> CardEffectObjs;
    /// <summary>
    /// The popup background is parented outside this object, so OnDestroy destroys it explicitly
    /// instead of relying on this object's destruction.
    /// </summary>
    private GameObject backgrounObj;
    /// <summary>
    /// Set once an animation finishes or is skipped. Until then OnCloseButtonClick does not send
    /// ClosePopup.
    /// </summary>
    private bool isAnimationEnd;
    /// <summary>
    /// One AnimationControl per card, indexed like CardList.
    /// </summary>
    private AnimationControl[] ac;
    List<ItemCard> CardList;
    /// <summary>
    /// Every particle object created by CreateCardFx. The batch flow trims it so that entry i
    /// belongs to card i.
    /// </summary>
    List<GameObject> EffectList;

    void Awake()
    {
        isAnimationEnd = false;

        // The background goes under GetProtectorParent rather than under this object, so it covers
        // the UI behind the effect.
        backgrounObj = ResManager.LoadAndInstantiate("UI", "Common/Ctrls/PopupBackPanel",false, true);
        backgrounObj.transform.parent = GetProtectorParent();
        backgrounObj.transform.localPosition = Vector3.zero;
        backgrounObj.transform.localRotation = Quaternion.identity;
        backgrounObj.transform.localScale = Vector3.one;

		// Takes the parent's layer so the same NGUI camera draws the background as the panel it
		// sits in.
		NGUITools.SetLayer (backgrounObj, backgrounObj.transform.parent.gameObject.layer);

		// Both buttons stay hidden until the running flow shows them.
		SetBtn (SkipBtn, false);
		SetBtn (CloseBtn, false);
    }

	private void SetBtn(GameObject btn, bool enable)
	{
		if (btn != null) 
		{
			btn.SetActive(enable);
		}
	}

    /// <summary>
    /// Uses the shop panel's parent when a shop panel exists, otherwise the transform of
    /// UIManager's PanelNGUI1.
    /// </summary>
    Transform GetProtectorParent()
    {
        if (MonoSingletonWithCreate<ShopStateManager>.Instance.ShopPanel != null)
            return MonoSingletonWithCreate<ShopStateManager>.Instance.ShopPanel.transform.parent;
        return UIManager.getinstance.PanelNGUI1.transform;
    }

    /// <summary>
    /// Creates EffectList and CardEffectObjs before any coroutine can add to them, then starts the
    /// flow chosen by type.
    /// </summary>
    public void Init(List<ItemCard> cardList)
    {
        CardList = cardList;
        EffectList = new List<GameObject>();
        CardEffectObjs = new List<GameObject>();

        MonoSingletonWithCreate<SoundManager>.Instance.PlaySFX(114);

        switch(type)
        {
            case TYPE.OneCardOpenEffect:
                if (CardList.Count > 0 )
                {
                    // The single-card prefab already holds a CardSlot. It is filled, hidden, and
                    // has its collider off so it takes no taps, and the name label is coloured by
                    // rarity through GetGradeColor.
                    CardSlot cardSlot = gameObject.GetComponentInChildren<CardSlot>();
                    cardSlot.Init(CardList[0], CardSlot.StateMode.Idle);
                    cardSlot.gameObject.SetActive(false);
                    cardSlot.GetComponent<BoxCollider>().enabled = false;
                    if (CardListName != null)
                    {
                        this.CardListName.text = CardList[0].Name;
                        this.CardListName.color = GetGradeColor((int)cardSlot.GetItemCard.GetTableData.rarity);
                    }
                }
                StartCoroutine(StartOneCardAnimation());
                break;

            case TYPE.ElevenCardOpenEffect:
                // Started by name because SkipFrame stops it with StopCoroutine(string), which in
                // Unity only stops coroutines that were started through the string overload.
                StartCoroutine("StartElevenCardAnimation");
                break;
        }
    }

    /// <summary>
    /// Grades 2 to 6 map to fixed colours. Any other value, including 0, 1 or anything above 6,
    /// falls back to the light grey default.
    /// </summary>
    Color GetGradeColor( int grade )
    {
        switch( grade )
        {
            case 2:  return new Color32(143, 196, 75, 255);
            case 3:  return new Color32(95, 195, 244, 255);
            case 4:  return new Color32(221, 96, 255, 255);
            case 5:  return new Color32(224, 53, 37, 255);
            case 6:  return new Color32(227, 172, 50, 255);
            default: return new Color32(229, 229, 229, 255);
        }
    }

    IEnumerator StartElevenCardAnimation()
    {
        // Sized to the whole list up front and filled one entry per pass of the loop below.
        ac = new AnimationControl[CardList.Count];
        // Five x and y slots form one arc of cards. The sign factor in the loop flips y for the
        // second row.
        int[] xPos = new int[] { -482, -242, 0, 242, 482 };
        int[] yPos = new int[] { 144, 178, 225, 178, 144 };

        for (int i = 0; i < CardList.Count; i++)
        {
            GameObject cardEffectObj = ResManager.LoadAndInstantiate("UI", "Effect/Prefab_CardEffect",false, true);
            GameUtility.AddChild(cardEffectObj, this.gameObject);
            Animator am = cardEffectObj.GetComponentInChildren<Animator>();
            TweenPosition tp = cardEffectObj.GetComponentInChildren<TweenPosition>();

            MonoSingletonWithCreate<SoundManager>.Instance.PlaySFX(115);

            ac[i] = new AnimationControl(cardEffectObj, am, tp, this.gameObject);

            if( i + 1 == CardList.Count ) // 마지막 카드
            {
                // The last card's goal is the centre, Vector3.zero, instead of a row slot.
                ac[i].SetGoalPosition(Vector3.down * 600, Vector3.zero);
            }
            else
            {
                // With 11 cards, i=2 gives (0, 225), the top of the upper arc. i=4 gives
                // Mathf.Sign(0), which is 1 in Unity, so (482, 144) stays in the upper row. i=7
                // gives xPos[2]=0 and 225*Sign(-3) = -225, which is in the lower row. Cards 0 to 4
                // fill the upper arc, cards 5 to 9 fill the mirrored lower arc, and card 10 is the
                // centre card.
                ac[i].originalPos = new Vector3(xPos[i % xPos.Length], yPos[i % yPos.Length] * Mathf.Sign(yPos.Length - i - 1), 0);
                ac[i].SetGoalPosition(Vector3.down * 600, ac[i].originalPos);
            }

            ac[i].StartAnim("CardEffect");
            // The CardSlot inside the effect prefab is filled now but stays hidden, with its
            // collider off.
            CardSlot cardSlot = cardEffectObj.GetComponentInChildren<CardSlot>();
            cardSlot.Init(CardList[i], CardSlot.StateMode.Idle);
            cardSlot.gameObject.SetActive(false);
            cardSlot.GetComponent<BoxCollider>().enabled = false;

            // The card back follows rarity through GetCardName; for example, rarity 4 gives
            // card_back_004.
            UISprite sprCardBack = cardEffectObj.transform.Find("cardEffectAnimation/spr_cardBack").GetComponent<UISprite>();
            sprCardBack.spriteName = GetCardName((int)CardList[i].GetTableData.rarity);

            // The name label gets its text now but is hidden.
            Transform labelTr = cardEffectObj.transform.Find("cardEffectAnimation").Find("label_name");
            labelTr.GetComponent<UILabel>().text = CardList[i].Name;
            labelTr.gameObject.SetActive(false);

            GameObject particleObj;

            // Two effects per card are appended to EffectList in this order: the rarity effect,
            // then the position effect. Both follow the card slot.
            particleObj = CreateCardFx(GetFxName((int)CardList[i].GetTableData.rarity), ac[i].originalPos);
            particleObj.GetComponent<FollowObject>().Init(cardSlot.gameObject, 0.59f);

            particleObj = CreateCardFx("FX_UI_Cardgacha_position", ac[i].originalPos);
            particleObj.GetComponent<FollowObject>().Init(cardSlot.gameObject, 0.59f);

            CardEffectObjs.Add(cardEffectObj);

            yield return new WaitForSeconds(0.1f);
        }

		// Skip becomes available only after every card has been dealt.
		SetBtn (SkipBtn, true);

        yield return new WaitForSeconds(0.8f);

        // EffectList holds pairs [rarity0, pos0, rarity1, pos1, ...]. Removing odd indices from
        // the end leaves only the rarity effects, so EffectList[i] matches card i. With 11 cards,
        // cnt is 21 and indices 21, 19, ..., 1 are removed, leaving 11 entries. Walking backwards
        // keeps the indices that have not been visited yet valid.
        int cnt = EffectList.Count - 1;
        for (int i = cnt; i > 0; i -= 2)
        {
            ResManager.Destroy(EffectList[i]);
            EffectList.RemoveAt(i);
        }

        for (int i = 0; i < CardList.Count; i++)
        {
            // Each card moves onto PanelNGUI3 for its zoom and returns under this object after
            // zooming out.
            ac[i].SetParent(UIManager.getinstance.PanelNGUI3);
            ac[i].SetGoalPosition(Vector3.back, Vector3.zero);
            // The card's rarity effect is hidden as the zoom starts and shown again 0.1 seconds
            // later.
            EffectList[i].gameObject.SetActive(false);

            ac[i].StartAnim("CardEffectZoom");
            yield return new WaitForSeconds(0.1f);
            EffectList[i].gameObject.SetActive(true);

            MonoSingletonWithCreate<SoundManager>.Instance.PlaySFX(116);

            yield return new WaitForSeconds(0.8f);

            ac[i].SetGoalPosition(Vector3.zero, Vector3.back);
            ac[i].StartAnim("CardEffectZoomout");

            yield return new WaitForSeconds(0.3f);

            ac[i].SetParent(this.gameObject);      
        }

        // Close replaces Skip, and the close-popup lock is released.
        isAnimationEnd = true;

		SetBtn (SkipBtn, false);
		SetBtn (CloseBtn, true);

		UIStateManager.SendEventMessage ("SetLockClosePopupSetting", false);      
    }

    IEnumerator StartOneCardAnimation()
    {
        // Single-card flow: the star animator starts and one rarity effect is spawned.
        ani_Star.enabled = true;

        // The true argument includes inactive slots, which is needed because Init hid the
        // CardSlot. The effect goes to that slot's local position, or to the origin when no slot
        // is found.
        CardSlot[] slotArr = gameObject.GetComponentsInChildren<CardSlot>(true);
        if (slotArr != null && slotArr.Length > 0)
        {
            CreateCardFx(GetFxName((int)CardList[0].GetTableData.rarity), slotArr[0].transform.localPosition);
        }
        else
        {
            CreateCardFx(GetFxName((int)CardList[0].GetTableData.rarity), Vector3.zero);
        }

        // A fixed 1.5 second hold before the popup can be closed.
        yield return new WaitForSeconds(1.5f);

        isAnimationEnd = true;

		SetBtn (CloseBtn, true);

		UIStateManager.SendEventMessage ("SetLockClosePopupSetting", false);

		// Also tells the cutscene manager that the card effect has ended.
		CutsceneManager.SendEventMessage ("TutorialCardEffectEnd");        
    }

    /// <summary>
    /// Stops the batch coroutine by name and jumps each AnimationControl to its end state through
    /// SkipAnim. It then applies the same completion steps as the end of StartElevenCardAnimation,
    /// all in one frame.
    /// </summary>
    IEnumerator SkipFrame()
    {
        this.StopCoroutine("StartElevenCardAnimation");

        if (ac != null)
        {
            for (int i = 0; i < ac.Length; i++)
            {
                ac[i].SkipAnim();
            }
        }

        isAnimationEnd = true;

		SetBtn (SkipBtn, false);
		SetBtn (CloseBtn, true);

		UIStateManager.SendEventMessage ("SetLockClosePopupSetting", false);

        yield break;
    }

    /// <summary>
    /// Effects are parented to this object's parent rather than to this object and take that
    /// parent's layer. They are recorded in EffectList so OnDestroy removes them. When
    /// UIResolutionMng is valid, they are scaled by its resolution ratio.
    /// </summary>
    GameObject CreateCardFx(string prefabName, Vector3 pos)
    {
        GameObject particleObj = ResManager.LoadAndInstantiate("Effect", "UI/Card/" + prefabName, false, true);
        GameObject parent = transform.parent.gameObject;
        GameUtility.AddChild(particleObj, parent);
        GameUtility.SetLayer(particleObj, parent.layer);
        particleObj.transform.localPosition = pos;

        EffectList.Add(particleObj);

		if (MonoSingleton<UIResolutionMng>.IsValid ()) {
			ParticleUtility.ScaleByTransform (particleObj.transform, MonoSingleton<UIResolutionMng>.Instance.ResolutionRatio);
		}

        return particleObj;
    }

    string GetFxName( int grade )
    {
        // Grade is clamped to 1..6, so grade 0 gives FX_UI_Cardgacha_1 and grade 9 gives
        // FX_UI_Cardgacha_6.
        string fxName = "FX_UI_Cardgacha_" + Mathf.Clamp(grade, 1, 6);
        return fxName;
    }

    string GetCardName(int grade)
    {
        string cardName = string.Empty;
        cardName = "card_back_00" + Mathf.Clamp(grade, 1, 6);
        return cardName;
    }

    void ClearEffectList()
    {
        if (EffectList != null && EffectList.Count > 0)
        {
            foreach (GameObject go in EffectList)
            {
                ResManager.Destroy(go);
            }
            EffectList.Clear();
        }
    }

    void ClearCardEffectObjList()
    {
        if (CardEffectObjs != null && CardEffectObjs.Count > 0)
        {
            foreach (GameObject go in CardEffectObjs)
            {
                ResManager.Destroy(go);
            }
            CardEffectObjs.Clear();
        }
    }

    /// <summary>
    /// Destroys the tracked effects, the spawned cards and the background. The effects and
    /// background live under other parents, so they would otherwise outlive this object.
    /// </summary>
    public void OnDestroy()
    {
        ClearEffectList();
        ClearCardEffectObjList();

        if (backgrounObj != null)
        {
            ResManager.Destroy(backgrounObj);
            backgrounObj = null;
        }
    }

    /// <summary>
    /// Once the animation has ended, this closes the popup. For the batch type it also runs
    /// SkipFrame on every click, so a click before the end jumps to the finished state instead of
    /// closing.
    /// </summary>
    public void OnCloseButtonClick()
    {
        if (isAnimationEnd)
        {
            UIStateManager.SendEventMessage("ClosePopup");
        }

        if(type == TYPE.ElevenCardOpenEffect)
        {
            StartCoroutine(SkipFrame());
        }
    }

    public void OnButtonShield()
    {
        // Only writes a log line.
        Debug.Log("OnButtonShield Click");
    }
}
