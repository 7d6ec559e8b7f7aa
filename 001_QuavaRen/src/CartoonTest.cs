/*
 * Builds two magician player models to compare the standard part assets with the CartoonTest
 * variants. After VData loads, each method creates a GameObject with a PlayerUnit and sets its
 * skin. It then removes the shadow and attaches face, hair, chest, leg, hand and foot parts, the
 * same wand, and the same animator controller. Only the second player is moved, to x = -1, so the
 * first stays at its creation position. Update checks for Home but does nothing.
 */
using UnityEngine;

public class CartoonTest : MonoBehaviour {

    void Awake()
    {
        // Data is loaded before the skins load their parts.
        Singleton<VData>.Instance.Init();
        
        CreatePlayer01();
        CreatePlayer02();
    }
    
    void Update()
    {
        if(Input.GetKeyUp(KeyCode.Home))
        {
        }
    }

    void CreatePlayer01()
    {
        GameObject newObject = new GameObject("Player01");
        if(newObject == null)
        {
            return;
        }

        PlayerUnit playerUnit = newObject.AddComponent<PlayerUnit>();
        if(playerUnit == null)
        {
            return;
        }

		// SetSkin comes first because every later call goes through PcSkin.
		playerUnit.SetSkin();

		// The object returned by SetShadow(false) is destroyed at once.
		GameObject.DestroyImmediate( playerUnit.PcSkin.SetShadow( false ) );

        // 헤어
		playerUnit.PcSkin.SetPermanentParts( playerUnit, "FACE", "Face\\Magician_Female_Face_000" );

		playerUnit.PcSkin.SetPermanentParts( playerUnit, "HAIR", "Hair\\Magician_Female_Hair_000" );

        // 옷
		playerUnit.PcSkin.SetPermanentParts( playerUnit, "UPPER", "Chest\\Magician_Female_Chest_001" );

		playerUnit.PcSkin.SetPermanentParts( playerUnit, "PANTS", "Leg\\Magician_Female_Leg_001" );

		playerUnit.PcSkin.SetPermanentParts( playerUnit, "GLOVE", "Hand\\Magician_Female_Hand_001" );

		playerUnit.PcSkin.SetPermanentParts( playerUnit, "BOOTS", "Foot\\Magician_Female_Foot_001" );

		// Weapon slot 0 gets the wand. Both players use this same path, so only the body parts
		// differ between them.
		playerUnit.PcSkin.ChangeWeapon( playerUnit, "WEAPON", 0, "Stick\\WEAPON_WAND_001" );

        // 플레이어 모션
		playerUnit.SetAnimatorController( "Magician\\Magician_Female_Weapon_A" );
    }

    void CreatePlayer02()
    {
        GameObject newObject = new GameObject("Player02");
        if(newObject == null)
        {
            return;
        }

        PlayerUnit playerUnit = newObject.AddComponent<PlayerUnit>();
        if(playerUnit == null)
        {
            return;
        }

		playerUnit.SetSkin();

		GameObject.DestroyImmediate( playerUnit.PcSkin.SetShadow( false ) );


        // 헤어
		playerUnit.PcSkin.SetPermanentParts( playerUnit, "FACE", "CartoonTest\\Magician_Female_Face_000_Test" );
		// The part keys match CreatePlayer01; only the folder and the _Test suffix change.
		playerUnit.PcSkin.SetPermanentParts( playerUnit, "HAIR", "CartoonTest\\Magician_Female_Hair_000_Test" );

        // 옷
		playerUnit.PcSkin.SetPermanentParts( playerUnit, "UPPER", "CartoonTest\\Magician_Female_Chest_001_Test" );
		playerUnit.PcSkin.SetPermanentParts( playerUnit, "PANTS", "CartoonTest\\Magician_Female_Leg_001_Test" );
		playerUnit.PcSkin.SetPermanentParts( playerUnit, "GLOVE", "CartoonTest\\Magician_Female_Hand_001_Test" );
		playerUnit.PcSkin.SetPermanentParts( playerUnit, "BOOTS", "CartoonTest\\Magician_Female_Foot_001_Test" );
		playerUnit.PcSkin.ChangeWeapon( playerUnit, "WEAPON", 0, "Stick\\WEAPON_WAND_001" );

        // 플레이어 모션
		playerUnit.SetAnimatorController( "Magician\\Magician_Female_Weapon_A" );


		// Offsets the second model from the first.
		playerUnit.SetPosition( new Vector3( -1.0f, 0.0f, 0.0f ) );
    }
}
