/// <summary>
/// Holds inspector-set references to a reward label, an icon texture and a background sprite.
/// </summary>
public class ChallengeTowerInfo : UnityEngine.MonoBehaviour
{
	public UILabel Lb_Reward;
	public UITexture Tex_RewardIcon;
	public UISprite Spr_RewardBg;
}
