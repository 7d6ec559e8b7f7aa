using UnityEngine;

// 라이트맵 설정만 하는 클래스
public class LightmapParam : MonoBehaviour
{
	public static int lightmapLenth;

    /// <summary>
    /// Slot in the lightmap array that MapManager.LoadMap gives this renderer before it removes the
    /// component.
    /// </summary>
    public int lightmapIndex;

    public Vector4 lightmapScaleOffset;
}
