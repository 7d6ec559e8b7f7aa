using System.Collections.Generic;

namespace QuavaRen
{
    // 보상 하나
    public class CRewardData
    {
        public eREWARD_TYPE m_reward_Type;     // 보상 타입
        public int m_reward_Codename_Index;    // 보상 템플릿
        public int m_reward_Count;             // 보상 수량
        public List<CRewardData> m_gacha;      // 가챠에서 나온 보상
        public bool m_bSendMail;               // 우편으로 보냈는지

        public CRewardData()
        {
            clear();
        }

        public void clear()
        {
            m_reward_Type = (eREWARD_TYPE)0;
            m_reward_Codename_Index = 0;
            m_reward_Count = 0;
            m_gacha = new List<CRewardData>();
            m_bSendMail = false;
        }
    }
}
