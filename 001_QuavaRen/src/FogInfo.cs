/*
 * Fog values carried by a map; MapManager.SetFog copies them into RenderSettings.
 */
using UnityEngine;

public class FogInfo : MonoBehaviour 
{	
    public Color Color;
    public FogMode FogMode;
    public float StartDistince;
    public float EndDistince;
}
