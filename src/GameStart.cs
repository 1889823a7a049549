/*
 * Awake readies the language table, the timer driver on this object, and the shared pop-up.
 */
using UnityEngine;

/// <summary>
/// 游戏启动：在任何标签启动之前准备好语言表、定时器和提示弹窗
/// </summary>
public class GameStart : MonoBehaviour
{
    void Awake()
    {
        LanguageManager.Instance.Init();
        gameObject.AddComponent<TimeManager>();
        new GameObject("InfoPopControl").AddComponent<InfoPopControl>();
    }
}
