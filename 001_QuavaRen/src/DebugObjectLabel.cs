using UnityEngine;

/// <summary>
/// DebugObjectLabel
/// </summary>
public class DebugObjectLabel : DebugObjectLabelTemplate<DebugObjectLabel>
{
    protected override void Awake()
    {
        base.Awake();

        gameObject.SetActive(false);
    }

    /// <summary>
    /// GameObject에 라벨을 표시
    /// </summary>
    /// <param name="obj">오브젝트</param>
    /// <param name="idx">라벨 순번</param>
    /// <param name="text">라벨 내용</param>
    public static void Print(GameObject obj, int idx, string text, int x = 0, int y = 0)
    {
#if UNITY_EDITOR
        var instance = DebugObjectLabel.Instance;
        if(instance != null) instance.SetLabelText(obj, idx, text, new Vector2(x, y));
#endif
    }
}
