/// <summary>
/// Layer numbers the code names. The NGUI panels draw on 15 (PanelNGUI1), 16 (PanelNGUI2) and
/// 21 (PanelNGUI3); the avatar in the challenge tower stays on the player layer.
/// </summary>
public static class Layers
{
	public enum Enum
	{
		TOUCH_PANEL1 = 15,
		TOUCH_PANEL2 = 16,
		TOUCH_PANEL3 = 21,
	}

	public const int ChallengeTower = GameConf.layer_Player;
}
