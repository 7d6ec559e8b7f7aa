/*
 * Fills the time, experience and gold rows of the victory screen and reveals them one after
 * another. OnEnter reads the shared victory info and writes each row through RecordLabel.OnEnter;
 * every call here passes false, so all rows start hidden. CorEffect then shows the rows with a
 * sound and a pause between them, while OnCompleteEffect shows them all at once. A Pass victory
 * skips the time row in both. Rows tied to a running event are tinted and get a bonus label placed
 * beside the value.
 */
using System.Collections;
using UnityEngine;

public class VictoryBasicRecordFrame : MonoBehaviour {
    /// <summary>
    /// The values are indices into RecordLabels, so the array needs at least three entries in this
    /// order.
    /// </summary>
    private enum RecodeType {
        Time = 0,
        Exp,
        Gold
    }

    [System.Serializable]
    public class RecordLabel {
        public GameObject GoRecode;
        public UILabel LabelTitle;
        public UILabel LabelValue;
        public UILabel LabelEvent;
        public UISprite SpriteGoods;
        public UISprite SpriteEvent;

        /// <summary>
        /// Text 50174 is filled with the event value as a whole percent rounded up: 0.25 gives 25
        /// and 0.123 gives 13. The event sprite is sized to the printed label width plus 28, by 44.
        /// </summary>
        public virtual void OnEnter(string title, string value, bool isActive, CmsEventInfo eventInfo = null) {
            bool IsEventActive = (eventInfo != null && eventInfo.IsRunningNow);
            LabelTitle.text = title;
            LabelValue.text = value;
            LabelValue.color = IsEventActive == false ? GameUtility.GetColor(229, 229, 229, 255) : GameUtility.GetColor(64, 255, 0, 255);
            if (LabelEvent != null) {
                LabelEvent.gameObject.SetActive(IsEventActive);
                if (IsEventActive == true) {
                    LabelEvent.text = string.Format(TableHelper.GetText(50174), Mathf.CeilToInt(eventInfo.EventValue * 100.0f));

                    if (SpriteEvent != null) {
                        SpriteEvent.SetDimensions((int)LabelEvent.printedSize.x + 28, 44);
                    }
                }
            }
            SetActive(isActive);

            // RepositionEvent reads the goods sprite position that RepositionGoods sets, so this
            // order must stay.
            RepositionGoods();
            RepositionEvent();
        }

        public void SetActive(bool isActive) {
            GoRecode.SetActive(isActive);
        }

        private void RepositionGoods() {
            if (SpriteGoods == null) {
                return;
            }

            // Places the goods icon left of the value, offset by the value's printed width plus
            // 10.
            var position = LabelValue.cachedTransform.localPosition;
            position.x -= (LabelValue.printedSize.x + 10f);
            SpriteGoods.cachedTransform.localPosition = position;
        }

        private void RepositionEvent() {
            if (LabelEvent == null) {
                return;
            }

            if (SpriteGoods != null) {
                var position = SpriteGoods.transform.localPosition;
                float posX = position.x;
                // Moves the event label left of the goods icon by half its padded width (text
                // width plus 28) plus a further 41.
                posX -= (LabelEvent.printedSize.x + 28f) * 0.5f + 41f;
                LabelEvent.transform.localPosition = new Vector3(posX, LabelEvent.transform.localPosition.y, 0f);
            } else if (LabelValue != null) {
                var position = LabelValue.transform.localPosition;
                float posX = position.x;
                posX -= (LabelValue.printedSize.x + 12f);
                posX -= (LabelEvent.printedSize.x + 28f) * 0.5f;
                LabelEvent.transform.localPosition = new Vector3(posX, LabelEvent.transform.localPosition.y, 0f);
            }
        }
    }
    private CBasicVictoryInfo VictroyInfo;

    public RecordLabel[] RecordLabels;
    /// <summary>
    /// Seconds waited after revealing each row in CorEffect.
    /// </summary>
    public float DepthTime = 0.4f;

    public void OnEnter() {
        VictroyInfo = MonoSingletonWithCreate<VictoryStateManager>.Instance.BasicVictroyInfo;
        Renewal();
    }

    private void Renewal() {
        RenewalTime();
        RenewalExp();
        RenewalGold();
    }

    private void RenewalTime() {
        // PlayTime is scaled by 0.01 and truncated before formatting, so 12345 becomes 123.
        string playTime = UIUtility.GetTimeName((int)(VictroyInfo.PlayTime * 0.01f), TimeFlag.Hour | TimeFlag.Minute | TimeFlag.Second);
        RecordLabels[(int)RecodeType.Time].OnEnter(TableHelper.GetText(50001), playTime, false);
    }

    private void RenewalExp() {
        string rewardExp = string.Format("{0} EXP", VictroyInfo.RewardExp);
        RecordLabels[(int)RecodeType.Exp].OnEnter(TableHelper.GetText(50236), rewardExp, false, MonoSingletonWithCreateDontDestory<CmsEventManager>.Instance.GetEventInfo(eEVENT_TYPE.ADVENTURE_EXP_EVENT, true));
    }

    private void RenewalGold() {
        // The gold shown is RewardGold plus PlayGold.
        long gold = VictroyInfo.RewardGold + VictroyInfo.PlayGold;
        RecordLabels[(int)RecodeType.Gold].OnEnter(TableHelper.GetText(50002), gold.ToString(), false, MonoSingletonWithCreateDontDestory<CmsEventManager>.Instance.GetEventInfo(eEVENT_TYPE.ADVENTURE_ZENY_EVENT, true));
    }

    public System.Collections.IEnumerator CorEffect() {
        for (int i = 0; i < RecordLabels.Length; ++i) {
            if (VictroyInfo.VictoryType == CBasicVictoryInfo.eVictoryType.Pass && i == (int)RecodeType.Time) {
                continue;
            }
            RecordLabels[i].SetActive(true);
            MonoSingletonWithCreate<SoundManager>.Instance.PlaySFX(181, 1f);
            yield return new WaitForSeconds(DepthTime);
        }
    }

    public void OnCompleteEffect() {
        for (int i = 0; i < RecordLabels.Length; ++i) {
            if (VictroyInfo.VictoryType == CBasicVictoryInfo.eVictoryType.Pass && i == (int)RecodeType.Time) {
                continue;
            }
            RecordLabels[i].SetActive(true);
        }
    }
}
