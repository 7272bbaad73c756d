// Stand-in for the SimpleJSON library: JSON.Parse and JSONNode (a key and an index read as a node,
// Count of an array, a node read as a string), handing on to System.Text.Json.
using System.Text.Json;

namespace SimpleJSON
{
    public class JSONNode
    {
        private readonly JsonElement m_element;

        internal JSONNode(JsonElement element) { m_element = element; }

        /// <summary>The member with this key, or null when there is none.</summary>
        public JSONNode this[string key]
        {
            get
            {
                JsonElement value;
                return m_element.ValueKind == JsonValueKind.Object && m_element.TryGetProperty(key, out value) ? new JSONNode(value) : null;
            }
        }

        public JSONNode this[int index] { get { return new JSONNode(m_element[index]); } }

        /// <summary>The number of items of an array; other nodes have none.</summary>
        public int Count { get { return m_element.ValueKind == JsonValueKind.Array ? m_element.GetArrayLength() : 0; } }

        /// <summary>A string's text, any other value's JSON text; null for a missing node or a JSON null.</summary>
        public static implicit operator string(JSONNode node)
        {
            if ((object)node == null || node.m_element.ValueKind == JsonValueKind.Null) return null;
            return node.m_element.ValueKind == JsonValueKind.String ? node.m_element.GetString() : node.m_element.GetRawText();
        }
    }

    public static class JSON
    {
        /// <summary>Reads the text; malformed JSON throws.</summary>
        public static JSONNode Parse(string json)
        {
            using (JsonDocument doc = JsonDocument.Parse(json))
            {
                return new JSONNode(doc.RootElement.Clone());
            }
        }
    }
}
