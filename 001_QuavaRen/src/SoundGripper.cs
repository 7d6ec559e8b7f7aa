/*
 * Handle that binds one SoundAutoReturnObject and moves, parents and releases it. SetSfx gives the
 * object a back-reference, so when its playback ends the object calls ReleaseAuto instead of
 * releasing itself. ReleaseAuto always returns the sound object, but returns the gripper to
 * SoundManager's GripperPooling only when IsAutoRelease is set. Release returns both.
 */
using UnityEngine;

public class SoundGripper
{
    public bool IsAutoRelease { get; set; }
    public bool IsAlreadyRelease { get; private set;}
    public string SrcName { get; set; }
    public SoundAutoReturnObject TargetObject { get; private set; }

    public void SetSfx(SoundAutoReturnObject obj)
    {
        if (TargetObject != null)
        {
            Debug.LogError(string.Format("not to release particle object yet. : {0}", TargetObject.SrcName));
            // A still-bound object is released before the new one replaces it.
            ReleaseSfx();
        }

        TargetObject = obj;

        // Every bind resets this to true, so any other setting has to be applied after SetSfx.
        IsAutoRelease = true;
        IsAlreadyRelease = false;

        if (TargetObject != null)
        {
            TargetObject.Gripper = this;

            SrcName = TargetObject.SrcName;
        }
        else
        {
            Debug.LogError(string.Format("null particle effect."));
            // With nothing to hold, the gripper returns itself to the pool.
            ReleaseGripper();
        }
    }

    public void SetParent(Transform parent)
    {
        if (TargetObject != null)
        {
            GameUtility.AddChild(TargetObject.transform, parent);
        }
    }

    public void SetParent(GameObject parent)
    {
        if (TargetObject != null)
        {
            GameUtility.AddChild(TargetObject.gameObject, parent);
        }
    }

    public void SetPosition(Vector3 pos, bool local = false)
    {
        if (TargetObject != null)
        {
            if (local)
            {
                TargetObject.transform.localPosition = pos;
            }
            else
            {
                TargetObject.transform.position = pos;
            }
        }
    }

    private void ReleaseSfx()
    {
        if (TargetObject != null)
        {
            TargetObject.Release();

            // Clearing the reference makes a second ReleaseSfx do nothing.
            TargetObject = null;
        }
    }

    private void ReleaseGripper()
    {
        if (IsAlreadyRelease == true)
        {
            Debug.LogError(string.Format("already to release."));
        }

        if (IsAlreadyRelease == false)
        {
            if (MonoSingletonWithCreate<SoundManager>.IsValid() == true)
            {
                MonoSingletonWithCreate<SoundManager>.Instance.GripperPooling.Remove(this);
                // The flag is set only when SoundManager exists; otherwise it stays false and a
                // later call tries again.
                IsAlreadyRelease = true;
            }
        }
    }

    public void ReleaseAuto()
    {
        ReleaseSfx();

        // A gripper that is not auto-released outlives its finished sound until its owner calls
        // Release.
        if (IsAutoRelease)
        {
            ReleaseGripper();
        }
    }

    public void Release()
    {
        ReleaseSfx();
        ReleaseGripper();
    }
}
