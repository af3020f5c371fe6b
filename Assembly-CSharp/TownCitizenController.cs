/*
 * Controller with the TownCitizen identity whose Thinking makes no decisions: it only advances a
 * call counter and always returns false.
 */
using UnityEngine;
using Cfg;

public class TownCitizenController : AIControllerBase {
    private int iThinkingLooper = 0;

    #region Method
    protected override void Awake() {
        base.Awake();
    }

    public override Identity GetIdentity() {
        return ControllerBase.Identity.TownCitizen;
    }

    protected override void Start() {
        base.Start();
    }

    public override void Death() {
        base.Death();
    }

    public override bool Thinking() {
        iThinkingLooper++;
		return false;
    }

    #endregion Method
}
