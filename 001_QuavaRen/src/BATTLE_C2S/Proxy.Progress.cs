/*
 * Builds and sends client-to-server request messages for quests, missions, skills, jobs, challenge
 * stages, attendance stamps, reconnect, server moves and potions, mostly as a pair of overloads
 * per request. Each method creates a fresh Message, copies the core's simple-packet setting into
 * it, writes a fixed RmiID and then appends its arguments in parameter order. It then hands the
 * message to the inherited RmiSend and returns RmiSend's bool. The single-host overload wraps its
 * target in a one-element array, while the array overload passes the caller's targets through, so
 * both build identical bytes for the same arguments. The receiving side must read the fields in
 * the same order and with the same marshaler, or later fields decode from the wrong bytes.
 */
using Nettention.Proud;
namespace BATTLE_C2S
{
// Proxy
public partial class Proxy : RmiProxy
{public bool REQ_EpisodeQuest(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext ,long accountIndex,long heroIndex,int episodeID)
	{
		// A new Message is built on every call, so no buffer is shared between sends or between
		// the two overloads.
		Message msg = new Message();
		// SimplePacketMode is read from the core on each call rather than cached, so a change to
		// the core's mode applies to the next message built.
		msg.SimplePacketMode = this.core.IsSimplePacketMode();
		// 24038 marks REQ_EpisodeQuest and is shared by both of its overloads; each request name
		// here has its own ID, running from 24038 to 24057 in declaration order.
		RmiID rmiID = (RmiID)24038;
		// The ID goes in before any argument, and the arguments follow it in parameter order.
		msg.Write(rmiID);
		// Payload order is accountIndex, heroIndex, episodeID, which is two longs and then an int.
		// Reordering these writes or changing a type changes the layout the receiver has to read.
		Marshaler.Write(msg, accountIndex);
		Marshaler.Write(msg, heroIndex);
		Marshaler.Write(msg, episodeID);
		
		
		
		
		// RmiSend takes an array of hosts, so the single remote is wrapped in a one-element array;
		// apart from this the method matches the array overload.
		Nettention.Proud.HostID[] __sendTo = new Nettention.Proud.HostID[1];
		__sendTo[0] = remote;
		// RmiSend's bool is returned unchanged, and nothing here retries or reacts when it is
		// false.
		return this.RmiSend(__sendTo,rmiContext, msg, string.Empty, rmiID);
	}
	/// <summary>
	/// Array overload that builds the same message as the single-host version and passes the whole
	/// remotes array to one RmiSend call.
	/// </summary>
	public bool REQ_EpisodeQuest(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext ,long accountIndex,long heroIndex,int episodeID)
	{
		Message msg = new Message();
		msg.SimplePacketMode = this.core.IsSimplePacketMode();
		RmiID rmiID = (RmiID)24038;
		msg.Write(rmiID);
		Marshaler.Write(msg, accountIndex);
		Marshaler.Write(msg, heroIndex);
		Marshaler.Write(msg, episodeID);
		
		
		
		// The message is built once no matter how many hosts remotes lists, and the array is
		// handed over as given.
		return this.RmiSend(remotes,rmiContext, msg, string.Empty, rmiID);
	}

}
}
namespace BATTLE_C2S
{
// Proxy
public partial class Proxy : RmiProxy
{public bool REQ_RewardQuest(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext ,long accountIndex,long heroIndex,int questID)
	{
		Message msg = new Message();
		msg.SimplePacketMode = this.core.IsSimplePacketMode();
		// 24039 is shared by both REQ_RewardQuest overloads.
		RmiID rmiID = (RmiID)24039;
		msg.Write(rmiID);
		// Same leading pair as REQ_EpisodeQuest, accountIndex then heroIndex, with questID as the
		// trailing int; the layouts match, so only the RmiID keeps the two requests apart.
		Marshaler.Write(msg, accountIndex);
		Marshaler.Write(msg, heroIndex);
		Marshaler.Write(msg, questID);
		
		
		
		
		Nettention.Proud.HostID[] __sendTo = new Nettention.Proud.HostID[1];
		__sendTo[0] = remote;
		return this.RmiSend(__sendTo,rmiContext, msg, string.Empty, rmiID);
	}
	/// <summary>
	/// Array overload of REQ_RewardQuest; its writes must stay identical to the single-host version
	/// above.
	/// </summary>
	public bool REQ_RewardQuest(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext ,long accountIndex,long heroIndex,int questID)
	{
		Message msg = new Message();
		msg.SimplePacketMode = this.core.IsSimplePacketMode();
		RmiID rmiID = (RmiID)24039;
		msg.Write(rmiID);
		Marshaler.Write(msg, accountIndex);
		Marshaler.Write(msg, heroIndex);
		Marshaler.Write(msg, questID);
		
		
		
		return this.RmiSend(remotes,rmiContext, msg, string.Empty, rmiID);
	}

}
}
namespace BATTLE_C2S
{
// Proxy
public partial class Proxy : RmiProxy
{public bool REQ_SkillReset(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext ,long accountIndex,long heroIndex,long skillGroupID)
	{
		Message msg = new Message();
		msg.SimplePacketMode = this.core.IsSimplePacketMode();
		// 24040 is used by both REQ_SkillReset overloads.
		RmiID rmiID = (RmiID)24040;
		msg.Write(rmiID);
		Marshaler.Write(msg, accountIndex);
		Marshaler.Write(msg, heroIndex);
		// skillGroupID is a long, unlike the int quest and mission IDs, so this payload is three
		// longs and the receiver must read the last one as a long too.
		Marshaler.Write(msg, skillGroupID);
		
		
		
		
		Nettention.Proud.HostID[] __sendTo = new Nettention.Proud.HostID[1];
		__sendTo[0] = remote;
		return this.RmiSend(__sendTo,rmiContext, msg, string.Empty, rmiID);
	}
	/// <summary>
	/// Array overload of REQ_SkillReset, with the same three long writes in the same order.
	/// </summary>
	public bool REQ_SkillReset(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext ,long accountIndex,long heroIndex,long skillGroupID)
	{
		Message msg = new Message();
		msg.SimplePacketMode = this.core.IsSimplePacketMode();
		RmiID rmiID = (RmiID)24040;
		msg.Write(rmiID);
		Marshaler.Write(msg, accountIndex);
		Marshaler.Write(msg, heroIndex);
		Marshaler.Write(msg, skillGroupID);
		
		
		
		return this.RmiSend(remotes,rmiContext, msg, string.Empty, rmiID);
	}

}
}
namespace BATTLE_C2S
{
// Proxy
public partial class Proxy : RmiProxy
{public bool REQ_SkillLevelUp(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext ,long accountIndex,long heroIndex,long skillGroupID,int level)
	{
		Message msg = new Message();
		msg.SimplePacketMode = this.core.IsSimplePacketMode();
		// 24041 is used by both REQ_SkillLevelUp overloads.
		RmiID rmiID = (RmiID)24041;
		msg.Write(rmiID);
		Marshaler.Write(msg, accountIndex);
		Marshaler.Write(msg, heroIndex);
		Marshaler.Write(msg, skillGroupID);
		// level is appended after skillGroupID, so the payload is the three longs of
		// REQ_SkillReset plus a trailing int, e.g. account, hero, group, then 5.
		Marshaler.Write(msg, level);
		
		
		
		Nettention.Proud.HostID[] __sendTo = new Nettention.Proud.HostID[1];
		__sendTo[0] = remote;
		return this.RmiSend(__sendTo,rmiContext, msg, string.Empty, rmiID);
	}
	/// <summary>
	/// Array overload of REQ_SkillLevelUp; level must stay the last write here as well.
	/// </summary>
	public bool REQ_SkillLevelUp(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext ,long accountIndex,long heroIndex,long skillGroupID,int level)
	{
		Message msg = new Message();
		msg.SimplePacketMode = this.core.IsSimplePacketMode();
		RmiID rmiID = (RmiID)24041;
		msg.Write(rmiID);
		Marshaler.Write(msg, accountIndex);
		Marshaler.Write(msg, heroIndex);
		Marshaler.Write(msg, skillGroupID);
		Marshaler.Write(msg, level);
		
		
		
		return this.RmiSend(remotes,rmiContext, msg, string.Empty, rmiID);
	}

}
}
namespace BATTLE_C2S
{
// Proxy
public partial class Proxy : RmiProxy
{public bool REQ_NewUnlockSkillConfirm(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext ,long accountIndex,long heroIndex,long skillGroupID)
	{
		Message msg = new Message();
		msg.SimplePacketMode = this.core.IsSimplePacketMode();
		// 24042 is used by both REQ_NewUnlockSkillConfirm overloads. The payload is the same three
		// longs as REQ_SkillReset, so only this ID tells the two apart.
		RmiID rmiID = (RmiID)24042;
		msg.Write(rmiID);
		Marshaler.Write(msg, accountIndex);
		Marshaler.Write(msg, heroIndex);
		Marshaler.Write(msg, skillGroupID);
		
		
		
		
		Nettention.Proud.HostID[] __sendTo = new Nettention.Proud.HostID[1];
		__sendTo[0] = remote;
		return this.RmiSend(__sendTo,rmiContext, msg, string.Empty, rmiID);
	}
	/// <summary>
	/// Array overload of REQ_NewUnlockSkillConfirm with the same three writes.
	/// </summary>
	public bool REQ_NewUnlockSkillConfirm(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext ,long accountIndex,long heroIndex,long skillGroupID)
	{
		Message msg = new Message();
		msg.SimplePacketMode = this.core.IsSimplePacketMode();
		RmiID rmiID = (RmiID)24042;
		msg.Write(rmiID);
		Marshaler.Write(msg, accountIndex);
		Marshaler.Write(msg, heroIndex);
		Marshaler.Write(msg, skillGroupID);
		
		
		
		return this.RmiSend(remotes,rmiContext, msg, string.Empty, rmiID);
	}

}
}
namespace BATTLE_C2S
{
// Proxy
public partial class Proxy : RmiProxy
{public bool REQ_MissionList(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext ,long accountIndex,long heroIndex)
	{
		Message msg = new Message();
		msg.SimplePacketMode = this.core.IsSimplePacketMode();
		// 24043 is used by both REQ_MissionList overloads.
		RmiID rmiID = (RmiID)24043;
		msg.Write(rmiID);
		Marshaler.Write(msg, accountIndex);
		// The payload is just the two longs, accountIndex and heroIndex, with nothing after them.
		Marshaler.Write(msg, heroIndex);
		
		
		
		
		Nettention.Proud.HostID[] __sendTo = new Nettention.Proud.HostID[1];
		__sendTo[0] = remote;
		return this.RmiSend(__sendTo,rmiContext, msg, string.Empty, rmiID);
	}
	public bool REQ_MissionList(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext ,long accountIndex,long heroIndex)
	{
		Message msg = new Message();
		msg.SimplePacketMode = this.core.IsSimplePacketMode();
		RmiID rmiID = (RmiID)24043;
		msg.Write(rmiID);
		Marshaler.Write(msg, accountIndex);
		Marshaler.Write(msg, heroIndex);
		
		
		
		return this.RmiSend(remotes,rmiContext, msg, string.Empty, rmiID);
	}

}
}
namespace BATTLE_C2S
{
// Proxy
public partial class Proxy : RmiProxy
{public bool REQ_RewardMission(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext ,long accountIndex,long heroIndex,int missionID)
	{
		Message msg = new Message();
		msg.SimplePacketMode = this.core.IsSimplePacketMode();
		// 24044 is used by both REQ_RewardMission overloads.
		RmiID rmiID = (RmiID)24044;
		msg.Write(rmiID);
		Marshaler.Write(msg, accountIndex);
		Marshaler.Write(msg, heroIndex);
		// missionID is an int written after the two indices, the same shape as REQ_RewardQuest's
		// questID.
		Marshaler.Write(msg, missionID);
		
		
		
		
		Nettention.Proud.HostID[] __sendTo = new Nettention.Proud.HostID[1];
		__sendTo[0] = remote;
		return this.RmiSend(__sendTo,rmiContext, msg, string.Empty, rmiID);
	}
	public bool REQ_RewardMission(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext ,long accountIndex,long heroIndex,int missionID)
	{
		Message msg = new Message();
		msg.SimplePacketMode = this.core.IsSimplePacketMode();
		RmiID rmiID = (RmiID)24044;
		msg.Write(rmiID);
		Marshaler.Write(msg, accountIndex);
		Marshaler.Write(msg, heroIndex);
		Marshaler.Write(msg, missionID);
		
		
		
		return this.RmiSend(remotes,rmiContext, msg, string.Empty, rmiID);
	}

}
}
namespace BATTLE_C2S
{
// Proxy
public partial class Proxy : RmiProxy
{public bool REQ_ResultSingleChapter_atOnce(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext ,long heroIndex,int episodeID,int chapterID,int clearCount)
	{
		Message msg = new Message();
		msg.SimplePacketMode = this.core.IsSimplePacketMode();
		// 24045 is used by both REQ_ResultSingleChapter_atOnce overloads.
		RmiID rmiID = (RmiID)24045;
		msg.Write(rmiID);
		// Unlike most requests here, this one starts with heroIndex and sends no accountIndex, so
		// the payload is one long followed by three ints.
		Marshaler.Write(msg, heroIndex);
		Marshaler.Write(msg, episodeID);
		Marshaler.Write(msg, chapterID);
		// clearCount is written as given, with no range check here, so a zero or negative count
		// reaches the receiver unchanged.
		Marshaler.Write(msg, clearCount);
		
		
		
		
		Nettention.Proud.HostID[] __sendTo = new Nettention.Proud.HostID[1];
		__sendTo[0] = remote;
		return this.RmiSend(__sendTo,rmiContext, msg, string.Empty, rmiID);
	}
	public bool REQ_ResultSingleChapter_atOnce(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext ,long heroIndex,int episodeID,int chapterID,int clearCount)
	{
		Message msg = new Message();
		msg.SimplePacketMode = this.core.IsSimplePacketMode();
		RmiID rmiID = (RmiID)24045;
		msg.Write(rmiID);
		Marshaler.Write(msg, heroIndex);
		Marshaler.Write(msg, episodeID);
		Marshaler.Write(msg, chapterID);
		Marshaler.Write(msg, clearCount);
		
		
		
		return this.RmiSend(remotes,rmiContext, msg, string.Empty, rmiID);
	}

}
}
namespace BATTLE_C2S
{
// Proxy
public partial class Proxy : RmiProxy
{public bool REQ_JobReset(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext ,long accountIndex,long heroIndex)
	{
		Message msg = new Message();
		msg.SimplePacketMode = this.core.IsSimplePacketMode();
		// 24046 is used by both REQ_JobReset overloads, whose payload is only the two indices.
		RmiID rmiID = (RmiID)24046;
		msg.Write(rmiID);
		Marshaler.Write(msg, accountIndex);
		Marshaler.Write(msg, heroIndex);
		
		
		
		
		Nettention.Proud.HostID[] __sendTo = new Nettention.Proud.HostID[1];
		__sendTo[0] = remote;
		return this.RmiSend(__sendTo,rmiContext, msg, string.Empty, rmiID);
	}
	public bool REQ_JobReset(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext ,long accountIndex,long heroIndex)
	{
		Message msg = new Message();
		msg.SimplePacketMode = this.core.IsSimplePacketMode();
		RmiID rmiID = (RmiID)24046;
		msg.Write(rmiID);
		Marshaler.Write(msg, accountIndex);
		Marshaler.Write(msg, heroIndex);
		
		
		
		return this.RmiSend(remotes,rmiContext, msg, string.Empty, rmiID);
	}

}
}
namespace BATTLE_C2S
{
// Proxy
public partial class Proxy : RmiProxy
{public bool REQ_JobChange(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext ,long accountIndex,long heroIndex,int job_type,int job_level)
	{
		Message msg = new Message();
		msg.SimplePacketMode = this.core.IsSimplePacketMode();
		// 24047 is used by both REQ_JobChange overloads.
		RmiID rmiID = (RmiID)24047;
		msg.Write(rmiID);
		Marshaler.Write(msg, accountIndex);
		Marshaler.Write(msg, heroIndex);
		Marshaler.Write(msg, job_type);
		// job_type and job_level are two ints after the indices; swapping these writes would swap
		// the values the receiver sees, because both have the same type.
		Marshaler.Write(msg, job_level);
		
		
		
		
		Nettention.Proud.HostID[] __sendTo = new Nettention.Proud.HostID[1];
		__sendTo[0] = remote;
		return this.RmiSend(__sendTo,rmiContext, msg, string.Empty, rmiID);
	}
	public bool REQ_JobChange(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext ,long accountIndex,long heroIndex,int job_type,int job_level)
	{
		Message msg = new Message();
		msg.SimplePacketMode = this.core.IsSimplePacketMode();
		RmiID rmiID = (RmiID)24047;
		msg.Write(rmiID);
		Marshaler.Write(msg, accountIndex);
		Marshaler.Write(msg, heroIndex);
		Marshaler.Write(msg, job_type);
		Marshaler.Write(msg, job_level);
		
		
		
		return this.RmiSend(remotes,rmiContext, msg, string.Empty, rmiID);
	}

}
}
namespace BATTLE_C2S
{
// Proxy
public partial class Proxy : RmiProxy
{public bool REQ_SdkConnect(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext ,long accountIndex,string id,string accessToken,QuavaRen.PlatformBindState type,string deviceID)
	{
		Message msg = new Message();
		msg.SimplePacketMode = this.core.IsSimplePacketMode();
		// 24048 is used by both REQ_SdkConnect overloads.
		RmiID rmiID = (RmiID)24048;
		msg.Write(rmiID);
		Marshaler.Write(msg, accountIndex);
		// id and accessToken are strings written with the Proud Marshaler, and no null or empty
		// check is made before they are written.
		Marshaler.Write(msg, id);
		Marshaler.Write(msg, accessToken);
		// PlatformBindState is a QuavaRen enum, so it is written with QuavaRen.MyMarshaler rather than
		// the Proud Marshaler. Both overloads must use the same writer for this field, or every
		// field after it is read from the wrong bytes.
		QuavaRen.MyMarshaler.Write(msg, type);
		// deviceID is written after the enum field, so it sits behind the MyMarshaler output in
		// the stream.
		Marshaler.Write(msg, deviceID);
		
		
		
		
		Nettention.Proud.HostID[] __sendTo = new Nettention.Proud.HostID[1];
		__sendTo[0] = remote;
		return this.RmiSend(__sendTo,rmiContext, msg, string.Empty, rmiID);
	}
	/// <summary>
	/// Array overload of REQ_SdkConnect, repeating the same five writes, including the MyMarshaler
	/// call for type.
	/// </summary>
	public bool REQ_SdkConnect(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext ,long accountIndex,string id,string accessToken,QuavaRen.PlatformBindState type,string deviceID)
	{
		Message msg = new Message();
		msg.SimplePacketMode = this.core.IsSimplePacketMode();
		RmiID rmiID = (RmiID)24048;
		msg.Write(rmiID);
		Marshaler.Write(msg, accountIndex);
		Marshaler.Write(msg, id);
		Marshaler.Write(msg, accessToken);
		QuavaRen.MyMarshaler.Write(msg, type);
		Marshaler.Write(msg, deviceID);
		
		
		
		return this.RmiSend(remotes,rmiContext, msg, string.Empty, rmiID);
	}

}
}
namespace BATTLE_C2S
{
// Proxy
public partial class Proxy : RmiProxy
{public bool REQ_Revival(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext ,long heroIndex)
	{
		Message msg = new Message();
		msg.SimplePacketMode = this.core.IsSimplePacketMode();
		// 24049 is used by both REQ_Revival overloads.
		RmiID rmiID = (RmiID)24049;
		msg.Write(rmiID);
		// heroIndex is the only argument, so this is the shortest payload here: the RmiID followed
		// by one long.
		Marshaler.Write(msg, heroIndex);
		
		
		
		
		Nettention.Proud.HostID[] __sendTo = new Nettention.Proud.HostID[1];
		__sendTo[0] = remote;
		return this.RmiSend(__sendTo,rmiContext, msg, string.Empty, rmiID);
	}
	public bool REQ_Revival(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext ,long heroIndex)
	{
		Message msg = new Message();
		msg.SimplePacketMode = this.core.IsSimplePacketMode();
		RmiID rmiID = (RmiID)24049;
		msg.Write(rmiID);
		Marshaler.Write(msg, heroIndex);
		
		
		
		return this.RmiSend(remotes,rmiContext, msg, string.Empty, rmiID);
	}

}
}
namespace BATTLE_C2S
{
// Proxy
public partial class Proxy : RmiProxy
{public bool REQ_Reconnect_User(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext ,long accountIndex,long credential,Nettention.Proud.HostID dstHostID)
	{
		Message msg = new Message();
		msg.SimplePacketMode = this.core.IsSimplePacketMode();
		// 24050 is used by both REQ_Reconnect_User overloads.
		RmiID rmiID = (RmiID)24050;
		msg.Write(rmiID);
		Marshaler.Write(msg, accountIndex);
		// credential is a long written straight after accountIndex, with no transformation on this
		// side.
		Marshaler.Write(msg, credential);
		// dstHostID is written into the payload itself, separate from the remote or remotes the
		// message is sent to.
		Marshaler.Write(msg, dstHostID);
		
		
		
		
		Nettention.Proud.HostID[] __sendTo = new Nettention.Proud.HostID[1];
		__sendTo[0] = remote;
		return this.RmiSend(__sendTo,rmiContext, msg, string.Empty, rmiID);
	}
	public bool REQ_Reconnect_User(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext ,long accountIndex,long credential,Nettention.Proud.HostID dstHostID)
	{
		Message msg = new Message();
		msg.SimplePacketMode = this.core.IsSimplePacketMode();
		RmiID rmiID = (RmiID)24050;
		msg.Write(rmiID);
		Marshaler.Write(msg, accountIndex);
		Marshaler.Write(msg, credential);
		Marshaler.Write(msg, dstHostID);
		
		
		
		return this.RmiSend(remotes,rmiContext, msg, string.Empty, rmiID);
	}

}
}
namespace BATTLE_C2S
{
// Proxy
public partial class Proxy : RmiProxy
{public bool REQ_ChallengeList(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext ,long accountIndex,long heroIndex)
	{
		Message msg = new Message();
		msg.SimplePacketMode = this.core.IsSimplePacketMode();
		// 24051 is used by both REQ_ChallengeList overloads, whose payload is only the two
		// indices.
		RmiID rmiID = (RmiID)24051;
		msg.Write(rmiID);
		Marshaler.Write(msg, accountIndex);
		Marshaler.Write(msg, heroIndex);
		
		
		
		
		Nettention.Proud.HostID[] __sendTo = new Nettention.Proud.HostID[1];
		__sendTo[0] = remote;
		return this.RmiSend(__sendTo,rmiContext, msg, string.Empty, rmiID);
	}
	public bool REQ_ChallengeList(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext ,long accountIndex,long heroIndex)
	{
		Message msg = new Message();
		msg.SimplePacketMode = this.core.IsSimplePacketMode();
		RmiID rmiID = (RmiID)24051;
		msg.Write(rmiID);
		Marshaler.Write(msg, accountIndex);
		Marshaler.Write(msg, heroIndex);
		
		
		
		return this.RmiSend(remotes,rmiContext, msg, string.Empty, rmiID);
	}

}
}
namespace BATTLE_C2S
{
// Proxy
public partial class Proxy : RmiProxy
{public bool REQ_ChallengeStageStart(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext ,long accountIndex,long heroIndex,int templateID,int stage)
	{
		Message msg = new Message();
		msg.SimplePacketMode = this.core.IsSimplePacketMode();
		// 24052 is used by both REQ_ChallengeStageStart overloads.
		RmiID rmiID = (RmiID)24052;
		msg.Write(rmiID);
		Marshaler.Write(msg, accountIndex);
		Marshaler.Write(msg, heroIndex);
		Marshaler.Write(msg, templateID);
		// templateID and stage follow the indices as two ints; REQ_ChallengeStageEnd starts with
		// the same four fields.
		Marshaler.Write(msg, stage);
		
		
		
		
		Nettention.Proud.HostID[] __sendTo = new Nettention.Proud.HostID[1];
		__sendTo[0] = remote;
		return this.RmiSend(__sendTo,rmiContext, msg, string.Empty, rmiID);
	}
	public bool REQ_ChallengeStageStart(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext ,long accountIndex,long heroIndex,int templateID,int stage)
	{
		Message msg = new Message();
		msg.SimplePacketMode = this.core.IsSimplePacketMode();
		RmiID rmiID = (RmiID)24052;
		msg.Write(rmiID);
		Marshaler.Write(msg, accountIndex);
		Marshaler.Write(msg, heroIndex);
		Marshaler.Write(msg, templateID);
		Marshaler.Write(msg, stage);
		
		
		
		return this.RmiSend(remotes,rmiContext, msg, string.Empty, rmiID);
	}

}
}
namespace BATTLE_C2S
{
// Proxy
public partial class Proxy : RmiProxy
{public bool REQ_ChallengeStageEnd(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext ,long accountIndex,long heroIndex,int templateID,int stage,int heroHP,int heroOverDrivePoint,bool isClear,System.Collections.Generic.List<int> arrayObjectHP)
	{
		Message msg = new Message();
		msg.SimplePacketMode = this.core.IsSimplePacketMode();
		// 24053 is used by both REQ_ChallengeStageEnd overloads.
		RmiID rmiID = (RmiID)24053;
		msg.Write(rmiID);
		Marshaler.Write(msg, accountIndex);
		Marshaler.Write(msg, heroIndex);
		Marshaler.Write(msg, templateID);
		Marshaler.Write(msg, stage);
		// heroHP, heroOverDrivePoint and isClear are written between stage and the HP list, two
		// ints and then a bool, all through the Proud Marshaler.
		Marshaler.Write(msg, heroHP);
		Marshaler.Write(msg, heroOverDrivePoint);
		Marshaler.Write(msg, isClear);
		// The HP list is the last field and is written by QuavaRen.MyMarshaler. Any field added
		// after it must also be read after the list on the other side.
		QuavaRen.MyMarshaler.Write(msg, arrayObjectHP);
		
		
		
		Nettention.Proud.HostID[] __sendTo = new Nettention.Proud.HostID[1];
		__sendTo[0] = remote;
		return this.RmiSend(__sendTo,rmiContext, msg, string.Empty, rmiID);
	}
	/// <summary>
	/// Array overload of REQ_ChallengeStageEnd; it must also finish with the MyMarshaler write of
	/// the HP list.
	/// </summary>
	public bool REQ_ChallengeStageEnd(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext ,long accountIndex,long heroIndex,int templateID,int stage,int heroHP,int heroOverDrivePoint,bool isClear,System.Collections.Generic.List<int> arrayObjectHP)
	{
		Message msg = new Message();
		msg.SimplePacketMode = this.core.IsSimplePacketMode();
		RmiID rmiID = (RmiID)24053;
		msg.Write(rmiID);
		Marshaler.Write(msg, accountIndex);
		Marshaler.Write(msg, heroIndex);
		Marshaler.Write(msg, templateID);
		Marshaler.Write(msg, stage);
		Marshaler.Write(msg, heroHP);
		Marshaler.Write(msg, heroOverDrivePoint);
		Marshaler.Write(msg, isClear);
		QuavaRen.MyMarshaler.Write(msg, arrayObjectHP);
		
		
		
		return this.RmiSend(remotes,rmiContext, msg, string.Empty, rmiID);
	}

}
}
namespace BATTLE_C2S
{
// Proxy
public partial class Proxy : RmiProxy
{public bool REQ_AttendanceEventStampCheck(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext ,long accountIndex,long heroIndex)
	{
		Message msg = new Message();
		msg.SimplePacketMode = this.core.IsSimplePacketMode();
		// 24054 here and 24055 in REQ_AttendanceStampCheck carry the same two-long payload, so
		// only the ID separates the two attendance requests.
		RmiID rmiID = (RmiID)24054;
		msg.Write(rmiID);
		Marshaler.Write(msg, accountIndex);
		Marshaler.Write(msg, heroIndex);
		
		
		
		
		Nettention.Proud.HostID[] __sendTo = new Nettention.Proud.HostID[1];
		__sendTo[0] = remote;
		return this.RmiSend(__sendTo,rmiContext, msg, string.Empty, rmiID);
	}
	public bool REQ_AttendanceEventStampCheck(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext ,long accountIndex,long heroIndex)
	{
		Message msg = new Message();
		msg.SimplePacketMode = this.core.IsSimplePacketMode();
		RmiID rmiID = (RmiID)24054;
		msg.Write(rmiID);
		Marshaler.Write(msg, accountIndex);
		Marshaler.Write(msg, heroIndex);
		
		
		
		return this.RmiSend(remotes,rmiContext, msg, string.Empty, rmiID);
	}

}
}
namespace BATTLE_C2S
{
// Proxy
public partial class Proxy : RmiProxy
{public bool REQ_AttendanceStampCheck(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext ,long accountIndex,long heroIndex)
	{
		Message msg = new Message();
		msg.SimplePacketMode = this.core.IsSimplePacketMode();
		// 24055 is used by both REQ_AttendanceStampCheck overloads.
		RmiID rmiID = (RmiID)24055;
		msg.Write(rmiID);
		Marshaler.Write(msg, accountIndex);
		Marshaler.Write(msg, heroIndex);
		
		
		
		
		Nettention.Proud.HostID[] __sendTo = new Nettention.Proud.HostID[1];
		__sendTo[0] = remote;
		return this.RmiSend(__sendTo,rmiContext, msg, string.Empty, rmiID);
	}
	public bool REQ_AttendanceStampCheck(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext ,long accountIndex,long heroIndex)
	{
		Message msg = new Message();
		msg.SimplePacketMode = this.core.IsSimplePacketMode();
		RmiID rmiID = (RmiID)24055;
		msg.Write(rmiID);
		Marshaler.Write(msg, accountIndex);
		Marshaler.Write(msg, heroIndex);
		
		
		
		return this.RmiSend(remotes,rmiContext, msg, string.Empty, rmiID);
	}

}
}
namespace BATTLE_C2S
{
// Proxy
public partial class Proxy : RmiProxy
{public bool REQ_Move_Server(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext ,long accountIndex,QuavaRen.ServerMode targetServerMode)
	{
		Message msg = new Message();
		msg.SimplePacketMode = this.core.IsSimplePacketMode();
		// 24056 is used by both REQ_Move_Server overloads.
		RmiID rmiID = (RmiID)24056;
		msg.Write(rmiID);
		Marshaler.Write(msg, accountIndex);
		// ServerMode is also a QuavaRen enum and goes through QuavaRen.MyMarshaler, right after the
		// long accountIndex.
		QuavaRen.MyMarshaler.Write(msg, targetServerMode);
		
		
		
		
		Nettention.Proud.HostID[] __sendTo = new Nettention.Proud.HostID[1];
		__sendTo[0] = remote;
		return this.RmiSend(__sendTo,rmiContext, msg, string.Empty, rmiID);
	}
	public bool REQ_Move_Server(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext ,long accountIndex,QuavaRen.ServerMode targetServerMode)
	{
		Message msg = new Message();
		msg.SimplePacketMode = this.core.IsSimplePacketMode();
		RmiID rmiID = (RmiID)24056;
		msg.Write(rmiID);
		Marshaler.Write(msg, accountIndex);
		QuavaRen.MyMarshaler.Write(msg, targetServerMode);
		
		
		
		return this.RmiSend(remotes,rmiContext, msg, string.Empty, rmiID);
	}

}
}
namespace BATTLE_C2S
{
// Proxy
public partial class Proxy : RmiProxy
{public bool REQ_UsePotion(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext ,long heroIndex,int equip_slot,int templateID)
	{
		Message msg = new Message();
		msg.SimplePacketMode = this.core.IsSimplePacketMode();
		// 24057 is the highest ID used here.
		RmiID rmiID = (RmiID)24057;
		msg.Write(rmiID);
		// Like REQ_Revival and the chapter result, this request omits accountIndex and starts with
		// heroIndex, followed by equip_slot and templateID as two ints.
		Marshaler.Write(msg, heroIndex);
		Marshaler.Write(msg, equip_slot);
		Marshaler.Write(msg, templateID);
		
		
		
		
		// Only a single-host form of REQ_UsePotion is declared here, so sending it to several
		// hosts means calling it once per host, which builds a separate message each time.
		Nettention.Proud.HostID[] __sendTo = new Nettention.Proud.HostID[1];
		__sendTo[0] = remote;
		// The result is RmiSend's bool, passed back as is.
		return this.RmiSend(__sendTo,rmiContext, msg, string.Empty, rmiID);
	}

}
}
