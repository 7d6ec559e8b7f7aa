/// <summary>
/// Table_APK_STRING rows of the title's market-config popups (blacklist, newer apk, maintenance).
/// The shipped Resources/APKTable/Table_APK_STRING.json holds a row for each.
/// </summary>
public enum APK_STRING_INDEX
{
	VERSION_TITLE = 10,
	VERSION = 110,
	RESTART = 170,
	VERSION_FOOTER = 180,
	BLACKLIST_USER = 190,
}
