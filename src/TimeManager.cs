/*
 * Runs delayed, repeated callbacks from one static list shared by every TimeManager. AddTimeBack
 * queues an entry. Each Update subtracts Time.deltaTime from every entry, fires it once per
 * elapsed interval, and drops it once its count is spent.
 */
using System;
using System.Collections.Generic;

using UnityEngine;

/// <summary>
/// 定时回调：每帧按 Time.deltaTime 推进
/// </summary>
public class TimeManager : MonoBehaviour
{
    private class TimeBack
    {
        public Action<object[]> m_Callback;
        public float m_Time;
        public float m_Interval;
        public int m_Count;
        public object[] m_Args;
    }

    private static List<TimeBack> m_TimeBackList = new List<TimeBack>();

    /// <summary>
    /// pDelay 秒后开始，每隔 pInterval 秒调用一次，共 pCount 次
    /// </summary>
    public static void AddTimeBack(Action<object[]> pCallback, float pDelay, float pInterval, int pCount, params object[] pArgs)
    {
        TimeBack tTimeBack = new TimeBack();
        tTimeBack.m_Callback = pCallback;
        // The first call comes after pDelay plus one interval: a delay of 0 with an interval of
        // 0.1 fires on the first 0.1 s frame.
        tTimeBack.m_Time = pDelay + pInterval;
        tTimeBack.m_Interval = pInterval;
        tTimeBack.m_Count = pCount;
        tTimeBack.m_Args = pArgs;

        m_TimeBackList.Add(tTimeBack);
    }

    void Update()
    {
        // Iterating over a snapshot means entries added by callbacks start on the next Update.
        foreach (TimeBack tTimeBack in m_TimeBackList.ToArray())
        {
            tTimeBack.m_Time -= Time.deltaTime;

            while (tTimeBack.m_Count > 0 && tTimeBack.m_Time <= 0)
            {
                tTimeBack.m_Count--;
                tTimeBack.m_Time += tTimeBack.m_Interval;
                tTimeBack.m_Callback(tTimeBack.m_Args);
            }

            if (tTimeBack.m_Count <= 0)
            {
                m_TimeBackList.Remove(tTimeBack);
            }
        }
    }
}
