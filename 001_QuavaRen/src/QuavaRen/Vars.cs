/*
 * Keeps shared constants in Vars and declares named subclasses of List and of two network element
 * types, none of which adds members of its own.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Nettention.Proud;

namespace QuavaRen
{
    public class Vars
    {
        /// <summary>
        /// Each Guid is parsed from the hexadecimal grouped form that the Guid string constructor
        /// accepts.
        /// </summary>
        public static Guid EntryVersion = new Guid("{0x683addc6,0x6722,0x4a5b,{0xbf,0x8d,0x88,0x18,0xaa,0xdd,0x04,0x3e}}");
        public static Guid LobbyVersion = new Guid("{0x683addc6,0x6722,0x4a5b,{0xbf,0x8d,0x88,0x18,0xaa,0xdd,0x04,0x3e}}");
        public static Guid BattleVersion = new Guid("{0x683addc6,0x6722,0x4a5b,{0xbf,0x8d,0x88,0x18,0xaa,0xdd,0x04,0x3e}}");
        public static Guid PvPVersion = new Guid("{0x683addc6,0x6722,0x4a5b,{0xbf,0x8d,0x88,0x18,0xaa,0xdd,0x04,0x3e}}");

        public static int ServerPort = 33556;
    }

    /// <summary>
    /// Each of these types inherits all its behaviour from its base and adds nothing.
    /// </summary>
    public class MyEpisodeEnterInfoList : List<CEpisodeEnterInfo>
    {
    }

    public class MyNamedAddrPort : Nettention.Proud.NamedAddrPort
    {
    }

    public class MyRoomSummInfoList : List<CRoomSummInfo>
    {
    }

    public class MyVector3List : List<Vector3>
    {
    }

    public class MyCBattleHeroInfoList : List<CBattleHeroInfo>
    {
    }

    public class MyCHitBoxTarget : CHitBoxTarget
    {
    }

    public class MyCHitBoxTargetList : List<CHitBoxTarget>
    {
    }
}
