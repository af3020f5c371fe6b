/*
 * Finds the stage objects near an owner. A hit is any object whose horizontal distance from the
 * owner is less than this area's radius plus both objects' own radii. The two query methods walk
 * different lists from the CharacterManager singleton. Each applies an optional (owner, candidate)
 * filter before running IsInside.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Cfg;

public class AngleArea : AreaBase {
    public StageObject owner;
     public float radius = 4;
    public float degree = 240;

    /// <summary>
    /// Returns true for any candidate whose GameObject differs from the owner's, so it can be
    /// passed as a filter to drop the owner itself.
    /// </summary>
    public bool FilterOwner(StageObject owner, StageObject chara) {
        return chara.gameObject != owner.gameObject;
    }

    public override List<Character> GetCharactersInside(Func<StageObject, StageObject, bool> filter) {
        List<Character> r = new List<Character>();
        foreach (var c in Singleton<CharacterManager>.I.GetValidCharas()) {
            // With a null filter every valid character is tested; otherwise a false result skips
            // the candidate before any distance work.
            if (filter != null && !filter(owner, c)) {
                continue;
            }
            if (IsInside(c)) {
                r.Add(c);
            }
        }
        return r;
    }

    /// <summary>
    /// Height is ignored and squared lengths are compared. Example: radius 4 and both radii 0.5
    /// give dist 5; a target offset (3, y, 4) has sqrMagnitude 25, which is not below 25, so it
    /// counts as outside.
    /// </summary>
    public override bool IsInside(StageObject stageObject) {
        Vector3 v3 = stageObject.transform.position - owner.transform.position;
        v3.y = 0;
        float dist = 0;
        dist = this.radius + stageObject.GetRadius() + owner.GetRadius();
        return v3.sqrMagnitude < dist * dist;
    }

    public List<StageObject> GetTargetableObjectsInside(Func<StageObject, StageObject, bool> filter) {
        List<StageObject> r = new List<StageObject>();
        List<StageObject> charas = new List<StageObject>();
        charas = Singleton<CharacterManager>.I.stageObjects;
        foreach (var c in charas) {
            if (filter != null && !filter(owner, c)) {
                continue;
            }
            // Objects pass only when all three hold: active, targetable and alive. The filter has
            // already run by this point.
            if (c.gameObject.activeSelf && c.IsTargetable && c.IsAlive()) {
                if (IsInside(c)) {
                    r.Add(c);
                }
            }
        }
        return r;
    }
}
