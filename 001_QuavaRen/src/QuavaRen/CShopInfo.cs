using System.Collections.Generic;

namespace QuavaRen
{
    // 상점 상품 정보
    public class CShopInfo
    {
        public long m_templateID;                // SHOP_INFO 템플릿
        public int m_productType;                // 상품 타입 (ePRODUCT_TYPE)
        public int m_priceType;                  // 가격 타입 (ePRICE_TYPE)
        public int m_priceValue;                 // 가격
        public int m_dcPercent;                  // 할인율 (만분율)
        public double m_dcStartRemainSec;        // 할인 시작까지 남은 초
        public double m_dcEndRemainSec;          // 할인 끝까지 남은 초
        public double m_freeCardRemainTime;      // 무료 카드 남은 초
        public int m_isDisplayTime;              // 기간 노출 상품 (1)
        public double m_displayShowRemainSec;    // 노출 시작까지 남은 초
        public double m_displayHideRemainSec;    // 노출 끝까지 남은 초
        public long m_displayNumber;             // 노출 순서
        public int m_displayTap;                 // 노출 탭 (eDISPLAY_TAP)
        public int m_isNewMark;                  // New 마크 (1)
        public bool m_hotMarkBool;               // Hot 마크
        public bool m_eventMarkBool;             // Event 마크
        public bool m_buyCountBonusBool;         // 구매 횟수 보너스
        public int m_buyCountBonusCount;         // 구매 횟수
        public List<int> m_buyCountBonusList;    // 구매 횟수별 보너스
        public string m_productName;             // 상품 이름
        public string m_productDesc;             // 상품 설명
        public string m_iconUrl;                 // 아이콘 주소
        public string m_androidMoneySign;        // 마켓 가격 표시

        public CShopInfo()
        {
            clear();
        }

        public void clear()
        {
            m_templateID = 0;
            m_productType = 0;
            m_priceType = 0;
            m_priceValue = 0;
            m_dcPercent = 0;
            m_dcStartRemainSec = 0;
            m_dcEndRemainSec = 0;
            m_freeCardRemainTime = 0;
            m_isDisplayTime = 0;
            m_displayShowRemainSec = 0;
            m_displayHideRemainSec = 0;
            m_displayNumber = 0;
            m_displayTap = 0;
            m_isNewMark = 0;
            m_hotMarkBool = false;
            m_eventMarkBool = false;
            m_buyCountBonusBool = false;
            m_buyCountBonusCount = 0;
            m_buyCountBonusList = new List<int>();
            m_productName = string.Empty;
            m_productDesc = string.Empty;
            m_iconUrl = string.Empty;
            m_androidMoneySign = string.Empty;
        }
    }
}
