/*
 * Runs the gift-code flow from the command line. An optional first argument sets the language, and
 * further arguments are product IDs whose codes are printed. Each stdin line is then redeemed as a
 * code, frames are run, and the pop-up and store texts are printed together.
 */
using System;

using UnityEngine;

/// <summary>
/// 代替引擎启动游戏：参数为语言版本和要生成礼包码的商品ID，标准输入每行一个礼包码
/// </summary>
public class Program
{
    static void Main(string[] pArgs)
    {
        if (pArgs.Length > 0)
        {
            Config.LanguageType = pArgs[0];
        }

        // Added first, so its Awake readies the language table before the label starts.
        GameObject tStart = new GameObject("GameStart");
        tStart.AddComponent<GameStart>();

        GameObject tLabelObject = new GameObject("Label");
        UILabel tLabel = tLabelObject.AddComponent<UILabel>();
        tLabel.text = "礼包码";
        tLabelObject.AddComponent<ChangeLanguage>();
        tLabelObject.SendMessage("Start");
        Console.WriteLine(tLabel.text);

        for (int i = 1; i < pArgs.Length; i++)
        {
            Console.WriteLine(GiftBagManager.MakeGiveBagKey(int.Parse(pArgs[i])));
        }

        string tLine;

        while ((tLine = Console.ReadLine()) != null)
        {
            InfoPopControl.instance.label.text = string.Empty;
            UIManager.GetUI<UIStore>().label.text = string.Empty;
            GiftBagManager.DoGiveBag(tLine);

            // Timers advance by this value each frame, so five frames give 0.5 s.
            Time.deltaTime = 0.1f;

            for (int i = 0; i < 5; i++)
            {
                tStart.SendMessage("Update");
            }

            Console.WriteLine(InfoPopControl.instance.label.text + UIManager.GetUI<UIStore>().label.text);
        }
    }
}
