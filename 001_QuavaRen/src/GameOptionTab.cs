using UnityEngine;

/// <summary>
/// 게임 타이틀 라벨 정도.
/// </summary>
public class GameOptionTab : MonoBehaviour
{
    /// <summary>
    /// SetEnable keeps exactly one of these two objects active.
    /// </summary>
    public GameObject ActiveObject;     // 밝은 이미지 (항상 상단)
    public GameObject InactiveObject;   // 어두운 이미지 (원위치)
    public UILabel ActiveText;          // 밝은 이미지 라벨
    public UILabel InactiveText;        // 어두운 이미지 라벨

    // 전체 텍스트 변경.
    public void SetString(int text)
    {
        // Both labels get the same text, so switching state never changes the wording.
        if (ActiveText != null)
            ActiveText.text = TableHelper.GetText(text);
        if (InactiveText != null)
            InactiveText.text = TableHelper.GetText(text);
    }

    public void SetEnable(bool enable)
    {
        if (ActiveObject != null)
            ActiveObject.SetActive(enable);
        if (InactiveObject != null)
            InactiveObject.SetActive(!enable);
    }
}
