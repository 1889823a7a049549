/*
 * Once the label starts, its text is used as a CH key and replaced with LanguageManager's
 * translation, unless the language is CH. For EN, the horizontal spacing is also set to zero.
 */
using UnityEngine;

public class ChangeLanguage : MonoBehaviour
{
    void Start()
    {
        if (Config.LanguageType == "CH")
            return;

        var label = GetComponent<UILabel>();
        label.text = LanguageManager.Instance.GetText(label.text);

        if (Config.LanguageType == "EN")
        {
            //英文
            label.spacingX = 0;
        }
    }

}
