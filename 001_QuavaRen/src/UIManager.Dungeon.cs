using System.Collections;
using UnityEngine;

/// <summary>
/// The dungeon's direction (cut-in) modes on the UI: boss entrance and boss death hide the HUD
/// panel while they play.
/// </summary>
public partial class UIManager
{
	/// <summary>
	/// The dungeon's camera manager, shared with GameMain.CameraMng.
	/// </summary>
	public CameraManager m_cameraMng;

	private Coroutine BossSpawnCoroutine = null;

	/// <summary>
	/// Direction mode hides the HUD (PanelNGUI1); false shows it again.
	/// </summary>
	public void DungeonDirectionMode(bool isDirection)
	{
		if (PanelNGUI1 != null)
			PanelNGUI1.SetActive(!isDirection);
	}

	/// <summary>
	/// The boss entrance: m_isBossSpawnStart holds for the table's camera time (hundredths of a
	/// second) while the HUD is hidden.
	/// </summary>
	public void bossSpawnCameraStart(Table_MAP_SPAWN_GROUP spawnInfo, MonsterUnit unit)
	{
		if (BossSpawnCoroutine != null)
			StopCoroutine(BossSpawnCoroutine);
		float time = (spawnInfo != null) ? spawnInfo.spawn_Boss_Camera_Time * 0.01f : 0f;
		BossSpawnCoroutine = StartCoroutine(CorBossSpawnCamera(time));
	}

	IEnumerator CorBossSpawnCamera(float time)
	{
		m_isBossSpawnStart = true;
		DungeonDirectionMode(true);
		yield return new WaitForSeconds(time);
		DungeonDirectionMode(false);
		m_isBossSpawnStart = false;
		BossSpawnCoroutine = null;
	}

	/// <summary>
	/// The boss died: a short direction with the HUD hidden.
	/// </summary>
	public void bossDeathCameraStart()
	{
		StartCoroutine(CorBossDeathCamera());
	}

	IEnumerator CorBossDeathCamera()
	{
		DungeonDirectionMode(true);
		yield return new WaitForSeconds(1f);
		DungeonDirectionMode(false);
	}
}
