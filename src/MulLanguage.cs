/// <summary>
/// 多语言表的一行
/// </summary>
public class MulLanguage
{
    public int ID;
    public string CH;
    public string EN;
    public string HK;
}
