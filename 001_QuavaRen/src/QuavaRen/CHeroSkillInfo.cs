using System.Collections.Generic;

namespace QuavaRen
{
    // 히어로 스킬 정보
    public class CHeroSkillInfo
    {
        public long m_skillGroupID;    // SKILL_GROUP 템플릿
        public int m_skillLevel;       // 스킬 레벨
        public bool m_isNew;           // 새로 얻은 스킬

        public CHeroSkillInfo()
        {
            clear();
        }

        public void clear()
        {
            m_skillGroupID = 0;
            m_skillLevel = 0;
            m_isNew = false;
        }
    }
}
