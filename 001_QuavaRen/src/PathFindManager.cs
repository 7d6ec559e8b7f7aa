using UnityEngine;
using Pathfinding;


public class PathFindManager : AIPath
{
    public CharUnit CharUnit { get; private set; }
    public CharBase getCharBase { get; private set; }

    protected override void Awake() {
        base.Awake();
        var funnel = gameObject.AddComponent<FunnelModifier>();
        turningSpeed = 30f;
    }

    protected override void Start() {
        base.Start();        
    }

    public void SetTarget(Transform selectTarget)
    {
        target = selectTarget;
        SearchPath();
    }

	public void Init (CharUnit charUnit) {
        this.CharUnit = charUnit;
    }

	public void Init (CharBase charBase) {
        this.getCharBase = charBase;
    }

    public void UpdatePathFind()
    {
        // Returns only when disabled and a CharUnit is set; a disabled manager without a CharUnit
        // still updates.
        if (enabled == false && this.CharUnit != null)
            return;

        base.Update();
    }

    /// <summary>
    /// Left empty so the A* update runs only through UpdatePathFind.
    /// </summary>
    public override void Update () {
    }

    public void SetReFindPathTime(float refindTime)
    {
        repathRate = refindTime;
    }
}
