using System.Collections.Generic;

namespace QuavaRen
{
    // 우편 받기 결과
    public class CGetMailInfo
    {
        public long m_gold;                                // 현재 골드
        public int m_cash;                                 // 현재 캐쉬
        public int m_action_point;                         // 현재 행동력
        public long m_pvp_ranking_point;                   // 현재 PvP 랭킹 포인트
        public int m_package_id;                           // 패키지
        public List<CItemInfo> m_mailI_itemList;           // 받은 아이템
        public List<CItemInfo> m_itemList;                 // 바뀐 인벤 아이템
        public List<CItemInfo> m_equipPotion;              // 장착 포션
        public List<CCardInfo> m_cardList;                 // 받은 카드
        public List<CRewardData> m_itemGachaChoiceList;    // 가챠 결과
        public long m_gachaid;                             // 가챠 아이디

        public CGetMailInfo()
        {
            clear();
        }

        public void clear()
        {
            m_gold = 0;
            m_cash = 0;
            m_action_point = 0;
            m_pvp_ranking_point = 0;
            m_package_id = 0;
            m_mailI_itemList = new List<CItemInfo>();
            m_itemList = new List<CItemInfo>();
            m_equipPotion = new List<CItemInfo>();
            m_cardList = new List<CCardInfo>();
            m_itemGachaChoiceList = new List<CRewardData>();
            m_gachaid = 0;
        }
    }
}
