/// <summary>
/// Wraps one Net.Mail record in a single public field.
/// </summary>
public class MailItemData
{
    public Net.Mail MailData;
}
