/*
 * Checks ByteUtil in both directions: building a request with id, method and params fields, and
 * reading a reply's result by type. The request tests read send_json and Length straight off the
 * builder, while the reply tests pass raw UTF-8 bytes to the byte-array constructor through Reply.
 */
using System.Collections.Generic;
using System.Text;
using DalraNia.Helper;
using Newtonsoft.Json.Linq;
using Xunit;

public class ByteUtilTests
{
    [Fact]
    public void RequestCarriesOnlyTheParamsWrittenBeforeEndparams()
    {
        ByteUtil data = new ByteUtil();
        data.writeID(7);
        data.writeMethode("Pixera.Screens.Screen.setPosition");
        data.writeParamsLong("handle", 3);
        data.writeParamsDouble("xPos", 1.5);
        data.writeParamsListDouble("values", new List<double> { 1, 2 });
        data.endparams();
        // This param is written after endparams, and the exact params match below shows it never
        // reaches the request.
        data.writeParamsString("late", "x");

        JObject sent = JObject.Parse(data.send_json.ToString());
        Assert.Equal(7, (int)sent["id"]);
        Assert.Equal("Pixera.Screens.Screen.setPosition", (string)sent["method"]);
        Assert.Equal(JObject.Parse("{\"handle\":3,\"xPos\":1.5,\"values\":[1.0,2.0]}"), sent["params"], JToken.EqualityComparer);
        // Length is the UTF-8 byte count of the serialized request, not its character count.
        Assert.Equal(Encoding.UTF8.GetByteCount(data.send_json.ToString()), data.Length);
    }

    [Fact]
    public void RequestWithoutEndparamsHasNoParams()
    {
        ByteUtil data = new ByteUtil();
        data.writeID(1);
        data.writeMethode("Pixera.Utility.getApiRevision");

        // Without endparams there is no params key at all, not even an empty object.
        Assert.Null(JObject.Parse(data.send_json.ToString())["params"]);
    }

    private static ByteUtil Reply(string result, string trailing = "")
    {
        return new ByteUtil(Encoding.UTF8.GetBytes("{\"id\":1,\"result\":" + result + "}" + trailing));
    }

    [Fact]
    public void ReadsEachResultType()
    {
        Assert.Equal(7, Reply("7").readInt());
        Assert.Equal(5000000000L, Reply("5000000000").readLong());
        Assert.Equal(0.25, Reply("0.25").readDouble());
        Assert.True(Reply("true").readBool());
        // A two-byte UTF-8 character checks that reply bytes are decoded as UTF-8.
        Assert.Equal("é", Reply("\"é\"").readString());
        Assert.Equal(JTokenType.Integer, Reply("3").readToken().Type);
        Assert.Equal(25, (int)Reply("{\"fps\":25}").readJson()["fps"]);
        Assert.Equal("a", (string)Reply("[{\"name\":\"a\"},{\"name\":\"b\"}]").readJsonList()[0]["name"]);
        Assert.Equal(new List<long> { 4, 5 }, Reply("[4,5]").readListLong());
        Assert.Equal(new List<string> { "x", "y" }, Reply("[\"x\",\"y\"]").readListString());
    }

    [Fact]
    public void ReadsOnlyTheFirstJsonValueOfAPaddedReply()
    {
        byte[] buffer = new byte[2048];
        // The reply is followed by trailing text and then zero bytes up to 2048, and only the
        // first JSON value may be parsed.
        Encoding.UTF8.GetBytes("{\"id\":1,\"result\":[1,2]}0xPX").CopyTo(buffer, 0);

        Assert.Equal(new List<long> { 1, 2 }, new ByteUtil(buffer).readListLong());
    }
}
