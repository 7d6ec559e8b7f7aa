using UnityEngine;

public class DebugColliderLabel : DebugObjectLabelTemplate<DebugColliderLabel>
{
    protected override void Awake()
    {
        base.Awake();

        gameObject.SetActive(true);
    }

    public static void Print(GameObject obj, int idx, string text, int x = 0, int y = 0)
    {
#if UNITY_EDITOR
        var Instance = DebugColliderLabel.Instance;
        if (Instance != null) Instance.SetLabelText(obj, idx, text, new Vector2(x, y));
#endif
    }
}
