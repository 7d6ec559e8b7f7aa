/*
 * Shows exactly the right-side frame that matches the given GuildRightFrameType and hides the
 * other two. A type that matches none of Info, EmblemCur or EmblemLast hides all three.
 */
using UnityEngine;

public class GuildRightFrames : MonoBehaviour
{
	public GuildInfoFrame InfoFrame;
	public GuildEmblemCurFrame EmblemCurFrame;
	public GuildEmblemLastFrame EmblemLastFrame;
	
	public void SetType(GuildRightFrameType type)
	{
		GameUtility.SetActive(InfoFrame, type == GuildRightFrameType.Info);
		GameUtility.SetActive(EmblemCurFrame, type == GuildRightFrameType.EmblemCur);
		GameUtility.SetActive(EmblemLastFrame, type == GuildRightFrameType.EmblemLast);
	}
}
