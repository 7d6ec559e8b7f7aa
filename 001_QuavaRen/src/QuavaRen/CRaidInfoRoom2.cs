/*
 * Describes a raid room with a title, a secret flag, invite and unique ids, a connect address,
 * three hero slots and a state.
 */
using System;
using Nettention.Proud;

namespace QuavaRen
{
    public class CRaidInfoRoom2 
    {
        public string title;
        public bool is_secret;
        public int invite_id;
        public Int64 unique_id;

        public NamedAddrPort addr_port;	// 상대가 접속할 IP/port

        public stRaidInfoHeroInfo[] hero_info;
        public int state;

        public CRaidInfoRoom2()
        {
            clear();
        }
        public void clear()
        {
            title = string.Empty;
            is_secret = false;
            invite_id = 0;
            unique_id = 0;

            addr_port.addr = string.Empty;
            addr_port.port = 0;

            // Each clear allocates a new three-slot array, so any reference held to the old array
            // keeps its old contents.
            hero_info = new stRaidInfoHeroInfo[3];
            hero_info[0] = new stRaidInfoHeroInfo();
            hero_info[0].clear();
            hero_info[1] = new stRaidInfoHeroInfo();
            hero_info[1].clear();
            hero_info[2] = new stRaidInfoHeroInfo();
            hero_info[2].clear();

            state = 0;
        }
    }
}
