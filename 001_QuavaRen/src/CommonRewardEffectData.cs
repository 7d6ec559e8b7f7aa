using QuavaRen;

/// <summary>
/// 공통 보상 연출 관련 데이터
/// </summary>
public struct CommonRewardEffectData
{
    /// <summary> 타이틀 </summary>
    public string TitleStr;

    /// <summary> 내용 </summary>
    public string DescStr;

    /// <summary> 콜백 </summary>
    public Method.FunctionVoid Callback;

    /// <summary> 획득 보상 정보 </summary>
    public CRewardList RewardInfo;

    /// <summary> 공통 보상 타입 </summary>
    public CommonRewardEffectType CommonRewardType;

    /// <summary>
    /// This is a struct, so every copy holds its own Callback field, and nulling one copy leaves
    /// the others unchanged.
    /// </summary>
    public CommonRewardEffectData(string titleStr, string descStr,
        Method.FunctionVoid callback, CRewardList rewardInfo, CommonRewardEffectType commonRewardType)
    {
        this.TitleStr = titleStr;
        this.DescStr = descStr;
        this.Callback = callback;
        this.RewardInfo = rewardInfo;
        this.CommonRewardType = commonRewardType;
    }
}
