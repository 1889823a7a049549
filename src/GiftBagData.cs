using System.Collections.Generic;

/// <summary>
/// 礼包存档
/// </summary>
public class GiftBagData
{
    /// <summary>
    /// 已领取的礼包商品ID
    /// </summary>
    public List<int> giftBagList = new List<int>();
}
