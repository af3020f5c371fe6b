/// <summary>
/// Values are set explicitly, so reordering members keeps each one's number.
/// </summary>
public enum BaseAtbType{
	Hp = 0, //生命
	Sp = 1, //魔法
}
