/*
 * Provides a singleton that draws text labels over GameObjects. SetLabelText keeps a list of
 * labels per object, keyed by an index, and adds or overwrites one. OnGUI draws every label at its
 * object's screen position over a 1x1 background texture. SnapLabel clamps each label so it stays
 * on screen. Start sets the font and background colour.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// DebugObjectLabelTemplate
/// </summary>
public class DebugObjectLabelTemplate<T> : MonoSingletonWithCreateDontDestory<T> where T : MonoSingletonWithCreateDontDestory<T>
{
    protected class Label
    {
        public string text = null;
        public Vector2 offset = Vector2.zero;
        public int idx = 0;
    }

    protected class LabelInfo
    {
        public List<Label> labels = new List<Label>();
    }

    protected GUIStyle LabelStyle = new GUIStyle();
    /// <summary>
    /// A single pixel, stretched by GUI.DrawTexture to fill each label's rectangle.
    /// </summary>
    protected Texture2D BackGroundTex = new Texture2D(1, 1);
    /// <summary>
    /// An entry stays until its object is destroyed; single labels are never removed.
    /// </summary>
    protected Dictionary<GameObject, LabelInfo> ObjLabels = new Dictionary<GameObject, LabelInfo>();

    protected void Start()
    {
        SetLabelStyle(11);
        // Dark grey at alpha 150 of 255, so the scene shows through.
        SetBackGround(20, 20, 20, 150);
    }

    /// <summary>
    /// 라벨 스타일 설정
    /// </summary>
    /// <param name="font">폰트 크기</param>
    protected void SetLabelStyle(int font)
    {
        if (LabelStyle != null)
        {
            LabelStyle.normal.textColor = Color.white;
            LabelStyle.alignment = TextAnchor.MiddleCenter;
            LabelStyle.fontSize = font;
        }
    }

    /// <summary>
    /// 배경 텍스처 설정
    /// </summary>
    /// <param name="r">Red</param>
    /// <param name="g">Green</param>
    /// <param name="b">Blue</param>
    /// <param name="a">Alpha</param>
    protected void SetBackGround(byte r, byte g, byte b, byte a)
    {
        if (BackGroundTex != null)
        {
            BackGroundTex.SetPixel(0, 0, new Color32(r, g, b, a));
            BackGroundTex.Apply();
        }
    }

    /// <summary>
    /// 라벨 표시
    /// </summary>
    protected void SetLabelText(GameObject obj, int idx, string text, Vector2 offset)
    {
        if (obj != null)
        {
            LabelInfo labelInfo = null;
            if (!ObjLabels.TryGetValue(obj, out labelInfo))
            {
                labelInfo = new LabelInfo();
                ObjLabels.Add(obj, labelInfo);
            }

            if (labelInfo != null)
            {
                Label label = null;
                // The same idx overwrites that label's text and offset, while a new idx appends,
                // so an object can carry several labels.
                foreach (Label obj_label in labelInfo.labels)
                {
                    if (obj_label.idx == idx)
                    {
                        label = obj_label;
                        break;
                    }
                }

                if (label == null)
                {
                    label = new Label();
                    labelInfo.labels.Add(label);
                }

                if (label != null)
                {
                    label.idx = idx;
                    label.text = text;
                    label.offset = offset;
                }
            }
        }
    }

    protected void OnGUI()
    {
        Camera cam = Camera.main;
        if (cam == null) return;

        // Keys are copied first because removing from the dictionary while enumerating it would
        // throw.
        var keyList = new List<GameObject>(ObjLabels.Keys);
        foreach (var key in keyList)
        {
            // Unity's == treats destroyed objects as null, so labels of destroyed objects are
            // dropped here.
            if (key == null)
            {
                ObjLabels.Remove(key);
                continue;
            }

            // Inactive objects keep their labels but are not drawn.
            if (!key.active) continue;

            LabelInfo info = ObjLabels[key];

            foreach (var label in info.labels)
            {
                var content = new GUIContent(label.text);
                Vector2 pos = cam.WorldToScreenPoint(key.transform.position);
                Vector2 size = LabelStyle.CalcSize(content);
                // The offset is added before the flip, so a positive y moves the label up.
                pos += label.offset;
                // Screen space counts y from the bottom and GUI counts it from the top: with a
                // height of 1080, y 100 becomes 980.
                pos = new Vector2(pos.x, Screen.height - pos.y);

                Vector2 halfSize = new Vector2(size.x / 2f, size.y / 2f);
                // pos is the label's centre, and the rect is built around it.
                pos = SnapLabel(pos, halfSize);
                Rect position = new Rect(pos.x - halfSize.x, pos.y - halfSize.y, size.x, size.y);

                if (null != BackGroundTex)
                {
                    GUI.DrawTexture(position, BackGroundTex);
                }

                GUI.Label(position, label.text, LabelStyle);
            }
        }
    }

    /// <summary>
    /// 라벨 위치 재조정
    /// </summary>
    protected Vector3 SnapLabel(Vector3 guipos, Vector3 halfsize)
    {
        // Clamps the centre so the whole label stays on screen: with width 1920, half-width 40 and
        // x 1900, x becomes 1880.
        if (guipos.x < halfsize.x) guipos.x = halfsize.x;
        if (guipos.x > Screen.width - halfsize.x) guipos.x = Screen.width - halfsize.x;
        if (guipos.y < halfsize.y) guipos.y = halfsize.y;
        if (guipos.y >= Screen.height - halfsize.y) guipos.y = Screen.height - halfsize.y;

        return guipos;
    }
}
