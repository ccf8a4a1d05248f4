using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace DalraNia.Helper
{
    /// <summary>
    /// One request or one reply of the JSON API. A request collects "id", "method" and, once
    /// endparams is called, the named values written before it as "params"; send_json.ToString()
    /// is the text that goes on the wire. A reply is built from the received bytes and read back
    /// through its "result".
    /// </summary>
    public class ByteUtil
    {
        public JObject send_json = new JObject();
        private JObject parameters = new JObject();
        private JObject reply;

        public ByteUtil()
        {
        }

        /// <summary>
        /// Only the first JSON value is read, so bytes after it (a terminator, zero padding) are
        /// ignored.
        /// </summary>
        public ByteUtil(byte[] data)
        {
            using (JsonTextReader reader = new JsonTextReader(new StreamReader(new MemoryStream(data), Encoding.UTF8)))
            {
                reply = (JObject)JToken.ReadFrom(reader);
            }
        }

        /// <summary>
        /// UTF-8 byte count of the request text.
        /// </summary>
        public int Length
        {
            get { return Encoding.UTF8.GetByteCount(send_json.ToString()); }
        }

        public void writeID(int id) { send_json["id"] = id; }
        public void writeMethode(string method) { send_json["method"] = method; }
        public void writeParamsString(string name, string value) { parameters[name] = value; }
        public void writeParamsInt(string name, int value) { parameters[name] = value; }
        public void writeParamsLong(string name, long value) { parameters[name] = value; }
        public void writeParamsDouble(string name, double value) { parameters[name] = value; }
        public void writeParamsBoolean(string name, bool value) { parameters[name] = value; }
        public void writeParamsListDouble(string name, List<double> value) { parameters[name] = new JArray(value); }
        public void writeParamsToken(string name, JToken value) { parameters[name] = value; }

        /// <summary>
        /// Attaches the values written so far; later writes start a new, unsent set.
        /// </summary>
        public void endparams()
        {
            send_json["params"] = parameters;
            parameters = new JObject();
        }

        private JToken result { get { return reply["result"]; } }

        public int readInt() { return (int)result; }
        public long readLong() { return (long)result; }
        public double readDouble() { return (double)result; }
        public bool readBool() { return (bool)result; }
        public string readString() { return (string)result; }
        public JToken readToken() { return result; }
        public JObject readJson() { return (JObject)result; }
        public List<JObject> readJsonList() { return result.Select(t => (JObject)t).ToList(); }
        public List<long> readListLong() { return result.ToObject<List<long>>(); }
        public List<string> readListString() { return result.ToObject<List<string>>(); }
    }
}
