using QuavaRen;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// Missions and skills (start-and-jobs §4 O1, N2) on the Battle link, sent as MissionState and
    /// the skill frames send them.
    /// </summary>
    [Collection("Engine")]
    public class ProgressJobTests : BattleLinkFixture
    {
        static CUserMission Mission(int id, eDAY_TYPE day, QuavaRen.MissionState state)
        {
            CUserMission mission = new CUserMission();
            mission.m_templateID = mission.m_mission_index = id;
            mission.m_day_type = day;
            mission.m_condition_count = mission.m_condition_count_max = 1;
            mission.m_missionState = state;
            return mission;
        }

        /// <summary>
        /// The list fills MissionStateManager's daily and weekly lists; the done daily mission's
        /// reward (Table_MISSION: 300 gold) comes in.
        /// </summary>
        [Fact]
        public void O1_mission_list_and_reward()
        {
            Rows<Table_MISSION>("{9001:{index:9001,day_Type:'DAY',condition_Count:1,reward_Type:'GOLD',reward_Codename:{index:0},reward_Count:300},"
                + "9002:{index:9002,day_Type:'WEEK',condition_Count:5,reward_Type:'GOLD',reward_Codename:{index:0},reward_Count:900}}");
            Join(hero =>
            {
                hero.Gold = 100;
                hero.Missions[9001] = Mission(9001, eDAY_TYPE.DAY, QuavaRen.MissionState.DONE);
                hero.Missions[9002] = Mission(9002, eDAY_TYPE.WEEK, QuavaRen.MissionState.ING);
            });
            MissionStateManager missions = MonoSingletonWithCreate<MissionStateManager>.Instance;

            Proxy.REQ_MissionList(Server, Reliable, VData.Instance.Player.accountIndex, VData.Instance.Player.index);
            RunUntil(() => missions.WeekMissionList != null);
            Assert.Equal(QuavaRen.MissionState.DONE, Assert.Single(missions.DailyMissionList).m_missionState);
            Assert.Equal(9002, Assert.Single(missions.WeekMissionList).m_templateID);

            Proxy.REQ_RewardMission(Server, Reliable, VData.Instance.Player.accountIndex, VData.Instance.Player.index, 9001);
            RunUntil(() => Screen.Got("OnCallbackMissionReward") != null);
            Assert.Equal(MissionRewardResult.OK, Screen.Got("OnCallbackMissionReward")[0]);
            Assert.Equal(400, VData.Instance.UserData.gold);
        }

        /// <summary>
        /// A level-up (SkillEnchantInfoFrame sends the present level) spends a skill point; a
        /// reset gives the points back. The skill screen gets each change.
        /// </summary>
        [Fact]
        public void N2_skill_level_up_and_reset()
        {
            Join(hero =>
            {
                hero.SkillPoint = 3;
                CHeroSkillInfo skill = new CHeroSkillInfo();
                skill.m_skillGroupID = 1;
                skill.m_skillLevel = 1;
                hero.Skills.Add(skill);
            });
            long account = VData.Instance.Player.accountIndex, me = VData.Instance.Player.index;

            Proxy.REQ_SkillLevelUp(Server, Reliable, account, me, 1, 1);
            RunUntil(() => Screen.Got("RES_SkillLevelUp") != null);
            CSkillChange up = (CSkillChange)Screen.Got("RES_SkillLevelUp")[0];
            Assert.Equal(2, up.m_afterskillinfo.m_skillLevel);
            Assert.Equal(2, up.m_skillpoint);

            Proxy.REQ_SkillReset(Server, Reliable, account, me, 1);
            RunUntil(() => Screen.Got("RES_SkillReset") != null);
            CSkillChange reset = (CSkillChange)Screen.Got("RES_SkillReset")[0];
            Assert.Equal(0, reset.m_afterskillinfo.m_skillLevel);
            Assert.Equal(4, reset.m_skillpoint);
        }
    }
}
