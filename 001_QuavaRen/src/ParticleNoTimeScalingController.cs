/*
 * Advances the attached particle system by real time each frame, so it keeps playing when
 * Time.timeScale is slowed or zero.
 */
using UnityEngine;

[RequireComponent(typeof(ParticleSystem))]
public class ParticleNoTimeScalingController : MonoBehaviour
{
    private float LastTime = 0.0f;
    private ParticleSystem PS = null;

    private void Awake()
    {
        PS = GetComponent<ParticleSystem>();
    }

    private void Update()
    {
        // Child systems are not simulated by this call and restart is off, so each frame continues
        // from the current state.
        PS.Simulate(Time.unscaledDeltaTime, false, false);        
    }
}
