/*
 * Plays the sound from an animation clip event's int parameter on the owner. When the event's bool
 * flag is set, the returned gripper is stored and its sound is removed on exit. Otherwise AddSound
 * gets true as its second argument and nothing is kept.
 */
using UnityEngine;

public class OnSfxEvent : CharEvent
{
	Table_SOUND_INFO		CurSfx			= null;	//해당 사운드 정보.
	SoundGripper 			SfxGripper 		= null;	//생성된 Sound Gripper.

	public			OnSfxEvent()
	{
	}

	public override void	SetParams(params object[] stateParams)
	{
		base.SetParams( stateParams );

		// Clear runs before SetSfx so that a gripper from earlier parameters cannot survive into
		// this run.
		Clear();
		SetSfx();
	}

	public override void	OnExit()
	{
		base.OnExit();
		RemoveSfx();
		Clear();
	}

	// 초기화 하지 않으면 이전 상태에서 받은 값이, 다음 상태에서 넘어오지 않았는데도 셋팅되는 현상이 발생.
	private void	Clear()
	{
		CurSfx			= null;
		SfxGripper		= null;
	}

	private void	SetSfx()
	{
		AniClipEventData	data = GetParam<AniClipEventData>( 0 );
		if (null != data)
		{
			if (data.param_string == "HaveSlowSound" &&
				MonoSingletonWithCreate<DungeonManager>.IsValid() &&
				DungeonManager.IsDungeon(DungeonType.Scenario) &&
				DungeonManager.IsDungeon(DungeonType.ChallengeTower))
			{
				return;
			}

			bool	isOnSFX	= data.param_bool;
			
			// The second argument is the inverse of the flag, so a sound the event holds is
			// requested with false.
			SoundGripper	gripper = Owner.AddSound(data.param_int, !isOnSFX);
			if (gripper != null)
			{
				if (isOnSFX)
				{
					SfxGripper = gripper;
				}
			}
		}
	}

	private void	RemoveSfx()
	{
		if (SfxGripper != null)
		{
            Owner.RemoveSound(SfxGripper);
			SfxGripper = null;
		}
	}
}
