/// <summary>
/// The mail whose item is being received: set by MailWindowItem, removed from the list and cleared
/// when the reply (Battle_GetMailItem) arrives.
/// </summary>
public partial class UIManager
{
	public QuavaRen.CMailInfo mailInfo;
}
