using UnityEngine;

/// <summary>
/// On the main camera during a dungeon's result: what stands between the camera and the avatar is
/// shown see-through. Headless nothing is drawn, so it only marks the camera as doing so.
/// </summary>
public class CameraTransparentlyEffect : MonoBehaviour
{
}
