namespace QuavaRen
{
    // 던전 입장 때 받는 내 히어로 정보 (CMyBattleHeroInfo 와 같은 구성)
    public class CMyHeroInfo : CMyBattleHeroInfo
    {
    }
}
