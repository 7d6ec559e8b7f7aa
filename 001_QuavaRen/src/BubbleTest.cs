/*
 * Debug driver built on NameTagTest that runs the base update each frame and then turns key
 * releases into chat and speech-bubble requests. End sends a chat message to the ChatManager
 * singleton. Insert and Delete build a one-entry animation table holding a normal or a shout
 * bubble and give it to SpeechBubbleManager for Player. All content comes from the inspector
 * fields below.
 */
using UnityEngine;
using System.Collections.Generic;

public class BubbleTest : NameTagTest
{
    public string Contents = "tests";
    public int ContentsIndex = 100;
    /// <summary>
    /// Copied into bubble_Rate of each generated bubble entry.
    /// </summary>
    public int ContentsRate = 10000;
    public Vector3 BubbleOffset = Vector3.zero;
    public QuavaRen.ChatType BubbleType = QuavaRen.ChatType.Normal;

    /// <summary>
    /// The base update runs first, so NameTagTest behaviour keeps working alongside these keys.
    /// </summary>
    protected override void Update()
    {
        base.Update();

        if( Input.GetKeyUp( KeyCode.End ) == true )
        {
            ChatManager.ChatMsgInfo chatMsg = CreateChatMsg();

            MonoSingletonWithCreateDontDestory<ChatManager>.Instance.AddChatMsg( chatMsg );
        }

        if( Input.GetKeyUp( KeyCode.Insert ) == true )
        {
            MonoSingletonWithCreate<SpeechBubbleManager>.Instance.CreateSpeechBubble( CreteSpeechBubbleMsg(eBUBBLE_TYPE.NORMAL), Player );
        }

        if (Input.GetKeyUp(KeyCode.Delete) == true)
        {
            MonoSingletonWithCreate<SpeechBubbleManager>.Instance.CreateSpeechBubble(CreteSpeechBubbleMsg(eBUBBLE_TYPE.SHOUT), Player);
        }
    }

    private ChatManager.ChatMsgInfo CreateChatMsg()
    {
        // HeroIndex is used as both sender and receiver id, with fixed names and Contents as the
        // text.
        return new ChatManager.ChatMsgInfo(QuavaRen.ChatType.Normal, HeroIndex, "Player", HeroIndex, "ToPlayer", Contents);
    }

    private Table_ANI_DATA CreteSpeechBubbleMsg( eBUBBLE_TYPE type )
    {
        // Each call builds a new Table_ANI_DATA with exactly one bubble. That bubble's text is set
        // by the table code ContentsIndex, not by the Contents string.
        Table_ANI_DATA	table_Anim_Data = new Table_ANI_DATA();
        table_Anim_Data.bubble = new List<Table_BUBBLE_LIST>();
        Table_BUBBLE_LIST bubble = new Table_BUBBLE_LIST();
        bubble.bubble_Type = type;
        bubble.bubble_Rate = ContentsRate;
        bubble.bubble_Text = new Table_Code();
        bubble.bubble_Text.index = ContentsIndex;
        bubble.off_Set = BubbleOffset;
        table_Anim_Data.bubble.Add(bubble);


        return table_Anim_Data;
    }
}
