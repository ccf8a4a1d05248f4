using DalraNia.client;
using DalraNia.Helper;
using System.Reflection;

namespace DalraNia.Pixera
{
    /// <summary>
    /// Calls under "Pixera.Direct". Each method's own C# name is read by reflection and used as the
    /// remote method name, so renaming a method changes the request that is sent.
    /// </summary>
    public class Direct
    {
        private PIXERA c;

        public Direct(PIXERA client)
        {
            this.c = client;
        }
        /// <summary>
        /// Static, so it is shared by every Direct, Param and Screen instance. registerParam and
        /// registerScreen keep the handle they return in it.
        /// </summary>
        public static long handle;

        public long registerParam(string instancePath)
        {
            ByteUtil data = new ByteUtil();
            // 181 is sent as the request id for the register calls and 182 for the set calls.
            // Replies are not matched against it here.
            data.writeID(181);
            data.writeMethode("Pixera.Direct." + MethodBase.GetCurrentMethod().Name);
            data.writeParamsString("instancePath", instancePath);
            data.endparams();

            data = c.Send(data);
            // Keeps and returns whatever long the reply carries. On a failed Send, data is null
            // and this line throws.
            handle = data.readLong();
            return handle;
        }

        public long registerScreen(string name, int expectedFrequency, int dampingMs)
        {
            ByteUtil data = new ByteUtil();
            data.writeID(181);
            data.writeMethode("Pixera.Direct." + MethodBase.GetCurrentMethod().Name);
            data.writeParamsString("name", name);
            data.writeParamsInt("expectedFrequency", expectedFrequency);
            data.writeParamsInt("dampingMs", dampingMs);
            data.endparams();

            data = c.Send(data);
            handle = data.readLong();
            return handle;
        }

        /// <summary>
        /// Inherits the connection from Direct. Its setValue hides nothing, because Direct.setValue
        /// takes a handle as well.
        /// </summary>
        public class Param : Direct
        {
            public Param(PIXERA client) : base(client)
            {
            }

            public void setValue(double value)
            {
                ByteUtil data = new ByteUtil();
                data.writeID(182);
                // Sends the handle that registerParam kept, as the two-argument overload below
                // sends its own.
                data.writeMethode("Pixera.Direct.Param." + MethodBase.GetCurrentMethod().Name);
                data.writeParamsDouble("value", value);
                data.writeParamsLong("handle", Direct.handle);
                data.endparams();

                data = c.Send(data);
            }
        }
        public class Screen : Direct
        {
            public Screen(PIXERA client) : base(client)
            {
            }

            /// <summary>
            /// The request carries the coordinates and the handle that registerScreen kept.
            /// </summary>
            public void setPosition(double xPos, double yPos, double zPos)
            {
                ByteUtil data = new ByteUtil();
                data.writeID(182);
                data.writeMethode("Pixera.Direct.Screen." + MethodBase.GetCurrentMethod().Name);
                data.writeParamsLong("handle", Direct.handle);
                data.writeParamsDouble("xPos", xPos);
                data.writeParamsDouble("yPos", yPos);
                data.writeParamsDouble("zPos", zPos);
                data.endparams();

                data = c.Send(data);
            }
        }
        /// <summary>
        /// Sends the handle explicitly, so it does not depend on the static Direct.handle.
        /// </summary>
        public void setValue(double value, long handle)
        {
            ByteUtil data = new ByteUtil();
            data.writeID(182);
            data.writeMethode("Pixera.Direct.Param." + MethodBase.GetCurrentMethod().Name);
            data.writeParamsDouble("value", value);
            data.writeParamsLong("handle", handle);
            data.endparams();

            c.Send(data);
        }
    }
}
