// Stand-in for JsonFx, which no registry here serves: it hands the work on to Newtonsoft.Json,
// which writes public fields too, as JsonFx does.
using Newtonsoft.Json;

namespace JsonFx.Json
{
    public class JsonWriter
    {
        public static string Serialize(object pValue)
        {
            return JsonConvert.SerializeObject(pValue);
        }
    }

    public class JsonReader
    {
        public static T Deserialize<T>(string pValue)
        {
            return JsonConvert.DeserializeObject<T>(pValue);
        }
    }
}
