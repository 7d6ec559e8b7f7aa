/*
 * Fades the screen to black by enabling a dedicated camera and raising the alpha of a plane's
 * colour frame by frame. Update keeps that camera's field of view equal to the main camera's, and
 * ResetBlackOut undoes the fade.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// 화면을 점점 검게 만드는 카메라
/// </summary>
public class BlackOutCamera : MonoBehaviour
{
    public Renderer PlaneRanderer;
    public Camera BlackCamera;

    public void StartFadeOut(float speed)
    {
        StartCoroutine(CorFadeOutCamera(speed));
    }

    void Update()
    {
        if (Camera.main != null && BlackCamera != null)
            BlackCamera.fieldOfView = Camera.main.fieldOfView;
    }

    private IEnumerator CorFadeOutCamera(float speed)
    {
        BlackCamera.enabled = true;
        PlaneRanderer.gameObject.SetActive(true);

        Color color = new Color(0f, 0f, 0f, 0f);
        // Alpha grows by fixedDeltaTime × speed each frame. With a 0.02 step and speed 1, the loop
        // ends after about 50 frames, once alpha passes 1.
        while (color.a <= 1f)
        {
            color.a = color.a + Time.fixedDeltaTime * speed;
            PlaneRanderer.material.SetColor("_Color", color);
            yield return null;
        }
    }

    public void ResetBlackOut()
    {
        if (BlackCamera.enabled)
        {
            PlaneRanderer.gameObject.SetActive(false);
            BlackCamera.enabled = false;
            // The fade is stopped before the colour is cleared, so a running coroutine cannot
            // raise the alpha again on the next frame.
            StopAllCoroutines();
            PlaneRanderer.material.SetColor("_Color", new Color(0f, 0f, 0f, 0f));
        }
    }
}
