/*
 * Shows one adventure event banner. A null info hides the object; otherwise the title is built
 * from the event type, and the time label shows the start and end as two-digit hours and minutes,
 * such as 09 : 05 ~ 21 : 00.
 */
using UnityEngine;

public class WorldmapEventCtrl : MonoBehaviour
{
    public UILabel LblTitle;
    public UILabel LblTime;

    public void Init(CmsEventInfo info)
    {
        gameObject.SetActive(info != null);
        if(info != null)
        {
            if(LblTitle != null)
            {
                LblTitle.text = GetTitleByEventType(info);
            }

            if(LblTime != null)
            {
                LblTime.text = string.Format("{0} : {1} ~ {2} : {3}", info.m_start_hour.ToString("D2"), info.m_start_min.ToString("D2"), info.m_end_hour.ToString("D2"), info.m_end_min.ToString("D2"));
            }
        }
    }

    string GetTitleByEventType(CmsEventInfo info)
    {
        // EventValue is treated as a fraction and rounded up to a whole percent, so 0.153 becomes
        // 15.3 and then 16. Other event types get an empty title.
        if (info.EventType == eEVENT_TYPE.ADVENTURE_ZENY_EVENT)
            return string.Format(TableHelper.GetText(50169), Mathf.CeilToInt(info.EventValue * 100.0f));
        else if (info.EventType == eEVENT_TYPE.ADVENTURE_EXP_EVENT)
            return string.Format(TableHelper.GetText(50170), Mathf.CeilToInt(info.EventValue * 100.0f));
        else 
            return string.Empty;
    }
}
