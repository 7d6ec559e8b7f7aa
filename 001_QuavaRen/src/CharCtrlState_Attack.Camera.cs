/// <summary>
/// CharCtrlState_Attack's skill camera: the avatar's skill zooms the dungeon camera (GameMain).
/// </summary>
public partial class CharCtrlState_Attack
{
	partial void StartSkillCamera(estateCode code)
	{
		if (MonoSingleton<GameMain>.IsValid())
			MonoSingleton<GameMain>.Instance.SkillCameraStart(CurSkillPack.skill_info, code);
	}
}
