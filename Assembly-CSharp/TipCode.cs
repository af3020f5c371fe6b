/*
 * Holds numeric ids as public static fields shared across classes; the fields are not readonly, so
 * any code can reassign them.
 */
using UnityEngine;
using Cfg;
public class TipCode
{
	public static int No_Money = 46;
	public static int No_Diamond = 45;
    public static int No_Stone = 47;
    public static int No_Item = 343;
	public static int No_Select = 624;
    public static int ClearOut = 1309;
    public static int BuySuccess = 10743;
   

    public static int Money = 35;
    public static int Stone = 36;
    public static int Diamond = 37;
    public static int Dust = 150;
    public static int Conquer = 10715;

    public static int BuildPoint = 10256;
    
}
