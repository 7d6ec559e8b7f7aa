/*
 * Base for job popup frames: Init calls SetInfo and then SetSkill, only when raceData is not null.
 * Subclasses override either step.
 */
using UnityEngine;

public class JobPopupFrameBase : MonoBehaviour
{
	[SerializeField]
	public UITexture TexIcon;
	[SerializeField]
	public GameObject [] GoIconOffsets;

    public virtual void Init(Table_PC_RACE raceData, bool isLeft)
	{
		if (raceData != null)
		{
			SetInfo(raceData, isLeft);
			SetSkill(raceData, isLeft);
		}
	}

	protected virtual void SetInfo(Table_PC_RACE raceData, bool isLeft)
	{
	}

	protected virtual void SetSkill(Table_PC_RACE raceData, bool isLeft)
	{

	}
}
