/*
 * Thin wrappers over Newtonsoft.Json's default serialize and deserialize calls, with no custom
 * settings.
 */
using Newtonsoft.Json;

namespace ElraDor.Service
{
    /// <summary>
    /// JSON 序列化（Newtonsoft.Json）
    /// </summary>
    public static class JsonHelper
    {
        public static string SerializeObject<T>(T obj)
        {
            return JsonConvert.SerializeObject(obj);
        }

        public static T DeserializeJsonToObject<T>(string json)
        {
            return JsonConvert.DeserializeObject<T>(json);
        }
    }
}
