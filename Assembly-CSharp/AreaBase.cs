/*
 * Abstract component whose subclasses define an area and report which characters or stage objects
 * it contains.
 */
using UnityEngine;

public abstract class AreaBase : MonoBehaviour {
    public abstract System.Collections.Generic.List<Character> GetCharactersInside(System.Func<StageObject, StageObject, bool> filter = null);
    public abstract bool IsInside(StageObject stageObject);
}
