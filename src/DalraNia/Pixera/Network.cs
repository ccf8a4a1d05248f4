/*
 * Looks up a conveyor by name: it builds a request with ID 11, sends it over the shared PIXERA
 * connection and returns the long that the reply carries.
 */
using DalraNia.client;
using DalraNia.Helper;
using System.Reflection;

namespace DalraNia.Pixera
{
    public class Network
    {
        private PIXERA c;

        public Network(PIXERA client)
        {
            this.c = client;
        }

        public long getConveyor(string conveyorName)
        {
            ByteUtil data = new ByteUtil();
            data.writeID(11);
            data.writeMethode("Pixera.Network." + MethodBase.GetCurrentMethod().Name);
            data.writeParamsString("conveyorName", conveyorName);
            data.endparams();

            data = c.Send(data);
            // If Send returned null, this call throws, because readLong is called on that null.
            return data.readLong();

        }


    }
}
