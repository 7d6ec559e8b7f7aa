using System.Collections.Generic;

namespace QuavaRen
{
    // 상점 구매 결과
    public class CShopBuyInfo
    {
        public long m_shopIndex;                           // SHOP_INFO 템플릿
        public CRewardList m_rewardList;                   // 보상
        public List<CCardInfo> m_cardList;                 // 얻은 카드
        public List<CItemInfo> m_equipPotion;              // 장착 포션
        public CMonthlyPremiumInfo m_premiumInfo;          // 월정액 프리미엄
        public CFixedAmountPackInfo m_fixedPackageInfo;    // 정액 패키지
        public double m_remainTime;                        // 무료 카드 남은 초
        public long m_gold;                                // 현재 골드
        public int m_cash;                                 // 현재 캐쉬
        public int m_action_point;                         // 현재 행동력

        public CShopBuyInfo()
        {
            clear();
        }

        public void clear()
        {
            m_shopIndex = 0;
            m_cardList = new List<CCardInfo>();
            m_equipPotion = new List<CItemInfo>();
            m_remainTime = 0;
            m_gold = 0;
            m_cash = 0;
            m_action_point = 0;
        }
    }
}
