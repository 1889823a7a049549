/*
 * Tests gift codes and language switching by driving the scripts the way Program does. The save,
 * UI cache, timer list and pop-up instance are static and shared, so parallel runs are turned off
 * and the constructor resets state before each test.
 */
using System;
using System.IO;

using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Drives the game as the engine does: GameStart added, "Start" and "Update" sent, frames of 0.1 s.
/// </summary>
public class GameTests
{
    private GameObject m_Start;

    public GameTests()
    {
        Config.LanguageType = "EN";
        m_Start = new GameObject("GameStart");
        // Its Awake makes a fresh pop-up the static instance for this test.
        m_Start.AddComponent<GameStart>();
        Save.GetGiftBagData().giftBagList.Clear();
        // The store is cached across tests, so its label is cleared instead of recreated.
        UIManager.GetUI<UIStore>().label.text = string.Empty;
    }

    /// <summary>
    /// Runs frames, then gives what the pop-up and the store show, and clears them.
    /// </summary>
    private string RunFrames(int pCount)
    {
        // Each frame is 0.1 s, so two frames cover 0.2 s of timers.
        Time.deltaTime = 0.1f;

        for (int i = 0; i < pCount; i++)
        {
            m_Start.SendMessage("Update");
        }

        string tShown = InfoPopControl.instance.label.text + UIManager.GetUI<UIStore>().label.text;
        InfoPopControl.instance.label.text = string.Empty;
        UIManager.GetUI<UIStore>().label.text = string.Empty;

        return tShown;
    }

    [Fact]
    public void MakeGiveBagKeyGivesTenHexCharacters()
    {
        Assert.Matches("^[0-9A-F]{10}$", GiftBagManager.MakeGiveBagKey(255));
    }

    [Fact]
    public void DoGiveBagRecordsThePropSendsItsEventAndShowsTheGiftPack()
    {
        // The code is lowercased with a dash and a space inserted after the fifth character, and
        // the test expects it to be accepted anyway.
        string tCode = GiftBagManager.MakeGiveBagKey(7).ToLower().Insert(5, "- ");
        // Output is captured because the event log goes to standard output; it is restored before
        // the asserts.
        TextWriter tConsole = Console.Out;
        StringWriter tLog = new StringWriter();
        Console.SetOut(tLog);
        GiftBagManager.DoGiveBag(tCode);
        Console.SetOut(tConsole);

        Assert.Equal(new int[] { 7 }, Save.GetGiftBagData().giftBagList);
        Assert.Contains("LB_7", tLog.ToString());
        // Nothing shows on the first frame, and the store text appears on the second.
        Assert.Equal(string.Empty, RunFrames(1));
        Assert.Equal("Gift pack got: 7", RunFrames(1));
    }

    [Fact]
    public void DoGiveBagRefusesAWrongCode()
    {
        string tCode = GiftBagManager.MakeGiveBagKey(7);
        // Flips, between 0 and 1, the character at the place GiftKey.keyList gives for this code,
        // so exactly one character differs.
        int tCheckPlace = GiftKey.keyList[GiftBagManager.ToIntOf(tCode, 0, 9)][4];
        char[] tChanged = tCode.ToCharArray();
        tChanged[tCheckPlace] = tChanged[tCheckPlace] == '0' ? '1' : '0';

        // An altered code, the code for product 0, and an empty line should each pop the
        // wrong-code text.
        foreach (string tWrong in new string[] { new string(tChanged), GiftBagManager.MakeGiveBagKey(0), string.Empty })
        {
            GiftBagManager.DoGiveBag(tWrong);
            Assert.Equal("Wrong gift code", RunFrames(2));
        }

        Assert.Empty(Save.GetGiftBagData().giftBagList);
    }

    [Fact]
    public void DoGiveBagRefusesAReusedCode()
    {
        string tCode = GiftBagManager.MakeGiveBagKey(9);
        GiftBagManager.DoGiveBag(tCode);
        RunFrames(2);
        GiftBagManager.DoGiveBag(tCode);

        Assert.Equal("You have got this gift already", RunFrames(2));
    }

    [Theory]
    [InlineData("CH", "礼包码", "礼包码", 3)]
    [InlineData("EN", "礼包码", "Gift code", 0)]
    [InlineData("HK", "礼包码", "禮包碼", 3)]
    [InlineData("EN", "Cafe\u0301", "Coffee", 0)]
    public void ChangeLanguageSwitchesTheLabelAtItsStart(string pLanguage, string pLabel, string pText, int pSpacingX)
    {
        Config.LanguageType = pLanguage;
        // TryAdd writes into the cached table, so later cases don't throw on the repeated ID 100.
        CsvTable<MulLanguage>.GetTable().TryAdd(100, new MulLanguage { ID = 100, CH = "Cafe\u0301", EN = "Coffee" });
        new GameObject("GameStart").AddComponent<GameStart>();
        GameObject tLabelObject = new GameObject("Label");
        UILabel tLabel = tLabelObject.AddComponent<UILabel>();
        tLabel.text = pLabel;
        tLabel.spacingX = 3;
        tLabelObject.AddComponent<ChangeLanguage>();
        // AddComponent only calls Awake, so Start is sent by hand.
        tLabelObject.SendMessage("Start");

        Assert.Equal(pText, tLabel.text);
        Assert.Equal(pSpacingX, tLabel.spacingX);
    }
}
