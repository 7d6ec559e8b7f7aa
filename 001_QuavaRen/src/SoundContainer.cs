/*
 * Keeps track of sound effects started through SoundManager.PlaySFX so their owner can stop them
 * later. Attach plays a sound and stores it with its table entry only when auto-removal is off.
 * Remove and RemoveAll release stored grippers and drop them from the list. Auto-removed sounds
 * are never stored, so this container cannot stop them.
 */
using System.Collections.Generic;
using UnityEngine;

public class SoundContainer
{
    #region Variables
    List<KeyValuePair<Table_SOUND_INFO, SoundGripper>> Sfxs = new List<KeyValuePair<Table_SOUND_INFO, SoundGripper>>();
    #endregion

    public SoundGripper Attach(int index, Transform trans, bool isAutoRemove)
    {
        // The index is looked up through TableManager before delegating to the overload below.
        return Attach(TableManager.Get<Table_SOUND_INFO>(index), trans, isAutoRemove);
    }

    public SoundGripper Attach(Table_SOUND_INFO sfx, Transform trans, bool isAutoRemove)
    {
        SoundGripper gripper = SoundManager.PlaySFX(sfx, trans);
        if (gripper != null)
        {
            gripper.IsAutoRelease = isAutoRemove;

            // Auto-removed sounds release themselves when their clip ends, so only kept sounds
            // need a list entry.
            if (isAutoRemove == false)
            {
                Sfxs.Add(new KeyValuePair<Table_SOUND_INFO, SoundGripper>(sfx, gripper));
            }
        }
        return gripper;
    }

    public void Remove(SoundGripper gripper)
    {
        if (gripper != null)
        {
            // Only the first match found from the end is released before returning.
            for (int i = Sfxs.Count-1; i>= 0; --i)
            {
                var value = Sfxs[i];
                if (gripper == value.Value)
                {
                    gripper.Release();

                    Sfxs.RemoveAt(i);

                    return;
                }
            }
        }

        // Reached for a null gripper and for one not in the list, such as an auto-removed or
        // already removed sound.
        Debug.LogError(string.Format("invalid sfx : {0}", gripper == null ? "null" : gripper.SrcName));
    }

    public void RemoveAll()
    {
        foreach (var sfx in Sfxs)
        {
            sfx.Value.Release();
        }
        Sfxs.Clear();
    }
}
