/*
 * Wraps the remote calls whose names start with "Pixera.Utility.". Each method builds a fresh
 * ByteUtil request: it writes a numeric id and the method name, appends any named parameters and
 * closes them. It then sends the request through the client passed to the constructor and reads a
 * typed value from the reply buffer. Calls without parameters never call endparams. The client is
 * the only state kept between calls.
 */
using DalraNia.client;
using DalraNia.Helper;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using System.Reflection;

namespace DalraNia.Pixera
{
    /// <summary>
    /// Calls under "Pixera.Utility", with the request ids of the static Pixera.Utility class.
    /// </summary>
    public class Utility
    {
        /// <summary>
        /// Set once in the constructor and shared by every request this wrapper sends.
        /// </summary>
        private PIXERA c;

        public Utility(PIXERA client)
        {
            this.c = client;
        }

        public int getApiRevision()
        {
            ByteUtil data = new ByteUtil();
            data.writeID(1);
            // GetCurrentMethod().Name is the enclosing C# method's name, so this sends
            // "Pixera.Utility.getApiRevision". Renaming any method in this class therefore changes
            // the remote call it makes.
            data.writeMethode("Pixera.Utility." + MethodBase.GetCurrentMethod().Name);

            // The reply comes back as a new ByteUtil that replaces the request buffer, and the
            // typed read below consumes it.
            data = c.Send(data);
            return data.readInt();
        }

        public bool getHasFunction(string functionName)
        {
            ByteUtil data = new ByteUtil();
            data.writeID(2);
            data.writeMethode("Pixera.Utility." + MethodBase.GetCurrentMethod().Name);
            // The parameter is written under the key "functionName", and endparams closes the
            // parameter list before sending.
            data.writeParamsString("functionName", functionName);
            data.endparams();

            data = c.Send(data);
            return data.readBool();
        }

        public string outputDebug(string message)
        {
            ByteUtil data = new ByteUtil();
            data.writeID(3);
            data.writeMethode("Pixera.Utility." + MethodBase.GetCurrentMethod().Name);
            data.writeParamsString("message", message);
            data.endparams();

            data = c.Send(data);
            return data.readString();
        }

        public void requestCallback(string functionName)
        {
            ByteUtil data = new ByteUtil();
            data.writeID(5);
            data.writeMethode("Pixera.Utility." + MethodBase.GetCurrentMethod().Name);
            data.writeParamsString("functionName", functionName);
            data.endparams();

            data = c.Send(data);
        }

        public void setShowContextInReplies(bool doShow)
        {
            ByteUtil data = new ByteUtil();
            data.writeID(6);
            data.writeMethode("Pixera.Utility." + MethodBase.GetCurrentMethod().Name);
            data.writeParamsBoolean("doShow", doShow);
            data.endparams();

            data = c.Send(data);
        }

        public List<JObject> pollMonitoring()
        {
            ByteUtil data = new ByteUtil();
            data.writeID(31);
            data.writeMethode("Pixera.Utility." + MethodBase.GetCurrentMethod().Name);

            data = c.Send(data);
            return data.readJsonList();
        }

        public void subscribeMonitoringSubject()
        {
            ByteUtil data = new ByteUtil();
            data.writeID(31);
            data.writeMethode("Pixera.Utility." + MethodBase.GetCurrentMethod().Name);
            // The subject is fixed in code, so this method takes no argument and always subscribes
            // to the same subject.
            data.writeParamsString("subject", "timelinePositions");
            data.endparams();

            data = c.Send(data);
        }
    }
}
