/// <summary>
/// Base status widget that sets an HP gauge sprite's fill and picks the ally or non-ally gauge
/// sprite, doing nothing when no sprite is assigned.
/// </summary>
public class CharStatusInfo : UnityEngine.MonoBehaviour
{
	public UISprite HpSlider;

	public void SetHPGauge(float value)
	{
		if (HpSlider != null)
		{
			HpSlider.fillAmount = value;
		}
	}

    public void SetHpGaugeSprite(bool isAlly=true)
    {
        if (HpSlider != null)
        {
            HpSlider.spriteName = isAlly ? "ingame_damage_001" : "ingame_damage_002";
        }
    }
}
