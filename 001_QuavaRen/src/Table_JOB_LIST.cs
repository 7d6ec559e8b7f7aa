/// <summary>
/// Per-job-level holder that is not a TableData subclass, with parallel job1 and job2 sets of icon,
/// desc, skill name and skill info, plus two upgrade requirement ints.
/// </summary>
public class Table_JOB_LIST
{
    public int job_Level;
    public string job1_Icon;
    public Table_Code job1_Desc;
    public Table_Code job1_Skill_Name;
    public Table_Code job1_Skill_Info;
    public string job2_Icon;
    public Table_Code job2_Desc;
    public Table_Code job2_Skill_Name;
    public Table_Code job2_Skill_Info;
    public int need_Job_Level_Upgrade_Pc_Level;
    public int need_Job_Level_Upgrade_Cash_Count;
}
