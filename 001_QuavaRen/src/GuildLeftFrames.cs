/*
 * Holds inspector references to a guild screen's button frame and list frame.
 */
using UnityEngine;

public class GuildLeftFrames : MonoBehaviour
{
    public GuildBtnFrame    BtnFrame;
    public GuildListFrame   ListFrame;
}
