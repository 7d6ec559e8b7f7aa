/// <summary>
/// CharUnit's sounds, played on the unit through a SoundContainer.
/// </summary>
public partial class CharUnit
{
    protected SoundContainer SfxContainer = new SoundContainer();

    #region Sound
    public SoundGripper AddSound(int soundIndex, bool isAutoRelease)
    {
        return SfxContainer.Attach(soundIndex, transform, isAutoRelease);
    }

    public void RemoveSound(SoundGripper gripper)
    {
        SfxContainer.Remove(gripper);
    }
    #endregion
}
