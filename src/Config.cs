public class Config
{
    /// <summary>
    /// 语言版本：CH、EN 或 HK
    /// </summary>
    public static string LanguageType = "CH";
}
