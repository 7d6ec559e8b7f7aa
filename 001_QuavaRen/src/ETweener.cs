/// <summary>
/// DOTween ids of the UI's own tweens (SetId / IsTweening / Kill).
/// </summary>
public enum ETweener
{
	None = 0,
	PvPReflashButtonTweens = 1000,
}
