/*
 * Wraps calls to the Pixera utility API as static methods. Each one takes the shared client from
 * PixeraClient.c, writes a numeric request id and a method name into a new ByteUtil, adds any
 * named parameters and sends it. It then reads the typed result from the ByteUtil that Send
 * returns. The example calls above the methods show the JSON form of each request and its reply.
 */
using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using System.Reflection;

namespace Pixera
{
    // > call:	{"id":1,"method":"PixeraApi.Utility.getApiRevision"}
    // < result:	{"id":1,"result":7}

    public class Utility
    {
        public static int getApiRevision()
        {
            CLIENT client = PixeraClient.c;

            ByteUtil byteUtil = new ByteUtil();
            byteUtil.writeID(1);
            // The method name sent comes from reflection on the running method, so it is
            // "Pixera.Utility.getApiRevision" here, and renaming this C# method changes the name
            // sent.
            byteUtil.writeMethode("Pixera.Utility." + MethodBase.GetCurrentMethod().Name);
            // Send returns the ByteUtil that holds the reply, and the variable is replaced with it
            // so that the read below decodes the response, not the request.
            byteUtil = client.Send(byteUtil);
            return byteUtil.readInt();
        }

        // > call:	{"id":9,"method":"PixeraApi.Utility.getHasFunction","params":{"functionName":"SystemFonts"}}
        // < result:	{"id":9,"result":true}

        public static bool getHasFunction(string functionName)
        {
            CLIENT client = PixeraClient.c;

            ByteUtil byteUtil = new ByteUtil();
            byteUtil.writeID(2);
            byteUtil.writeMethode("Pixera.Utility." + MethodBase.GetCurrentMethod().Name);
            byteUtil.writeParamsString("functionName", functionName);
            // endparams closes the parameter block after the last parameter and before sending;
            // methods with no parameters skip both writeParams and endparams.
            byteUtil.endparams();
            byteUtil = client.Send(byteUtil);
            return byteUtil.readBool();
        }

        // > call:	{"id":9,"method":"PixeraApi.Utility.outputDebug","params":{"message":"Hello World"}}
        // < result:	{"id":9,"result":""}

        public static string outputDebug(string message)
        {
            CLIENT client = PixeraClient.c;

            ByteUtil byteUtil = new ByteUtil();
            byteUtil.writeID(3);
            byteUtil.writeMethode("Pixera.Utility." + MethodBase.GetCurrentMethod().Name);
            byteUtil.writeParamsString("message", message);
            byteUtil.endparams();
            byteUtil = client.Send(byteUtil);
            // The reply is read as a string, which is empty in the example reply above.
            return byteUtil.readString();
        }

        // > call:	{"id":10,"method":"PixeraApi.Utility.noop"}
        // < result:	{"id":10,"result":null}

        public static void noop(string message)
        {
            CLIENT client = PixeraClient.c;

            ByteUtil byteUtil = new ByteUtil();
            byteUtil.writeID(4);
            byteUtil.writeMethode("Pixera.Utility." + MethodBase.GetCurrentMethod().Name);
            byteUtil = client.Send(byteUtil);
        }

        // > call:	{"id":7,"method":"PixeraApi.Utility.requestCallback","params":{"functionName":"emitMidi"}}
        // < callback (you may this anytime):	{"method":"emitMidi","params":{"data":"USB MIDI Dispatcher: a3 5f 76"}}
        // < result:	{"id":7,"result":null}

        public static void requestCallback(string functionName)
        {
            
            CLIENT client = PixeraClient.c;

            ByteUtil byteUtil = new ByteUtil();
            byteUtil.writeID(5);
            byteUtil.writeMethode("Pixera.Utility." + MethodBase.GetCurrentMethod().Name);
            byteUtil.writeParamsString("functionName", functionName);
            byteUtil.endparams();
            // The reply is not read, because this call only registers the function name; the
            // example above shows the callback coming later as its own message.
            byteUtil = client.Send(byteUtil);
        }

        public static List<JObject> pollMonitoring()
        {
            CLIENT client = PixeraClient.c;

            ByteUtil byteUtil = new ByteUtil();
            byteUtil.writeID(31);
            byteUtil.writeMethode("Pixera.Utility." + MethodBase.GetCurrentMethod().Name);
            byteUtil = client.Send(byteUtil);
            // Decodes the reply into a list of JSON objects instead of a single typed value.
            return byteUtil.readJsonList();
        }

        // > call:	{"id":7,"method":"PixeraApi.Utility.subscribeMonitoringSubject","params":{"subject":"allTimelineStats"}}
        // < callback (you may this anytime):	{"method":"timelinePositions","params":[{"handle":16,"current_time":150,"total_time":600,"mode":"play","remaining":25,"currentCue":2},{"handle":530,"current_time":25,"total_time":600,"mode":"stop","remaining":1,"currentCue":1}]}
        // < result:	{"id":7,"result":null}

        public static void subscribeMonitoringSubject()
        {
            CLIENT client = PixeraClient.c;

            ByteUtil byteUtil = new ByteUtil();
            byteUtil.writeID(31);
            byteUtil.writeMethode("Pixera.Utility." + MethodBase.GetCurrentMethod().Name);
            // The subject is fixed to timelinePositions for every caller; the trailing comment
            // lists other subject strings.
            byteUtil.writeParamsString("subject", "timelinePositions"); // "allTimelineStats", "resources "
            byteUtil.endparams();
            byteUtil = client.Send(byteUtil);
        }
    }
}
