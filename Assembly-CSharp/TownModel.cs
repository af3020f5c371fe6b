/*
 * Holds a town's building parameter list, each with combat stats, cost, field size and money
 * generation.
 */
using UnityEngine;
using System.Collections.Generic;
using Net;

public class TownModel : BaseModel
{
    public int Cost
    {
        get {
            // The town's cost is a fixed 20 and does not depend on its buildings.
            return 20;
        }
    }
    public List<TownParamModel> buildings = new List<TownParamModel> ();
	public TownModel ()
    {
    }
}

public class TownParamModel : BaseModel
{
    public float atk;
    public float def;
    public float hit;
    public int cost;
    public int fieldSize;

    public int gen_money;

    public TownParamModel()
    {
    }

}
