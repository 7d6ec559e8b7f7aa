/*
 * Spawns hit volumes for a skill when an animation event fires. SetParams finds the skill pack and
 * hit data from the animation event data and creates one volume, or several for traps.
 * CreateSkillHitInfo takes a pooled box or cylinder, sizes and places it from the hit table, and
 * initializes its SkillHitInfo1 with the owner, skill data, offset and delay. The event removes
 * itself on entry.
 */
using UnityEngine;

public class OnHitEvent : CharEvent
{
	public override void SetParams(params object[] stateParams)
	{
		base.SetParams(stateParams);

		AniClipEventData d = GetParam<AniClipEventData>(0);

		if (d != null)
		{
			// The animation state code minus 501 is the key for the owner's skill pack, and the
			// event's index picks the hit inside that pack.
			int stateCode = (int)d.stateCode - 501;
			SkillPack skillPack = Owner.SkillMng.GetSkillPack(stateCode);
			Table_SKILL_HIT_DATA hitInfo_Set = skillPack.hits[d.index].hitBox;

			int skillUniqNum = 0;
			PlayerUnit player = Owner as PlayerUnit;
			if(player != null)
			{
				skillUniqNum = player.GetActiveSkillUniqNum();
			}
			
			if (hitInfo_Set.hit_Type == eHIT_TYPE.TRAP)
			{
				// Traps spawn at least one volume, each offset and delayed by its index: an offset
				// of (0,0,2), a time of 50 and 3 traps give offsets 0, 2 and 4 at 0, 0.5 and 1
				// second.
				int hit_Count = Mathf.Max(1, hitInfo_Set.trap_Offset_Count);
				Vector3 hit_Position = hitInfo_Set.trap_Offset_Position;
				float hit_Time = hitInfo_Set.trap_Offset_Time * 0.01f;
				
				for (int i = 0; i < hit_Count; ++i)
				{
					CreateSkillHitInfo(hitInfo_Set, skillPack, hit_Position * i, hit_Time * i, skillUniqNum);
				}
			}
			else
			{
				CreateSkillHitInfo(hitInfo_Set, skillPack, Vector3.zero, 0, skillUniqNum);
			}
		}
	}

	public void CreateSkillHitInfo(Table_SKILL_HIT_DATA hitInfo_Set, SkillPack skillPack, Vector3 skillOffset, float startDelay, int skillUniqNum)
	{
		// Pool keys join shape and side, for example "BoxBlue" for a player's quadrangle or
		// "CylinderRed" for an enemy circle; other shapes use just "Red" or "Blue".
		string strObjectType = Owner.UnitType != GameUnitType.Player ? "Red" : "Blue";

		if (hitInfo_Set.hit_Shape == eHIT_SHAPE.QUADRANGLE)
		{
			strObjectType = "Box" + strObjectType;
		}
		else if (hitInfo_Set.hit_Shape == eHIT_SHAPE.CIRCULA)
		{
			strObjectType = "Cylinder" + strObjectType;
		}

		GameObject objHitInfo = null;

		if (MonoSingletonWithCreate<BattlePoolManager>.IsValid())
		{
			objHitInfo = MonoSingletonWithCreate<BattlePoolManager>.Instance.GetObject(strObjectType);
		}

		if (objHitInfo == null)
		{
			return;
		}

		Vector3 scale = new Vector3(hitInfo_Set.width, hitInfo_Set.height, hitInfo_Set.length);

		if (hitInfo_Set.hit_Type == eHIT_TYPE.BULLET)
		{
			scale = new Vector3(hitInfo_Set.bullet_Radius, 100, hitInfo_Set.bullet_Radius);
		}
		else if (hitInfo_Set.hit_Type == eHIT_TYPE.TRAP)
		{ 
			scale = new Vector3(hitInfo_Set.trap_Radius, 100, hitInfo_Set.trap_Radius);
		}

		// Table sizes are in hundredths, so a width of 150 becomes 1.5; bullets and traps use
		// their radius with a fixed height of 100, that is 1 unit.
		scale *= 0.01f;
		
		if (hitInfo_Set.hit_Shape == eHIT_SHAPE.QUADRANGLE)
		{
			objHitInfo.transform.GetChild(0).localScale = new Vector3(scale.x, scale.y, scale.z);
			// The child is raised by half its height so the volume stands on its base.
			objHitInfo.transform.GetChild(0).localPosition = new Vector3(hitInfo_Set.position.x, hitInfo_Set.position.y + scale.y * 0.5f, hitInfo_Set.position.z);
		}
		else if(hitInfo_Set.hit_Shape == eHIT_SHAPE.CIRCULA)
		{
			objHitInfo.transform.GetChild(0).localScale = new Vector3(scale.x, scale.y * 0.5f, scale.x);
			objHitInfo.transform.GetChild(0).localPosition = new Vector3(hitInfo_Set.position.x, hitInfo_Set.position.y + scale.y * 0.5f, hitInfo_Set.position.z);
		}

		objHitInfo.transform.rotation = Owner.GetRotation();
		objHitInfo.transform.position = Owner.GetPosition();

		// Target-hit skills are placed on the ground at the attack target, else at the nearest
		// enemy within 999, else at the table position.
		if (skillPack.skill_info.skill_Type == eSKILL_TYPE.TARGET_HIT)
		{
			Vector3 targetPosition = hitInfo_Set.position;

			if (Owner.AtkTarget != null)
			{
				targetPosition = Owner.AtkTarget.GetPosition();
			}
			else
			{
				GameUnit target = MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.GetNearestEnemyUnit(Owner, 999.0f);

				if (target != null)
				{
					targetPosition = target.GetPosition();
				}
			}

			targetPosition.y = 0.0f;
			objHitInfo.transform.position = targetPosition;
		}

		Rigidbody rigid = objHitInfo.GetComponent<Rigidbody>();
		
		if (rigid == null)
		{
			rigid = objHitInfo.AddComponent<Rigidbody>();
		}
		
		// Kinematic and without gravity, so physics does not move the volume.
		if (rigid != null)
		{
			rigid.useGravity = false;
			rigid.isKinematic = true;
			
			objHitInfo.SetActive(true);
		}
		
		SkillHitInfo1 info = objHitInfo.GetComponent<SkillHitInfo1>();
		
		if(info == null)
		{
			info = objHitInfo.AddComponent<SkillHitInfo1>();
		}
		
		if(info != null)
		{
			info.Init(Owner, hitInfo_Set, skillPack, skillOffset, startDelay, skillUniqNum);
		}
	}
	
	public override void OnEnter()
	{
		base.OnEnter();
		Remove();
	}
}
