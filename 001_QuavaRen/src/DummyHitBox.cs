/*
 * Drives the effect timeline of a trap-style hit area. Init places the object from a skill offset,
 * converts the table's times from hundredths to seconds and starts StartHitColliderCheck on
 * GameStateManager. That coroutine waits the start delay, plays a start effect and counts down the
 * explode delay. It then either plays an explode effect at once or plays a life effect for the
 * trap's lifetime before exploding. Each spawned effect gets its own StartEffectCheck coroutine
 * that destroys it once no particle system is playing, and three seconds after the sequence ends
 * the object removes itself.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;


public class DummyHitBox : MonoBehaviour
{
    private GameObject SkillDirObj;
    private Table_SKILL_HIT_DATA HitInfoSet;
    private List<GameObject> ChildEffectList = new List<GameObject>();
    private ParticleEffectContainer ParticleContainer = new ParticleEffectContainer();
    Vector3 CastingPos;
    Vector3 FowardDir;

    float StartDelay;
    float Duration;
    float TrapExplodeDelay;

   

    /// <summary>
    /// SkillDirObj is reused across calls and created as a child on the first one; when the offset
    /// is non-zero, the root moves to the world point that child marks.
    /// </summary>
    public void Init(Table_SKILL_HIT_DATA hitInfo_Set, Vector3 skillOffset,float startDelay)
    {
        if (SkillDirObj == null)
        {
            SkillDirObj = new GameObject("SkillDirObj");
            SkillDirObj.transform.parent = this.gameObject.transform;
        }
        SkillDirObj.transform.localPosition = skillOffset;
        if (SkillDirObj.transform.localPosition != Vector3.zero)
            gameObject.transform.position = SkillDirObj.transform.position;

        StartDelay = startDelay;
        HitInfoSet = hitInfo_Set;
        // Table times are in hundredths of a second, so a trap_Life_Time of 250 gives a 2.5 second
        // lifetime.
        Duration = hitInfo_Set.trap_Life_Time * 0.01f;
        TrapExplodeDelay = hitInfo_Set.trap_Delay_Explode_Time * 0.01f;

        CastingPos = Vector3.zero;
        FowardDir = Vector3.forward;

        // The coroutine runs on GameStateManager rather than on this component, which is why it
        // later tests this != null before touching the object.
        GameStateManager.Instance.StartCoroutine(StartHitColliderCheck());
    }
    
    IEnumerator StartHitColliderCheck()
    {
        if (StartDelay > 0)
        {
            yield return new WaitForSeconds(StartDelay);
        }

        GameObject trapStartEffect = null;
        // Unity's overloaded null test becomes true once the object has been destroyed during the
        // wait.
        if (this != null && gameObject != null)
        {
            if (HitInfoSet.trap_Start_Effect != null && HitInfoSet.trap_Start_Effect != string.Empty)
            {
                trapStartEffect = CreateEffect(HitInfoSet.trap_Start_Effect);
                // Effects are placed at the child named CylinderMesh; the start and life effects
                // are lifted one unit above it.
                trapStartEffect.transform.position = (Vector3)gameObject.transform.FindChild("CylinderMesh").transform.position + Vector3.up;
                trapStartEffect.GetComponentInChildren<ParticleSystem>().Play();

                if (GameStateManager.IsValid())
                {
                    GameStateManager.Instance.StartCoroutine(StartEffectCheck(trapStartEffect));
                }
            }
        }

        // Counts the explode delay down per frame with scaled frame time; a delay of zero or less
        // skips the loop.
        while (TrapExplodeDelay > 0)
        {
            TrapExplodeDelay -= Time.deltaTime;
            yield return null;
        }
        yield return null;
        GameObject trapEffect = null;
        // A damage check time of zero or less means an instant trap: only the explode effect
        // plays, followed by a quarter second pause.
        if (HitInfoSet.trap_Damage_Check_Time <= 0)
        {
            if (this != null && gameObject != null)
            {
                if (HitInfoSet.trap_Explode_Effect != null && HitInfoSet.trap_Explode_Effect != string.Empty)
                {
                    GameObject trapEndEffect = CreateEffect(HitInfoSet.trap_Explode_Effect);
                    trapEndEffect.transform.position =(Vector3) gameObject.transform.FindChild("CylinderMesh").transform.position;
                    trapEndEffect.GetComponentInChildren<ParticleSystem>().Play();

                    if (GameStateManager.IsValid())
                    {
                        GameStateManager.Instance.StartCoroutine(StartEffectCheck(trapEndEffect));
                    }
                }
            }
            yield return new WaitForSeconds(0.25f);
        }
        else
        {
            if (this != null && gameObject != null)
            {
                if (HitInfoSet.trap_Life_Effect != null && HitInfoSet.trap_Life_Effect != string.Empty)
                {
                    trapEffect = CreateEffect(HitInfoSet.trap_Life_Effect);
                    trapEffect.transform.position = (Vector3)gameObject.transform.FindChild("CylinderMesh").transform.position+Vector3.up;
                    trapEffect.GetComponentInChildren<ParticleSystem>().Play();

                    if (GameStateManager.IsValid())
                    {
                        GameStateManager.Instance.StartCoroutine(StartEffectCheck(trapEffect));
                    }
                }
            }

            // currnetTime starts at zero, so it drops below zero on the first frame and is reset
            // to the check interval, then reloads each time it runs out; an interval of 50 reloads
            // it every 0.5 seconds.
            float currnetTime = 0.0f;
            while (Duration > 0)
            {
                Duration -= Time.deltaTime;
                currnetTime -= Time.deltaTime;
                if (currnetTime < 0)
                {
                    currnetTime = HitInfoSet.trap_Damage_Check_Time * 0.01f;
                }
                yield return null;
            }


            if (this != null && gameObject != null)
            {
                if (HitInfoSet.trap_Explode_Effect != null && HitInfoSet.trap_Explode_Effect != string.Empty)
                {
                    GameObject trapEndEffect = CreateEffect(HitInfoSet.trap_Explode_Effect);
                    trapEndEffect.transform.position = (Vector3)gameObject.transform.FindChild("CylinderMesh").transform.position;
                    trapEndEffect.GetComponentInChildren<ParticleSystem>().Play();

                    if (GameStateManager.IsValid())
                    {
                        GameStateManager.Instance.StartCoroutine(StartEffectCheck(trapEndEffect));
                    }
                }
            }
        }

        // This final three second wait runs after either branch, before the object and its tracked
        // effects are removed.
        yield return new WaitForSeconds(3.0f);
        Destroy();
    }

    /// <summary>
    /// Releases effects registered through CreateEffect with isChildEffect set, skipping any
    /// already gone, then destroys this object immediately.
    /// </summary>
    void Destroy()
    {
        
        for (int i = 0; i < ChildEffectList.Count; i++)
        {
            GameObject effect = ChildEffectList[i];
            if (effect != null)
            {
                ResManager.Destroy(effect);
            }
        }
        DestroyImmediate(this.gameObject);
    }

    /// <summary>
    /// Polls once per frame until none of the effect's particle systems is playing; isEffectEnd is
    /// set when one is still playing, and that keeps the loop going.
    /// </summary>
    IEnumerator StartEffectCheck(GameObject effect)
    {
        ParticleSystem[] particles = effect.GetComponentsInChildren<ParticleSystem>();
        if (particles == null)
        {
            yield break;
        }
        if (particles.Length == 0)
        {
            yield break;
        }
        while (true)
        {
            bool isEffectEnd = false;

            if (particles == null)
            {
                yield break;
            }

            for (int i = 0; i < particles.Length; i++)
            {
                ParticleSystem paricle = particles[i];

                if (paricle == null)
                    continue;

                if (paricle.isPlaying)
                {
                    isEffectEnd = true;
                    break;
                }
            }

            if (isEffectEnd == false)//모든 이펙트가 재생중이 아니라면..
            {
                break;
            }
            else
            {
                yield return null;
            }
        }

        if (effect != null)
        {
            // This resolves to UnityEngine.Object.Destroy, since this class's own Destroy takes no
            // arguments.
            Destroy(effect);
        }
    }

    /// <summary>
    /// Loads the effect from the Effect resource group and instantiates it; effects flagged as
    /// child effects are also cleaned up by Destroy.
    /// </summary>
    GameObject CreateEffect(string name, bool isChildEffect = false)
    {
        GameObject effect = ResManager.LoadAndInstantiate("Effect", name);
        if (isChildEffect)
        {
            ChildEffectList.Add(effect);
        }
        return effect;
    }




}
