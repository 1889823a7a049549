/*
 * Loads the resource named after T once per row type and caches it. The first line gives the field
 * names. Each further non-empty line becomes a row whose fields are set by reflection, converted
 * to their field types, and keyed by the row's ID column.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

using UnityEngine;

/// <summary>
/// 以类型名命名的CSV表：首行是字段名，其后每行一条，按ID列索引
/// </summary>
public class CsvTable<T> where T : new()
{
    private static Dictionary<int, T> m_Table;

    public static Dictionary<int, T> GetTable()
    {
        if (m_Table != null)
        {
            return m_Table;
        }

        m_Table = new Dictionary<int, T>();
        // Removing \r lets files with CRLF endings split the same way as LF ones.
        string[] tLineList = Resources.Load<TextAsset>(typeof(T).Name).text.Replace("\r", string.Empty).Split('\n');
        string[] tNameList = tLineList[0].Split(',');

        for (int i = 1; i < tLineList.Length; i++)
        {
            if (tLineList[i].Length == 0)
            {
                continue;
            }

            string[] tValueList = tLineList[i].Split(',');
            T tRow = new T();

            for (int j = 0; j < tNameList.Length; j++)
            {
                FieldInfo tField = typeof(T).GetField(tNameList[j]);
                tField.SetValue(tRow, Convert.ChangeType(tValueList[j], tField.FieldType));
            }

            // A repeated ID makes Add throw.
            m_Table.Add(int.Parse(tValueList[Array.IndexOf(tNameList, "ID")]), tRow);
        }

        return m_Table;
    }
}
