/*
 * Fills a fixed set of emoticon sprites from the emoticon table. Awake shows one slot per table
 * row, sets each icon and button event message, and sizes the background for a three-column grid.
 * RenewalEmoticon later greys out and disables the slots that the equipped costume does not allow.
 */
using System.Collections.Generic;
using UnityEngine;

public class EmoticonFrame : MonoBehaviour
{
    public UISprite[] SprEmoticArr = null;

    void Awake()
    {
        List<Table_EMOTICON> emoticonList = MonoSingletonWithCreate<EmotionManager>.Instance.GetTableEmoticonDataList();

        // With no table data, the slots keep whatever state the prefab gave them.
        if (GameUtility.IsNullOrEmpty(emoticonList))
            return;

        for (int i = 0; i < SprEmoticArr.Length; i++)
        {
            if (SprEmoticArr[i] == null)
                continue;

            // Slots beyond the table's length are hidden, and the resulting active state decides
            // whether the slot gets filled.
            SprEmoticArr[i].gameObject.SetActive(!GameUtility.OutOfRange(i, emoticonList));

            if (SprEmoticArr[i].gameObject.activeSelf)
            {
                SprEmoticArr[i].spriteName = emoticonList[i].icon_Name;

                // The message uses the table row's index field, not the slot position, so it names
                // the emoticon's own index.
                string eventMsg = string.Format("OnSelectEmoticonBtn_{0}", emoticonList[i].index);

                VButton btn = SprEmoticArr[i].GetComponent<VButton>();
                if (btn != null)
                    btn.SetEventMessage(eventMsg);
            }
        }

        if (this.transform.GetComponent<UISprite>() != null)
        {
            // Rows round up in a three-column grid: 7 emoticons give 2 full rows plus 1 partial
            // row, so the height is 3 * 76 + 24 = 252.
            int resultRow = (int)(emoticonList.Count / 3);
            int resultDivideRow = ((emoticonList.Count % 3) == 0 ? 0 : 1);

            int totalRow = resultRow + resultDivideRow;
            int height = (emoticonList.Count != 0) ? totalRow * 76 + 24 : 0; //배경에 여백이 있어서 +24로 설정함
            this.transform.GetComponent<UISprite>().SetDimensions(276, height);
        }
    }

    public void RenewalEmoticon()
    {
        List<Table_EMOTICON> emoticonList = MonoSingletonWithCreate<EmotionManager>.Instance.GetTableEmoticonDataList();

        if (GameUtility.IsNullOrEmpty(emoticonList))
            return;

        //코스튬 데이타 체크...
        ItemUnit costumeData = Singleton<VData>.Instance.AvatarInvenMng.GetEquipItem(eEQUIP_SLOT.COSTUME);

        // The costume item is read once, before the loop, and passed to every availability check.
        for (int i = 0; i < SprEmoticArr.Length; i++)
        {
            if (SprEmoticArr[i] == null)
                continue;

            SprEmoticArr[i].gameObject.SetActive(!GameUtility.OutOfRange(i, emoticonList));

            if (SprEmoticArr[i].gameObject.activeSelf)
            {
                bool isEnable = MonoSingletonWithCreate<EmotionManager>.Instance.IsEmoticonEnable(costumeData, emoticonList[i]);

                // Unavailable emoticons are tinted dark grey (66/255, about 0.26 per channel) and
                // their collider is turned off so they cannot be clicked.
                SprEmoticArr[i].color = (isEnable) ? Color.white : (Color)new Color32(66, 66, 66, 255);

                Collider collider = SprEmoticArr[i].GetComponent<Collider>();
                if (collider != null)
                    collider.enabled = isEnable;
            }
        }
    }
}
