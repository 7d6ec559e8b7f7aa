using System.Diagnostics;
using System.Threading;
using UnityEngine;
using Xunit;

public class TableTests
{
	// The title's table step (TitleMain.PatchProcessing, then InitResources): TableManager.Init in
	// text mode reads the first group's Table/<Type>.json files through ResManager and the
	// ResPath table, parses them on worker tasks and reports back on the main thread, so frames
	// run until LoadingRatio reads 1. The config row, the UI texts and the APK texts are then
	// the shipped ones.
	[Fact]
	public void FirstGroupLoadsFromShippedFilesAndServesTheirRows()
	{
		EngineLoop.ResetWorld();

		TableManager tables = TableManager.Instance;
		tables.Init(true);

		Stopwatch clock = Stopwatch.StartNew();
		while (tables.LoadingRatio < 1f)
		{
			Assert.True(clock.ElapsedMilliseconds < 10000, "the first table group did not finish loading");
			EngineLoop.RunFrame();
			Thread.Sleep(5);
		}
		Assert.Equal(1f, tables.LoadingRatio);
		Assert.True(TableManager.GetDataCount<Table_UI_STRING>() > 0);

		Table_DATA_CONFIG config = TableManager.Get<Table_DATA_CONFIG>(100);
		Assert.NotNull(config);
		Assert.Equal("GLOBAL_CONFIG", config.code_Name);
		Assert.Equal(1, config.town_Bg_Sound.index);
		Assert.Same(config, TableHelper.GetConfigData());

		Assert.Equal("Quit the game?", TableHelper.GetText(99907));
		Table_SERVER_NAME server = TableManager.Get<Table_SERVER_NAME>(1);
		Assert.Equal("Server 1", TableHelper.GetText(server.server_Name.index));
		// a UI text the table lacks falls back to the APK string table (APKTable/Table_APK_STRING)
		Assert.Equal("Restart", TableHelper.GetText((int)APK_STRING_INDEX.RESTART));
		Assert.Equal("Notice", TableManager.Get<Table_APK_STRING>((int)APK_STRING_INDEX.VERSION_TITLE).text);

		// the shipped ResPath table maps the other categories, e.g. UI views under Prefabs/UI
		Assert.Equal("Prefabs/UI/Common/Invite/InviteNotiPopup", ResManager.Instance.GetPath("UI", "Common/Invite/InviteNotiPopup"));

		Assert.Empty(EngineLoop.Exceptions);
	}
}
