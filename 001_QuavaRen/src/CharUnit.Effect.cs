using UnityEngine;

/// <summary>
/// CharUnit's particle effects: attached through a ParticleEffectContainer and released with it.
/// </summary>
public partial class CharUnit
{
    protected ParticleEffectContainer ParticleContainer = new ParticleEffectContainer();

    /// <summary>
    /// Plays the effect on the unit: at its position, or under the unit when attach is true.
    /// </summary>
    public ParticleEffectGripper AddParticle(Table_FxInfo fxInfo, bool isAutoRelease, bool attach)
    {
        if (fxInfo == null || string.IsNullOrEmpty(fxInfo.path))
            return null;
        ParticleEffectGripper gripper = ParticleContainer.Attach(fxInfo.path);
        if (gripper != null)
        {
            gripper.IsAutoRelease = isAutoRelease;
            if (attach || fxInfo.attach_Bool)
                gripper.SetParent(transform);
            gripper.SetPosition(GetPosition() + fxInfo.pos, false);
        }
        return gripper;
    }

    /// <summary>
    /// Plays the effect under the given bone.
    /// </summary>
    public ParticleEffectGripper AddParticle(Table_FxInfo fxInfo, bool isAutoRelease, Transform parent)
    {
        ParticleEffectGripper gripper = AddParticle(fxInfo, isAutoRelease, false);
        if (gripper != null && parent != null)
        {
            gripper.SetParent(parent);
            gripper.SetPosition(parent.position + fxInfo.pos, false);
        }
        return gripper;
    }

    public ParticleEffectGripper AddParticle(int fxIndex, bool isAutoRelease)
    {
        return AddParticle(TableManager.Get<Table_FxInfo>(fxIndex), isAutoRelease, false);
    }

    public void RemoveParticle(ParticleEffectGripper gripper)
    {
        if (gripper != null)
            ParticleContainer.Remove(gripper);
    }
}
