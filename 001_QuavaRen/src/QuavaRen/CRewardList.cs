using System.Collections.Generic;

namespace QuavaRen
{
    // 보상 묶음과 바뀐 아이템/카드, 현재 재화
    public class CRewardList
    {
        public RewardRoute m_route;                 // 보상 경로
        public List<CRewardData> m_lstReward;       // 보상 리스트
        public List<CItemInfo> m_lstChangedItem;    // 바뀐 아이템
        public List<CCardInfo> m_lstChangedCard;    // 바뀐 카드
        public List<CItemInfo> m_equipPotion;       // 장착 포션
        public long m_currGold;                     // 현재 골드
        public int m_currCash;                      // 현재 캐쉬
        public int m_currActionPoint;               // 현재 행동력
        public long m_curr_pvp_rank_point;          // 현재 PvP 랭킹 포인트

        public CRewardList()
        {
            clear();
        }

        public void clear()
        {
            m_route = (RewardRoute)0;
            m_lstReward = new List<CRewardData>();
            m_lstChangedItem = new List<CItemInfo>();
            m_lstChangedCard = new List<CCardInfo>();
            m_equipPotion = new List<CItemInfo>();
            m_currGold = 0;
            m_currCash = 0;
            m_currActionPoint = 0;
            m_curr_pvp_rank_point = 0;
        }
    }
}
