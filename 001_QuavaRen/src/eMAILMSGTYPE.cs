/// <summary>
/// Mail message kinds, written as a number in the first '|' field of a mail's m_text.
/// </summary>
public enum eMAILMSGTYPE
{
	FRIEND_ASK_COMPLETE = 1,
}
