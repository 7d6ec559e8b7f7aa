/*
 * Holds a copy of the scene render settings on a component: fog, ambient light, main camera
 * background and skybox. SetOutSettings pushes the stored values into RenderSettings and
 * Camera.main, and SetInSettings reads the current ones back into the fields.
 * MapManager.SetRenderSettings calls SetOutSettings after applying FogInfo, so these fog values
 * take precedence.
 */
using UnityEngine;

public class RenderSettingsInfo : MonoBehaviour 
{
    public Material SkyBox;

    public bool FogEnable = true;
    public FogMode FogMode = FogMode.Linear;
    public UnityEngine.Color FogColor = new UnityEngine.Color(154.0f / 255.0f, 195.0f / 255.0f, 214.0f / 255.0f);
    public float FogStart = 17.0f;
    public float FogEnd = 30.0f;
    public float FogDensity = 1.0f;

    public UnityEngine.Color CameraBgColor = new UnityEngine.Color(162.0f / 255.0f, 197.0f / 255.0f, 218.0f / 255.0f);

    public UnityEngine.Color AmbientColor = UnityEngine.Color.white;

    public void SetOutSettings()
    {
        RenderSettings.fog = FogEnable;
        RenderSettings.fogMode = FogMode;
        RenderSettings.fogColor = FogColor;
        RenderSettings.fogStartDistance = FogStart;
        RenderSettings.fogEndDistance = FogEnd;
        RenderSettings.fogDensity = FogDensity;

        RenderSettings.ambientLight = AmbientColor;

		// Camera.main is null when no camera is tagged MainCamera; the background color is then
		// left untouched.
		if(Camera.main != null)
        	Camera.main.backgroundColor = CameraBgColor;

        // A null SkyBox keeps the scene's current skybox instead of clearing it.
        if (SkyBox != null)
        {
            RenderSettings.skybox = SkyBox;
        }
    }

    public void SetInSettings()
    {
        FogEnable = RenderSettings.fog;
        FogColor = RenderSettings.fogColor;
        FogMode = RenderSettings.fogMode;
        FogStart = RenderSettings.fogStartDistance;
        FogEnd = RenderSettings.fogEndDistance;
        FogDensity = RenderSettings.fogDensity;

        AmbientColor = RenderSettings.ambientLight;

		if(Camera.main != null)
        	CameraBgColor = Camera.main.backgroundColor;

        // With no scene skybox, the stored SkyBox keeps its previous value.
        if (RenderSettings.skybox != null)
        {
            SkyBox = RenderSettings.skybox;
        }
    }
}
