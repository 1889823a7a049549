/*
 * Maps CH-column strings from the MulLanguage CSV table to the EN or HK column, chosen by
 * Config.LanguageType. Init must run before GetText is called, for example before a ChangeLanguage
 * label starts; for any other language setting the dictionary stays empty. GetText returns the
 * mapped string, or the normalized input when nothing applies.
 */
using System.Collections.Generic;
using UnityEngine;

public class LanguageManager
{
    public static readonly LanguageManager Instance = new LanguageManager();

    private Dictionary<string, string> dic = new Dictionary<string, string>();
    /// <summary>
    /// Off, so every lookup and duplicate message is silent.
    /// </summary>
    private bool isShowLog = false;

    public void Init()
    {
        // Rebuilt on each call, so calling Init after changing Config.LanguageType swaps
        // translations.
        dic = new Dictionary<string, string>();
        var list = CsvTable<MulLanguage>.GetTable();
        if (Config.LanguageType == "EN")
        {
            foreach (var item in list)
            {
                // A repeated CH key keeps its first translation; later rows are only logged.
                if (!dic.ContainsKey(item.Value.CH))
                {
                    dic.Add(item.Value.CH, item.Value.EN);
                }
                else
                {
                    DebugLogErr("Diactional has " + item.Value.CH);
                }
            }
        }
        else if (Config.LanguageType == "HK")
        {
            foreach (var item in list)
            {
                if (!dic.ContainsKey(item.Value.CH))
                {
                    dic.Add(item.Value.CH, item.Value.HK);
                }
                else
                {
                    DebugLogErr("Diactional has " + item.Value.CH);
                }
            }
        }
    }

    public string GetText(string text)
    {
        DebugLog("GetText = " + text);
        // Normalize uses Unicode form C. The lookup below still uses the raw text, and the
        // normalized form is returned only when no entry matches.
        var result = text != null ? text.Normalize() : text;
        // Before Init, or under a language that fills nothing, the dictionary is empty and every
        // text passes through.
        if(string.IsNullOrEmpty(text) || dic==null || dic.Count <=0)
        {
            return result;
        }
        if (dic.ContainsKey(text))
        {
            result = dic[text];
            DebugLog("result = " + result);
        }
        else
        {
            DebugLogErr("Error = " + result);
        }

        return result;
    }

    void DebugLog(string text)
    {
        if(isShowLog)
            Debug.Log(text);
    }

    void DebugLogErr(string text)
    {
        if(isShowLog)
            Debug.LogError(text);
    }
}
