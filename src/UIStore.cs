/*
 * Awake gives the store its label, and GetGiftPack fills that label with the translated gift text,
 * a space and the product ID.
 */
using UnityEngine;

/// <summary>
/// 商店界面
/// </summary>
public class UIStore : MonoBehaviour
{
    public UILabel label;

    void Awake()
    {
        label = gameObject.AddComponent<UILabel>();
    }

    /// <summary>
    /// 显示获得的礼包
    /// </summary>
    public void GetGiftPack(int pProductId)
    {
        label.text = LanguageManager.Instance.GetText("获得礼包") + " " + pProductId;
    }
}
