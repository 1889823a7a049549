/// <summary>
/// 玩家存档，只在内存中
/// </summary>
public class Save
{
    /// <summary>
    /// One record per process, and GameTests clears its list before each test.
    /// </summary>
    private static GiftBagData m_GiftBagData = new GiftBagData();

    public static GiftBagData GetGiftBagData()
    {
        return m_GiftBagData;
    }
}
