/*
 * Registers console commands that pass their text arguments on to game systems: log-type
 * filtering, a sound effect played at the avatar's transform, and tutorial playback.
 */
using DevConsole;
using UnityEngine;

using System;

public class CheatSystem : CheatBase
{
	void Start()
	{
		AddCommand(new Command.OneStringArg(SetGameLogFilter));
		AddCommand(new Command.OneStringArg(PlaySound));
		AddCommand(new Command.OneStringArg(PlayTutorial));
		AddCommand(new Command.OneStringArg(PlayEffect));
	}

	void SetGameLogFilter(string sValue)
	{
		// Expects an enum name followed by a bool, such as a GameLogType name and "true". An
		// unparsable bool or an invalid filter singleton leaves the settings unchanged, and any
		// exception thrown inside the try is swallowed.
		string[] oParams = GetParams( sValue );

		if( oParams == null || oParams.Length < 2 )
		{
			return;
		}
		
		try
		{
			bool bValue = false;
			GameLogType type = GameUtility.ParseEnum<GameLogType>( oParams[0] );

			if( MonoSingletonWithCreateDontDestory<GameLogFilter>.IsValid() && bool.TryParse( oParams[1], out bValue ) )
			{
				MonoSingletonWithCreateDontDestory<GameLogFilter>.Instance.SetType( type, bValue );
			}
		}
		catch (Exception)
		{
		}
	}

	void PlaySound(string sValue)
	{
		string[] oParams = GetParams( sValue );

		if( oParams == null || oParams.Length < 1 )
		{
			return;
		}
		
		int nSoundID = 0;

		if( oParams.Length > 0 )
		{
			// A failed parse leaves nSoundID at 0, which is still passed to PlaySFX.
			int.TryParse( oParams[0], out nSoundID );
		}

		if( MonoSingletonWithCreate<SoundManager>.IsValid() && MonoSingletonWithCreateDontDestory<GameUnitManager>.IsValid() && MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Avatar != null )
		{
			MonoSingletonWithCreate<SoundManager>.Instance.PlaySFX( nSoundID, MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Avatar.transform );
		}
	}

	void PlayTutorial(string sValue)
	{
		string[] oParams = GetParams( sValue );

		if( oParams == null || oParams.Length < 1 )
		{
			return;
		}

		int nTutorialID = 0;

		if( oParams.Length > 0 )
		{
			int.TryParse( oParams[0], out nTutorialID );
		}

		// The console number is one-based: input 1 plays tutorial index 0, and unparsable input
		// becomes 0 - 1 = -1.
		MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.PlayTutorial( nTutorialID - 1);
	}

	void PlayEffect(string sValue)
	{
	}
}
