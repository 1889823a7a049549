/*
 * Keeps one component per type in a static dictionary, so every GetUI call after the first returns
 * the same object, which had its Awake run when it was created.
 */
using System;
using System.Collections.Generic;

using UnityEngine;

public class UIManager
{
    private static Dictionary<Type, MonoBehaviour> m_UIDic = new Dictionary<Type, MonoBehaviour>();

    /// <summary>
    /// 打开的界面，首次调用时创建
    /// </summary>
    public static T GetUI<T>() where T : MonoBehaviour, new()
    {
        if (!m_UIDic.ContainsKey(typeof(T)))
        {
            m_UIDic.Add(typeof(T), new GameObject(typeof(T).Name).AddComponent<T>());
        }

        return (T)m_UIDic[typeof(T)];
    }
}
