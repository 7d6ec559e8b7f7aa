/*
 * Test scene driver for the guild UI. Awake initializes data and enters the town UI, and the Home,
 * C and E keys send guild UI events.
 */
using QuavaRen;
using UnityEngine;

public class GuildTest : MonoBehaviour
{
	private void Awake()
	{
		Singleton<VData>.Instance.Init();
		MonoSingletonWithCreateDontDestory<UIStateManager>.Instance.SetNextState(typeof(TownUI_Running));
	}

	private void Update()
	{
		if (Input.GetKeyUp(KeyCode.Home))
		{
			// Home installs a blank guild info with ID 0 before opening the popup. E later writes
			// a name into whatever guild info is present, such as this one.
			MonoSingletonWithCreate<GuildStateManager>.Instance.GuildInfo = new CGuildInfo();
			MonoSingletonWithCreate<GuildStateManager>.Instance.GuildInfo.m_guildID = 0L;
			UIStateManager.SendEventMessage("OpenGuildPopup");
		}
		else if (Input.GetKeyUp(KeyCode.C))
		{
			UIStateManager.SendEventMessage("ClickCreateGuild");
		}
		else if (Input.GetKeyUp(KeyCode.E))
		{
			MonoSingletonWithCreate<GuildStateManager>.Instance.GuildInfo.m_guildName = "Guild";
			UIStateManager.SendEventMessage("RES_GuildMake");
		}
	}
}
