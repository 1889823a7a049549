/*
 * Awake makes the newest pop-up the static instance. Pop writes the translated wrong-code text for
 * WrongGiftCode, or the already-got text for any other type, into its label.
 */
using UnityEngine;

/// <summary>
/// 提示弹窗
/// </summary>
public class InfoPopControl : MonoBehaviour
{
    public static InfoPopControl instance;

    public UILabel label;

    void Awake()
    {
        instance = this;
        label = gameObject.AddComponent<UILabel>();
    }

    public void Pop(InfoPopType pType)
    {
        string tText = pType == InfoPopType.WrongGiftCode ? "礼包码错误" : "已领取过该礼包";
        label.text = LanguageManager.Instance.GetText(tText);
    }
}
