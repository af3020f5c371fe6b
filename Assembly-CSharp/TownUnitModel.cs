/*
 * A model type with no state; its Start and Update methods are empty.
 */
using UnityEngine;

public class TownUnitModel : BaseModel {

    public TownUnitModel()
    {
    }

    void Start()
    {
	
	}
	
	void Update () {
	
	}
}
