/*
 * Shared static client constants: currency sprite names, atlas names, inline colour tags with
 * matching Color32 values, rarity and tint colours, shaders, card level caps and sound clip names.
 * All fields are mutable statics, so a write anywhere changes the value for every reader.
 * TomorrowDay_Entry scans the LoginRewardDrop config for the row whose day equals TomorrowDay,
 * which is 2, and returns that row's entry, or 0 when no row matches.
 */
using UnityEngine;

public class ClientDefine
{

	public static string PrestigeIcon = "Small_Icon";
	public static string MoneyIcon = "Moneyicon";
	public static string StoneIcon = "Small_Icon3";
	public static string Diamond = "DIcon";
	public static string DustIcon = "Small_Icon1";
	public static string ExpIcon = "EXP";
	public static string BuildPointIcon = "Small_Icon2";
	public static string ConquerIcon = "Small_Icon5";
	public static string DuoBaoCostIcon = "icon_duobao";
	public static string LuckyCostIcon = "icon_xingyun";

	public static string CommonAtlas = "Common";
	public static string CardAtlas = "CardIcon";
	public static string ItemAtlas = "Item Atlas";
	public static string WeaponAtlas = "Weapon Atlas";
	public static string EquipAtlas = "Equip Atlas";
	public static string IconAtlas = "IconTex";
	public static string GemAtlas = "Crystal Atlas";
	public static string ItemVipAtlas = "ItemVipTex";

	/// <summary>
	/// Hex colour tags for inline label text; the first three equal the Color32 values below, e.g.
	/// [DCDAB4] is 220,218,180, the same as FontNormalColor.
	/// </summary>
	public static string FontNomalColorStr = "[DCDAB4]";
	public static string FontGreenColorStr = "[1ADF11]";
	public static string FontRedColorStr = "[DB5959]";
	public static string FontYellowColorStr = "[FFFF00]";

	/// <summary>
	/// Byte colours with full alpha 255, for setting a label's color directly rather than through a
	/// text tag.
	/// </summary>
	public static Color32 FontNormalColor = new Color32(220,218,180,255);
	public static Color32 FontGreenColor = new Color32(26,223,17,255);
    public static Color32 FontRedColor = new Color32(219,89,89,255);
	public static Color32 FontDisableColor = new Color32(212,212,212,255);

	public static Color32 FontColorRarity1 = new Color32(49,244,36,255);
    public static Color32 FontColorRarity2 = new Color32(106, 228, 254, 255);
    public static Color32 FontColorRarity3 = new Color32(185, 134, 254, 255);
    public static Color32 FontColorRarity4 = new Color32(254,97,60,255);
    public static Color32 FontColorRarity5 = new Color32(255, 40, 40, 255);

	public static Color Red = Color.red;
	public static Color Blue = Color.blue;
	public static Color Green = Color.green;
    public static Color Purple = new Color(0.5f, 0f, 1f, 1f);
    public static Color Orange = new Color(1f, 0.5f, 0f, 1f);
    public static Color Golden = new Color(1f, 1f, 0f, 1f);

	public static Color OrangeTex = new Color(0.662f,0.301f,0.168f);
	public static Color PurpleTex = new UnityEngine.Color(0.392f, 0.058f, 0.458f);
	public static Color BlueTex = new UnityEngine.Color(0.188f, 0.262f, 0.529f);
	public static Color GreenTex = new UnityEngine.Color(0.066f, 0.411f, 0.07f);
	public static Color RedTex = new UnityEngine.Color(0.966f, 0.211f, 0.207f);

	/// <summary>
	/// Looked up once, when the class is first used; SkillLevUpPanel switches a skill icon between
	/// these two to draw it normally or greyed out. Shader.Find returns null if the shader is not
	/// in the build.
	/// </summary>
	public static Shader NormalShader = Shader.Find("Unlit/Transparent Colored");
	public static Shader GreyShader = Shader.Find("Grey/Transparent");

	public static int MaxCardEvolev = 6;
	public static int MaxCardlev = 80;

	public static int ResLev = 3;

	public static string NormalWav = "ui_putong";
	public static string PickWav = "LingQu";
	public static string BagWav = "ZhuCheng";
	public static string MythShopWav = "ZhuCheng";
	public static string CardBagWav = "ZhuCheng";
	public static string PVEListWav = "ZhuCheng";
	public static string TalentWav = "ZhuCheng";
	public static string PVPListWav = "ZhuCheng";
	public static string SmithWav = "ZhuCheng";
	public static string TaskWav = "ZhuCheng";
	public static string ActivityWav = "ZhuCheng";
	public static string EventAdventureWav = "ZhuCheng";

	public static string AutoEquipWav = "ui_yijian";
	public static string CardUpWav = "ui_shengji";
	public static string CardGemWav = "ui_baoshi";
	public static string EquipAndWeaponUpWav = "ui_qianghua";
	public static string ItemViewWav = "ui_chakan";
	public static string MiningWav = "ui_Mining";
	public static string MoonLightWav = "ui_moonLight";
	public static string OpenBoxWav = "ui_OpenBox";
	public static string TowerFightBeginWav = "ui_towerFightBegin";

	public static int TomorrowDay
	{
		get
		{
			// Fixed day number that TomorrowDay_Entry compares with LoginRewardDrop.day.
			return 2;
		}
	}
	public static int TomorrowDay_Entry
	{
		get
		{
			// Copies the config list into a typed array with the ToArray(Type) overload, then
			// returns the entry of the first row for that day; rows after a match are not read.
			Cfg.LoginRewardDrop[] rewards = (Cfg.LoginRewardDrop[])ConfigManager.I.getList<Cfg.LoginRewardDrop>().ToArray(typeof(Cfg.LoginRewardDrop));
			foreach(Cfg.LoginRewardDrop r in rewards)
			{
				if(r.day == TomorrowDay)
					return r.entry;
			}
			// 0 signals that no reward row exists for that day.
			return 0;
		}
	}
}
