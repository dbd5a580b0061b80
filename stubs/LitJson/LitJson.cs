// Replacement for LitJson (JsonData, JsonMapper), handing parsing and writing to System.Text.Json.
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Nodes;

namespace LitJson
{
    public class JsonData
    {
        private static readonly JsonSerializerOptions writeOptions = new JsonSerializerOptions { Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping };

        private JsonNode node;

        public JsonData()
        {
        }

        private JsonData(JsonNode node)
        {
            this.node = node;
        }

        public JsonData this[string key]
        {
            // A missing key gives a JsonData holding null here, where LitJson throws
            // KeyNotFoundException; an empty JsonData throws here instead of turning into an
            // object.
            get { return new JsonData(node.AsObject()[key]); }
            set
            {
                if (node == null)
                {
                    node = new JsonObject();
                }
                JsonNode child = value == null ? null : value.node;
                // A value that already sits in another tree is stored as a copy here, where
                // LitJson stores the same instance.
                node.AsObject()[key] = child != null && child.Parent != null ? child.DeepClone() : child;
            }
        }

        public string ToJson()
        {
            return node == null ? "null" : node.ToJsonString(writeOptions);
        }

        public override string ToString()
        {
            return ToJson();
        }

        public static implicit operator JsonData(string value)
        {
            return new JsonData(JsonValue.Create(value));
        }

        public static implicit operator JsonData(int value)
        {
            return new JsonData(JsonValue.Create(value));
        }

        public static implicit operator JsonData(bool value)
        {
            return new JsonData(JsonValue.Create(value));
        }

        public static implicit operator JsonData(double value)
        {
            return new JsonData(JsonValue.Create(value));
        }

        public static explicit operator int(JsonData data)
        {
            return data.node.GetValue<int>();
        }

        public static explicit operator string(JsonData data)
        {
            return data.node.GetValue<string>();
        }

        public static explicit operator bool(JsonData data)
        {
            return data.node.GetValue<bool>();
        }

        public static explicit operator double(JsonData data)
        {
            return data.node.GetValue<double>();
        }

        internal static JsonData Parse(string json)
        {
            return new JsonData(JsonNode.Parse(json));
        }
    }

    public static class JsonMapper
    {
        public static JsonData ToObject(string json)
        {
            return JsonData.Parse(json);
        }

        public static T ToObject<T>(string json) where T : JsonData
        {
            return (T)JsonData.Parse(json);
        }
    }
}
