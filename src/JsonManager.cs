/*
 * Static wrappers over JsonFx's JsonWriter and JsonReader, plus a lazily created instance. The
 * two-argument StringToObject returns the supplied fallback for a null or empty string, and logs
 * and returns it when parsing throws.
 */
using System;

using UnityEngine;

using JsonFx.Json;

public class JsonManager
{
    private static JsonManager m_Instance;

    public static JsonManager GetInstance()
    {
        if (m_Instance == null)
        {
            m_Instance = new JsonManager();
        }

        return m_Instance;
    }

    public static string ObjectToString(object pObject)
    {
        return JsonWriter.Serialize(pObject);
    }

    public static T StringToObject<T>(string pJsonStr)
    {
        if (pJsonStr == null)
        {
            pJsonStr = string.Empty;
        }

        return JsonReader.Deserialize<T>(pJsonStr);
    }

    public static T StringToObject<T>(string pJsonStr, object pNewObject)
    {
        if (pJsonStr == null || pJsonStr.Equals(string.Empty))
        {
            // The fallback is cast to T, so it has to be a T instance.
            return (T)pNewObject;
        }

        try
        {
            return JsonReader.Deserialize<T>(pJsonStr);
        }
        catch (Exception ex)
        {
            // The fallback's ToString names the type that failed to parse.
            Debug.Log("error jsion name = " + pNewObject.ToString());
            Debug.Log("Deserialize obj erro, clear new object.ex = " + ex);

            return (T)pNewObject;
        }
    }
}
