/*
 * Looks up each named layer index once, when the class's static fields first initialise, and
 * builds the matching single-bit masks for use as layer masks.
 */
using UnityEngine;

public class LayerManager {

	/// <summary>
	/// Sets the object and then each child depth-first, so every descendant ends up on the layer.
	/// </summary>
	public static void SetLayerRecursively( GameObject go, int layer )
	{
		go.layer = layer;
		
		foreach( Transform t in go.transform ){
			SetLayerRecursively( t.gameObject, layer );
		}
	}
	
	/// <summary>
	/// Static initialisers run in the order they are written, so all indices are looked up before
	/// the masks below use them. NameToLayer returns -1 for a name the project does not define.
	/// </summary>
	public static int Default = LayerMask.NameToLayer("Default");
	public static int TransparentFX = LayerMask.NameToLayer("TransparentFX");
	public static int IgnoreRaycast = LayerMask.NameToLayer("Ignore Raycast");
	public static int Water = LayerMask.NameToLayer("Water");
	public static int UI = LayerMask.NameToLayer("UI");
	public static int GUI = LayerMask.NameToLayer("GUI");
	public static int Player = LayerMask.NameToLayer("Player");
	public static int Monster = LayerMask.NameToLayer("Monster");
	public static int Breakable = LayerMask.NameToLayer("Breakable");
	public static int Stage = LayerMask.NameToLayer("Stage");
    public static int Friend = LayerMask.NameToLayer("Friend");
	public static int PlayerAttack = LayerMask.NameToLayer("PlayerAttack");
	public static int EnemyAttack = LayerMask.NameToLayer("EnemyAttack");
	public static int Stopper = LayerMask.NameToLayer("Stopper");
	public static int StageStopper = LayerMask.NameToLayer("StageStopper");
	public static int StageInvisible = LayerMask.NameToLayer("StageInvisible");
    public static int Fake = LayerMask.NameToLayer("Fake");
    public static int BossArea = LayerMask.NameToLayer("BossArea");
    public static int Trigger = LayerMask.NameToLayer("Trigger");

    /// <summary>
    /// Each mask is one bit at the layer index; layer 8 gives 256. C# uses only the low 5 bits of
    /// an int shift count, so an undefined layer's -1 shifts by 31 and yields int.MinValue.
    /// </summary>
    public static int DefaultMask = 1 << Default;
    public static int TransparentFXMask = 1 << TransparentFX;
    public static int IgnoreRaycastMask = 1 << IgnoreRaycast;
    public static int WaterMask = 1 << Water;
    public static int UIMask = 1 << UI;
    public static int GUIMask = 1 << GUI;
    public static int PlayerMask = 1 << Player;
    public static int MonsterMask = 1 << Monster;
    public static int BreakableMask = 1 << Breakable;
    public static int StageMask = 1 << Stage;
    public static int FriendMask = 1 << Friend;
    public static int PlayerAttackMask = 1 << PlayerAttack;
    public static int EnemyAttackMask = 1 << EnemyAttack;
    public static int StopperMask = 1 << Stopper;
    public static int StageStopperMask = 1 << StageStopper;
    public static int StageInvisibleMask = 1 << StageInvisible;
    public static int FakeMask = 1 << Fake;
    public static int BossAreaMask = 1 << BossArea;
    public static int TriggerMask = 1 << Trigger;

}
