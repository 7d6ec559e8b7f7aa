/*
 * Builds and sends the server-to-client messages of the raid game over ProudNet remote method
 * invocation. Each send method creates a Nettention.Proud.Message and copies the core's packet
 * mode into it. It then writes a fixed message ID, appends its arguments in parameter order
 * through one of two marshalers, and hands the message and a host list to the inherited RmiSend.
 * Every message name has two overloads that build the same bytes: one wraps a single HostID in a
 * one-element array, the other takes the caller's array. Each name has its own ID, shared by its
 * two overloads. GetRmiIDList reports the ID list kept in Common.
 */
using QuavaRen;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace RAID_S2C
{
	/// <summary>
	/// Send-only proxy with no instance state of its own beyond what RmiProxy provides. The core's
	/// IsSimplePacketMode result is read afresh on each send, not stored. Each method returns
	/// RmiSend's bool unchanged, so a caller that needs to know whether a message was accepted for
	/// sending must check that value.
	/// </summary>
	public class Proxy : Nettention.Proud.RmiProxy
	{
		/// <summary>
		/// Single-target reply carrying one AccountAuth value after ID 27001. The value goes to
		/// MyMarshaler unchecked, so whatever that marshaler does with it, including a null or
		/// default value, is what gets written.
		/// </summary>
		public bool RES_CredentialCheck(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,QuavaRen.AccountAuth result)
		{
			// A new Message on every call, so two sends never share a buffer and nothing from an
			// earlier message leaks into this one.
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			// Read from the core each time rather than cached, so a change to the core's mode
			// applies to the next message built.
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			// The literal identifies this message; both overloads of RES_CredentialCheck use
			// 27001, so changing it in one and not the other would make the two builds disagree.
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27001;
			// The ID is written before any payload, so it leads the byte stream and every field
			// below follows it.
			__msg.Write(__rmiID);
			// Game types such as AccountAuth, the enums, Vector3 values and lists go through
			// QuavaRen.MyMarshaler. Plain numbers, bools and strings go through
			// Nettention.Proud.Marshaler. The receiver reads each field with a matching reader, so
			// keep the marshaler chosen for each field as it is.
			QuavaRen.MyMarshaler.Write(__msg, result);

			// A one-element list lets the single-target form reuse RmiSend's list parameter; for
			// remote = H the list is [H]. A fresh array is allocated on every call.
			Nettention.Proud.HostID[] __list = new Nettention.Proud.HostID[1];
			__list[0]=remote;

			// The ID goes out twice: once inside the message bytes and once as a separate argument
			// to RmiSend.
			return
				RmiSend(__list,rmiContext, __msg, string.Empty,__rmiID);
		}
		/// <summary>
		/// Array form of ID 27001: the same ID-then-AccountAuth bytes, but the caller's remotes
		/// array is passed straight to RmiSend without the one-element wrapping.
		/// </summary>
		public bool RES_CredentialCheck(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, QuavaRen.AccountAuth result)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27001;
			__msg.Write(__rmiID);
			QuavaRen.MyMarshaler.Write(__msg, result);

			return
				RmiSend(remotes, rmiContext, __msg, string.Empty,__rmiID);
		}

		/// <summary>
		/// ID 27002 with two MyMarshaler fields, a HeroLoad result and then the CMyBattleHeroInfo.
		/// The result precedes the hero record, so the stream reads ID, result, battleHero;
		/// swapping the two writes would misread both on the other side.
		/// </summary>
		public bool RES_HeroInfo(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,QuavaRen.HeroLoad result,QuavaRen.CMyBattleHeroInfo battleHero)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27002;
			__msg.Write(__rmiID);
			QuavaRen.MyMarshaler.Write(__msg, result);
			QuavaRen.MyMarshaler.Write(__msg, battleHero);

			Nettention.Proud.HostID[] __list = new Nettention.Proud.HostID[1];
			__list[0]=remote;

			return
				RmiSend(__list,rmiContext, __msg, string.Empty,__rmiID);
		}
		/// <summary>
		/// Array overload of 27002; writes result then battleHero exactly as the single-target
		/// version and sends to every host in remotes.
		/// </summary>
		public bool RES_HeroInfo(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, QuavaRen.HeroLoad result, QuavaRen.CMyBattleHeroInfo battleHero)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27002;
			__msg.Write(__rmiID);
			QuavaRen.MyMarshaler.Write(__msg, result);
			QuavaRen.MyMarshaler.Write(__msg, battleHero);

			return
				RmiSend(remotes, rmiContext, __msg, string.Empty,__rmiID);
		}

		/// <summary>
		/// ID 27003 with three fields after the ID: an EnterRoom result, the CRaidRoomInfo, and a
		/// List&lt;CBattleHeroInfo&gt;. All three go through MyMarshaler, and no count or null
		/// check is made here, so the list is encoded however that marshaler handles an empty or
		/// missing list.
		/// </summary>
		public bool RES_EnterRoom(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,QuavaRen.EnterRoom result,QuavaRen.CRaidRoomInfo room,List<CBattleHeroInfo> heroes)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27003;
			__msg.Write(__rmiID);
			QuavaRen.MyMarshaler.Write(__msg, result);
			QuavaRen.MyMarshaler.Write(__msg, room);
			QuavaRen.MyMarshaler.Write(__msg, heroes);

			Nettention.Proud.HostID[] __list = new Nettention.Proud.HostID[1];
			__list[0]=remote;

			return
				RmiSend(__list,rmiContext, __msg, string.Empty,__rmiID);
		}
		/// <summary>
		/// Array overload of 27003; same result, room, heroes order, passed to RmiSend with the
		/// caller's host array.
		/// </summary>
		public bool RES_EnterRoom(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, QuavaRen.EnterRoom result, QuavaRen.CRaidRoomInfo room, List<CBattleHeroInfo> heroes)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27003;
			__msg.Write(__rmiID);
			QuavaRen.MyMarshaler.Write(__msg, result);
			QuavaRen.MyMarshaler.Write(__msg, room);
			QuavaRen.MyMarshaler.Write(__msg, heroes);

			return
				RmiSend(remotes, rmiContext, __msg, string.Empty,__rmiID);
		}

		/// <summary>
		/// ID 27004 mixing both marshalers: the hero record through MyMarshaler, then slotIndex as
		/// a plain int through Nettention.Proud.Marshaler. For hero h and slotIndex 2 the payload
		/// after the ID is h followed by the int 2, so the record must be read before the slot.
		/// </summary>
		public bool NOTI_EnterHero(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,QuavaRen.CBattleHeroInfo hero,int slotIndex)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27004;
			__msg.Write(__rmiID);
			QuavaRen.MyMarshaler.Write(__msg, hero);
			Nettention.Proud.Marshaler.Write(__msg, slotIndex);

			Nettention.Proud.HostID[] __list = new Nettention.Proud.HostID[1];
			__list[0]=remote;

			return
				RmiSend(__list,rmiContext, __msg, string.Empty,__rmiID);
		}
		/// <summary>
		/// Array overload of 27004; hero record first, then the int slotIndex, identical to the
		/// single-target bytes.
		/// </summary>
		public bool NOTI_EnterHero(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, QuavaRen.CBattleHeroInfo hero, int slotIndex)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27004;
			__msg.Write(__rmiID);
			QuavaRen.MyMarshaler.Write(__msg, hero);
			Nettention.Proud.Marshaler.Write(__msg, slotIndex);

			return
				RmiSend(remotes, rmiContext, __msg, string.Empty,__rmiID);
		}

		/// <summary>
		/// ID 27005 with a single field, the whole List&lt;CBattleHeroInfo&gt; written in one
		/// MyMarshaler call, so element count and layout are left to that marshaler.
		/// </summary>
		public bool NOTI_OtherHeroes(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,List<QuavaRen.CBattleHeroInfo> heroes)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27005;
			__msg.Write(__rmiID);
			QuavaRen.MyMarshaler.Write(__msg, heroes);

			Nettention.Proud.HostID[] __list = new Nettention.Proud.HostID[1];
			__list[0]=remote;

			return
				RmiSend(__list,rmiContext, __msg, string.Empty,__rmiID);
		}
		/// <summary>
		/// Array overload of 27005; one list field, sent to all hosts in remotes.
		/// </summary>
		public bool NOTI_OtherHeroes(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, List<QuavaRen.CBattleHeroInfo> heroes)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27005;
			__msg.Write(__rmiID);
			QuavaRen.MyMarshaler.Write(__msg, heroes);

			return
				RmiSend(remotes, rmiContext, __msg, string.Empty,__rmiID);
		}

		/// <summary>
		/// Single-field message with ID 27006 holding only the OutRoom value; nothing else about
		/// the room goes with it.
		/// </summary>
		public bool RES_OutRoom(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,QuavaRen.OutRoom result)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27006;
			__msg.Write(__rmiID);
			QuavaRen.MyMarshaler.Write(__msg, result);

			Nettention.Proud.HostID[] __list = new Nettention.Proud.HostID[1];
			__list[0]=remote;

			return
				RmiSend(__list,rmiContext, __msg, string.Empty,__rmiID);
		}
		/// <summary>
		/// Array overload of 27006 with the same lone OutRoom field.
		/// </summary>
		public bool RES_OutRoom(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, QuavaRen.OutRoom result)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27006;
			__msg.Write(__rmiID);
			QuavaRen.MyMarshaler.Write(__msg, result);

			return
				RmiSend(remotes, rmiContext, __msg, string.Empty,__rmiID);
		}

		/// <summary>
		/// ID 27007 sending a full CBattleHeroInfo record rather than just an index, so the payload
		/// size follows whatever that record contains.
		/// </summary>
		public bool NOTI_OutHero(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,QuavaRen.CBattleHeroInfo battleHero)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27007;
			__msg.Write(__rmiID);
			QuavaRen.MyMarshaler.Write(__msg, battleHero);

			Nettention.Proud.HostID[] __list = new Nettention.Proud.HostID[1];
			__list[0]=remote;

			return
				RmiSend(__list,rmiContext, __msg, string.Empty,__rmiID);
		}
		/// <summary>
		/// Array overload of 27007; one CBattleHeroInfo field.
		/// </summary>
		public bool NOTI_OutHero(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, QuavaRen.CBattleHeroInfo battleHero)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27007;
			__msg.Write(__rmiID);
			QuavaRen.MyMarshaler.Write(__msg, battleHero);

			return
				RmiSend(remotes, rmiContext, __msg, string.Empty,__rmiID);
		}

		/// <summary>
		/// ID 27008 with six fields in fixed order: hero_index as a long and stop as a bool through
		/// the Nettention marshaler, then four Vector3 values current_pos, next_pos, ratation and
		/// velocity through MyMarshaler. The four vectors share a type, so swapping two arguments
		/// at a call site still compiles; passing velocity in the ratation slot sends it as the
		/// third vector.
		/// </summary>
		public bool NOTI_HeroMove(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,long hero_index,bool stop,Vector3 current_pos,Vector3 next_pos,Vector3 ratation,Vector3 velocity)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27008;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, hero_index);
			Nettention.Proud.Marshaler.Write(__msg, stop);
			QuavaRen.MyMarshaler.Write(__msg, current_pos);
			QuavaRen.MyMarshaler.Write(__msg, next_pos);
			QuavaRen.MyMarshaler.Write(__msg, ratation);
			QuavaRen.MyMarshaler.Write(__msg, velocity);

			Nettention.Proud.HostID[] __list = new Nettention.Proud.HostID[1];
			__list[0]=remote;

			return
				RmiSend(__list,rmiContext, __msg, string.Empty,__rmiID);
		}
		/// <summary>
		/// Array overload of 27008; long, bool, then the four vectors in the same order as the
		/// single-target form.
		/// </summary>
		public bool NOTI_HeroMove(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long hero_index, bool stop, Vector3 current_pos, Vector3 next_pos, Vector3 ratation, Vector3 velocity)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27008;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, hero_index);
			Nettention.Proud.Marshaler.Write(__msg, stop);
			QuavaRen.MyMarshaler.Write(__msg, current_pos);
			QuavaRen.MyMarshaler.Write(__msg, next_pos);
			QuavaRen.MyMarshaler.Write(__msg, ratation);
			QuavaRen.MyMarshaler.Write(__msg, velocity);

			return
				RmiSend(remotes, rmiContext, __msg, string.Empty,__rmiID);
		}

		/// <summary>
		/// ID 27009: type as an int, index as a long, position and velocity as Vector3, then start
		/// as a bool last. The object kind goes here as a plain int through the Nettention
		/// marshaler, while NOTI_ObjectStateChange sends an eGameObjectType through MyMarshaler, so
		/// changing one to the other means changing the reader too.
		/// </summary>
		public bool NOTI_MoveObject(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int type,long index,Vector3 position,Vector3 velocity,bool start)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27009;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, type);
			Nettention.Proud.Marshaler.Write(__msg, index);
			QuavaRen.MyMarshaler.Write(__msg, position);
			QuavaRen.MyMarshaler.Write(__msg, velocity);
			Nettention.Proud.Marshaler.Write(__msg, start);

			Nettention.Proud.HostID[] __list = new Nettention.Proud.HostID[1];
			__list[0]=remote;

			return
				RmiSend(__list,rmiContext, __msg, string.Empty,__rmiID);
		}
		/// <summary>
		/// Array overload of 27009; type, index, position, velocity, start, unchanged.
		/// </summary>
		public bool NOTI_MoveObject(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, int type, long index, Vector3 position, Vector3 velocity, bool start)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27009;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, type);
			Nettention.Proud.Marshaler.Write(__msg, index);
			QuavaRen.MyMarshaler.Write(__msg, position);
			QuavaRen.MyMarshaler.Write(__msg, velocity);
			Nettention.Proud.Marshaler.Write(__msg, start);

			return
				RmiSend(remotes, rmiContext, __msg, string.Empty,__rmiID);
		}

		/// <summary>
		/// ID 27010: index (long), template_id (int), position and rotation (Vector3),
		/// spawn_group_index (int). The two ints sit on either side of the vectors, and since both
		/// are int, swapping template_id and spawn_group_index at a call site is not caught by the
		/// compiler.
		/// </summary>
		public bool NOTI_SpawnMonster(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,long index,int template_id,Vector3 position,Vector3 rotation,int spawn_group_index)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27010;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, index);
			Nettention.Proud.Marshaler.Write(__msg, template_id);
			QuavaRen.MyMarshaler.Write(__msg, position);
			QuavaRen.MyMarshaler.Write(__msg, rotation);
			Nettention.Proud.Marshaler.Write(__msg, spawn_group_index);

			Nettention.Proud.HostID[] __list = new Nettention.Proud.HostID[1];
			__list[0]=remote;

			return
				RmiSend(__list,rmiContext, __msg, string.Empty,__rmiID);
		}
		/// <summary>
		/// Array overload of 27010 with the same five fields in the same order.
		/// </summary>
		public bool NOTI_SpawnMonster(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long index, int template_id, Vector3 position, Vector3 rotation, int spawn_group_index)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27010;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, index);
			Nettention.Proud.Marshaler.Write(__msg, template_id);
			QuavaRen.MyMarshaler.Write(__msg, position);
			QuavaRen.MyMarshaler.Write(__msg, rotation);
			Nettention.Proud.Marshaler.Write(__msg, spawn_group_index);

			return
				RmiSend(remotes, rmiContext, __msg, string.Empty,__rmiID);
		}

		/// <summary>
		/// ID 27011 with seven fields: the SkillUseResult, three ints skillTemplateId, consumeSP
		/// and current_SP, the position and rotation vectors, and cool_time. For result r, skill
		/// 10, consume 5 and current 40, the stream is r, 10, 5, 40, then the two vectors, then
		/// cool_time; the three adjacent ints are easy to transpose at a call site.
		/// </summary>
		public bool RES_SkillUse(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,QuavaRen.SkillUseResult result,int skillTemplateId,int consumeSP,int current_SP,Vector3 position,Vector3 rotation,int cool_time)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27011;
			__msg.Write(__rmiID);
			QuavaRen.MyMarshaler.Write(__msg, result);
			Nettention.Proud.Marshaler.Write(__msg, skillTemplateId);
			Nettention.Proud.Marshaler.Write(__msg, consumeSP);
			Nettention.Proud.Marshaler.Write(__msg, current_SP);
			QuavaRen.MyMarshaler.Write(__msg, position);
			QuavaRen.MyMarshaler.Write(__msg, rotation);
			Nettention.Proud.Marshaler.Write(__msg, cool_time);

			Nettention.Proud.HostID[] __list = new Nettention.Proud.HostID[1];
			__list[0]=remote;

			return
				RmiSend(__list,rmiContext, __msg, string.Empty,__rmiID);
		}
		/// <summary>
		/// Array overload of 27011; the result, three ints, two vectors and cool_time go out in the
		/// same order.
		/// </summary>
		public bool RES_SkillUse(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, QuavaRen.SkillUseResult result, int skillTemplateId, int consumeSP, int current_SP, Vector3 position, Vector3 rotation, int cool_time)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27011;
			__msg.Write(__rmiID);
			QuavaRen.MyMarshaler.Write(__msg, result);
			Nettention.Proud.Marshaler.Write(__msg, skillTemplateId);
			Nettention.Proud.Marshaler.Write(__msg, consumeSP);
			Nettention.Proud.Marshaler.Write(__msg, current_SP);
			QuavaRen.MyMarshaler.Write(__msg, position);
			QuavaRen.MyMarshaler.Write(__msg, rotation);
			Nettention.Proud.Marshaler.Write(__msg, cool_time);

			return
				RmiSend(remotes, rmiContext, __msg, string.Empty,__rmiID);
		}

		/// <summary>
		/// ID 27012: type (int), index (long), skillTemplateID (int), then four Vector3 values
		/// position, rotation, velocity and target_pos. Unlike RES_SkillUse it carries no result
		/// and no SP figures, and it adds velocity and target_pos.
		/// </summary>
		public bool NOTI_SkillUse(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int type,long index,int skillTemplateID,Vector3 position,Vector3 rotation,Vector3 velocity,Vector3 target_pos)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27012;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, type);
			Nettention.Proud.Marshaler.Write(__msg, index);
			Nettention.Proud.Marshaler.Write(__msg, skillTemplateID);
			QuavaRen.MyMarshaler.Write(__msg, position);
			QuavaRen.MyMarshaler.Write(__msg, rotation);
			QuavaRen.MyMarshaler.Write(__msg, velocity);
			QuavaRen.MyMarshaler.Write(__msg, target_pos);

			Nettention.Proud.HostID[] __list = new Nettention.Proud.HostID[1];
			__list[0]=remote;

			return
				RmiSend(__list,rmiContext, __msg, string.Empty,__rmiID);
		}
		/// <summary>
		/// Array overload of 27012 with the same three scalars and four vectors.
		/// </summary>
		public bool NOTI_SkillUse(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, int type, long index, int skillTemplateID, Vector3 position, Vector3 rotation, Vector3 velocity, Vector3 target_pos)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27012;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, type);
			Nettention.Proud.Marshaler.Write(__msg, index);
			Nettention.Proud.Marshaler.Write(__msg, skillTemplateID);
			QuavaRen.MyMarshaler.Write(__msg, position);
			QuavaRen.MyMarshaler.Write(__msg, rotation);
			QuavaRen.MyMarshaler.Write(__msg, velocity);
			QuavaRen.MyMarshaler.Write(__msg, target_pos);

			return
				RmiSend(remotes, rmiContext, __msg, string.Empty,__rmiID);
		}

		/// <summary>
		/// ID 27013. index is an int here, not a long as in most object notices, and degree and
		/// move_speed go as floats through the Nettention marshaler. The order after the ID is
		/// index, hitdataTemplateID, position, degree, move_speed.
		/// </summary>
		public bool NOTI_SpawnBullet(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int index,int hitdataTemplateID,Vector3 position,float degree,float move_speed)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27013;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, index);
			Nettention.Proud.Marshaler.Write(__msg, hitdataTemplateID);
			QuavaRen.MyMarshaler.Write(__msg, position);
			Nettention.Proud.Marshaler.Write(__msg, degree);
			Nettention.Proud.Marshaler.Write(__msg, move_speed);

			Nettention.Proud.HostID[] __list = new Nettention.Proud.HostID[1];
			__list[0]=remote;

			return
				RmiSend(__list,rmiContext, __msg, string.Empty,__rmiID);
		}
		/// <summary>
		/// Array overload of 27013; int index, int template, vector, then the two floats.
		/// </summary>
		public bool NOTI_SpawnBullet(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, int index, int hitdataTemplateID, Vector3 position, float degree, float move_speed)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27013;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, index);
			Nettention.Proud.Marshaler.Write(__msg, hitdataTemplateID);
			QuavaRen.MyMarshaler.Write(__msg, position);
			Nettention.Proud.Marshaler.Write(__msg, degree);
			Nettention.Proud.Marshaler.Write(__msg, move_speed);

			return
				RmiSend(remotes, rmiContext, __msg, string.Empty,__rmiID);
		}

		/// <summary>
		/// ID 27014 with two ints, index then reason. The index has the same int width as in
		/// NOTI_SpawnBullet, so both messages use a key of the same size.
		/// </summary>
		public bool NOTI_DestroyBullet(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int index,int reason)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27014;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, index);
			Nettention.Proud.Marshaler.Write(__msg, reason);

			Nettention.Proud.HostID[] __list = new Nettention.Proud.HostID[1];
			__list[0]=remote;

			return
				RmiSend(__list,rmiContext, __msg, string.Empty,__rmiID);
		}
		/// <summary>
		/// Array overload of 27014; index then reason.
		/// </summary>
		public bool NOTI_DestroyBullet(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, int index, int reason)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27014;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, index);
			Nettention.Proud.Marshaler.Write(__msg, reason);

			return
				RmiSend(remotes, rmiContext, __msg, string.Empty,__rmiID);
		}

		/// <summary>
		/// ID 27015: ownerType (int), ownerIndex (long), hitdataTemplateID (int), then the
		/// List&lt;CHitBoxTarget&gt; in one MyMarshaler call. The three scalars form a fixed-size
		/// header ahead of the variable-length list.
		/// </summary>
		public bool NOTI_SkillHitBox(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int ownerType,long ownerIndex,int hitdataTemplateID,List<CHitBoxTarget> targetList)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27015;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, ownerType);
			Nettention.Proud.Marshaler.Write(__msg, ownerIndex);
			Nettention.Proud.Marshaler.Write(__msg, hitdataTemplateID);
			QuavaRen.MyMarshaler.Write(__msg, targetList);

			Nettention.Proud.HostID[] __list = new Nettention.Proud.HostID[1];
			__list[0]=remote;

			return
				RmiSend(__list,rmiContext, __msg, string.Empty,__rmiID);
		}
		/// <summary>
		/// Array overload of 27015; the three-scalar header and then the target list.
		/// </summary>
		public bool NOTI_SkillHitBox(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, int ownerType, long ownerIndex, int hitdataTemplateID, List<CHitBoxTarget> targetList)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27015;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, ownerType);
			Nettention.Proud.Marshaler.Write(__msg, ownerIndex);
			Nettention.Proud.Marshaler.Write(__msg, hitdataTemplateID);
			QuavaRen.MyMarshaler.Write(__msg, targetList);

			return
				RmiSend(remotes, rmiContext, __msg, string.Empty,__rmiID);
		}

		/// <summary>
		/// ID 27016: type, index, damage, current_HP. Both the damage and the HP after it are sent,
		/// so the reader need not subtract; damage 12 with current_HP 88 writes 12 then 88.
		/// </summary>
		public bool NOTI_PoisonDamage(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int type,long index,int damage,int current_HP)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27016;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, type);
			Nettention.Proud.Marshaler.Write(__msg, index);
			Nettention.Proud.Marshaler.Write(__msg, damage);
			Nettention.Proud.Marshaler.Write(__msg, current_HP);

			Nettention.Proud.HostID[] __list = new Nettention.Proud.HostID[1];
			__list[0]=remote;

			return
				RmiSend(__list,rmiContext, __msg, string.Empty,__rmiID);
		}
		/// <summary>
		/// Array overload of 27016 with the same four fields.
		/// </summary>
		public bool NOTI_PoisonDamage(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, int type, long index, int damage, int current_HP)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27016;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, type);
			Nettention.Proud.Marshaler.Write(__msg, index);
			Nettention.Proud.Marshaler.Write(__msg, damage);
			Nettention.Proud.Marshaler.Write(__msg, current_HP);

			return
				RmiSend(remotes, rmiContext, __msg, string.Empty,__rmiID);
		}

		/// <summary>
		/// ID 27017 with only type (int) and index (long). NOTI_StunOff and NOTI_KnockDownOff build
		/// exactly this two-field payload, so only the ID tells the three apart.
		/// </summary>
		public bool NOTI_PoisonOff(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int type,long index)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27017;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, type);
			Nettention.Proud.Marshaler.Write(__msg, index);

			Nettention.Proud.HostID[] __list = new Nettention.Proud.HostID[1];
			__list[0]=remote;

			return
				RmiSend(__list,rmiContext, __msg, string.Empty,__rmiID);
		}
		/// <summary>
		/// Array overload of 27017; type then index.
		/// </summary>
		public bool NOTI_PoisonOff(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, int type, long index)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27017;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, type);
			Nettention.Proud.Marshaler.Write(__msg, index);

			return
				RmiSend(remotes, rmiContext, __msg, string.Empty,__rmiID);
		}

		/// <summary>
		/// ID 27018; the same type-then-index layout as NOTI_PoisonOff. Calling the wrong one of
		/// these methods produces a well-formed message that the other side will take as a
		/// different effect ending.
		/// </summary>
		public bool NOTI_StunOff(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int type,long index)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27018;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, type);
			Nettention.Proud.Marshaler.Write(__msg, index);

			Nettention.Proud.HostID[] __list = new Nettention.Proud.HostID[1];
			__list[0]=remote;

			return
				RmiSend(__list,rmiContext, __msg, string.Empty,__rmiID);
		}
		/// <summary>
		/// Array overload of 27018; type then index.
		/// </summary>
		public bool NOTI_StunOff(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, int type, long index)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27018;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, type);
			Nettention.Proud.Marshaler.Write(__msg, index);

			return
				RmiSend(remotes, rmiContext, __msg, string.Empty,__rmiID);
		}

		/// <summary>
		/// ID 27019, the third message with the type-then-index layout; the ID alone separates it
		/// from the poison and stun notices.
		/// </summary>
		public bool NOTI_KnockDownOff(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int type,long index)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27019;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, type);
			Nettention.Proud.Marshaler.Write(__msg, index);

			Nettention.Proud.HostID[] __list = new Nettention.Proud.HostID[1];
			__list[0]=remote;

			return
				RmiSend(__list,rmiContext, __msg, string.Empty,__rmiID);
		}
		/// <summary>
		/// Array overload of 27019; type then index.
		/// </summary>
		public bool NOTI_KnockDownOff(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, int type, long index)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27019;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, type);
			Nettention.Proud.Marshaler.Write(__msg, index);

			return
				RmiSend(remotes, rmiContext, __msg, string.Empty,__rmiID);
		}

		/// <summary>
		/// ID 27020: type, index, HP and currentHP, the amount and the value after it. For HP 5 and
		/// currentHP 60 the last two fields are 5 and 60.
		/// </summary>
		public bool NOTI_HPRegen(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int type,long index,int HP,int currentHP)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27020;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, type);
			Nettention.Proud.Marshaler.Write(__msg, index);
			Nettention.Proud.Marshaler.Write(__msg, HP);
			Nettention.Proud.Marshaler.Write(__msg, currentHP);

			Nettention.Proud.HostID[] __list = new Nettention.Proud.HostID[1];
			__list[0]=remote;

			return
				RmiSend(__list,rmiContext, __msg, string.Empty,__rmiID);
		}
		/// <summary>
		/// Array overload of 27020 with the same four fields.
		/// </summary>
		public bool NOTI_HPRegen(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, int type, long index, int HP, int currentHP)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27020;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, type);
			Nettention.Proud.Marshaler.Write(__msg, index);
			Nettention.Proud.Marshaler.Write(__msg, HP);
			Nettention.Proud.Marshaler.Write(__msg, currentHP);

			return
				RmiSend(remotes, rmiContext, __msg, string.Empty,__rmiID);
		}

		/// <summary>
		/// ID 27021; mirrors NOTI_HPRegen with SP and currentSP in the last two slots, so the two
		/// messages differ on the wire only by ID.
		/// </summary>
		public bool NOTI_SPRegen(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int type,long index,int SP,int currentSP)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27021;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, type);
			Nettention.Proud.Marshaler.Write(__msg, index);
			Nettention.Proud.Marshaler.Write(__msg, SP);
			Nettention.Proud.Marshaler.Write(__msg, currentSP);

			Nettention.Proud.HostID[] __list = new Nettention.Proud.HostID[1];
			__list[0]=remote;

			return
				RmiSend(__list,rmiContext, __msg, string.Empty,__rmiID);
		}
		/// <summary>
		/// Array overload of 27021; type, index, SP, currentSP.
		/// </summary>
		public bool NOTI_SPRegen(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, int type, long index, int SP, int currentSP)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27021;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, type);
			Nettention.Proud.Marshaler.Write(__msg, index);
			Nettention.Proud.Marshaler.Write(__msg, SP);
			Nettention.Proud.Marshaler.Write(__msg, currentSP);

			return
				RmiSend(remotes, rmiContext, __msg, string.Empty,__rmiID);
		}

		/// <summary>
		/// ID 27022. type and state are both enums written by MyMarshaler, while index stays a long
		/// through the Nettention marshaler; position and rotation follow. This is one of the
		/// messages where the object kind is an eGameObjectType rather than an int.
		/// </summary>
		public bool NOTI_ObjectStateChange(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,QuavaRen.eGameObjectType type,long index,QuavaRen.RaidObjectStateChange state,Vector3 position,Vector3 rotation)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27022;
			__msg.Write(__rmiID);
			QuavaRen.MyMarshaler.Write(__msg, type);
			Nettention.Proud.Marshaler.Write(__msg, index);
			QuavaRen.MyMarshaler.Write(__msg, state);
			QuavaRen.MyMarshaler.Write(__msg, position);
			QuavaRen.MyMarshaler.Write(__msg, rotation);

			Nettention.Proud.HostID[] __list = new Nettention.Proud.HostID[1];
			__list[0]=remote;

			return
				RmiSend(__list,rmiContext, __msg, string.Empty,__rmiID);
		}
		/// <summary>
		/// Array overload of 27022; enum, long, enum, then the two vectors.
		/// </summary>
		public bool NOTI_ObjectStateChange(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, QuavaRen.eGameObjectType type, long index, QuavaRen.RaidObjectStateChange state, Vector3 position, Vector3 rotation)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27022;
			__msg.Write(__rmiID);
			QuavaRen.MyMarshaler.Write(__msg, type);
			Nettention.Proud.Marshaler.Write(__msg, index);
			QuavaRen.MyMarshaler.Write(__msg, state);
			QuavaRen.MyMarshaler.Write(__msg, position);
			QuavaRen.MyMarshaler.Write(__msg, rotation);

			return
				RmiSend(remotes, rmiContext, __msg, string.Empty,__rmiID);
		}

		/// <summary>
		/// ID 27023: type (int), index (long), and the bool deal_all last.
		/// </summary>
		public bool NOTI_Dead(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int type,long index,bool deal_all)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27023;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, type);
			Nettention.Proud.Marshaler.Write(__msg, index);
			Nettention.Proud.Marshaler.Write(__msg, deal_all);

			Nettention.Proud.HostID[] __list = new Nettention.Proud.HostID[1];
			__list[0]=remote;

			return
				RmiSend(__list,rmiContext, __msg, string.Empty,__rmiID);
		}
		/// <summary>
		/// Array overload of 27023; type, index, deal_all.
		/// </summary>
		public bool NOTI_Dead(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, int type, long index, bool deal_all)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27023;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, type);
			Nettention.Proud.Marshaler.Write(__msg, index);
			Nettention.Proud.Marshaler.Write(__msg, deal_all);

			return
				RmiSend(remotes, rmiContext, __msg, string.Empty,__rmiID);
		}

		/// <summary>
		/// ID 27024 with only a RaidRoomReadyResult. Its notice NOTI_RaidReady carries an index
		/// instead, so the two share no fields.
		/// </summary>
		public bool RES_RaidReady(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,QuavaRen.RaidRoomReadyResult result)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27024;
			__msg.Write(__rmiID);
			QuavaRen.MyMarshaler.Write(__msg, result);

			Nettention.Proud.HostID[] __list = new Nettention.Proud.HostID[1];
			__list[0]=remote;

			return
				RmiSend(__list,rmiContext, __msg, string.Empty,__rmiID);
		}
		/// <summary>
		/// Array overload of 27024; one result field.
		/// </summary>
		public bool RES_RaidReady(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, QuavaRen.RaidRoomReadyResult result)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27024;
			__msg.Write(__rmiID);
			QuavaRen.MyMarshaler.Write(__msg, result);

			return
				RmiSend(remotes, rmiContext, __msg, string.Empty,__rmiID);
		}

		/// <summary>
		/// ID 27025 with a single long index written by the Nettention marshaler.
		/// </summary>
		public bool NOTI_RaidReady(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,long index)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27025;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, index);

			Nettention.Proud.HostID[] __list = new Nettention.Proud.HostID[1];
			__list[0]=remote;

			return
				RmiSend(__list,rmiContext, __msg, string.Empty,__rmiID);
		}
		/// <summary>
		/// Array overload of 27025; one long.
		/// </summary>
		public bool NOTI_RaidReady(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long index)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27025;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, index);

			return
				RmiSend(remotes, rmiContext, __msg, string.Empty,__rmiID);
		}

		/// <summary>
		/// ID 27026; one RaidRoomReadyCancelResult value through MyMarshaler.
		/// </summary>
		public bool RES_RaidReadyCancel(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,QuavaRen.RaidRoomReadyCancelResult result)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27026;
			__msg.Write(__rmiID);
			QuavaRen.MyMarshaler.Write(__msg, result);

			Nettention.Proud.HostID[] __list = new Nettention.Proud.HostID[1];
			__list[0]=remote;

			return
				RmiSend(__list,rmiContext, __msg, string.Empty,__rmiID);
		}
		/// <summary>
		/// Array overload of 27026; one result field.
		/// </summary>
		public bool RES_RaidReadyCancel(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, QuavaRen.RaidRoomReadyCancelResult result)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27026;
			__msg.Write(__rmiID);
			QuavaRen.MyMarshaler.Write(__msg, result);

			return
				RmiSend(remotes, rmiContext, __msg, string.Empty,__rmiID);
		}

		/// <summary>
		/// ID 27027; one long index, the same layout as NOTI_RaidReady under a different ID.
		/// </summary>
		public bool NOTI_RaidReadyCancel(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,long index)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27027;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, index);

			Nettention.Proud.HostID[] __list = new Nettention.Proud.HostID[1];
			__list[0]=remote;

			return
				RmiSend(__list,rmiContext, __msg, string.Empty,__rmiID);
		}
		/// <summary>
		/// Array overload of 27027; one long.
		/// </summary>
		public bool NOTI_RaidReadyCancel(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long index)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27027;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, index);

			return
				RmiSend(remotes, rmiContext, __msg, string.Empty,__rmiID);
		}

		/// <summary>
		/// ID 27028; one RaidRoomStartResult value.
		/// </summary>
		public bool RES_RaidStart(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,QuavaRen.RaidRoomStartResult result)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27028;
			__msg.Write(__rmiID);
			QuavaRen.MyMarshaler.Write(__msg, result);

			Nettention.Proud.HostID[] __list = new Nettention.Proud.HostID[1];
			__list[0]=remote;

			return
				RmiSend(__list,rmiContext, __msg, string.Empty,__rmiID);
		}
		/// <summary>
		/// Array overload of 27028; one result field.
		/// </summary>
		public bool RES_RaidStart(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, QuavaRen.RaidRoomStartResult result)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27028;
			__msg.Write(__rmiID);
			QuavaRen.MyMarshaler.Write(__msg, result);

			return
				RmiSend(remotes, rmiContext, __msg, string.Empty,__rmiID);
		}

		/// <summary>
		/// ID 27029; one long index, matching the ready and ready-cancel notices in layout.
		/// </summary>
		public bool NOTI_RaidStart(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,long index)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27029;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, index);

			Nettention.Proud.HostID[] __list = new Nettention.Proud.HostID[1];
			__list[0]=remote;

			return
				RmiSend(__list,rmiContext, __msg, string.Empty,__rmiID);
		}
		/// <summary>
		/// Array overload of 27029; one long.
		/// </summary>
		public bool NOTI_RaidStart(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long index)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27029;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, index);

			return
				RmiSend(remotes, rmiContext, __msg, string.Empty,__rmiID);
		}

		/// <summary>
		/// ID 27030; one long heroIndex. Its layout matches NOTI_RaidStart and the ready notices,
		/// so only the ID separates them.
		/// </summary>
		public bool NOTI_RaidRoomOwnerChange(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,long heroIndex)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27030;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, heroIndex);

			Nettention.Proud.HostID[] __list = new Nettention.Proud.HostID[1];
			__list[0]=remote;

			return
				RmiSend(__list,rmiContext, __msg, string.Empty,__rmiID);
		}
		/// <summary>
		/// Array overload of 27030; one long.
		/// </summary>
		public bool NOTI_RaidRoomOwnerChange(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long heroIndex)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27030;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, heroIndex);

			return
				RmiSend(remotes, rmiContext, __msg, string.Empty,__rmiID);
		}

		/// <summary>
		/// ID 27031: RevivalResult, heroIndex (long), cash (int), position (Vector3).
		/// </summary>
		public bool RES_Revival(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,QuavaRen.RevivalResult result,long heroIndex,int cash,Vector3 position)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27031;
			__msg.Write(__rmiID);
			QuavaRen.MyMarshaler.Write(__msg, result);
			Nettention.Proud.Marshaler.Write(__msg, heroIndex);
			Nettention.Proud.Marshaler.Write(__msg, cash);
			QuavaRen.MyMarshaler.Write(__msg, position);

			Nettention.Proud.HostID[] __list = new Nettention.Proud.HostID[1];
			__list[0]=remote;

			return
				RmiSend(__list,rmiContext, __msg, string.Empty,__rmiID);
		}
		/// <summary>
		/// Array overload of 27031; result, heroIndex, cash, position.
		/// </summary>
		public bool RES_Revival(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, QuavaRen.RevivalResult result, long heroIndex, int cash, Vector3 position)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27031;
			__msg.Write(__rmiID);
			QuavaRen.MyMarshaler.Write(__msg, result);
			Nettention.Proud.Marshaler.Write(__msg, heroIndex);
			Nettention.Proud.Marshaler.Write(__msg, cash);
			QuavaRen.MyMarshaler.Write(__msg, position);

			return
				RmiSend(remotes, rmiContext, __msg, string.Empty,__rmiID);
		}

		/// <summary>
		/// ID 27032: heroIndex, position, rotation, then hp and sp as ints. Compared with
		/// RES_Revival it drops the result and cash and adds rotation and both resource values.
		/// </summary>
		public bool NOTI_Revival(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,long heroIndex,Vector3 position,Vector3 rotation,int hp,int sp)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27032;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, heroIndex);
			QuavaRen.MyMarshaler.Write(__msg, position);
			QuavaRen.MyMarshaler.Write(__msg, rotation);
			Nettention.Proud.Marshaler.Write(__msg, hp);
			Nettention.Proud.Marshaler.Write(__msg, sp);

			Nettention.Proud.HostID[] __list = new Nettention.Proud.HostID[1];
			__list[0]=remote;

			return
				RmiSend(__list,rmiContext, __msg, string.Empty,__rmiID);
		}
		/// <summary>
		/// Array overload of 27032 with the same five fields.
		/// </summary>
		public bool NOTI_Revival(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long heroIndex, Vector3 position, Vector3 rotation, int hp, int sp)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27032;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, heroIndex);
			QuavaRen.MyMarshaler.Write(__msg, position);
			QuavaRen.MyMarshaler.Write(__msg, rotation);
			Nettention.Proud.Marshaler.Write(__msg, hp);
			Nettention.Proud.Marshaler.Write(__msg, sp);

			return
				RmiSend(remotes, rmiContext, __msg, string.Empty,__rmiID);
		}

		/// <summary>
		/// ID 27033: RewardRaidResult, heroIndex (long), the CBattleHeroInfo, and the CRewardRaid
		/// record. heroIndex is written on its own ahead of the hero record, so both appear in the
		/// payload.
		/// </summary>
		public bool RES_RaidReward(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,QuavaRen.RewardRaidResult result,long heroIndex,QuavaRen.CBattleHeroInfo hero, QuavaRen.CRewardRaid reward)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27033;
			__msg.Write(__rmiID);
			QuavaRen.MyMarshaler.Write(__msg, result);
			Nettention.Proud.Marshaler.Write(__msg, heroIndex);
			QuavaRen.MyMarshaler.Write(__msg, hero);
			QuavaRen.MyMarshaler.Write(__msg, reward);

			Nettention.Proud.HostID[] __list = new Nettention.Proud.HostID[1];
			__list[0]=remote;

			return
				RmiSend(__list,rmiContext, __msg, string.Empty,__rmiID);
		}
		/// <summary>
		/// Array overload of 27033; result, heroIndex, hero, reward.
		/// </summary>
		public bool RES_RaidReward(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, QuavaRen.RewardRaidResult result, long heroIndex, QuavaRen.CBattleHeroInfo hero, QuavaRen.CRewardRaid reward)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27033;
			__msg.Write(__rmiID);
			QuavaRen.MyMarshaler.Write(__msg, result);
			Nettention.Proud.Marshaler.Write(__msg, heroIndex);
			QuavaRen.MyMarshaler.Write(__msg, hero);
			QuavaRen.MyMarshaler.Write(__msg, reward);

			return
				RmiSend(remotes, rmiContext, __msg, string.Empty,__rmiID);
		}

		/// <summary>
		/// ID 27034; a List&lt;CDrawGeometry&gt; as the only field.
		/// </summary>
		public bool NOTI_RaidDrawGeometry(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,List<QuavaRen.CDrawGeometry> geometries)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27034;
			__msg.Write(__rmiID);
			QuavaRen.MyMarshaler.Write(__msg, geometries);

			Nettention.Proud.HostID[] __list = new Nettention.Proud.HostID[1];
			__list[0]=remote;

			return
				RmiSend(__list,rmiContext, __msg, string.Empty,__rmiID);
		}
		/// <summary>
		/// Array overload of 27034; one geometry list.
		/// </summary>
		public bool NOTI_RaidDrawGeometry(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, List<QuavaRen.CDrawGeometry> geometries)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27034;
			__msg.Write(__rmiID);
			QuavaRen.MyMarshaler.Write(__msg, geometries);

			return
				RmiSend(remotes, rmiContext, __msg, string.Empty,__rmiID);
		}

		/// <summary>
		/// ID 27035 with no payload: the message is only the ID, so receiving the ID is the whole
		/// signal.
		/// </summary>
		public bool NOTI_EnableRevive(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27035;
			__msg.Write(__rmiID);

			Nettention.Proud.HostID[] __list = new Nettention.Proud.HostID[1];
			__list[0]=remote;

			return
				RmiSend(__list,rmiContext, __msg, string.Empty,__rmiID);
		}
		/// <summary>
		/// Array overload of 27035; again just the ID.
		/// </summary>
		public bool NOTI_EnableRevive(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27035;
			__msg.Write(__rmiID);

			return
				RmiSend(remotes, rmiContext, __msg, string.Empty,__rmiID);
		}

		/// <summary>
		/// ID 27036: mob_index as a long then drop_gold as an int.
		/// </summary>
		public bool NOTI_RaidGoldDrop(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,long mob_index,int drop_gold)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27036;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, mob_index);
			Nettention.Proud.Marshaler.Write(__msg, drop_gold);

			Nettention.Proud.HostID[] __list = new Nettention.Proud.HostID[1];
			__list[0]=remote;

			return
				RmiSend(__list,rmiContext, __msg, string.Empty,__rmiID);
		}
		/// <summary>
		/// Array overload of 27036; long then int.
		/// </summary>
		public bool NOTI_RaidGoldDrop(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long mob_index, int drop_gold)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27036;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, mob_index);
			Nettention.Proud.Marshaler.Write(__msg, drop_gold);

			return
				RmiSend(remotes, rmiContext, __msg, string.Empty,__rmiID);
		}

		/// <summary>
		/// ID 27037; one int sector_index, the same int width NOTI_RaidSectorStart uses for its
		/// sector.
		/// </summary>
		public bool NOTI_RaidSectorClear(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int sector_index)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27037;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, sector_index);

			Nettention.Proud.HostID[] __list = new Nettention.Proud.HostID[1];
			__list[0]=remote;

			return
				RmiSend(__list,rmiContext, __msg, string.Empty,__rmiID);
		}
		/// <summary>
		/// Array overload of 27037; one int.
		/// </summary>
		public bool NOTI_RaidSectorClear(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, int sector_index)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27037;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, sector_index);

			return
				RmiSend(remotes, rmiContext, __msg, string.Empty,__rmiID);
		}

		/// <summary>
		/// ID 27038 with eight fields: accountIndex and credential as longs, the ReconnectResult
		/// and CMyBattleHeroInfo through MyMarshaler, then bRequestEnterRoom (bool), play_time
		/// (uint), door_no (int) and door_open (bool). play_time is unsigned, the same type
		/// NOTI_PlayTimeSync sends, so the two agree in width and sign.
		/// </summary>
		public bool RES_Reconnect_User(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,long accountIndex,long credential,QuavaRen.ReconnectResult result,QuavaRen.CMyBattleHeroInfo hero,bool bRequestEnterRoom,uint play_time,int door_no,bool door_open)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27038;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, accountIndex);
			Nettention.Proud.Marshaler.Write(__msg, credential);
			QuavaRen.MyMarshaler.Write(__msg, result);
			QuavaRen.MyMarshaler.Write(__msg, hero);
			Nettention.Proud.Marshaler.Write(__msg, bRequestEnterRoom);
			Nettention.Proud.Marshaler.Write(__msg, play_time);
			Nettention.Proud.Marshaler.Write(__msg, door_no);
			Nettention.Proud.Marshaler.Write(__msg, door_open);

			Nettention.Proud.HostID[] __list = new Nettention.Proud.HostID[1];
			__list[0]=remote;

			return
				RmiSend(__list,rmiContext, __msg, string.Empty,__rmiID);
		}
		/// <summary>
		/// Array overload of 27038; the same eight fields in the same order.
		/// </summary>
		public bool RES_Reconnect_User(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long accountIndex, long credential, QuavaRen.ReconnectResult result, QuavaRen.CMyBattleHeroInfo hero, bool bRequestEnterRoom, uint play_time, int door_no, bool door_open)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27038;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, accountIndex);
			Nettention.Proud.Marshaler.Write(__msg, credential);
			QuavaRen.MyMarshaler.Write(__msg, result);
			QuavaRen.MyMarshaler.Write(__msg, hero);
			Nettention.Proud.Marshaler.Write(__msg, bRequestEnterRoom);
			Nettention.Proud.Marshaler.Write(__msg, play_time);
			Nettention.Proud.Marshaler.Write(__msg, door_no);
			Nettention.Proud.Marshaler.Write(__msg, door_open);

			return
				RmiSend(remotes, rmiContext, __msg, string.Empty,__rmiID);
		}

		/// <summary>
		/// ID 27039: the ReqTownServer result, then a NamedAddrPort. The address is ProudNet's own
		/// type, so it goes through Nettention.Proud.Marshaler rather than MyMarshaler.
		/// </summary>
		public bool RES_TownServerAddress(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,QuavaRen.ReqTownServer result,Nettention.Proud.NamedAddrPort TownAddr)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27039;
			__msg.Write(__rmiID);
			QuavaRen.MyMarshaler.Write(__msg, result);
			Nettention.Proud.Marshaler.Write(__msg, TownAddr);

			Nettention.Proud.HostID[] __list = new Nettention.Proud.HostID[1];
			__list[0]=remote;

			return
				RmiSend(__list,rmiContext, __msg, string.Empty,__rmiID);
		}
		/// <summary>
		/// Array overload of 27039; result then address.
		/// </summary>
		public bool RES_TownServerAddress(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, QuavaRen.ReqTownServer result, Nettention.Proud.NamedAddrPort TownAddr)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27039;
			__msg.Write(__rmiID);
			QuavaRen.MyMarshaler.Write(__msg, result);
			Nettention.Proud.Marshaler.Write(__msg, TownAddr);

			return
				RmiSend(remotes, rmiContext, __msg, string.Empty,__rmiID);
		}

		/// <summary>
		/// ID 27040: the CRaidRoomInfo then a List&lt;CRaidGroupInfo&gt;. No result value leads
		/// this message.
		/// </summary>
		public bool RES_RaidReconnRoomInfo(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,QuavaRen.CRaidRoomInfo room_info,List<QuavaRen.CRaidGroupInfo> raid_group_list)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27040;
			__msg.Write(__rmiID);
			QuavaRen.MyMarshaler.Write(__msg, room_info);
			QuavaRen.MyMarshaler.Write(__msg, raid_group_list);

			Nettention.Proud.HostID[] __list = new Nettention.Proud.HostID[1];
			__list[0]=remote;

			return
				RmiSend(__list,rmiContext, __msg, string.Empty,__rmiID);
		}
		/// <summary>
		/// Array overload of 27040; room info then group list.
		/// </summary>
		public bool RES_RaidReconnRoomInfo(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, QuavaRen.CRaidRoomInfo room_info, List<QuavaRen.CRaidGroupInfo> raid_group_list)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27040;
			__msg.Write(__rmiID);
			QuavaRen.MyMarshaler.Write(__msg, room_info);
			QuavaRen.MyMarshaler.Write(__msg, raid_group_list);

			return
				RmiSend(remotes, rmiContext, __msg, string.Empty,__rmiID);
		}

		/// <summary>
		/// ID 27041; only a List&lt;CRaidReconnInfoMobs&gt;. RES_RaidReconnCharacters carries the
		/// same list type as its second field.
		/// </summary>
		public bool RES_RaidReconnObjectMobs(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,List<QuavaRen.CRaidReconnInfoMobs> mobs)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27041;
			__msg.Write(__rmiID);
			QuavaRen.MyMarshaler.Write(__msg, mobs);

			Nettention.Proud.HostID[] __list = new Nettention.Proud.HostID[1];
			__list[0]=remote;

			return
				RmiSend(__list,rmiContext, __msg, string.Empty,__rmiID);
		}
		/// <summary>
		/// Array overload of 27041; one mob list.
		/// </summary>
		public bool RES_RaidReconnObjectMobs(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, List<QuavaRen.CRaidReconnInfoMobs> mobs)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27041;
			__msg.Write(__rmiID);
			QuavaRen.MyMarshaler.Write(__msg, mobs);

			return
				RmiSend(remotes, rmiContext, __msg, string.Empty,__rmiID);
		}

		/// <summary>
		/// ID 27042: three lists back to back, heroes, mobs and bullets, each one MyMarshaler call.
		/// Nothing separates them here, so the reader finds where each list ends only from that
		/// list's own encoding.
		/// </summary>
		public bool RES_RaidReconnCharacters(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,List<QuavaRen.CRaidReconnInfoHeroes> heroes,List<QuavaRen.CRaidReconnInfoMobs> mobs, List<QuavaRen.CRaidReconnInfoBullets> bullets)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27042;
			__msg.Write(__rmiID);
			QuavaRen.MyMarshaler.Write(__msg, heroes);
			QuavaRen.MyMarshaler.Write(__msg, mobs);
			QuavaRen.MyMarshaler.Write(__msg, bullets);

			Nettention.Proud.HostID[] __list = new Nettention.Proud.HostID[1];
			__list[0]=remote;

			return
				RmiSend(__list,rmiContext, __msg, string.Empty,__rmiID);
		}
		/// <summary>
		/// Array overload of 27042; heroes, mobs, bullets.
		/// </summary>
		public bool RES_RaidReconnCharacters(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, List<QuavaRen.CRaidReconnInfoHeroes> heroes, List<QuavaRen.CRaidReconnInfoMobs> mobs, List<QuavaRen.CRaidReconnInfoBullets> bullets)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27042;
			__msg.Write(__rmiID);
			QuavaRen.MyMarshaler.Write(__msg, heroes);
			QuavaRen.MyMarshaler.Write(__msg, mobs);
			QuavaRen.MyMarshaler.Write(__msg, bullets);

			return
				RmiSend(remotes, rmiContext, __msg, string.Empty,__rmiID);
		}

		/// <summary>
		/// ID 27043; a List&lt;CRaidSpawnObjectMobs&gt;, an element type different from the
		/// reconnect mob list.
		/// </summary>
		public bool NOTI_RaidSpawnObjectMobs(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,List<CRaidSpawnObjectMobs> mobs)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27043;
			__msg.Write(__rmiID);
			QuavaRen.MyMarshaler.Write(__msg, mobs);

			Nettention.Proud.HostID[] __list = new Nettention.Proud.HostID[1];
			__list[0]=remote;

			return
				RmiSend(__list,rmiContext, __msg, string.Empty,__rmiID);
		}
		/// <summary>
		/// Array overload of 27043; one spawn list.
		/// </summary>
		public bool NOTI_RaidSpawnObjectMobs(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, List<CRaidSpawnObjectMobs> mobs)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27043;
			__msg.Write(__rmiID);
			QuavaRen.MyMarshaler.Write(__msg, mobs);

			return
				RmiSend(remotes, rmiContext, __msg, string.Empty,__rmiID);
		}

		/// <summary>
		/// ID 27044; one RaidRoomSecretResult.
		/// </summary>
		public bool RES_RaidRoomSecret(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,QuavaRen.RaidRoomSecretResult result)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27044;
			__msg.Write(__rmiID);
			QuavaRen.MyMarshaler.Write(__msg, result);

			Nettention.Proud.HostID[] __list = new Nettention.Proud.HostID[1];
			__list[0]=remote;

			return
				RmiSend(__list,rmiContext, __msg, string.Empty,__rmiID);
		}
		/// <summary>
		/// Array overload of 27044; one result field.
		/// </summary>
		public bool RES_RaidRoomSecret(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, QuavaRen.RaidRoomSecretResult result)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27044;
			__msg.Write(__rmiID);
			QuavaRen.MyMarshaler.Write(__msg, result);

			return
				RmiSend(remotes, rmiContext, __msg, string.Empty,__rmiID);
		}

		/// <summary>
		/// ID 27045; a single bool bSecret through the Nettention marshaler.
		/// </summary>
		public bool NOTI_RaidRoomSecret(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,bool bSecret)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27045;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, bSecret);

			Nettention.Proud.HostID[] __list = new Nettention.Proud.HostID[1];
			__list[0]=remote;

			return
				RmiSend(__list,rmiContext, __msg, string.Empty,__rmiID);
		}
		/// <summary>
		/// Array overload of 27045; one bool.
		/// </summary>
		public bool NOTI_RaidRoomSecret(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, bool bSecret)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27045;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, bSecret);

			return
				RmiSend(remotes, rmiContext, __msg, string.Empty,__rmiID);
		}

		/// <summary>
		/// ID 27046; one RaidRoomForceOutResult.
		/// </summary>
		public bool RES_RaidRoomForceOut(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,QuavaRen.RaidRoomForceOutResult result)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27046;
			__msg.Write(__rmiID);
			QuavaRen.MyMarshaler.Write(__msg, result);

			Nettention.Proud.HostID[] __list = new Nettention.Proud.HostID[1];
			__list[0]=remote;

			return
				RmiSend(__list,rmiContext, __msg, string.Empty,__rmiID);
		}
		/// <summary>
		/// Array overload of 27046; one result field.
		/// </summary>
		public bool RES_RaidRoomForceOut(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, QuavaRen.RaidRoomForceOutResult result)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27046;
			__msg.Write(__rmiID);
			QuavaRen.MyMarshaler.Write(__msg, result);

			return
				RmiSend(remotes, rmiContext, __msg, string.Empty,__rmiID);
		}

		/// <summary>
		/// ID 27047: sector_index (int), pos (Vector3), then hero_index, which is a
		/// List&lt;long&gt; written by MyMarshaler rather than a single long.
		/// </summary>
		public bool NOTI_RaidSectorStart(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int sector_index,Vector3 pos,List<long> hero_index)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27047;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, sector_index);
			QuavaRen.MyMarshaler.Write(__msg, pos);
			QuavaRen.MyMarshaler.Write(__msg, hero_index);

			Nettention.Proud.HostID[] __list = new Nettention.Proud.HostID[1];
			__list[0]=remote;

			return
				RmiSend(__list,rmiContext, __msg, string.Empty,__rmiID);
		}
		/// <summary>
		/// Array overload of 27047; int, vector, list of longs.
		/// </summary>
		public bool NOTI_RaidSectorStart(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, int sector_index, Vector3 pos, List<long> hero_index)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27047;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, sector_index);
			QuavaRen.MyMarshaler.Write(__msg, pos);
			QuavaRen.MyMarshaler.Write(__msg, hero_index);

			return
				RmiSend(remotes, rmiContext, __msg, string.Empty,__rmiID);
		}

		/// <summary>
		/// ID 27048; one int left_time. NOTI_RevivalLimit has the same single-int layout under
		/// another ID.
		/// </summary>
		public bool NOTI_RaidStartSync(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int left_time)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27048;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, left_time);

			Nettention.Proud.HostID[] __list = new Nettention.Proud.HostID[1];
			__list[0]=remote;

			return
				RmiSend(__list,rmiContext, __msg, string.Empty,__rmiID);
		}
		/// <summary>
		/// Array overload of 27048; one int.
		/// </summary>
		public bool NOTI_RaidStartSync(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, int left_time)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27048;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, left_time);

			return
				RmiSend(remotes, rmiContext, __msg, string.Empty,__rmiID);
		}

		/// <summary>
		/// ID 27049; like NOTI_EnableRevive, nothing follows the ID.
		/// </summary>
		public bool NOTI_DeadAll(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27049;
			__msg.Write(__rmiID);

			Nettention.Proud.HostID[] __list = new Nettention.Proud.HostID[1];
			__list[0]=remote;

			return
				RmiSend(__list,rmiContext, __msg, string.Empty,__rmiID);
		}
		/// <summary>
		/// Array overload of 27049; only the ID.
		/// </summary>
		public bool NOTI_DeadAll(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27049;
			__msg.Write(__rmiID);

			return
				RmiSend(remotes, rmiContext, __msg, string.Empty,__rmiID);
		}

		/// <summary>
		/// ID 27050; one int left_time.
		/// </summary>
		public bool NOTI_RevivalLimit(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int left_time)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27050;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, left_time);

			Nettention.Proud.HostID[] __list = new Nettention.Proud.HostID[1];
			__list[0]=remote;

			return
				RmiSend(__list,rmiContext, __msg, string.Empty,__rmiID);
		}
		/// <summary>
		/// Array overload of 27050; one int.
		/// </summary>
		public bool NOTI_RevivalLimit(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, int left_time)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27050;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, left_time);

			return
				RmiSend(remotes, rmiContext, __msg, string.Empty,__rmiID);
		}

		/// <summary>
		/// ID 27051: a CHeroIndex and a ChatType through MyMarshaler, then the text string through
		/// the Nettention marshaler. The string is last, so its length doesn't shift any earlier
		/// field.
		/// </summary>
		public bool RES_ChatAll(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,QuavaRen.CHeroIndex heroIndex,QuavaRen.ChatType chat_type,string text)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27051;
			__msg.Write(__rmiID);
			QuavaRen.MyMarshaler.Write(__msg, heroIndex);
			QuavaRen.MyMarshaler.Write(__msg, chat_type);
			Nettention.Proud.Marshaler.Write(__msg, text);

			Nettention.Proud.HostID[] __list = new Nettention.Proud.HostID[1];
			__list[0]=remote;

			return
				RmiSend(__list,rmiContext, __msg, string.Empty,__rmiID);
		}
		/// <summary>
		/// Array overload of 27051; heroIndex, chat_type, text.
		/// </summary>
		public bool RES_ChatAll(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext,QuavaRen.CHeroIndex heroIndex,QuavaRen.ChatType chat_type,string text)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27051;
			__msg.Write(__rmiID);
			QuavaRen.MyMarshaler.Write(__msg, heroIndex);
			QuavaRen.MyMarshaler.Write(__msg, chat_type);
			Nettention.Proud.Marshaler.Write(__msg, text);

			return
				RmiSend(remotes, rmiContext, __msg, string.Empty,__rmiID);
		}

		/// <summary>
		/// ID 27052: hero_index (long) then open (bool), the same two fields NOTI_RaidOpenShop
		/// sends under a different ID.
		/// </summary>
		public bool NOTI_RaidOpenInventory(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,long hero_index,bool open)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27052;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, hero_index);
			Nettention.Proud.Marshaler.Write(__msg, open);

			Nettention.Proud.HostID[] __list = new Nettention.Proud.HostID[1];
			__list[0]=remote;

			return
				RmiSend(__list,rmiContext, __msg, string.Empty,__rmiID);
		}
		/// <summary>
		/// Array overload of 27052; long then bool.
		/// </summary>
		public bool NOTI_RaidOpenInventory(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long hero_index, bool open)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27052;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, hero_index);
			Nettention.Proud.Marshaler.Write(__msg, open);

			return
				RmiSend(remotes, rmiContext, __msg, string.Empty,__rmiID);
		}

		/// <summary>
		/// ID 27053; long then bool, the same layout as the inventory notice.
		/// </summary>
		public bool NOTI_RaidOpenShop(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,long hero_index,bool open)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27053;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, hero_index);
			Nettention.Proud.Marshaler.Write(__msg, open);

			Nettention.Proud.HostID[] __list = new Nettention.Proud.HostID[1];
			__list[0]=remote;

			return
				RmiSend(__list,rmiContext, __msg, string.Empty,__rmiID);
		}
		/// <summary>
		/// Array overload of 27053; long then bool.
		/// </summary>
		public bool NOTI_RaidOpenShop(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long hero_index, bool open)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27053;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, hero_index);
			Nettention.Proud.Marshaler.Write(__msg, open);

			return
				RmiSend(remotes, rmiContext, __msg, string.Empty,__rmiID);
		}

		/// <summary>
		/// ID 27054: hero_index (long) then state as a plain int, not an enum, through the
		/// Nettention marshaler.
		/// </summary>
		public bool NOTI_RaidPlayState(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,long hero_index,int state)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27054;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, hero_index);
			Nettention.Proud.Marshaler.Write(__msg, state);

			Nettention.Proud.HostID[] __list = new Nettention.Proud.HostID[1];
			__list[0]=remote;

			return
				RmiSend(__list,rmiContext, __msg, string.Empty,__rmiID);
		}
		/// <summary>
		/// Array overload of 27054; long then int.
		/// </summary>
		public bool NOTI_RaidPlayState(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long hero_index, int state)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27054;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, hero_index);
			Nettention.Proud.Marshaler.Write(__msg, state);

			return
				RmiSend(remotes, rmiContext, __msg, string.Empty,__rmiID);
		}

		/// <summary>
		/// ID 27055: a RaidEnterConditionCheckResult then slot_info as a List&lt;long&gt;.
		/// </summary>
		public bool RES_RaidPlayAgain(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,QuavaRen.RaidEnterConditionCheckResult result, List<long> slot_info)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27055;
			__msg.Write(__rmiID);
			QuavaRen.MyMarshaler.Write(__msg, result);
			QuavaRen.MyMarshaler.Write(__msg, slot_info);

			Nettention.Proud.HostID[] __list = new Nettention.Proud.HostID[1];
			__list[0]=remote;

			return
				RmiSend(__list,rmiContext, __msg, string.Empty,__rmiID);
		}
		/// <summary>
		/// Array overload of 27055; result then list.
		/// </summary>
		public bool RES_RaidPlayAgain(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, QuavaRen.RaidEnterConditionCheckResult result, List<long> slot_info)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27055;
			__msg.Write(__rmiID);
			QuavaRen.MyMarshaler.Write(__msg, result);
			QuavaRen.MyMarshaler.Write(__msg, slot_info);

			return
				RmiSend(remotes, rmiContext, __msg, string.Empty,__rmiID);
		}

		/// <summary>
		/// ID 27056: hero_index (long) then slot_index (int).
		/// </summary>
		public bool NOTI_RaidPlayAgain(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,long hero_index,int slot_index)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27056;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, hero_index);
			Nettention.Proud.Marshaler.Write(__msg, slot_index);

			Nettention.Proud.HostID[] __list = new Nettention.Proud.HostID[1];
			__list[0]=remote;

			return
				RmiSend(__list,rmiContext, __msg, string.Empty,__rmiID);
		}
		/// <summary>
		/// Array overload of 27056; long then int.
		/// </summary>
		public bool NOTI_RaidPlayAgain(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long hero_index, int slot_index)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27056;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, hero_index);
			Nettention.Proud.Marshaler.Write(__msg, slot_index);

			return
				RmiSend(remotes, rmiContext, __msg, string.Empty,__rmiID);
		}

		/// <summary>
		/// ID 27057; a List&lt;CRaidGroupInfo&gt;, the same list type RES_RaidReconnRoomInfo sends
		/// as its second field.
		/// </summary>
		public bool RES_RaidGroupList(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,List<QuavaRen.CRaidGroupInfo> raid_group_list)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27057;
			__msg.Write(__rmiID);
			QuavaRen.MyMarshaler.Write(__msg, raid_group_list);

			Nettention.Proud.HostID[] __list = new Nettention.Proud.HostID[1];
			__list[0]=remote;

			return
				RmiSend(__list,rmiContext, __msg, string.Empty,__rmiID);
		}
		/// <summary>
		/// Array overload of 27057; one group list.
		/// </summary>
		public bool RES_RaidGroupList(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, List<QuavaRen.CRaidGroupInfo> raid_group_list)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27057;
			__msg.Write(__rmiID);
			QuavaRen.MyMarshaler.Write(__msg, raid_group_list);

			return
				RmiSend(remotes, rmiContext, __msg, string.Empty,__rmiID);
		}

		/// <summary>
		/// ID 27058: ReqMoveServerResult, accountIndex (long), targetServerMode (int), with the
		/// result leading.
		/// </summary>
		public bool RES_Move_Server(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,QuavaRen.ReqMoveServerResult result,long accountIndex,int targetServerMode)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27058;
			__msg.Write(__rmiID);
			QuavaRen.MyMarshaler.Write(__msg, result);
			Nettention.Proud.Marshaler.Write(__msg, accountIndex);
			Nettention.Proud.Marshaler.Write(__msg, targetServerMode);

			Nettention.Proud.HostID[] __list = new Nettention.Proud.HostID[1];
			__list[0]=remote;

			return
				RmiSend(__list,rmiContext, __msg, string.Empty,__rmiID);
		}
		/// <summary>
		/// Array overload of 27058; result, account, mode.
		/// </summary>
		public bool RES_Move_Server(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, QuavaRen.ReqMoveServerResult result, long accountIndex, int targetServerMode)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27058;
			__msg.Write(__rmiID);
			QuavaRen.MyMarshaler.Write(__msg, result);
			Nettention.Proud.Marshaler.Write(__msg, accountIndex);
			Nettention.Proud.Marshaler.Write(__msg, targetServerMode);

			return
				RmiSend(remotes, rmiContext, __msg, string.Empty,__rmiID);
		}

		/// <summary>
		/// ID 27059 with seven fields: the ItemMove result, inventoryCode1 and item1,
		/// inventoryCode2, targetItemList, currentGold (long) and equipPotion. The first side is
		/// one CItemInfo while the second is a list, so the two inventory-and-item pairs are not
		/// symmetric on the wire.
		/// </summary>
		public bool RES_ItemMove(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,QuavaRen.ItemMove result,QuavaRen.ItemInventory inventoryCode1,QuavaRen.CItemInfo item1,QuavaRen.ItemInventory inventoryCode2,List<QuavaRen.CItemInfo> targetItemList,long currentGold, List<QuavaRen.CItemInfo> equipPotion)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27059;
			__msg.Write(__rmiID);
			QuavaRen.MyMarshaler.Write(__msg, result);
			QuavaRen.MyMarshaler.Write(__msg, inventoryCode1);
			QuavaRen.MyMarshaler.Write(__msg, item1);
			QuavaRen.MyMarshaler.Write(__msg, inventoryCode2);
			QuavaRen.MyMarshaler.Write(__msg, targetItemList);
			Nettention.Proud.Marshaler.Write(__msg, currentGold);
			QuavaRen.MyMarshaler.Write(__msg, equipPotion);

			Nettention.Proud.HostID[] __list = new Nettention.Proud.HostID[1];
			__list[0]=remote;

			return
				RmiSend(__list,rmiContext, __msg, string.Empty,__rmiID);
		}
		/// <summary>
		/// Array overload of 27059; the same seven fields in the same order.
		/// </summary>
		public bool RES_ItemMove(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, QuavaRen.ItemMove result, QuavaRen.ItemInventory inventoryCode1, QuavaRen.CItemInfo item1, QuavaRen.ItemInventory inventoryCode2, List<QuavaRen.CItemInfo> targetItemList, long currentGold, List<QuavaRen.CItemInfo> equipPotion)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27059;
			__msg.Write(__rmiID);
			QuavaRen.MyMarshaler.Write(__msg, result);
			QuavaRen.MyMarshaler.Write(__msg, inventoryCode1);
			QuavaRen.MyMarshaler.Write(__msg, item1);
			QuavaRen.MyMarshaler.Write(__msg, inventoryCode2);
			QuavaRen.MyMarshaler.Write(__msg, targetItemList);
			Nettention.Proud.Marshaler.Write(__msg, currentGold);
			QuavaRen.MyMarshaler.Write(__msg, equipPotion);

			return
				RmiSend(remotes, rmiContext, __msg, string.Empty,__rmiID);
		}

		/// <summary>
		/// ID 27060: ItemSell result, currentGold as a long, then two CItemInfo lists, changeList
		/// and equipPotion. The two lists are adjacent and of one type, so swapping them at a call
		/// site compiles.
		/// </summary>
		public bool RES_ItemSell(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,QuavaRen.ItemSell result,long currentGold,List<QuavaRen.CItemInfo> changeList, List<QuavaRen.CItemInfo> equipPotion)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27060;
			__msg.Write(__rmiID);
			QuavaRen.MyMarshaler.Write(__msg, result);
			Nettention.Proud.Marshaler.Write(__msg, currentGold);
			QuavaRen.MyMarshaler.Write(__msg, changeList);
			QuavaRen.MyMarshaler.Write(__msg, equipPotion);

			Nettention.Proud.HostID[] __list = new Nettention.Proud.HostID[1];
			__list[0]=remote;

			return
				RmiSend(__list,rmiContext, __msg, string.Empty,__rmiID);
		}
		/// <summary>
		/// Array overload of 27060; result, gold, then both lists.
		/// </summary>
		public bool RES_ItemSell(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, QuavaRen.ItemSell result, long currentGold, List<QuavaRen.CItemInfo> changeList, List<QuavaRen.CItemInfo> equipPotion)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27060;
			__msg.Write(__rmiID);
			QuavaRen.MyMarshaler.Write(__msg, result);
			Nettention.Proud.Marshaler.Write(__msg, currentGold);
			QuavaRen.MyMarshaler.Write(__msg, changeList);
			QuavaRen.MyMarshaler.Write(__msg, equipPotion);

			return
				RmiSend(remotes, rmiContext, __msg, string.Empty,__rmiID);
		}

		/// <summary>
		/// ID 27061: CardMove result, inventoryCode1 with card1, inventoryCode2 with card2, then
		/// currentGold. Unlike RES_ItemMove both sides are single records, so the layout is
		/// symmetric.
		/// </summary>
		public bool RES_CardMove(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,QuavaRen.CardMove result,QuavaRen.CardInventory inventoryCode1,QuavaRen.CCardInfo card1,QuavaRen.CardInventory inventoryCode2,QuavaRen.CCardInfo card2,long currentGold)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27061;
			__msg.Write(__rmiID);
			QuavaRen.MyMarshaler.Write(__msg, result);
			QuavaRen.MyMarshaler.Write(__msg, inventoryCode1);
			QuavaRen.MyMarshaler.Write(__msg, card1);
			QuavaRen.MyMarshaler.Write(__msg, inventoryCode2);
			QuavaRen.MyMarshaler.Write(__msg, card2);
			Nettention.Proud.Marshaler.Write(__msg, currentGold);

			Nettention.Proud.HostID[] __list = new Nettention.Proud.HostID[1];
			__list[0]=remote;

			return
				RmiSend(__list,rmiContext, __msg, string.Empty,__rmiID);
		}
		/// <summary>
		/// Array overload of 27061; the same six fields.
		/// </summary>
		public bool RES_CardMove(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, QuavaRen.CardMove result, QuavaRen.CardInventory inventoryCode1, QuavaRen.CCardInfo card1, QuavaRen.CardInventory inventoryCode2, QuavaRen.CCardInfo card2, long currentGold)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27061;
			__msg.Write(__rmiID);
			QuavaRen.MyMarshaler.Write(__msg, result);
			QuavaRen.MyMarshaler.Write(__msg, inventoryCode1);
			QuavaRen.MyMarshaler.Write(__msg, card1);
			QuavaRen.MyMarshaler.Write(__msg, inventoryCode2);
			QuavaRen.MyMarshaler.Write(__msg, card2);
			Nettention.Proud.Marshaler.Write(__msg, currentGold);

			return
				RmiSend(remotes, rmiContext, __msg, string.Empty,__rmiID);
		}

		/// <summary>
		/// ID 27062: CardSellResult, currentGold (long), then removeIndexSet as a List&lt;int&gt;.
		/// </summary>
		public bool RES_CardSell(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,QuavaRen.CardSellResult result,long currentGold,List<int> removeIndexSet)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27062;
			__msg.Write(__rmiID);
			QuavaRen.MyMarshaler.Write(__msg, result);
			Nettention.Proud.Marshaler.Write(__msg, currentGold);
			QuavaRen.MyMarshaler.Write(__msg, removeIndexSet);

			Nettention.Proud.HostID[] __list = new Nettention.Proud.HostID[1];
			__list[0]=remote;

			return
				RmiSend(__list,rmiContext, __msg, string.Empty,__rmiID);
		}
		/// <summary>
		/// Array overload of 27062; result, gold, index list.
		/// </summary>
		public bool RES_CardSell(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, QuavaRen.CardSellResult result, long currentGold, List<int> removeIndexSet)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27062;
			__msg.Write(__rmiID);
			QuavaRen.MyMarshaler.Write(__msg, result);
			Nettention.Proud.Marshaler.Write(__msg, currentGold);
			QuavaRen.MyMarshaler.Write(__msg, removeIndexSet);

			return
				RmiSend(remotes, rmiContext, __msg, string.Empty,__rmiID);
		}

		/// <summary>
		/// ID 27063: heroIndex (long), templateID and index (ints), then equip_release_Item as a
		/// CItemInfo. templateID and index are adjacent ints, so their order at a call site is not
		/// checked by type.
		/// </summary>
		public bool NOTI_ItemMove(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,long heroIndex,int templateID,int index,QuavaRen.CItemInfo equip_release_Item)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27063;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, heroIndex);
			Nettention.Proud.Marshaler.Write(__msg, templateID);
			Nettention.Proud.Marshaler.Write(__msg, index);
			QuavaRen.MyMarshaler.Write(__msg, equip_release_Item);

			Nettention.Proud.HostID[] __list = new Nettention.Proud.HostID[1];
			__list[0]=remote;

			return
				RmiSend(__list,rmiContext, __msg, string.Empty,__rmiID);
		}
		/// <summary>
		/// Array overload of 27063; the same four fields.
		/// </summary>
		public bool NOTI_ItemMove(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long heroIndex, int templateID, int index, QuavaRen.CItemInfo equip_release_Item)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27063;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, heroIndex);
			Nettention.Proud.Marshaler.Write(__msg, templateID);
			Nettention.Proud.Marshaler.Write(__msg, index);
			QuavaRen.MyMarshaler.Write(__msg, equip_release_Item);

			return
				RmiSend(remotes, rmiContext, __msg, string.Empty,__rmiID);
		}

		/// <summary>
		/// ID 27064 with eight fields: UseItemResult, hero_index, equip_potion, inc_hp, inc_sp,
		/// change_inven_list, cur_hp, cur_sp. Both each increase and each resulting value are sent;
		/// inc_hp 30 with cur_hp 100 puts 30 in the fourth slot and 100 in the seventh.
		/// </summary>
		public bool RES_UsePotion(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,QuavaRen.UseItemResult result,long hero_index,QuavaRen.CItemInfo equip_potion,int inc_hp,int inc_sp,List<QuavaRen.CItemInfo> change_inven_list,int cur_hp,int cur_sp)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27064;
			__msg.Write(__rmiID);
			QuavaRen.MyMarshaler.Write(__msg, result);
			Nettention.Proud.Marshaler.Write(__msg, hero_index);
			QuavaRen.MyMarshaler.Write(__msg, equip_potion);
			Nettention.Proud.Marshaler.Write(__msg, inc_hp);
			Nettention.Proud.Marshaler.Write(__msg, inc_sp);
			QuavaRen.MyMarshaler.Write(__msg, change_inven_list);
			Nettention.Proud.Marshaler.Write(__msg, cur_hp);
			Nettention.Proud.Marshaler.Write(__msg, cur_sp);

			Nettention.Proud.HostID[] __list = new Nettention.Proud.HostID[1];
			__list[0]=remote;

			return
				RmiSend(__list,rmiContext, __msg, string.Empty,__rmiID);
		}
		/// <summary>
		/// Array overload of 27064; the same eight fields in the same order.
		/// </summary>
		public bool RES_UsePotion(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, QuavaRen.UseItemResult result, long hero_index, QuavaRen.CItemInfo equip_potion, int inc_hp, int inc_sp, List<QuavaRen.CItemInfo> change_inven_list, int cur_hp, int cur_sp)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27064;
			__msg.Write(__rmiID);
			QuavaRen.MyMarshaler.Write(__msg, result);
			Nettention.Proud.Marshaler.Write(__msg, hero_index);
			QuavaRen.MyMarshaler.Write(__msg, equip_potion);
			Nettention.Proud.Marshaler.Write(__msg, inc_hp);
			Nettention.Proud.Marshaler.Write(__msg, inc_sp);
			QuavaRen.MyMarshaler.Write(__msg, change_inven_list);
			Nettention.Proud.Marshaler.Write(__msg, cur_hp);
			Nettention.Proud.Marshaler.Write(__msg, cur_sp);

			return
				RmiSend(remotes, rmiContext, __msg, string.Empty,__rmiID);
		}

		/// <summary>
		/// ID 27065: hero_index then four ints inc_hp, inc_sp, cur_hp and cur_sp, which are
		/// RES_UsePotion's figures without the result, potion or inventory list.
		/// </summary>
		public bool NOTI_UsePotion(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,long hero_index,int inc_hp,int inc_sp,int cur_hp,int cur_sp)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27065;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, hero_index);
			Nettention.Proud.Marshaler.Write(__msg, inc_hp);
			Nettention.Proud.Marshaler.Write(__msg, inc_sp);
			Nettention.Proud.Marshaler.Write(__msg, cur_hp);
			Nettention.Proud.Marshaler.Write(__msg, cur_sp);

			Nettention.Proud.HostID[] __list = new Nettention.Proud.HostID[1];
			__list[0]=remote;

			return
				RmiSend(__list,rmiContext, __msg, string.Empty,__rmiID);
		}
		/// <summary>
		/// Array overload of 27065; one long and four ints.
		/// </summary>
		public bool NOTI_UsePotion(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long hero_index, int inc_hp, int inc_sp, int cur_hp, int cur_sp)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27065;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, hero_index);
			Nettention.Proud.Marshaler.Write(__msg, inc_hp);
			Nettention.Proud.Marshaler.Write(__msg, inc_sp);
			Nettention.Proud.Marshaler.Write(__msg, cur_hp);
			Nettention.Proud.Marshaler.Write(__msg, cur_sp);

			return
				RmiSend(remotes, rmiContext, __msg, string.Empty,__rmiID);
		}

		/// <summary>
		/// ID 27066: result, inventoryCount (int), currentGold (long), currentCash (int). Gold is a
		/// long and cash an int, so the two currency fields differ in width.
		/// </summary>
		public bool RES_ItemInventoryExpand(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,QuavaRen.ItemInventoryExpand result,int inventoryCount,long currentGold,int currentCash)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27066;
			__msg.Write(__rmiID);
			QuavaRen.MyMarshaler.Write(__msg, result);
			Nettention.Proud.Marshaler.Write(__msg, inventoryCount);
			Nettention.Proud.Marshaler.Write(__msg, currentGold);
			Nettention.Proud.Marshaler.Write(__msg, currentCash);

			Nettention.Proud.HostID[] __list = new Nettention.Proud.HostID[1];
			__list[0]=remote;

			return
				RmiSend(__list,rmiContext, __msg, string.Empty,__rmiID);
		}
		/// <summary>
		/// Array overload of 27066; result, count, gold, cash.
		/// </summary>
		public bool RES_ItemInventoryExpand(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, QuavaRen.ItemInventoryExpand result, int inventoryCount, long currentGold, int currentCash)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27066;
			__msg.Write(__rmiID);
			QuavaRen.MyMarshaler.Write(__msg, result);
			Nettention.Proud.Marshaler.Write(__msg, inventoryCount);
			Nettention.Proud.Marshaler.Write(__msg, currentGold);
			Nettention.Proud.Marshaler.Write(__msg, currentCash);

			return
				RmiSend(remotes, rmiContext, __msg, string.Empty,__rmiID);
		}

		/// <summary>
		/// ID 27067; the same int, long, int tail as the inventory expand reply, with storageCount
		/// in place of inventoryCount.
		/// </summary>
		public bool RES_ItemStorageExpand(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,QuavaRen.ItemStorageExpand result,int storageCount,long currentGold,int currentCash)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27067;
			__msg.Write(__rmiID);
			QuavaRen.MyMarshaler.Write(__msg, result);
			Nettention.Proud.Marshaler.Write(__msg, storageCount);
			Nettention.Proud.Marshaler.Write(__msg, currentGold);
			Nettention.Proud.Marshaler.Write(__msg, currentCash);

			Nettention.Proud.HostID[] __list = new Nettention.Proud.HostID[1];
			__list[0]=remote;

			return
				RmiSend(__list,rmiContext, __msg, string.Empty,__rmiID);
		}
		/// <summary>
		/// Array overload of 27067; result, count, gold, cash.
		/// </summary>
		public bool RES_ItemStorageExpand(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, QuavaRen.ItemStorageExpand result, int storageCount, long currentGold, int currentCash)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27067;
			__msg.Write(__rmiID);
			QuavaRen.MyMarshaler.Write(__msg, result);
			Nettention.Proud.Marshaler.Write(__msg, storageCount);
			Nettention.Proud.Marshaler.Write(__msg, currentGold);
			Nettention.Proud.Marshaler.Write(__msg, currentCash);

			return
				RmiSend(remotes, rmiContext, __msg, string.Empty,__rmiID);
		}

		/// <summary>
		/// ID 27068; the item inventory expand layout led by a CardInventoryExpand result.
		/// </summary>
		public bool RES_CardInventoryExpand(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,QuavaRen.CardInventoryExpand result,int inventoryCount,long currentGold,int currentCash)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27068;
			__msg.Write(__rmiID);
			QuavaRen.MyMarshaler.Write(__msg, result);
			Nettention.Proud.Marshaler.Write(__msg, inventoryCount);
			Nettention.Proud.Marshaler.Write(__msg, currentGold);
			Nettention.Proud.Marshaler.Write(__msg, currentCash);

			Nettention.Proud.HostID[] __list = new Nettention.Proud.HostID[1];
			__list[0]=remote;

			return
				RmiSend(__list,rmiContext, __msg, string.Empty,__rmiID);
		}
		/// <summary>
		/// Array overload of 27068; result, count, gold, cash.
		/// </summary>
		public bool RES_CardInventoryExpand(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, QuavaRen.CardInventoryExpand result, int inventoryCount, long currentGold, int currentCash)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27068;
			__msg.Write(__rmiID);
			QuavaRen.MyMarshaler.Write(__msg, result);
			Nettention.Proud.Marshaler.Write(__msg, inventoryCount);
			Nettention.Proud.Marshaler.Write(__msg, currentGold);
			Nettention.Proud.Marshaler.Write(__msg, currentCash);

			return
				RmiSend(remotes, rmiContext, __msg, string.Empty,__rmiID);
		}

		/// <summary>
		/// ID 27069; storageCount, currentGold and currentCash after a CardStorageExpand result.
		/// </summary>
		public bool RES_CardStorageExpand(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,QuavaRen.CardStorageExpand result,int storageCount,long currentGold,int currentCash)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27069;
			__msg.Write(__rmiID);
			QuavaRen.MyMarshaler.Write(__msg, result);
			Nettention.Proud.Marshaler.Write(__msg, storageCount);
			Nettention.Proud.Marshaler.Write(__msg, currentGold);
			Nettention.Proud.Marshaler.Write(__msg, currentCash);

			Nettention.Proud.HostID[] __list = new Nettention.Proud.HostID[1];
			__list[0]=remote;

			return
				RmiSend(__list,rmiContext, __msg, string.Empty,__rmiID);
		}
		/// <summary>
		/// Array overload of 27069; result, count, gold, cash.
		/// </summary>
		public bool RES_CardStorageExpand(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, QuavaRen.CardStorageExpand result, int storageCount, long currentGold, int currentCash)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27069;
			__msg.Write(__rmiID);
			QuavaRen.MyMarshaler.Write(__msg, result);
			Nettention.Proud.Marshaler.Write(__msg, storageCount);
			Nettention.Proud.Marshaler.Write(__msg, currentGold);
			Nettention.Proud.Marshaler.Write(__msg, currentCash);

			return
				RmiSend(remotes, rmiContext, __msg, string.Empty,__rmiID);
		}

		/// <summary>
		/// ID 27070: a CommonREQErrorResult, then rmiID as an int. This rmiID is payload chosen by
		/// the caller and is separate from __rmiID, the header ID 27070 that marks the message
		/// itself.
		/// </summary>
		public bool RES_CommonError(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,QuavaRen.CommonREQErrorResult result,int rmiID)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27070;
			__msg.Write(__rmiID);
			QuavaRen.MyMarshaler.Write(__msg, result);
			Nettention.Proud.Marshaler.Write(__msg, rmiID);

			Nettention.Proud.HostID[] __list = new Nettention.Proud.HostID[1];
			__list[0]=remote;

			return
				RmiSend(__list,rmiContext, __msg, string.Empty,__rmiID);
		}
		/// <summary>
		/// Array overload of 27070; result then the caller's int.
		/// </summary>
		public bool RES_CommonError(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, QuavaRen.CommonREQErrorResult result, int rmiID)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27070;
			__msg.Write(__rmiID);
			QuavaRen.MyMarshaler.Write(__msg, result);
			Nettention.Proud.Marshaler.Write(__msg, rmiID);

			return
				RmiSend(remotes, rmiContext, __msg, string.Empty,__rmiID);
		}

		/// <summary>
		/// ID 27071: WisperResult, the ChatInfo, then msg as a string through the Nettention
		/// marshaler.
		/// </summary>
		public bool RES_Wisper(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,QuavaRen.WisperResult result,QuavaRen.ChatInfo info,string msg)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27071;
			__msg.Write(__rmiID);
			QuavaRen.MyMarshaler.Write(__msg, result);
			QuavaRen.MyMarshaler.Write(__msg, info);
			Nettention.Proud.Marshaler.Write(__msg, msg);

			Nettention.Proud.HostID[] __list = new Nettention.Proud.HostID[1];
			__list[0]=remote;

			return
				RmiSend(__list,rmiContext, __msg, string.Empty,__rmiID);
		}
		/// <summary>
		/// Array overload of 27071; result, info, msg.
		/// </summary>
		public bool RES_Wisper(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, QuavaRen.WisperResult result, QuavaRen.ChatInfo info, string msg)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27071;
			__msg.Write(__rmiID);
			QuavaRen.MyMarshaler.Write(__msg, result);
			QuavaRen.MyMarshaler.Write(__msg, info);
			Nettention.Proud.Marshaler.Write(__msg, msg);

			return
				RmiSend(remotes, rmiContext, __msg, string.Empty,__rmiID);
		}

		/// <summary>
		/// ID 27072: ChatInfo then msg, RES_Wisper's layout without the leading result.
		/// </summary>
		public bool NOTI_Wisper(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,QuavaRen.ChatInfo info,string msg)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27072;
			__msg.Write(__rmiID);
			QuavaRen.MyMarshaler.Write(__msg, info);
			Nettention.Proud.Marshaler.Write(__msg, msg);

			Nettention.Proud.HostID[] __list = new Nettention.Proud.HostID[1];
			__list[0]=remote;

			return
				RmiSend(__list,rmiContext, __msg, string.Empty,__rmiID);
		}
		/// <summary>
		/// Array overload of 27072; info then msg.
		/// </summary>
		public bool NOTI_Wisper(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, QuavaRen.ChatInfo info, string msg)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27072;
			__msg.Write(__rmiID);
			QuavaRen.MyMarshaler.Write(__msg, info);
			Nettention.Proud.Marshaler.Write(__msg, msg);

			return
				RmiSend(remotes, rmiContext, __msg, string.Empty,__rmiID);
		}

		/// <summary>
		/// ID 27073; one RaidInviteResult.
		/// </summary>
		public bool RES_RaidInvite(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,QuavaRen.RaidInviteResult result)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27073;
			__msg.Write(__rmiID);
			QuavaRen.MyMarshaler.Write(__msg, result);

			Nettention.Proud.HostID[] __list = new Nettention.Proud.HostID[1];
			__list[0]=remote;

			return
				RmiSend(__list,rmiContext, __msg, string.Empty,__rmiID);
		}
		/// <summary>
		/// Array overload of 27073; one result field.
		/// </summary>
		public bool RES_RaidInvite(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, QuavaRen.RaidInviteResult result)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27073;
			__msg.Write(__rmiID);
			QuavaRen.MyMarshaler.Write(__msg, result);

			return
				RmiSend(remotes, rmiContext, __msg, string.Empty,__rmiID);
		}

		/// <summary>
		/// ID 27074: accountIndex and heroIndex (longs), FriendListResult, the
		/// List&lt;CUserFriend&gt;, then friendGiftDailyCount and newFriendChange as ints. Here the
		/// two indexes come before the result, the reverse of replies such as RES_Move_Server where
		/// the result leads.
		/// </summary>
		public bool RES_FriendList(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,long accountIndex,long heroIndex,QuavaRen.FriendListResult result,List<QuavaRen.CUserFriend> friendList,int friendGiftDailyCount,int newFriendChange)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27074;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, accountIndex);
			Nettention.Proud.Marshaler.Write(__msg, heroIndex);
			QuavaRen.MyMarshaler.Write(__msg, result);
			QuavaRen.MyMarshaler.Write(__msg, friendList);
			Nettention.Proud.Marshaler.Write(__msg, friendGiftDailyCount);
			Nettention.Proud.Marshaler.Write(__msg, newFriendChange);

			Nettention.Proud.HostID[] __list = new Nettention.Proud.HostID[1];
			__list[0]=remote;

			return
				RmiSend(__list,rmiContext, __msg, string.Empty,__rmiID);
		}
		/// <summary>
		/// Array overload of 27074; the same six fields.
		/// </summary>
		public bool RES_FriendList(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, QuavaRen.FriendListResult result, List<QuavaRen.CUserFriend> friendList, int friendGiftDailyCount, int newFriendChange)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27074;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, accountIndex);
			Nettention.Proud.Marshaler.Write(__msg, heroIndex);
			QuavaRen.MyMarshaler.Write(__msg, result);
			QuavaRen.MyMarshaler.Write(__msg, friendList);
			Nettention.Proud.Marshaler.Write(__msg, friendGiftDailyCount);
			Nettention.Proud.Marshaler.Write(__msg, newFriendChange);

			return
				RmiSend(remotes, rmiContext, __msg, string.Empty,__rmiID);
		}

		/// <summary>
		/// ID 27075: accountIndex, heroIndex, then the FriendRequestSendResult.
		/// </summary>
		public bool RES_FriendRequestSend(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,long accountIndex,long heroIndex,QuavaRen.FriendRequestSendResult result)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27075;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, accountIndex);
			Nettention.Proud.Marshaler.Write(__msg, heroIndex);
			QuavaRen.MyMarshaler.Write(__msg, result);

			Nettention.Proud.HostID[] __list = new Nettention.Proud.HostID[1];
			__list[0]=remote;

			return
				RmiSend(__list,rmiContext, __msg, string.Empty,__rmiID);
		}
		/// <summary>
		/// Array overload of 27075; two longs then the result.
		/// </summary>
		public bool RES_FriendRequestSend(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, QuavaRen.FriendRequestSendResult result)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27075;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, accountIndex);
			Nettention.Proud.Marshaler.Write(__msg, heroIndex);
			QuavaRen.MyMarshaler.Write(__msg, result);

			return
				RmiSend(remotes, rmiContext, __msg, string.Empty,__rmiID);
		}

		/// <summary>
		/// ID 27076: the two indexes, the result, then a COtherHeroRelation record.
		/// </summary>
		public bool RES_OtherHeroRelation(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,long accountIndex,long heroIndex,QuavaRen.OtherHeroRelationResult result,QuavaRen.COtherHeroRelation otherHeroRelation)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27076;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, accountIndex);
			Nettention.Proud.Marshaler.Write(__msg, heroIndex);
			QuavaRen.MyMarshaler.Write(__msg, result);
			QuavaRen.MyMarshaler.Write(__msg, otherHeroRelation);

			Nettention.Proud.HostID[] __list = new Nettention.Proud.HostID[1];
			__list[0]=remote;

			return
				RmiSend(__list,rmiContext, __msg, string.Empty,__rmiID);
		}
		/// <summary>
		/// Array overload of 27076; the same four fields.
		/// </summary>
		public bool RES_OtherHeroRelation(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, QuavaRen.OtherHeroRelationResult result, QuavaRen.COtherHeroRelation otherHeroRelation)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27076;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, accountIndex);
			Nettention.Proud.Marshaler.Write(__msg, heroIndex);
			QuavaRen.MyMarshaler.Write(__msg, result);
			QuavaRen.MyMarshaler.Write(__msg, otherHeroRelation);

			return
				RmiSend(remotes, rmiContext, __msg, string.Empty,__rmiID);
		}

		/// <summary>
		/// ID 27077: accountIndex, heroIndex, result, then newBlockChange as an int.
		/// </summary>
		public bool RES_OtherHeroBlockAdd(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,long accountIndex,long heroIndex,QuavaRen.OtherHeroBlockAddResult result,int newBlockChange)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27077;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, accountIndex);
			Nettention.Proud.Marshaler.Write(__msg, heroIndex);
			QuavaRen.MyMarshaler.Write(__msg, result);
			Nettention.Proud.Marshaler.Write(__msg, newBlockChange);

			Nettention.Proud.HostID[] __list = new Nettention.Proud.HostID[1];
			__list[0]=remote;

			return
				RmiSend(__list,rmiContext, __msg, string.Empty,__rmiID);
		}
		/// <summary>
		/// Array overload of 27077; the same four fields.
		/// </summary>
		public bool RES_OtherHeroBlockAdd(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, QuavaRen.OtherHeroBlockAddResult result, int newBlockChange)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27077;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, accountIndex);
			Nettention.Proud.Marshaler.Write(__msg, heroIndex);
			QuavaRen.MyMarshaler.Write(__msg, result);
			Nettention.Proud.Marshaler.Write(__msg, newBlockChange);

			return
				RmiSend(remotes, rmiContext, __msg, string.Empty,__rmiID);
		}

		/// <summary>
		/// ID 27078: accountIndex, heroIndex and the result, with no trailing count, unlike the add
		/// reply.
		/// </summary>
		public bool RES_OtherHeroBlockDelete(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,long accountIndex,long heroIndex,QuavaRen.OtherHeroBlockDeleteResult result)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27078;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, accountIndex);
			Nettention.Proud.Marshaler.Write(__msg, heroIndex);
			QuavaRen.MyMarshaler.Write(__msg, result);

			Nettention.Proud.HostID[] __list = new Nettention.Proud.HostID[1];
			__list[0]=remote;

			return
				RmiSend(__list,rmiContext, __msg, string.Empty,__rmiID);
		}
		/// <summary>
		/// Array overload of 27078; two longs then the result.
		/// </summary>
		public bool RES_OtherHeroBlockDelete(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, QuavaRen.OtherHeroBlockDeleteResult result)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27078;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, accountIndex);
			Nettention.Proud.Marshaler.Write(__msg, heroIndex);
			QuavaRen.MyMarshaler.Write(__msg, result);

			return
				RmiSend(remotes, rmiContext, __msg, string.Empty,__rmiID);
		}

		/// <summary>
		/// ID 27079; one CostumeSkinCheckResult.
		/// </summary>
		public bool RES_CostumeSkinCheck(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,QuavaRen.CostumeSkinCheckResult result)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27079;
			__msg.Write(__rmiID);
			QuavaRen.MyMarshaler.Write(__msg, result);

			Nettention.Proud.HostID[] __list = new Nettention.Proud.HostID[1];
			__list[0]=remote;

			return
				RmiSend(__list,rmiContext, __msg, string.Empty,__rmiID);
		}
		/// <summary>
		/// Array overload of 27079; one result field.
		/// </summary>
		public bool RES_CostumeSkinCheck(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, QuavaRen.CostumeSkinCheckResult result)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27079;
			__msg.Write(__rmiID);
			QuavaRen.MyMarshaler.Write(__msg, result);

			return
				RmiSend(remotes, rmiContext, __msg, string.Empty,__rmiID);
		}

		/// <summary>
		/// ID 27080: heroIndex (long) then isCostumeSkin (bool).
		/// </summary>
		public bool NOTI_CostumeSkinChange(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,long heroIndex,bool isCostumeSkin)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27080;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, heroIndex);
			Nettention.Proud.Marshaler.Write(__msg, isCostumeSkin);

			Nettention.Proud.HostID[] __list = new Nettention.Proud.HostID[1];
			__list[0]=remote;

			return
				RmiSend(__list,rmiContext, __msg, string.Empty,__rmiID);
		}
		/// <summary>
		/// Array overload of 27080; long then bool.
		/// </summary>
		public bool NOTI_CostumeSkinChange(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long heroIndex, bool isCostumeSkin)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27080;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, heroIndex);
			Nettention.Proud.Marshaler.Write(__msg, isCostumeSkin);

			return
				RmiSend(remotes, rmiContext, __msg, string.Empty,__rmiID);
		}

		/// <summary>
		/// ID 27081, every field through the Nettention marshaler: sendHeroIndex (long),
		/// sendHeroName (string), raidID (int), raidRoomUniqueID (long), raidInviteID (int). The
		/// string sits in the middle, so the fields after it start wherever the encoded name ends.
		/// </summary>
		public bool NOTI_RaidInvite(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,long sendHeroIndex,string sendHeroName,int raidID,long raidRoomUniqueID,int raidInviteID)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27081;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, sendHeroIndex);
			Nettention.Proud.Marshaler.Write(__msg, sendHeroName);
			Nettention.Proud.Marshaler.Write(__msg, raidID);
			Nettention.Proud.Marshaler.Write(__msg, raidRoomUniqueID);
			Nettention.Proud.Marshaler.Write(__msg, raidInviteID);

			Nettention.Proud.HostID[] __list = new Nettention.Proud.HostID[1];
			__list[0]=remote;

			return
				RmiSend(__list,rmiContext, __msg, string.Empty,__rmiID);
		}
		/// <summary>
		/// Array overload of 27081; the same five fields.
		/// </summary>
		public bool NOTI_RaidInvite(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long sendHeroIndex, string sendHeroName, int raidID, long raidRoomUniqueID, int raidInviteID)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27081;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, sendHeroIndex);
			Nettention.Proud.Marshaler.Write(__msg, sendHeroName);
			Nettention.Proud.Marshaler.Write(__msg, raidID);
			Nettention.Proud.Marshaler.Write(__msg, raidRoomUniqueID);
			Nettention.Proud.Marshaler.Write(__msg, raidInviteID);

			return
				RmiSend(remotes, rmiContext, __msg, string.Empty,__rmiID);
		}

		/// <summary>
		/// ID 27082; a single CSignboard record.
		/// </summary>
		public bool NOTI_Signboard(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,QuavaRen.CSignboard signboardData)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27082;
			__msg.Write(__rmiID);
			QuavaRen.MyMarshaler.Write(__msg, signboardData);

			Nettention.Proud.HostID[] __list = new Nettention.Proud.HostID[1];
			__list[0]=remote;

			return
				RmiSend(__list,rmiContext, __msg, string.Empty,__rmiID);
		}
		/// <summary>
		/// Array overload of 27082; one record.
		/// </summary>
		public bool NOTI_Signboard(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, QuavaRen.CSignboard signboardData)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27082;
			__msg.Write(__rmiID);
			QuavaRen.MyMarshaler.Write(__msg, signboardData);

			return
				RmiSend(remotes, rmiContext, __msg, string.Empty,__rmiID);
		}

		/// <summary>
		/// ID 27083: ItemLockResult, invenType as an ItemInventory, arrItemIndex as a
		/// List&lt;int&gt;, then isLock as a bool. One flag follows the whole index list rather
		/// than one per index.
		/// </summary>
		public bool RES_ItemLock(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,QuavaRen.ItemLockResult result,QuavaRen.ItemInventory invenType,System.Collections.Generic.List<int> arrItemIndex,bool isLock)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27083;
			__msg.Write(__rmiID);
			QuavaRen.MyMarshaler.Write(__msg, result);
			QuavaRen.MyMarshaler.Write(__msg, invenType);
			QuavaRen.MyMarshaler.Write(__msg, arrItemIndex);
			Nettention.Proud.Marshaler.Write(__msg, isLock);

			Nettention.Proud.HostID[] __list = new Nettention.Proud.HostID[1];
			__list[0]=remote;

			return
				RmiSend(__list,rmiContext, __msg, string.Empty,__rmiID);
		}
		/// <summary>
		/// Array overload of 27083; result, inventory, index list, flag.
		/// </summary>
		public bool RES_ItemLock(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, QuavaRen.ItemLockResult result, QuavaRen.ItemInventory invenType, System.Collections.Generic.List<int> arrItemIndex, bool isLock)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27083;
			__msg.Write(__rmiID);
			QuavaRen.MyMarshaler.Write(__msg, result);
			QuavaRen.MyMarshaler.Write(__msg, invenType);
			QuavaRen.MyMarshaler.Write(__msg, arrItemIndex);
			Nettention.Proud.Marshaler.Write(__msg, isLock);

			return
				RmiSend(remotes, rmiContext, __msg, string.Empty,__rmiID);
		}

		/// <summary>
		/// ID 27084; RES_ItemLock's layout with CardLockResult and CardInventory in place of the
		/// item types.
		/// </summary>
		public bool RES_CardLock(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,QuavaRen.CardLockResult result,QuavaRen.CardInventory invenType,System.Collections.Generic.List<int> arrCardIndex,bool isLock)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27084;
			__msg.Write(__rmiID);
			QuavaRen.MyMarshaler.Write(__msg, result);
			QuavaRen.MyMarshaler.Write(__msg, invenType);
			QuavaRen.MyMarshaler.Write(__msg, arrCardIndex);
			Nettention.Proud.Marshaler.Write(__msg, isLock);

			Nettention.Proud.HostID[] __list = new Nettention.Proud.HostID[1];
			__list[0]=remote;

			return
				RmiSend(__list,rmiContext, __msg, string.Empty,__rmiID);
		}
		/// <summary>
		/// Array overload of 27084; result, inventory, index list, flag.
		/// </summary>
		public bool RES_CardLock(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, QuavaRen.CardLockResult result, QuavaRen.CardInventory invenType, System.Collections.Generic.List<int> arrCardIndex, bool isLock)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27084;
			__msg.Write(__rmiID);
			QuavaRen.MyMarshaler.Write(__msg, result);
			QuavaRen.MyMarshaler.Write(__msg, invenType);
			QuavaRen.MyMarshaler.Write(__msg, arrCardIndex);
			Nettention.Proud.Marshaler.Write(__msg, isLock);

			return
				RmiSend(remotes, rmiContext, __msg, string.Empty,__rmiID);
		}

		/// <summary>
		/// ID 27085: send_hero_index (long), send_hero_name (string), waiting_room_index (int).
		/// </summary>
		public bool NOTI_PvP3_WaitingRoomInvite(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,long send_hero_index,string send_hero_name,int waiting_room_index)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27085;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, send_hero_index);
			Nettention.Proud.Marshaler.Write(__msg, send_hero_name);
			Nettention.Proud.Marshaler.Write(__msg, waiting_room_index);

			Nettention.Proud.HostID[] __list = new Nettention.Proud.HostID[1];
			__list[0]=remote;

			return
				RmiSend(__list,rmiContext, __msg, string.Empty,__rmiID);
		}
		/// <summary>
		/// Array overload of 27085; long, string, int.
		/// </summary>
		public bool NOTI_PvP3_WaitingRoomInvite(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long send_hero_index, string send_hero_name, int waiting_room_index)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27085;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, send_hero_index);
			Nettention.Proud.Marshaler.Write(__msg, send_hero_name);
			Nettention.Proud.Marshaler.Write(__msg, waiting_room_index);

			return
				RmiSend(remotes, rmiContext, __msg, string.Empty,__rmiID);
		}

		/// <summary>
		/// ID 27086: three ints chargePoint, curPoint and chargeTick; values 1, 25 and 300 are
		/// written in that order.
		/// </summary>
		public bool NOTI_ChargeActionPoint(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int chargePoint,int curPoint,int chargeTick)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27086;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, chargePoint);
			Nettention.Proud.Marshaler.Write(__msg, curPoint);
			Nettention.Proud.Marshaler.Write(__msg, chargeTick);

			Nettention.Proud.HostID[] __list = new Nettention.Proud.HostID[1];
			__list[0]=remote;

			return
				RmiSend(__list,rmiContext, __msg, string.Empty,__rmiID);
		}
		/// <summary>
		/// Array overload of 27086; the three ints.
		/// </summary>
		public bool NOTI_ChargeActionPoint(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, int chargePoint, int curPoint, int chargeTick)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27086;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, chargePoint);
			Nettention.Proud.Marshaler.Write(__msg, curPoint);
			Nettention.Proud.Marshaler.Write(__msg, chargeTick);

			return
				RmiSend(remotes, rmiContext, __msg, string.Empty,__rmiID);
		}

		/// <summary>
		/// ID 27087: count then remain_sec, both ints.
		/// </summary>
		public bool NOTI_PvP_Tickets(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int count,int remain_sec)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27087;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, count);
			Nettention.Proud.Marshaler.Write(__msg, remain_sec);

			Nettention.Proud.HostID[] __list = new Nettention.Proud.HostID[1];
			__list[0]=remote;

			return
				RmiSend(__list,rmiContext, __msg, string.Empty,__rmiID);
		}
		/// <summary>
		/// Array overload of 27087; two ints.
		/// </summary>
		public bool NOTI_PvP_Tickets(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, int count, int remain_sec)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27087;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, count);
			Nettention.Proud.Marshaler.Write(__msg, remain_sec);

			return
				RmiSend(remotes, rmiContext, __msg, string.Empty,__rmiID);
		}

		/// <summary>
		/// ID 27088: CardGrowth result, targetInven as a plain int, targetCard, currentGold (long),
		/// removeList (List&lt;int&gt;), eventlist (List&lt;CProbabilityEventInfo&gt;). targetInven
		/// is an int here, whereas RES_CardEvolution sends its inventory as a CardInventory through
		/// MyMarshaler.
		/// </summary>
		public bool RES_CardGrowth(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,QuavaRen.CardGrowth result,int targetInven,QuavaRen.CCardInfo targetCard,long currentGold,List<int> removeList,List<CProbabilityEventInfo> eventlist)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27088;
			__msg.Write(__rmiID);
			QuavaRen.MyMarshaler.Write(__msg, result);
			Nettention.Proud.Marshaler.Write(__msg, targetInven);
			QuavaRen.MyMarshaler.Write(__msg, targetCard);
			Nettention.Proud.Marshaler.Write(__msg, currentGold);
			QuavaRen.MyMarshaler.Write(__msg, removeList);
			QuavaRen.MyMarshaler.Write(__msg, eventlist);

			Nettention.Proud.HostID[] __list = new Nettention.Proud.HostID[1];
			__list[0]=remote;

			return
				RmiSend(__list,rmiContext, __msg, string.Empty,__rmiID);
		}
		/// <summary>
		/// Array overload of 27088; the same six fields.
		/// </summary>
		public bool RES_CardGrowth(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, QuavaRen.CardGrowth result, int targetInven, QuavaRen.CCardInfo targetCard, long currentGold, List<int> removeList, List<CProbabilityEventInfo> eventlist)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27088;
			__msg.Write(__rmiID);
			QuavaRen.MyMarshaler.Write(__msg, result);
			Nettention.Proud.Marshaler.Write(__msg, targetInven);
			QuavaRen.MyMarshaler.Write(__msg, targetCard);
			Nettention.Proud.Marshaler.Write(__msg, currentGold);
			QuavaRen.MyMarshaler.Write(__msg, removeList);
			QuavaRen.MyMarshaler.Write(__msg, eventlist);

			return
				RmiSend(remotes, rmiContext, __msg, string.Empty,__rmiID);
		}

		/// <summary>
		/// ID 27089: accountIndex and heroIndex, CardEvolutionResult, upgradeInven, upgradeCard,
		/// currentGold, then removeMaterialItemList as CItemInfo records, which are items rather
		/// than the int indexes of RES_CardGrowth's removeList.
		/// </summary>
		public bool RES_CardEvolution(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,long accountIndex,long heroIndex,QuavaRen.CardEvolutionResult result,QuavaRen.CardInventory upgradeInven,QuavaRen.CCardInfo upgradeCard,long currentGold,List<QuavaRen.CItemInfo> removeMaterialItemList)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27089;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, accountIndex);
			Nettention.Proud.Marshaler.Write(__msg, heroIndex);
			QuavaRen.MyMarshaler.Write(__msg, result);
			QuavaRen.MyMarshaler.Write(__msg, upgradeInven);
			QuavaRen.MyMarshaler.Write(__msg, upgradeCard);
			Nettention.Proud.Marshaler.Write(__msg, currentGold);
			QuavaRen.MyMarshaler.Write(__msg, removeMaterialItemList);

			Nettention.Proud.HostID[] __list = new Nettention.Proud.HostID[1];
			__list[0]=remote;

			return
				RmiSend(__list,rmiContext, __msg, string.Empty,__rmiID);
		}
		/// <summary>
		/// Array overload of 27089; the same seven fields.
		/// </summary>
		public bool RES_CardEvolution(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, QuavaRen.CardEvolutionResult result, QuavaRen.CardInventory upgradeInven, QuavaRen.CCardInfo upgradeCard, long currentGold, List<QuavaRen.CItemInfo> removeMaterialItemList)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27089;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, accountIndex);
			Nettention.Proud.Marshaler.Write(__msg, heroIndex);
			QuavaRen.MyMarshaler.Write(__msg, result);
			QuavaRen.MyMarshaler.Write(__msg, upgradeInven);
			QuavaRen.MyMarshaler.Write(__msg, upgradeCard);
			Nettention.Proud.Marshaler.Write(__msg, currentGold);
			QuavaRen.MyMarshaler.Write(__msg, removeMaterialItemList);

			return
				RmiSend(remotes, rmiContext, __msg, string.Empty,__rmiID);
		}

		/// <summary>
		/// ID 27090: ItemExtractionResult then a CRewardList.
		/// </summary>
		public bool RES_ItemExtraction(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,QuavaRen.ItemExtractionResult result,QuavaRen.CRewardList resultInfo)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27090;
			__msg.Write(__rmiID);
			QuavaRen.MyMarshaler.Write(__msg, result);
			QuavaRen.MyMarshaler.Write(__msg, resultInfo);

			Nettention.Proud.HostID[] __list = new Nettention.Proud.HostID[1];
			__list[0]=remote;

			return
				RmiSend(__list,rmiContext, __msg, string.Empty,__rmiID);
		}
		/// <summary>
		/// Array overload of 27090; result then reward list.
		/// </summary>
		public bool RES_ItemExtraction(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, QuavaRen.ItemExtractionResult result, QuavaRen.CRewardList resultInfo)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27090;
			__msg.Write(__rmiID);
			QuavaRen.MyMarshaler.Write(__msg, result);
			QuavaRen.MyMarshaler.Write(__msg, resultInfo);

			return
				RmiSend(remotes, rmiContext, __msg, string.Empty,__rmiID);
		}

		/// <summary>
		/// ID 27091: accountIndex (long) before the ShopInfoListResult, then the
		/// List&lt;CShopInfo&gt;.
		/// </summary>
		public bool RES_GetShopInfoList(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,long accountIndex,QuavaRen.ShopInfoListResult result,List<CShopInfo> shopArray)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27091;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, accountIndex);
			QuavaRen.MyMarshaler.Write(__msg, result);
			QuavaRen.MyMarshaler.Write(__msg, shopArray);

			Nettention.Proud.HostID[] __list = new Nettention.Proud.HostID[1];
			__list[0]=remote;

			return
				RmiSend(__list,rmiContext, __msg, string.Empty,__rmiID);
		}
		/// <summary>
		/// Array overload of 27091; account, result, shop list.
		/// </summary>
		public bool RES_GetShopInfoList(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long accountIndex, QuavaRen.ShopInfoListResult result, List<CShopInfo> shopArray)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27091;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, accountIndex);
			QuavaRen.MyMarshaler.Write(__msg, result);
			QuavaRen.MyMarshaler.Write(__msg, shopArray);

			return
				RmiSend(remotes, rmiContext, __msg, string.Empty,__rmiID);
		}

		/// <summary>
		/// ID 27092: accountIndex, heroIndex, ShopBuyResult, then the CShopBuyInfo record.
		/// </summary>
		public bool RES_BuyShopItem(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,long accountIndex,long heroIndex,QuavaRen.ShopBuyResult result,QuavaRen.CShopBuyInfo shopbuyInfo)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27092;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, accountIndex);
			Nettention.Proud.Marshaler.Write(__msg, heroIndex);
			QuavaRen.MyMarshaler.Write(__msg, result);
			QuavaRen.MyMarshaler.Write(__msg, shopbuyInfo);

			Nettention.Proud.HostID[] __list = new Nettention.Proud.HostID[1];
			__list[0]=remote;

			return
				RmiSend(__list,rmiContext, __msg, string.Empty,__rmiID);
		}
		/// <summary>
		/// Array overload of 27092; the same four fields.
		/// </summary>
		public bool RES_BuyShopItem(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, QuavaRen.ShopBuyResult result, QuavaRen.CShopBuyInfo shopbuyInfo)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27092;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, accountIndex);
			Nettention.Proud.Marshaler.Write(__msg, heroIndex);
			QuavaRen.MyMarshaler.Write(__msg, result);
			QuavaRen.MyMarshaler.Write(__msg, shopbuyInfo);

			return
				RmiSend(remotes, rmiContext, __msg, string.Empty,__rmiID);
		}

		/// <summary>
		/// ID 27093: OptionChangeResult then two bools, isRaidInviteReceive and isPvPInviteReceive.
		/// The bools are adjacent and of one type, so their order at a call site is not checked.
		/// </summary>
		public bool RES_OptionChange(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,QuavaRen.OptionChangeResult result,bool isRaidInviteReceive,bool isPvPInviteReceive)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27093;
			__msg.Write(__rmiID);
			QuavaRen.MyMarshaler.Write(__msg, result);
			Nettention.Proud.Marshaler.Write(__msg, isRaidInviteReceive);
			Nettention.Proud.Marshaler.Write(__msg, isPvPInviteReceive);

			Nettention.Proud.HostID[] __list = new Nettention.Proud.HostID[1];
			__list[0]=remote;

			return
				RmiSend(__list,rmiContext, __msg, string.Empty,__rmiID);
		}
		/// <summary>
		/// Array overload of 27093; result then the two bools.
		/// </summary>
		public bool RES_OptionChange(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, QuavaRen.OptionChangeResult result, bool isRaidInviteReceive, bool isPvPInviteReceive)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27093;
			__msg.Write(__rmiID);
			QuavaRen.MyMarshaler.Write(__msg, result);
			Nettention.Proud.Marshaler.Write(__msg, isRaidInviteReceive);
			Nettention.Proud.Marshaler.Write(__msg, isPvPInviteReceive);

			return
				RmiSend(remotes, rmiContext, __msg, string.Empty,__rmiID);
		}

		/// <summary>
		/// ID 27094: accountIndex, heroIndex, then RaidExitResult.
		/// </summary>
		public bool RES_RaidExit(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,long accountIndex,long heroIndex,QuavaRen.RaidExitResult result)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27094;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, accountIndex);
			Nettention.Proud.Marshaler.Write(__msg, heroIndex);
			QuavaRen.MyMarshaler.Write(__msg, result);

			Nettention.Proud.HostID[] __list = new Nettention.Proud.HostID[1];
			__list[0]=remote;

			return
				RmiSend(__list,rmiContext, __msg, string.Empty,__rmiID);
		}
		/// <summary>
		/// Array overload of 27094; two longs then the result.
		/// </summary>
		public bool RES_RaidExit(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, QuavaRen.RaidExitResult result)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27094;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, accountIndex);
			Nettention.Proud.Marshaler.Write(__msg, heroIndex);
			QuavaRen.MyMarshaler.Write(__msg, result);

			return
				RmiSend(remotes, rmiContext, __msg, string.Empty,__rmiID);
		}

		/// <summary>
		/// ID 27095: SendDeviceInfoResult then deviceID as a long.
		/// </summary>
		public bool RES_SendDeviceInfo(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,QuavaRen.SendDeviceInfoResult result,long deviceID)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27095;
			__msg.Write(__rmiID);
			QuavaRen.MyMarshaler.Write(__msg, result);
			Nettention.Proud.Marshaler.Write(__msg, deviceID);

			Nettention.Proud.HostID[] __list = new Nettention.Proud.HostID[1];
			__list[0]=remote;

			return
				RmiSend(__list,rmiContext, __msg, string.Empty,__rmiID);
		}
		/// <summary>
		/// Array overload of 27095; result then long.
		/// </summary>
		public bool RES_SendDeviceInfo(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, QuavaRen.SendDeviceInfoResult result, long deviceID)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27095;
			__msg.Write(__rmiID);
			QuavaRen.MyMarshaler.Write(__msg, result);
			Nettention.Proud.Marshaler.Write(__msg, deviceID);

			return
				RmiSend(remotes, rmiContext, __msg, string.Empty,__rmiID);
		}

		/// <summary>
		/// ID 27096: hero_index (long) then a List&lt;CMonthlyPremiumInfo&gt;.
		/// </summary>
		public bool NOTI_PremiumIDList(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,long hero_index,List<QuavaRen.CMonthlyPremiumInfo> premiuminfo_list)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27096;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, hero_index);
			QuavaRen.MyMarshaler.Write(__msg, premiuminfo_list);

			Nettention.Proud.HostID[] __list = new Nettention.Proud.HostID[1];
			__list[0]=remote;

			return
				RmiSend(__list,rmiContext, __msg, string.Empty,__rmiID);
		}
		/// <summary>
		/// Array overload of 27096; long then list.
		/// </summary>
		public bool NOTI_PremiumIDList(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long hero_index, List<QuavaRen.CMonthlyPremiumInfo> premiuminfo_list)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27096;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, hero_index);
			QuavaRen.MyMarshaler.Write(__msg, premiuminfo_list);

			return
				RmiSend(remotes, rmiContext, __msg, string.Empty,__rmiID);
		}

		/// <summary>
		/// ID 27097; one uint play_time, the same unsigned type RES_Reconnect_User carries.
		/// </summary>
		public bool NOTI_PlayTimeSync(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,uint play_time)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27097;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, play_time);

			Nettention.Proud.HostID[] __list = new Nettention.Proud.HostID[1];
			__list[0]=remote;

			return
				RmiSend(__list,rmiContext, __msg, string.Empty,__rmiID);
		}
		/// <summary>
		/// Array overload of 27097; one uint.
		/// </summary>
		public bool NOTI_PlayTimeSync(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, uint play_time)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27097;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, play_time);

			return
				RmiSend(remotes, rmiContext, __msg, string.Empty,__rmiID);
		}

		/// <summary>
		/// ID 27098: accountIndex, heroIndex, SkillChangeResult, CSkillChange. RES_SkillLevelUp has
		/// exactly these parameter types, so the two differ only by ID.
		/// </summary>
		public bool RES_SkillReset(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,long accountIndex,long heroIndex,QuavaRen.SkillChangeResult result,QuavaRen.CSkillChange skillchange)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27098;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, accountIndex);
			Nettention.Proud.Marshaler.Write(__msg, heroIndex);
			QuavaRen.MyMarshaler.Write(__msg, result);
			QuavaRen.MyMarshaler.Write(__msg, skillchange);

			Nettention.Proud.HostID[] __list = new Nettention.Proud.HostID[1];
			__list[0]=remote;

			return
				RmiSend(__list,rmiContext, __msg, string.Empty,__rmiID);
		}
		/// <summary>
		/// Array overload of 27098; the same four fields.
		/// </summary>
		public bool RES_SkillReset(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, QuavaRen.SkillChangeResult result, QuavaRen.CSkillChange skillchange)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27098;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, accountIndex);
			Nettention.Proud.Marshaler.Write(__msg, heroIndex);
			QuavaRen.MyMarshaler.Write(__msg, result);
			QuavaRen.MyMarshaler.Write(__msg, skillchange);

			return
				RmiSend(remotes, rmiContext, __msg, string.Empty,__rmiID);
		}

		/// <summary>
		/// ID 27099; the same four fields as RES_SkillReset.
		/// </summary>
		public bool RES_SkillLevelUp(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,long accountIndex,long heroIndex,QuavaRen.SkillChangeResult result,QuavaRen.CSkillChange skillchange)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27099;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, accountIndex);
			Nettention.Proud.Marshaler.Write(__msg, heroIndex);
			QuavaRen.MyMarshaler.Write(__msg, result);
			QuavaRen.MyMarshaler.Write(__msg, skillchange);

			Nettention.Proud.HostID[] __list = new Nettention.Proud.HostID[1];
			__list[0]=remote;

			return
				RmiSend(__list,rmiContext, __msg, string.Empty,__rmiID);
		}
		/// <summary>
		/// Array overload of 27099; the same four fields.
		/// </summary>
		public bool RES_SkillLevelUp(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, QuavaRen.SkillChangeResult result, QuavaRen.CSkillChange skillchange)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27099;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, accountIndex);
			Nettention.Proud.Marshaler.Write(__msg, heroIndex);
			QuavaRen.MyMarshaler.Write(__msg, result);
			QuavaRen.MyMarshaler.Write(__msg, skillchange);

			return
				RmiSend(remotes, rmiContext, __msg, string.Empty,__rmiID);
		}

		/// <summary>
		/// ID 27100: the two indexes, JobResetResult, then a full CBattleHeroInfo rather than a
		/// change record as in RES_JobChange.
		/// </summary>
		public bool RES_JobReset(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,long accountIndex,long heroIndex,QuavaRen.JobResetResult result,QuavaRen.CBattleHeroInfo heroinfo)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27100;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, accountIndex);
			Nettention.Proud.Marshaler.Write(__msg, heroIndex);
			QuavaRen.MyMarshaler.Write(__msg, result);
			QuavaRen.MyMarshaler.Write(__msg, heroinfo);

			Nettention.Proud.HostID[] __list = new Nettention.Proud.HostID[1];
			__list[0]=remote;

			return
				RmiSend(__list,rmiContext, __msg, string.Empty,__rmiID);
		}
		/// <summary>
		/// Array overload of 27100; indexes, result, hero info.
		/// </summary>
		public bool RES_JobReset(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, QuavaRen.JobResetResult result, QuavaRen.CBattleHeroInfo heroinfo)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27100;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, accountIndex);
			Nettention.Proud.Marshaler.Write(__msg, heroIndex);
			QuavaRen.MyMarshaler.Write(__msg, result);
			QuavaRen.MyMarshaler.Write(__msg, heroinfo);

			return
				RmiSend(remotes, rmiContext, __msg, string.Empty,__rmiID);
		}

		/// <summary>
		/// ID 27101: the two indexes, JobChangeResult, then a CJobChange record.
		/// </summary>
		public bool RES_JobChange(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,long accountIndex,long heroIndex,QuavaRen.JobChangeResult result,QuavaRen.CJobChange jobchange)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27101;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, accountIndex);
			Nettention.Proud.Marshaler.Write(__msg, heroIndex);
			QuavaRen.MyMarshaler.Write(__msg, result);
			QuavaRen.MyMarshaler.Write(__msg, jobchange);

			Nettention.Proud.HostID[] __list = new Nettention.Proud.HostID[1];
			__list[0]=remote;

			return
				RmiSend(__list,rmiContext, __msg, string.Empty,__rmiID);
		}
		/// <summary>
		/// Array overload of 27101; indexes, result, change record.
		/// </summary>
		public bool RES_JobChange(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, QuavaRen.JobChangeResult result, QuavaRen.CJobChange jobchange)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27101;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, accountIndex);
			Nettention.Proud.Marshaler.Write(__msg, heroIndex);
			QuavaRen.MyMarshaler.Write(__msg, result);
			QuavaRen.MyMarshaler.Write(__msg, jobchange);

			return
				RmiSend(remotes, rmiContext, __msg, string.Empty,__rmiID);
		}

		/// <summary>
		/// ID 27102: accountIndex, heroIndex, then the CBattleHeroInfo, with no result value.
		/// </summary>
		public bool NOTI_ChangeHeroInfo(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,long accountIndex,long heroIndex,QuavaRen.CBattleHeroInfo hero)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27102;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, accountIndex);
			Nettention.Proud.Marshaler.Write(__msg, heroIndex);
			QuavaRen.MyMarshaler.Write(__msg, hero);

			Nettention.Proud.HostID[] __list = new Nettention.Proud.HostID[1];
			__list[0]=remote;

			return
				RmiSend(__list,rmiContext, __msg, string.Empty,__rmiID);
		}
		/// <summary>
		/// Array overload of 27102; two longs then the hero record.
		/// </summary>
		public bool NOTI_ChangeHeroInfo(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, QuavaRen.CBattleHeroInfo hero)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27102;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, accountIndex);
			Nettention.Proud.Marshaler.Write(__msg, heroIndex);
			QuavaRen.MyMarshaler.Write(__msg, hero);

			return
				RmiSend(remotes, rmiContext, __msg, string.Empty,__rmiID);
		}

		/// <summary>
		/// ID 27103 with seven fields: heroIndex, templateID, source (CardInventory) and
		/// sourceIndex, target and targetIndex, then equip_release_card. Each inventory enum goes
		/// through MyMarshaler while its slot index goes through the Nettention marshaler, so the
		/// encoders alternate within one message.
		/// </summary>
		public bool NOTI_CardMove(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,long heroIndex,int templateID,QuavaRen.CardInventory source,int sourceIndex,QuavaRen.CardInventory target,int targetIndex,QuavaRen.CCardInfo equip_release_card)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27103;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, heroIndex);
			Nettention.Proud.Marshaler.Write(__msg, templateID);
			QuavaRen.MyMarshaler.Write(__msg, source);
			Nettention.Proud.Marshaler.Write(__msg, sourceIndex);
			QuavaRen.MyMarshaler.Write(__msg, target);
			Nettention.Proud.Marshaler.Write(__msg, targetIndex);
			QuavaRen.MyMarshaler.Write(__msg, equip_release_card);

			Nettention.Proud.HostID[] __list = new Nettention.Proud.HostID[1];
			__list[0]=remote;

			return
				RmiSend(__list,rmiContext, __msg, string.Empty,__rmiID);
		}
		/// <summary>
		/// Array overload of 27103; the same seven fields and the same alternation of marshalers.
		/// </summary>
		public bool NOTI_CardMove(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long heroIndex, int templateID, QuavaRen.CardInventory source, int sourceIndex, QuavaRen.CardInventory target, int targetIndex, QuavaRen.CCardInfo equip_release_card)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27103;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, heroIndex);
			Nettention.Proud.Marshaler.Write(__msg, templateID);
			QuavaRen.MyMarshaler.Write(__msg, source);
			Nettention.Proud.Marshaler.Write(__msg, sourceIndex);
			QuavaRen.MyMarshaler.Write(__msg, target);
			Nettention.Proud.Marshaler.Write(__msg, targetIndex);
			QuavaRen.MyMarshaler.Write(__msg, equip_release_card);

			return
				RmiSend(remotes, rmiContext, __msg, string.Empty,__rmiID);
		}

		/// <summary>
		/// ID 27999, outside the consecutive run from 27001 to 27111 that every other message here
		/// uses, even though this method sits between 27103 and 27104. The only field is a
		/// List&lt;UnityEngine.Vector3&gt; written in one MyMarshaler call.
		/// </summary>
		public bool RES_BossPath(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,List<UnityEngine.Vector3> lstPos)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27999;
			__msg.Write(__rmiID);
			QuavaRen.MyMarshaler.Write(__msg, lstPos);

			Nettention.Proud.HostID[] __list = new Nettention.Proud.HostID[1];
			__list[0]=remote;

			return
				RmiSend(__list,rmiContext, __msg, string.Empty,__rmiID);
		}
		/// <summary>
		/// Array overload of 27999; one list of vectors.
		/// </summary>
		public bool RES_BossPath(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, List<UnityEngine.Vector3> lstPos)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27999;
			__msg.Write(__rmiID);
			QuavaRen.MyMarshaler.Write(__msg, lstPos);

			return
				RmiSend(remotes, rmiContext, __msg, string.Empty,__rmiID);
		}

		/// <summary>
		/// ID 27104: type as an eGameObjectType through MyMarshaler, index (long), enable (bool),
		/// duration_sec (int).
		/// </summary>
		public bool NOTI_Hide(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,QuavaRen.eGameObjectType type,long index,bool enable,int duration_sec)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27104;
			__msg.Write(__rmiID);
			QuavaRen.MyMarshaler.Write(__msg, type);
			Nettention.Proud.Marshaler.Write(__msg, index);
			Nettention.Proud.Marshaler.Write(__msg, enable);
			Nettention.Proud.Marshaler.Write(__msg, duration_sec);

			Nettention.Proud.HostID[] __list = new Nettention.Proud.HostID[1];
			__list[0]=remote;

			return
				RmiSend(__list,rmiContext, __msg, string.Empty,__rmiID);
		}
		/// <summary>
		/// Array overload of 27104; the same four fields.
		/// </summary>
		public bool NOTI_Hide(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, QuavaRen.eGameObjectType type, long index, bool enable, int duration_sec)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27104;
			__msg.Write(__rmiID);
			QuavaRen.MyMarshaler.Write(__msg, type);
			Nettention.Proud.Marshaler.Write(__msg, index);
			Nettention.Proud.Marshaler.Write(__msg, enable);
			Nettention.Proud.Marshaler.Write(__msg, duration_sec);

			return
				RmiSend(remotes, rmiContext, __msg, string.Empty,__rmiID);
		}

		/// <summary>
		/// ID 27105; one int point.
		/// </summary>
		public bool NOTI_OverDriveSkillPoint(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int point)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27105;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, point);

			Nettention.Proud.HostID[] __list = new Nettention.Proud.HostID[1];
			__list[0]=remote;

			return
				RmiSend(__list,rmiContext, __msg, string.Empty,__rmiID);
		}
		/// <summary>
		/// Array overload of 27105; one int.
		/// </summary>
		public bool NOTI_OverDriveSkillPoint(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, int point)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27105;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, point);

			return
				RmiSend(remotes, rmiContext, __msg, string.Empty,__rmiID);
		}

		/// <summary>
		/// ID 27106; a List&lt;CHitBoxTargetBuff&gt; as the only field.
		/// </summary>
		public bool NOTI_BuffAdd(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,System.Collections.Generic.List<QuavaRen.CHitBoxTargetBuff> list)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27106;
			__msg.Write(__rmiID);
			QuavaRen.MyMarshaler.Write(__msg, list);

			Nettention.Proud.HostID[] __list = new Nettention.Proud.HostID[1];
			__list[0]=remote;

			return
				RmiSend(__list,rmiContext, __msg, string.Empty,__rmiID);
		}
		/// <summary>
		/// Array overload of 27106; one buff list.
		/// </summary>
		public bool NOTI_BuffAdd(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, System.Collections.Generic.List<QuavaRen.CHitBoxTargetBuff> list)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27106;
			__msg.Write(__rmiID);
			QuavaRen.MyMarshaler.Write(__msg, list);

			return
				RmiSend(remotes, rmiContext, __msg, string.Empty,__rmiID);
		}

		/// <summary>
		/// ID 27107: type (eGameObjectType), index (long), and hitdata_index as a list of ints.
		/// This overload spells the element type System.Int32 and the array overload spells it int;
		/// in C# they are the same type, so both calls resolve to the same MyMarshaler overload.
		/// </summary>
		public bool NOTI_BuffDelete(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,QuavaRen.eGameObjectType type,long index,System.Collections.Generic.List<System.Int32> hitdata_index)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27107;
			__msg.Write(__rmiID);
			QuavaRen.MyMarshaler.Write(__msg, type);
			Nettention.Proud.Marshaler.Write(__msg, index);
			QuavaRen.MyMarshaler.Write(__msg, hitdata_index);

			Nettention.Proud.HostID[] __list = new Nettention.Proud.HostID[1];
			__list[0]=remote;

			return
				RmiSend(__list,rmiContext, __msg, string.Empty,__rmiID);
		}
		/// <summary>
		/// Array overload of 27107; enum, long, int list.
		/// </summary>
		public bool NOTI_BuffDelete(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, QuavaRen.eGameObjectType type, long index, System.Collections.Generic.List<int> hitdata_index)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27107;
			__msg.Write(__rmiID);
			QuavaRen.MyMarshaler.Write(__msg, type);
			Nettention.Proud.Marshaler.Write(__msg, index);
			QuavaRen.MyMarshaler.Write(__msg, hitdata_index);

			return
				RmiSend(remotes, rmiContext, __msg, string.Empty,__rmiID);
		}

		/// <summary>
		/// ID 27108. The CardCombineResult is written last here, after targetInven (int),
		/// targetCard, costType (int), currentCost (long) and removeindex (int); copying the
		/// result-first order of the other replies would misalign every field.
		/// </summary>
		public bool RES_CardCombine(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int targetInven,QuavaRen.CCardInfo targetCard,int costType,long currentCost,int removeindex,QuavaRen.CardCombineResult result)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27108;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, targetInven);
			QuavaRen.MyMarshaler.Write(__msg, targetCard);
			Nettention.Proud.Marshaler.Write(__msg, costType);
			Nettention.Proud.Marshaler.Write(__msg, currentCost);
			Nettention.Proud.Marshaler.Write(__msg, removeindex);
			QuavaRen.MyMarshaler.Write(__msg, result);

			Nettention.Proud.HostID[] __list = new Nettention.Proud.HostID[1];
			__list[0]=remote;

			return
				RmiSend(__list,rmiContext, __msg, string.Empty,__rmiID);
		}
		/// <summary>
		/// Array overload of 27108; the result stays in the last position, as in the single-target
		/// form.
		/// </summary>
		public bool RES_CardCombine(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, int targetInven, QuavaRen.CCardInfo targetCard, int costType, long currentCost, int removeindex, QuavaRen.CardCombineResult result)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27108;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, targetInven);
			QuavaRen.MyMarshaler.Write(__msg, targetCard);
			Nettention.Proud.Marshaler.Write(__msg, costType);
			Nettention.Proud.Marshaler.Write(__msg, currentCost);
			Nettention.Proud.Marshaler.Write(__msg, removeindex);
			QuavaRen.MyMarshaler.Write(__msg, result);

			return
				RmiSend(remotes, rmiContext, __msg, string.Empty,__rmiID);
		}

		/// <summary>
		/// ID 27109: type (eGameObjectType), index (long), position (Vector3), nBubbleNo (int).
		/// </summary>
		public bool NOTI_BUBBLE_HIDE_LOST_TARGET(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,QuavaRen.eGameObjectType type,long index,UnityEngine.Vector3 position,int nBubbleNo)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27109;
			__msg.Write(__rmiID);
			QuavaRen.MyMarshaler.Write(__msg, type);
			Nettention.Proud.Marshaler.Write(__msg, index);
			QuavaRen.MyMarshaler.Write(__msg, position);
			Nettention.Proud.Marshaler.Write(__msg, nBubbleNo);

			Nettention.Proud.HostID[] __list = new Nettention.Proud.HostID[1];
			__list[0]=remote;

			return
				RmiSend(__list,rmiContext, __msg, string.Empty,__rmiID);
		}
		/// <summary>
		/// Array overload of 27109; the same four fields.
		/// </summary>
		public bool NOTI_BUBBLE_HIDE_LOST_TARGET(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, QuavaRen.eGameObjectType type, long index, UnityEngine.Vector3 position, int nBubbleNo)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27109;
			__msg.Write(__rmiID);
			QuavaRen.MyMarshaler.Write(__msg, type);
			Nettention.Proud.Marshaler.Write(__msg, index);
			QuavaRen.MyMarshaler.Write(__msg, position);
			Nettention.Proud.Marshaler.Write(__msg, nBubbleNo);

			return
				RmiSend(remotes, rmiContext, __msg, string.Empty,__rmiID);
		}

		/// <summary>
		/// ID 27110: accountIndex, heroIndex, OtherHeroBlockListResult, the
		/// List&lt;CUserOtherHeroBlock&gt;, then newBlockChange, the same trailing int
		/// RES_OtherHeroBlockAdd sends.
		/// </summary>
		public bool RES_OtherHeroBlockList(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,long accountIndex,long heroIndex,QuavaRen.OtherHeroBlockListResult result,List<QuavaRen.CUserOtherHeroBlock> otherHeroBlockList,int newBlockChange)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27110;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, accountIndex);
			Nettention.Proud.Marshaler.Write(__msg, heroIndex);
			QuavaRen.MyMarshaler.Write(__msg, result);
			QuavaRen.MyMarshaler.Write(__msg, otherHeroBlockList);
			Nettention.Proud.Marshaler.Write(__msg, newBlockChange);

			Nettention.Proud.HostID[] __list = new Nettention.Proud.HostID[1];
			__list[0]=remote;

			return
				RmiSend(__list,rmiContext, __msg, string.Empty,__rmiID);
		}
		/// <summary>
		/// Array overload of 27110; the same five fields.
		/// </summary>
		public bool RES_OtherHeroBlockList(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, QuavaRen.OtherHeroBlockListResult result, List<QuavaRen.CUserOtherHeroBlock> otherHeroBlockList, int newBlockChange)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27110;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, accountIndex);
			Nettention.Proud.Marshaler.Write(__msg, heroIndex);
			QuavaRen.MyMarshaler.Write(__msg, result);
			QuavaRen.MyMarshaler.Write(__msg, otherHeroBlockList);
			Nettention.Proud.Marshaler.Write(__msg, newBlockChange);

			return
				RmiSend(remotes, rmiContext, __msg, string.Empty,__rmiID);
		}

		/// <summary>
		/// ID 27111: type (int) then hero_index (long), the same shape as NOTI_PoisonOff under a
		/// different ID.
		/// </summary>
		public bool NOTI_MoveBlockOff(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int type,long hero_index)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27111;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, type);
			Nettention.Proud.Marshaler.Write(__msg, hero_index);

			Nettention.Proud.HostID[] __list = new Nettention.Proud.HostID[1];
			__list[0]=remote;

			return
				RmiSend(__list,rmiContext, __msg, string.Empty,__rmiID);
		}
		/// <summary>
		/// Array overload of 27111; int then long.
		/// </summary>
		public bool NOTI_MoveBlockOff(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, int type, long hero_index)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)27111;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, type);
			Nettention.Proud.Marshaler.Write(__msg, hero_index);

			return
				RmiSend(remotes, rmiContext, __msg, string.Empty,__rmiID);
		}

		/// <summary>
		/// Overrides the RmiProxy member and returns Common.RmiIDList directly instead of a list
		/// built here. An ID added to a send method in this class appears in that list only if it
		/// is also added to Common.
		/// </summary>
		public override Nettention.Proud.RmiID[] GetRmiIDList()
		{
			return Common.RmiIDList;
		}

		/// <summary>
		/// Takes no arguments and does nothing; the core that the send methods read comes from the
		/// base RmiProxy.
		/// </summary>
		public Proxy ()
		{
		}

		const string RmiName_RES_CredentialCheck = "";
		const string RmiName_RES_HeroInfo = "";
		const string RmiName_RES_EnterRoom = "";
		const string RmiName_NOTI_EnterHero = "";
		const string RmiName_NOTI_OtherHeroes = "";
		const string RmiName_RES_OutRoom = "";
		const string RmiName_NOTI_OutHero = "";
		const string RmiName_NOTI_HeroMove = "";
		const string RmiName_NOTI_MoveObject = "";
		const string RmiName_NOTI_SpawnMonster = "";
		const string RmiName_RES_SkillUse = "";
		const string RmiName_NOTI_SkillUse = "";
		const string RmiName_NOTI_SpawnBullet = "";
		const string RmiName_NOTI_DestroyBullet = "";
		const string RmiName_NOTI_SkillHitBox = "";
		const string RmiName_NOTI_PoisonDamage = "";
		const string RmiName_NOTI_PoisonOff = "";
		const string RmiName_NOTI_StunOff = "";
		const string RmiName_NOTI_KnockDownOff = "";
		const string RmiName_NOTI_HPRegen = "";
		const string RmiName_NOTI_SPRegen = "";
		const string RmiName_NOTI_ObjectStateChange = "";
		const string RmiName_NOTI_Dead = "";
		const string RmiName_RES_RaidReady = "";
		const string RmiName_NOTI_RaidReady = "";
		const string RmiName_RES_RaidReadyCancel = "";
		const string RmiName_NOTI_RaidReadyCancel = "";
		const string RmiName_RES_RaidStart = "";
		const string RmiName_NOTI_RaidStart = "";
		const string RmiName_NOTI_RaidRoomOwnerChange = "";
		const string RmiName_RES_Revival = "";
		const string RmiName_NOTI_Revival = "";
		const string RmiName_RES_RaidReward = "";
		const string RmiName_NOTI_RaidDrawGeometry = "";
		const string RmiName_NOTI_EnableRevive = "";
		const string RmiName_NOTI_RaidGoldDrop = "";
		const string RmiName_NOTI_RaidSectorClear = "";
		const string RmiName_RES_Reconnect_User = "";
		const string RmiName_RES_TownServerAddress = "";
		const string RmiName_RES_RaidReconnRoomInfo = "";
		const string RmiName_RES_RaidReconnObjectMobs = "";
		const string RmiName_RES_RaidReconnCharacters = "";
		const string RmiName_NOTI_RaidSpawnObjectMobs = "";
		const string RmiName_RES_RaidRoomSecret = "";
		const string RmiName_NOTI_RaidRoomSecret = "";
		const string RmiName_RES_RaidRoomForceOut = "";
		const string RmiName_NOTI_RaidSectorStart = "";
		const string RmiName_NOTI_RaidStartSync = "";
		const string RmiName_NOTI_DeadAll = "";
		const string RmiName_NOTI_RevivalLimit = "";
		const string RmiName_RES_ChatAll = "";
		const string RmiName_NOTI_RaidOpenInventory = "";
		const string RmiName_NOTI_RaidOpenShop = "";
		const string RmiName_NOTI_RaidPlayState = "";
		const string RmiName_RES_RaidPlayAgain = "";
		const string RmiName_NOTI_RaidPlayAgain = "";
		const string RmiName_RES_RaidGroupList = "";
		const string RmiName_RES_Move_Server = "";
		const string RmiName_RES_ItemMove = "";
		const string RmiName_RES_ItemSell = "";
		const string RmiName_RES_CardMove = "";
		const string RmiName_RES_CardSell = "";
		const string RmiName_NOTI_ItemMove = "";
		const string RmiName_RES_UsePotion = "";
		const string RmiName_NOTI_UsePotion = "";
		const string RmiName_RES_ItemInventoryExpand = "";
		const string RmiName_RES_ItemStorageExpand = "";
		const string RmiName_RES_CardInventoryExpand = "";
		const string RmiName_RES_CardStorageExpand = "";
		const string RmiName_RES_CommonError = "";
		const string RmiName_RES_Wisper = "";
		const string RmiName_NOTI_Wisper = "";
		const string RmiName_RES_RaidInvite = "";
		const string RmiName_RES_FriendList = "";
		const string RmiName_RES_FriendRequestSend = "";
		const string RmiName_RES_OtherHeroRelation = "";
		const string RmiName_RES_OtherHeroBlockAdd = "";
		const string RmiName_RES_OtherHeroBlockDelete = "";
		const string RmiName_RES_CostumeSkinCheck = "";
		const string RmiName_NOTI_CostumeSkinChange = "";
		const string RmiName_NOTI_RaidInvite = "";
		const string RmiName_NOTI_Signboard = "";
		const string RmiName_RES_ItemLock = "";
		const string RmiName_RES_CardLock = "";
		const string RmiName_NOTI_PvP3_WaitingRoomInvite = "";
		const string RmiName_NOTI_ChargeActionPoint = "";
		const string RmiName_NOTI_PvP_Tickets = "";
		const string RmiName_RES_CardGrowth = "";
		const string RmiName_RES_CardEvolution = "";
		const string RmiName_RES_ItemExtraction = "";
		const string RmiName_RES_GetShopInfoList = "";
		const string RmiName_RES_BuyShopItem = "";
		const string RmiName_RES_OptionChange = "";
		const string RmiName_RES_RaidExit = "";
		const string RmiName_RES_SendDeviceInfo = "";
		const string RmiName_NOTI_PremiumIDList = "";
		const string RmiName_NOTI_PlayTimeSync = "";
		const string RmiName_RES_SkillReset = "";
		const string RmiName_RES_SkillLevelUp = "";
		const string RmiName_RES_JobReset = "";
		const string RmiName_RES_JobChange = "";
		const string RmiName_NOTI_ChangeHeroInfo = "";
		const string RmiName_NOTI_CardMove = "";
		const string RmiName_RES_BossPath = "";
		const string RmiName_NOTI_Hide = "";
		const string RmiName_NOTI_OverDriveSkillPoint = "";
		const string RmiName_NOTI_BuffAdd = "";
		const string RmiName_NOTI_BuffDelete = "";
		const string RmiName_RES_CardCombine = "";
		const string RmiName_NOTI_BUBBLE_HIDE_LOST_TARGET = "";
		const string RmiName_RES_OtherHeroBlockList = "";
		const string RmiName_NOTI_MoveBlockOff = "";

		const string RmiName_First = "";
	}
}
