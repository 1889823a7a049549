/*
 * Callbacks that DoGiveBag schedules through TimeManager to show the store's gift pack for a
 * redeemed prop id, or a popup for a wrong or reused code.
 */
using UnityEngine;

/// <summary>  
/// 礼包处理（应用）  
/// </summary>  
public class GiftDispose
{
    /// <summary>  
    /// 显示礼包  
    /// </summary>  
    public static void ShowGiftBagWindow(object[] pArgs)
    {
        // The prop id must arrive as a boxed int in the first slot.
        int productId = (int)pArgs[0];
        UIManager.GetUI<UIStore>().GetGiftPack(productId);
    }

    /// <summary>  
    /// 显示礼包错误  
    /// </summary>  
    public static void ShowGiftBagError(object[] pArgs)
    {
        InfoPopControl.instance.Pop(InfoPopType.WrongGiftCode);
    }

    /// <summary>  
    /// 显示礼包重用  
    /// </summary>  
    public static void ShowGiftBagReUse(object[] pArgs)
    {
        InfoPopControl.instance.Pop(InfoPopType.HaveGetGift);
    }
}
