/*
 * Turns client-to-server calls for PvP, matching, shop, chat and server moves into Proud messages
 * and hands them to the RmiProxy base for sending. Each call has two overloads: one takes a single
 * HostID and copies it into a one-element array, the other takes a HostID array, and from there
 * both do the same steps. Every message starts with its fixed RmiID (30001 through 30024), then
 * the arguments in parameter order, each written by either Nettention.Proud.Marshaler or
 * QuavaRen.MyMarshaler. Nothing on the wire names a field, so the receiver must read the same
 * fields in the same order with the matching reader. SimplePacketMode is copied from core before
 * any field is written.
 */
using System;
using Nettention.Proud;
using QuavaRen;
namespace PvP_C2S
{
/// <summary>
/// Uses the core and RmiSend members it inherits from RmiProxy. Its only other members are the name
/// constants, so every call builds its own Message and keeps nothing after it returns.
/// </summary>
public class Proxy : RmiProxy
{
	/// <summary>
	/// ID 30001 carries account_index and then credential, both as longs. HeroInfo (30002) writes
	/// the same two longs in the same order, so only the ID tells the receiver which request
	/// arrived. Giving both calls one ID would send the message to the wrong handler with no read
	/// error.
	/// </summary>
	public bool REQ_PvP_CredentialCheck(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext
,long account_index
,long credential
)
{
		// A new Message is made on every call and passed to RmiSend. The proxy never reuses or
		// stores it.
		Nettention.Proud.Message __msg= new Nettention.Proud.Message();
		// The order of steps matters. SimplePacketMode is set before the first write, and the
		// RmiID goes in before any argument so the receiver can pick a handler before it reads the
		// body. The single remote is then wrapped in a one-element array so RmiSend gets the same
		// form as in the array overload. Its bool result is returned as is.
		__msg.SimplePacketMode = core.IsSimplePacketMode(); 		var __rmiId = (Nettention.Proud.RmiID)30001; 		__msg.Write(__rmiId); 		Nettention.Proud.Marshaler.Write(__msg,account_index); 		Nettention.Proud.Marshaler.Write(__msg,credential); 		Nettention.Proud.HostID[] remotes=new Nettention.Proud.HostID[1]; 		remotes[0]=remote; 		return RmiSend(remotes,rmiContext, __msg, RmiName_REQ_PvP_CredentialCheck, __rmiId); 	}
	/// <summary>
	/// Array form of the credential check. It passes the caller's array straight to RmiSend, so one
	/// message is built for all listed hosts instead of one per host.
	/// </summary>
	public bool REQ_PvP_CredentialCheck(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext
,long account_index
,long credential
)
{
		Nettention.Proud.Message __msg= new Nettention.Proud.Message();
		// Writes the same fields in the same order as the single-remote overload. Any change to
		// the layout must be made in both, because they share ID 30001 and the receiver has only
		// one reader for it.
		__msg.SimplePacketMode = core.IsSimplePacketMode(); 		var __rmiId = (Nettention.Proud.RmiID)30001; 		__msg.Write(__rmiId); 		Nettention.Proud.Marshaler.Write(__msg,account_index); 		Nettention.Proud.Marshaler.Write(__msg,credential); 		return RmiSend(remotes,rmiContext, __msg, RmiName_REQ_PvP_CredentialCheck, __rmiId); 	}
	/// <summary>
	/// ID 30002 with the same account_index and credential pair as the credential check. Only the
	/// ID separates the two on the wire.
	/// </summary>
	public bool REQ_PvP_HeroInfo(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext
,long account_index
,long credential
)
{
		Nettention.Proud.Message __msg= new Nettention.Proud.Message();
		__msg.SimplePacketMode = core.IsSimplePacketMode(); 		var __rmiId = (Nettention.Proud.RmiID)30002; 		__msg.Write(__rmiId); 		Nettention.Proud.Marshaler.Write(__msg,account_index); 		Nettention.Proud.Marshaler.Write(__msg,credential); 		Nettention.Proud.HostID[] remotes=new Nettention.Proud.HostID[1]; 		remotes[0]=remote; 		return RmiSend(remotes,rmiContext, __msg, RmiName_REQ_PvP_HeroInfo, __rmiId); 	}
	/// <summary>
	/// Array form of HeroInfo. It builds the same two-long body under 30002 and sends it to every
	/// host in remotes.
	/// </summary>
	public bool REQ_PvP_HeroInfo(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext
,long account_index
,long credential
)
{
		Nettention.Proud.Message __msg= new Nettention.Proud.Message();
		__msg.SimplePacketMode = core.IsSimplePacketMode(); 		var __rmiId = (Nettention.Proud.RmiID)30002; 		__msg.Write(__rmiId); 		Nettention.Proud.Marshaler.Write(__msg,account_index); 		Nettention.Proud.Marshaler.Write(__msg,credential); 		return RmiSend(remotes,rmiContext, __msg, RmiName_REQ_PvP_HeroInfo, __rmiId); 	}
	/// <summary>
	/// ID 30003 carries one int, room_id, written by the Proud marshaler. The receiver must read an
	/// int here, not a long as it does for the account fields in the calls above.
	/// </summary>
	public bool REQ_PvP_EnterRoom(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext
,int room_id
)
{
		Nettention.Proud.Message __msg= new Nettention.Proud.Message();
		__msg.SimplePacketMode = core.IsSimplePacketMode(); 		var __rmiId = (Nettention.Proud.RmiID)30003; 		__msg.Write(__rmiId); 		Nettention.Proud.Marshaler.Write(__msg,room_id); 		Nettention.Proud.HostID[] remotes=new Nettention.Proud.HostID[1]; 		remotes[0]=remote; 		return RmiSend(remotes,rmiContext, __msg, RmiName_REQ_PvP_EnterRoom, __rmiId); 	}
	/// <summary>
	/// Array form of EnterRoom. It writes the same single int under 30003.
	/// </summary>
	public bool REQ_PvP_EnterRoom(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext
,int room_id
)
{
		Nettention.Proud.Message __msg= new Nettention.Proud.Message();
		__msg.SimplePacketMode = core.IsSimplePacketMode(); 		var __rmiId = (Nettention.Proud.RmiID)30003; 		__msg.Write(__rmiId); 		Nettention.Proud.Marshaler.Write(__msg,room_id); 		return RmiSend(remotes,rmiContext, __msg, RmiName_REQ_PvP_EnterRoom, __rmiId); 	}
	/// <summary>
	/// The message has no arguments, only RmiID 30004, so the ID alone is the request.
	/// </summary>
	public bool REQ_PvP_EndLoading(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext
)
{
		Nettention.Proud.Message __msg= new Nettention.Proud.Message();
		__msg.SimplePacketMode = core.IsSimplePacketMode(); 		var __rmiId = (Nettention.Proud.RmiID)30004; 		__msg.Write(__rmiId); 		Nettention.Proud.HostID[] remotes=new Nettention.Proud.HostID[1]; 		remotes[0]=remote; 		return RmiSend(remotes,rmiContext, __msg, RmiName_REQ_PvP_EndLoading, __rmiId); 	}
	/// <summary>
	/// Array form of EndLoading. It also sends an ID-only message under 30004.
	/// </summary>
	public bool REQ_PvP_EndLoading(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext
)
{
		Nettention.Proud.Message __msg= new Nettention.Proud.Message();
		__msg.SimplePacketMode = core.IsSimplePacketMode(); 		var __rmiId = (Nettention.Proud.RmiID)30004; 		__msg.Write(__rmiId); 		return RmiSend(remotes,rmiContext, __msg, RmiName_REQ_PvP_EndLoading, __rmiId); 	}
	/// <summary>
	/// An ID-only message again, here 30005, built the same way as EndLoading.
	/// </summary>
	public bool REQ_PvP_OutRoom(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext
)
{
		Nettention.Proud.Message __msg= new Nettention.Proud.Message();
		__msg.SimplePacketMode = core.IsSimplePacketMode(); 		var __rmiId = (Nettention.Proud.RmiID)30005; 		__msg.Write(__rmiId); 		Nettention.Proud.HostID[] remotes=new Nettention.Proud.HostID[1]; 		remotes[0]=remote; 		return RmiSend(remotes,rmiContext, __msg, RmiName_REQ_PvP_OutRoom, __rmiId); 	}
	/// <summary>
	/// Array form of OutRoom. It sends the bare ID 30005 to every host in remotes.
	/// </summary>
	public bool REQ_PvP_OutRoom(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext
)
{
		Nettention.Proud.Message __msg= new Nettention.Proud.Message();
		__msg.SimplePacketMode = core.IsSimplePacketMode(); 		var __rmiId = (Nettention.Proud.RmiID)30005; 		__msg.Write(__rmiId); 		return RmiSend(remotes,rmiContext, __msg, RmiName_REQ_PvP_OutRoom, __rmiId); 	}
	/// <summary>
	/// ID 30006 holds the largest fixed body in this proxy: one bool from the Proud marshaler and
	/// four Vector3 values from QuavaRen.MyMarshaler. The third vector's parameter is spelled
	/// ratation. Renaming it changes nothing on the wire, but reordering its write would.
	/// </summary>
	public bool REQ_PvP_HeroMove(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext
,bool stop
,UnityEngine.Vector3 current_pos
,UnityEngine.Vector3 next_pos
,UnityEngine.Vector3 ratation
,UnityEngine.Vector3 velocity
)
{
		Nettention.Proud.Message __msg= new Nettention.Proud.Message();
		// stop is written first, then current_pos, next_pos, ratation and velocity as Vector3s
		// through QuavaRen.MyMarshaler. Passing two Vector3 arguments in swapped order still
		// compiles and sends, but the server would read each under the other's meaning.
		__msg.SimplePacketMode = core.IsSimplePacketMode(); 		var __rmiId = (Nettention.Proud.RmiID)30006; 		__msg.Write(__rmiId); 		Nettention.Proud.Marshaler.Write(__msg,stop); 		QuavaRen.MyMarshaler.Write(__msg,current_pos); 		QuavaRen.MyMarshaler.Write(__msg,next_pos); 		QuavaRen.MyMarshaler.Write(__msg,ratation); 		QuavaRen.MyMarshaler.Write(__msg,velocity); 		Nettention.Proud.HostID[] remotes=new Nettention.Proud.HostID[1]; 		remotes[0]=remote; 		return RmiSend(remotes,rmiContext, __msg, RmiName_REQ_PvP_HeroMove, __rmiId); 	}
	/// <summary>
	/// Mirrors the single-remote HeroMove write for write. If the vector order changed in only one
	/// of the two overloads, each would send a different layout under the same ID 30006.
	/// </summary>
	public bool REQ_PvP_HeroMove(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext
,bool stop
,UnityEngine.Vector3 current_pos
,UnityEngine.Vector3 next_pos
,UnityEngine.Vector3 ratation
,UnityEngine.Vector3 velocity
)
{
		Nettention.Proud.Message __msg= new Nettention.Proud.Message();
		__msg.SimplePacketMode = core.IsSimplePacketMode(); 		var __rmiId = (Nettention.Proud.RmiID)30006; 		__msg.Write(__rmiId); 		Nettention.Proud.Marshaler.Write(__msg,stop); 		QuavaRen.MyMarshaler.Write(__msg,current_pos); 		QuavaRen.MyMarshaler.Write(__msg,next_pos); 		QuavaRen.MyMarshaler.Write(__msg,ratation); 		QuavaRen.MyMarshaler.Write(__msg,velocity); 		return RmiSend(remotes,rmiContext, __msg, RmiName_REQ_PvP_HeroMove, __rmiId); 	}
	/// <summary>
	/// ID 30007 carries type and index as ints, then a Vector3 named rotation through MyMarshaler.
	/// type and index share a type, so a caller who swaps them still compiles, and the receiver
	/// reads each under the other's meaning.
	/// </summary>
	public bool REQ_PvP_SkillUse(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext
,int type
,int index
,UnityEngine.Vector3 rotation
)
{
		Nettention.Proud.Message __msg= new Nettention.Proud.Message();
		__msg.SimplePacketMode = core.IsSimplePacketMode(); 		var __rmiId = (Nettention.Proud.RmiID)30007; 		__msg.Write(__rmiId); 		Nettention.Proud.Marshaler.Write(__msg,type); 		Nettention.Proud.Marshaler.Write(__msg,index); 		QuavaRen.MyMarshaler.Write(__msg,rotation); 		Nettention.Proud.HostID[] remotes=new Nettention.Proud.HostID[1]; 		remotes[0]=remote; 		return RmiSend(remotes,rmiContext, __msg, RmiName_REQ_PvP_SkillUse, __rmiId); 	}
	/// <summary>
	/// Array form of SkillUse. It has the same int, int, Vector3 layout under 30007.
	/// </summary>
	public bool REQ_PvP_SkillUse(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext
,int type
,int index
,UnityEngine.Vector3 rotation
)
{
		Nettention.Proud.Message __msg= new Nettention.Proud.Message();
		__msg.SimplePacketMode = core.IsSimplePacketMode(); 		var __rmiId = (Nettention.Proud.RmiID)30007; 		__msg.Write(__rmiId); 		Nettention.Proud.Marshaler.Write(__msg,type); 		Nettention.Proud.Marshaler.Write(__msg,index); 		QuavaRen.MyMarshaler.Write(__msg,rotation); 		return RmiSend(remotes,rmiContext, __msg, RmiName_REQ_PvP_SkillUse, __rmiId); 	}
	/// <summary>
	/// ID 30008 with no payload. The sending host is the only thing that tells the receiver who
	/// asked.
	/// </summary>
	public bool REQ_PvP1_PlayAgainRequest(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext
)
{
		Nettention.Proud.Message __msg= new Nettention.Proud.Message();
		__msg.SimplePacketMode = core.IsSimplePacketMode(); 		var __rmiId = (Nettention.Proud.RmiID)30008; 		__msg.Write(__rmiId); 		Nettention.Proud.HostID[] remotes=new Nettention.Proud.HostID[1]; 		remotes[0]=remote; 		return RmiSend(remotes,rmiContext, __msg, RmiName_REQ_PvP1_PlayAgainRequest, __rmiId); 	}
	/// <summary>
	/// Array form of PlayAgainRequest. It sends the bare ID 30008.
	/// </summary>
	public bool REQ_PvP1_PlayAgainRequest(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext
)
{
		Nettention.Proud.Message __msg= new Nettention.Proud.Message();
		__msg.SimplePacketMode = core.IsSimplePacketMode(); 		var __rmiId = (Nettention.Proud.RmiID)30008; 		__msg.Write(__rmiId); 		return RmiSend(remotes,rmiContext, __msg, RmiName_REQ_PvP1_PlayAgainRequest, __rmiId); 	}
	/// <summary>
	/// ID 30009 with no payload. The request and its cancel are both empty messages, so the
	/// receiver can tell them apart only by ID.
	/// </summary>
	public bool REQ_PvP1_PlayAgainRequestCancel(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext
)
{
		Nettention.Proud.Message __msg= new Nettention.Proud.Message();
		__msg.SimplePacketMode = core.IsSimplePacketMode(); 		var __rmiId = (Nettention.Proud.RmiID)30009; 		__msg.Write(__rmiId); 		Nettention.Proud.HostID[] remotes=new Nettention.Proud.HostID[1]; 		remotes[0]=remote; 		return RmiSend(remotes,rmiContext, __msg, RmiName_REQ_PvP1_PlayAgainRequestCancel, __rmiId); 	}
	/// <summary>
	/// Array form of PlayAgainRequestCancel. It sends the bare ID 30009.
	/// </summary>
	public bool REQ_PvP1_PlayAgainRequestCancel(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext
)
{
		Nettention.Proud.Message __msg= new Nettention.Proud.Message();
		__msg.SimplePacketMode = core.IsSimplePacketMode(); 		var __rmiId = (Nettention.Proud.RmiID)30009; 		__msg.Write(__rmiId); 		return RmiSend(remotes,rmiContext, __msg, RmiName_REQ_PvP1_PlayAgainRequestCancel, __rmiId); 	}
	/// <summary>
	/// ID 30010 carries a single bool, yes, written by the Proud marshaler.
	/// </summary>
	public bool REQ_PvP1_PlayAgainResponse(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext
,bool yes
)
{
		Nettention.Proud.Message __msg= new Nettention.Proud.Message();
		__msg.SimplePacketMode = core.IsSimplePacketMode(); 		var __rmiId = (Nettention.Proud.RmiID)30010; 		__msg.Write(__rmiId); 		Nettention.Proud.Marshaler.Write(__msg,yes); 		Nettention.Proud.HostID[] remotes=new Nettention.Proud.HostID[1]; 		remotes[0]=remote; 		return RmiSend(remotes,rmiContext, __msg, RmiName_REQ_PvP1_PlayAgainResponse, __rmiId); 	}
	/// <summary>
	/// Array form of PlayAgainResponse. It writes the same single bool under 30010.
	/// </summary>
	public bool REQ_PvP1_PlayAgainResponse(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext
,bool yes
)
{
		Nettention.Proud.Message __msg= new Nettention.Proud.Message();
		__msg.SimplePacketMode = core.IsSimplePacketMode(); 		var __rmiId = (Nettention.Proud.RmiID)30010; 		__msg.Write(__rmiId); 		Nettention.Proud.Marshaler.Write(__msg,yes); 		return RmiSend(remotes,rmiContext, __msg, RmiName_REQ_PvP1_PlayAgainResponse, __rmiId); 	}
	/// <summary>
	/// ID 30011 carries type as a plain int through the Proud marshaler. KeepWinningStreak and
	/// Enter_withRubby instead send a PvpPlayType through MyMarshaler, so this field must be read
	/// with the int reader, not the enum one.
	/// </summary>
	public bool REQ_PvP1_Matching(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext
,int type
)
{
		Nettention.Proud.Message __msg= new Nettention.Proud.Message();
		__msg.SimplePacketMode = core.IsSimplePacketMode(); 		var __rmiId = (Nettention.Proud.RmiID)30011; 		__msg.Write(__rmiId); 		Nettention.Proud.Marshaler.Write(__msg,type); 		Nettention.Proud.HostID[] remotes=new Nettention.Proud.HostID[1]; 		remotes[0]=remote; 		return RmiSend(remotes,rmiContext, __msg, RmiName_REQ_PvP1_Matching, __rmiId); 	}
	/// <summary>
	/// Array form of Matching. It writes the same int under 30011.
	/// </summary>
	public bool REQ_PvP1_Matching(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext
,int type
)
{
		Nettention.Proud.Message __msg= new Nettention.Proud.Message();
		__msg.SimplePacketMode = core.IsSimplePacketMode(); 		var __rmiId = (Nettention.Proud.RmiID)30011; 		__msg.Write(__rmiId); 		Nettention.Proud.Marshaler.Write(__msg,type); 		return RmiSend(remotes,rmiContext, __msg, RmiName_REQ_PvP1_Matching, __rmiId); 	}
	/// <summary>
	/// ID 30012, ID only. It sends no type, unlike the Matching request it pairs with by name.
	/// </summary>
	public bool REQ_PvP1_MatchingCancel(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext
)
{
		Nettention.Proud.Message __msg= new Nettention.Proud.Message();
		__msg.SimplePacketMode = core.IsSimplePacketMode(); 		var __rmiId = (Nettention.Proud.RmiID)30012; 		__msg.Write(__rmiId); 		Nettention.Proud.HostID[] remotes=new Nettention.Proud.HostID[1]; 		remotes[0]=remote; 		return RmiSend(remotes,rmiContext, __msg, RmiName_REQ_PvP1_MatchingCancel, __rmiId); 	}
	/// <summary>
	/// Array form of MatchingCancel. It sends the bare ID 30012.
	/// </summary>
	public bool REQ_PvP1_MatchingCancel(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext
)
{
		Nettention.Proud.Message __msg= new Nettention.Proud.Message();
		__msg.SimplePacketMode = core.IsSimplePacketMode(); 		var __rmiId = (Nettention.Proud.RmiID)30012; 		__msg.Write(__rmiId); 		return RmiSend(remotes,rmiContext, __msg, RmiName_REQ_PvP1_MatchingCancel, __rmiId); 	}
	/// <summary>
	/// ID 30013 writes accountIndex and then heroIndex as longs. Both are long, so swapping them at
	/// a call site compiles and reaches the receiver under the wrong meaning.
	/// </summary>
	public bool REQ_PvP_KeepWinningStreak(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext
,long accountIndex
,long heroIndex
,PvpPlayType type
)
{
		Nettention.Proud.Message __msg= new Nettention.Proud.Message();
		// Same three-field layout as REQ_PvP_Enter_withRubby (30018), and again only the ID
		// separates them. type goes through QuavaRen.MyMarshaler rather than the Proud marshaler, so
		// the receiver must read it with the matching reader, not as a plain int.
		__msg.SimplePacketMode = core.IsSimplePacketMode(); 		var __rmiId = (Nettention.Proud.RmiID)30013; 		__msg.Write(__rmiId); 		Nettention.Proud.Marshaler.Write(__msg,accountIndex); 		Nettention.Proud.Marshaler.Write(__msg,heroIndex); 		QuavaRen.MyMarshaler.Write(__msg,type); 		Nettention.Proud.HostID[] remotes=new Nettention.Proud.HostID[1]; 		remotes[0]=remote; 		return RmiSend(remotes,rmiContext, __msg, RmiName_REQ_PvP_KeepWinningStreak, __rmiId); 	}
	/// <summary>
	/// Array form of KeepWinningStreak. It writes two longs and a PvpPlayType under 30013, in the
	/// same order.
	/// </summary>
	public bool REQ_PvP_KeepWinningStreak(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext
,long accountIndex
,long heroIndex
,PvpPlayType type
)
{
		Nettention.Proud.Message __msg= new Nettention.Proud.Message();
		__msg.SimplePacketMode = core.IsSimplePacketMode(); 		var __rmiId = (Nettention.Proud.RmiID)30013; 		__msg.Write(__rmiId); 		Nettention.Proud.Marshaler.Write(__msg,accountIndex); 		Nettention.Proud.Marshaler.Write(__msg,heroIndex); 		QuavaRen.MyMarshaler.Write(__msg,type); 		return RmiSend(remotes,rmiContext, __msg, RmiName_REQ_PvP_KeepWinningStreak, __rmiId); 	}
	/// <summary>
	/// ID 30014 with no payload. Unlike most requests here, it carries no account field.
	/// </summary>
	public bool REQ_PvP_TownServerAddress(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext
)
{
		Nettention.Proud.Message __msg= new Nettention.Proud.Message();
		__msg.SimplePacketMode = core.IsSimplePacketMode(); 		var __rmiId = (Nettention.Proud.RmiID)30014; 		__msg.Write(__rmiId); 		Nettention.Proud.HostID[] remotes=new Nettention.Proud.HostID[1]; 		remotes[0]=remote; 		return RmiSend(remotes,rmiContext, __msg, RmiName_REQ_PvP_TownServerAddress, __rmiId); 	}
	/// <summary>
	/// Array form of TownServerAddress. It sends the bare ID 30014.
	/// </summary>
	public bool REQ_PvP_TownServerAddress(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext
)
{
		Nettention.Proud.Message __msg= new Nettention.Proud.Message();
		__msg.SimplePacketMode = core.IsSimplePacketMode(); 		var __rmiId = (Nettention.Proud.RmiID)30014; 		__msg.Write(__rmiId); 		return RmiSend(remotes,rmiContext, __msg, RmiName_REQ_PvP_TownServerAddress, __rmiId); 	}
	/// <summary>
	/// ID 30015 asks to move account_index to target_server_mode.
	/// </summary>
	public bool REQ_Move_Server(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext
,long account_index
,ServerMode target_server_mode
)
{
		Nettention.Proud.Message __msg= new Nettention.Proud.Message();
		// target_server_mode is a ServerMode enum written through QuavaRen.MyMarshaler after the
		// long account_index, so it needs the matching enum reader on the other side.
		__msg.SimplePacketMode = core.IsSimplePacketMode(); 		var __rmiId = (Nettention.Proud.RmiID)30015; 		__msg.Write(__rmiId); 		Nettention.Proud.Marshaler.Write(__msg,account_index); 		QuavaRen.MyMarshaler.Write(__msg,target_server_mode); 		Nettention.Proud.HostID[] remotes=new Nettention.Proud.HostID[1]; 		remotes[0]=remote; 		return RmiSend(remotes,rmiContext, __msg, RmiName_REQ_Move_Server, __rmiId); 	}
	/// <summary>
	/// Array form of Move_Server. It writes the same long and ServerMode under 30015.
	/// </summary>
	public bool REQ_Move_Server(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext
,long account_index
,ServerMode target_server_mode
)
{
		Nettention.Proud.Message __msg= new Nettention.Proud.Message();
		__msg.SimplePacketMode = core.IsSimplePacketMode(); 		var __rmiId = (Nettention.Proud.RmiID)30015; 		__msg.Write(__rmiId); 		Nettention.Proud.Marshaler.Write(__msg,account_index); 		QuavaRen.MyMarshaler.Write(__msg,target_server_mode); 		return RmiSend(remotes,rmiContext, __msg, RmiName_REQ_Move_Server, __rmiId); 	}
	/// <summary>
	/// ID 30016 begins with the same two longs as the credential check, account_index and
	/// credential. A third field follows: dst_host_id, a HostID written by the Proud marshaler. A
	/// reader for this ID must therefore take three fields, even though the first two look like the
	/// 30001 layout.
	/// </summary>
	public bool REQ_PvP_ReconnectUser(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext
,long account_index
,long credential
,Nettention.Proud.HostID dst_host_id
)
{
		Nettention.Proud.Message __msg= new Nettention.Proud.Message();
		__msg.SimplePacketMode = core.IsSimplePacketMode(); 		var __rmiId = (Nettention.Proud.RmiID)30016; 		__msg.Write(__rmiId); 		Nettention.Proud.Marshaler.Write(__msg,account_index); 		Nettention.Proud.Marshaler.Write(__msg,credential); 		Nettention.Proud.Marshaler.Write(__msg,dst_host_id); 		Nettention.Proud.HostID[] remotes=new Nettention.Proud.HostID[1]; 		remotes[0]=remote; 		return RmiSend(remotes,rmiContext, __msg, RmiName_REQ_PvP_ReconnectUser, __rmiId); 	}
	/// <summary>
	/// Array form of ReconnectUser. It writes the same long, long, HostID layout under 30016.
	/// </summary>
	public bool REQ_PvP_ReconnectUser(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext
,long account_index
,long credential
,Nettention.Proud.HostID dst_host_id
)
{
		Nettention.Proud.Message __msg= new Nettention.Proud.Message();
		__msg.SimplePacketMode = core.IsSimplePacketMode(); 		var __rmiId = (Nettention.Proud.RmiID)30016; 		__msg.Write(__rmiId); 		Nettention.Proud.Marshaler.Write(__msg,account_index); 		Nettention.Proud.Marshaler.Write(__msg,credential); 		Nettention.Proud.Marshaler.Write(__msg,dst_host_id); 		return RmiSend(remotes,rmiContext, __msg, RmiName_REQ_PvP_ReconnectUser, __rmiId); 	}
	/// <summary>
	/// ID 30017, ID only. The name uses upper-case PVP, and the method and its RmiName constant
	/// share that spelling, since RmiSend gets the constant by that identifier.
	/// </summary>
	public bool REQ_PVP_ReconnectLoadingComplete(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext
)
{
		Nettention.Proud.Message __msg= new Nettention.Proud.Message();
		__msg.SimplePacketMode = core.IsSimplePacketMode(); 		var __rmiId = (Nettention.Proud.RmiID)30017; 		__msg.Write(__rmiId); 		Nettention.Proud.HostID[] remotes=new Nettention.Proud.HostID[1]; 		remotes[0]=remote; 		return RmiSend(remotes,rmiContext, __msg, RmiName_REQ_PVP_ReconnectLoadingComplete, __rmiId); 	}
	/// <summary>
	/// Array form of ReconnectLoadingComplete. It sends the bare ID 30017.
	/// </summary>
	public bool REQ_PVP_ReconnectLoadingComplete(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext
)
{
		Nettention.Proud.Message __msg= new Nettention.Proud.Message();
		__msg.SimplePacketMode = core.IsSimplePacketMode(); 		var __rmiId = (Nettention.Proud.RmiID)30017; 		__msg.Write(__rmiId); 		return RmiSend(remotes,rmiContext, __msg, RmiName_REQ_PVP_ReconnectLoadingComplete, __rmiId); 	}
	/// <summary>
	/// ID 30018 has the same accountIndex, heroIndex and PvpPlayType layout as KeepWinningStreak.
	/// The layouts match, so only this ID tells the receiver which of the two handlers applies.
	/// </summary>
	public bool REQ_PvP_Enter_withRubby(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext
,long accountIndex
,long heroIndex
,PvpPlayType type
)
{
		Nettention.Proud.Message __msg= new Nettention.Proud.Message();
		__msg.SimplePacketMode = core.IsSimplePacketMode(); 		var __rmiId = (Nettention.Proud.RmiID)30018; 		__msg.Write(__rmiId); 		Nettention.Proud.Marshaler.Write(__msg,accountIndex); 		Nettention.Proud.Marshaler.Write(__msg,heroIndex); 		QuavaRen.MyMarshaler.Write(__msg,type); 		Nettention.Proud.HostID[] remotes=new Nettention.Proud.HostID[1]; 		remotes[0]=remote; 		return RmiSend(remotes,rmiContext, __msg, RmiName_REQ_PvP_Enter_withRubby, __rmiId); 	}
	/// <summary>
	/// Array form of Enter_withRubby. It writes the same three fields under 30018.
	/// </summary>
	public bool REQ_PvP_Enter_withRubby(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext
,long accountIndex
,long heroIndex
,PvpPlayType type
)
{
		Nettention.Proud.Message __msg= new Nettention.Proud.Message();
		__msg.SimplePacketMode = core.IsSimplePacketMode(); 		var __rmiId = (Nettention.Proud.RmiID)30018; 		__msg.Write(__rmiId); 		Nettention.Proud.Marshaler.Write(__msg,accountIndex); 		Nettention.Proud.Marshaler.Write(__msg,heroIndex); 		QuavaRen.MyMarshaler.Write(__msg,type); 		return RmiSend(remotes,rmiContext, __msg, RmiName_REQ_PvP_Enter_withRubby, __rmiId); 	}
	/// <summary>
	/// ID 30019 carries accountIndex and then heroIndex as longs. OtherHeroBlockList (30024) uses
	/// the same two-long body.
	/// </summary>
	public bool REQ_GetShopInfoList(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext
,long accountIndex
,long heroIndex
)
{
		Nettention.Proud.Message __msg= new Nettention.Proud.Message();
		__msg.SimplePacketMode = core.IsSimplePacketMode(); 		var __rmiId = (Nettention.Proud.RmiID)30019; 		__msg.Write(__rmiId); 		Nettention.Proud.Marshaler.Write(__msg,accountIndex); 		Nettention.Proud.Marshaler.Write(__msg,heroIndex); 		Nettention.Proud.HostID[] remotes=new Nettention.Proud.HostID[1]; 		remotes[0]=remote; 		return RmiSend(remotes,rmiContext, __msg, RmiName_REQ_GetShopInfoList, __rmiId); 	}
	/// <summary>
	/// Array form of GetShopInfoList. It writes the two longs under 30019.
	/// </summary>
	public bool REQ_GetShopInfoList(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext
,long accountIndex
,long heroIndex
)
{
		Nettention.Proud.Message __msg= new Nettention.Proud.Message();
		__msg.SimplePacketMode = core.IsSimplePacketMode(); 		var __rmiId = (Nettention.Proud.RmiID)30019; 		__msg.Write(__rmiId); 		Nettention.Proud.Marshaler.Write(__msg,accountIndex); 		Nettention.Proud.Marshaler.Write(__msg,heroIndex); 		return RmiSend(remotes,rmiContext, __msg, RmiName_REQ_GetShopInfoList, __rmiId); 	}
	/// <summary>
	/// ID 30020 carries nine fields, all written by the Proud marshaler in this order. First come
	/// three longs (accountIndex, heroIndex, shopTemplateID), then the int marketType, then three
	/// strings (marketOrderID, marketPackageName, marketProductID), the long marketPurchaseTime and
	/// the string marketPurchaseToken. Swapping two of the adjacent strings at a call site compiles
	/// and sends each value under the wrong field.
	/// </summary>
	public bool REQ_BuyShopItem(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext
,long accountIndex
,long heroIndex
,long shopTemplateID
,int marketType
,String marketOrderID
,String marketPackageName
,String marketProductID
,long marketPurchaseTime
,String marketPurchaseToken
)
{
		Nettention.Proud.Message __msg= new Nettention.Proud.Message();
		__msg.SimplePacketMode = core.IsSimplePacketMode(); 		var __rmiId = (Nettention.Proud.RmiID)30020; 		__msg.Write(__rmiId); 		Nettention.Proud.Marshaler.Write(__msg,accountIndex); 		Nettention.Proud.Marshaler.Write(__msg,heroIndex); 		Nettention.Proud.Marshaler.Write(__msg,shopTemplateID); 		Nettention.Proud.Marshaler.Write(__msg,marketType); 		Nettention.Proud.Marshaler.Write(__msg,marketOrderID); 		Nettention.Proud.Marshaler.Write(__msg,marketPackageName); 		Nettention.Proud.Marshaler.Write(__msg,marketProductID); 		Nettention.Proud.Marshaler.Write(__msg,marketPurchaseTime); 		Nettention.Proud.Marshaler.Write(__msg,marketPurchaseToken); 		Nettention.Proud.HostID[] remotes=new Nettention.Proud.HostID[1]; 		remotes[0]=remote; 		return RmiSend(remotes,rmiContext, __msg, RmiName_REQ_BuyShopItem, __rmiId); 	}
	/// <summary>
	/// Array form of BuyShopItem. It writes the same nine fields in the same order under 30020, so
	/// any change to the purchase layout must be made in both overloads.
	/// </summary>
	public bool REQ_BuyShopItem(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext
,long accountIndex
,long heroIndex
,long shopTemplateID
,int marketType
,String marketOrderID
,String marketPackageName
,String marketProductID
,long marketPurchaseTime
,String marketPurchaseToken
)
{
		Nettention.Proud.Message __msg= new Nettention.Proud.Message();
		__msg.SimplePacketMode = core.IsSimplePacketMode(); 		var __rmiId = (Nettention.Proud.RmiID)30020; 		__msg.Write(__rmiId); 		Nettention.Proud.Marshaler.Write(__msg,accountIndex); 		Nettention.Proud.Marshaler.Write(__msg,heroIndex); 		Nettention.Proud.Marshaler.Write(__msg,shopTemplateID); 		Nettention.Proud.Marshaler.Write(__msg,marketType); 		Nettention.Proud.Marshaler.Write(__msg,marketOrderID); 		Nettention.Proud.Marshaler.Write(__msg,marketPackageName); 		Nettention.Proud.Marshaler.Write(__msg,marketProductID); 		Nettention.Proud.Marshaler.Write(__msg,marketPurchaseTime); 		Nettention.Proud.Marshaler.Write(__msg,marketPurchaseToken); 		return RmiSend(remotes,rmiContext, __msg, RmiName_REQ_BuyShopItem, __rmiId); 	}
	/// <summary>
	/// ID 30021 carries marketType as a plain int, the same encoding BuyShopItem uses for its
	/// marketType field.
	/// </summary>
	public bool REQ_GetShopInfoByBilling(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext
,int marketType
)
{
		Nettention.Proud.Message __msg= new Nettention.Proud.Message();
		__msg.SimplePacketMode = core.IsSimplePacketMode(); 		var __rmiId = (Nettention.Proud.RmiID)30021; 		__msg.Write(__rmiId); 		Nettention.Proud.Marshaler.Write(__msg,marketType); 		Nettention.Proud.HostID[] remotes=new Nettention.Proud.HostID[1]; 		remotes[0]=remote; 		return RmiSend(remotes,rmiContext, __msg, RmiName_REQ_GetShopInfoByBilling, __rmiId); 	}
	/// <summary>
	/// Array form of GetShopInfoByBilling. It writes the single int under 30021.
	/// </summary>
	public bool REQ_GetShopInfoByBilling(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext
,int marketType
)
{
		Nettention.Proud.Message __msg= new Nettention.Proud.Message();
		__msg.SimplePacketMode = core.IsSimplePacketMode(); 		var __rmiId = (Nettention.Proud.RmiID)30021; 		__msg.Write(__rmiId); 		Nettention.Proud.Marshaler.Write(__msg,marketType); 		return RmiSend(remotes,rmiContext, __msg, RmiName_REQ_GetShopInfoByBilling, __rmiId); 	}
	/// <summary>
	/// ID 30022. ChatType goes through MyMarshaler like the other enums in this proxy, while the
	/// text uses the Proud string writer.
	/// </summary>
	public bool REQ_Chat(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext
,ChatType chat_type
,String text
)
{
		Nettention.Proud.Message __msg= new Nettention.Proud.Message();
		// chat_type is written first through QuavaRen.MyMarshaler, then text through the Proud
		// marshaler; the receiver has to read the enum before the string.
		__msg.SimplePacketMode = core.IsSimplePacketMode(); 		var __rmiId = (Nettention.Proud.RmiID)30022; 		__msg.Write(__rmiId); 		QuavaRen.MyMarshaler.Write(__msg,chat_type); 		Nettention.Proud.Marshaler.Write(__msg,text); 		Nettention.Proud.HostID[] remotes=new Nettention.Proud.HostID[1]; 		remotes[0]=remote; 		return RmiSend(remotes,rmiContext, __msg, RmiName_REQ_Chat, __rmiId); 	}
	/// <summary>
	/// Array form of Chat. It writes the enum and then the string under 30022.
	/// </summary>
	public bool REQ_Chat(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext
,ChatType chat_type
,String text
)
{
		Nettention.Proud.Message __msg= new Nettention.Proud.Message();
		__msg.SimplePacketMode = core.IsSimplePacketMode(); 		var __rmiId = (Nettention.Proud.RmiID)30022; 		__msg.Write(__rmiId); 		QuavaRen.MyMarshaler.Write(__msg,chat_type); 		Nettention.Proud.Marshaler.Write(__msg,text); 		return RmiSend(remotes,rmiContext, __msg, RmiName_REQ_Chat, __rmiId); 	}
	/// <summary>
	/// ID 30023 writes to_heroName and then msg, both strings. Because they share a type, a swapped
	/// call would send the message text as the recipient name without any error.
	/// </summary>
	public bool REQ_Wisper(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext
,String to_heroName
,String msg
)
{
		Nettention.Proud.Message __msg= new Nettention.Proud.Message();
		__msg.SimplePacketMode = core.IsSimplePacketMode(); 		var __rmiId = (Nettention.Proud.RmiID)30023; 		__msg.Write(__rmiId); 		Nettention.Proud.Marshaler.Write(__msg,to_heroName); 		Nettention.Proud.Marshaler.Write(__msg,msg); 		Nettention.Proud.HostID[] remotes=new Nettention.Proud.HostID[1]; 		remotes[0]=remote; 		return RmiSend(remotes,rmiContext, __msg, RmiName_REQ_Wisper, __rmiId); 	}
	/// <summary>
	/// Array form of Wisper. It writes the two strings in the same order under 30023.
	/// </summary>
	public bool REQ_Wisper(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext
,String to_heroName
,String msg
)
{
		Nettention.Proud.Message __msg= new Nettention.Proud.Message();
		__msg.SimplePacketMode = core.IsSimplePacketMode(); 		var __rmiId = (Nettention.Proud.RmiID)30023; 		__msg.Write(__rmiId); 		Nettention.Proud.Marshaler.Write(__msg,to_heroName); 		Nettention.Proud.Marshaler.Write(__msg,msg); 		return RmiSend(remotes,rmiContext, __msg, RmiName_REQ_Wisper, __rmiId); 	}
	/// <summary>
	/// ID 30024, the highest in this proxy. It carries accountIndex and heroIndex as longs.
	/// </summary>
	public bool REQ_OtherHeroBlockList(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext
,long accountIndex
,long heroIndex
)
{
		Nettention.Proud.Message __msg= new Nettention.Proud.Message();
		__msg.SimplePacketMode = core.IsSimplePacketMode(); 		var __rmiId = (Nettention.Proud.RmiID)30024; 		__msg.Write(__rmiId); 		Nettention.Proud.Marshaler.Write(__msg,accountIndex); 		Nettention.Proud.Marshaler.Write(__msg,heroIndex); 		Nettention.Proud.HostID[] remotes=new Nettention.Proud.HostID[1]; 		remotes[0]=remote; 		return RmiSend(remotes,rmiContext, __msg, RmiName_REQ_OtherHeroBlockList, __rmiId); 	}
	/// <summary>
	/// Array form of OtherHeroBlockList. It writes the two longs under 30024.
	/// </summary>
	public bool REQ_OtherHeroBlockList(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext
,long accountIndex
,long heroIndex
)
{
		Nettention.Proud.Message __msg= new Nettention.Proud.Message();
		__msg.SimplePacketMode = core.IsSimplePacketMode(); 		var __rmiId = (Nettention.Proud.RmiID)30024; 		__msg.Write(__rmiId); 		Nettention.Proud.Marshaler.Write(__msg,accountIndex); 		Nettention.Proud.Marshaler.Write(__msg,heroIndex); 		return RmiSend(remotes,rmiContext, __msg, RmiName_REQ_OtherHeroBlockList, __rmiId); 	}

	/// <summary>
	/// Returns Common.RmiIDList as is. The literal IDs 30001 to 30024 in the methods above are
	/// written directly, not read from that list.
	/// </summary>
	public override Nettention.Proud.RmiID[] GetRmiIDList()
	{
		return Common.RmiIDList;
	}
	/// <summary>
	/// One name constant per call, passed as RmiSend's name argument next to that call's ID. They
	/// are const, so each method's name is fixed at build time.
	/// </summary>
	const string RmiName_REQ_PvP_CredentialCheck="";
	const string RmiName_REQ_PvP_HeroInfo="";
	const string RmiName_REQ_PvP_EnterRoom="";
	const string RmiName_REQ_PvP_EndLoading="";
	const string RmiName_REQ_PvP_OutRoom="";
	const string RmiName_REQ_PvP_HeroMove="";
	const string RmiName_REQ_PvP_SkillUse="";
	const string RmiName_REQ_PvP1_PlayAgainRequest="";
	const string RmiName_REQ_PvP1_PlayAgainRequestCancel="";
	const string RmiName_REQ_PvP1_PlayAgainResponse="";
	const string RmiName_REQ_PvP1_Matching="";
	const string RmiName_REQ_PvP1_MatchingCancel="";
	const string RmiName_REQ_PvP_KeepWinningStreak="";
	const string RmiName_REQ_PvP_TownServerAddress="";
	const string RmiName_REQ_Move_Server="";
	const string RmiName_REQ_PvP_ReconnectUser="";
	const string RmiName_REQ_PVP_ReconnectLoadingComplete="";
	const string RmiName_REQ_PvP_Enter_withRubby="";
	const string RmiName_REQ_GetShopInfoList="";
	const string RmiName_REQ_BuyShopItem="";
	const string RmiName_REQ_GetShopInfoByBilling="";
	const string RmiName_REQ_Chat="";
	const string RmiName_REQ_Wisper="";
	const string RmiName_REQ_OtherHeroBlockList="";
	const string RmiName_First = "";
}
}
