/// <summary>
/// Common base of the data models (CharModel, DeckModel, EquipModel, ...).
/// </summary>
public class BaseModel
{
}
