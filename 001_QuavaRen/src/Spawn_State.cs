/// <summary>
/// NONE is -1, so BOSSCLEAR is 0 and later states count up from there.
/// </summary>
public enum Spawn_State 
{
    NONE = -1,
    //리젠 후 보스를 잡았을경우
    BOSSCLEAR,
    //리젠 후 몬스터를 한번이라도 생성하면 COMPLETE
    COMPLETE,
    //DEACTIVE의 경우 리젠 조건 체크를 훌터뛰고, 바로다음 스텝을 처리[해당부분 생각해보면,리젠 완료 조건을 중복체크하는부분이다;]
    DEACTIVE,
    // SpawnManager: a box above DELAY still has monsters to clear, and boxes from UNLOADING up tick in FixedUpdate.
    DELAY,
    UNLOADING,
    READY,
    ACTIVE,
    // A paused box ends SpawnManager's clear check at once.
    PAUSE,
};
