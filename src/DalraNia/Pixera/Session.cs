/*
 * Sends project requests through the PIXERA client given to the constructor. Each method builds a
 * ByteUtil with its own fixed id (60 to 63), names the remote method by prefixing the calling
 * method's name, adds any parameters, then hands the request to c.Send and returns nothing.
 */
using DalraNia.client;
using DalraNia.Helper;
using System.Reflection;

namespace DalraNia.Pixera
{
    /// <summary>
    /// Calls under "Pixera.Session": loading, saving and closing the project.
    /// </summary>
    public class Session
    {
        private PIXERA c;

        public Session(PIXERA client)
        {
            this.c = client;
        }

        public void loadProject(string path)
        {
            ByteUtil data = new ByteUtil();
            data.writeID(60);
            // The remote name comes from reflection, so renaming this C# method changes the
            // request sent, here Pixera.Session.loadProject.
            data.writeMethode("Pixera.Session." + MethodBase.GetCurrentMethod().Name);
            data.writeParamsString("path", path);
            data.endparams();

            data = c.Send(data);
        }

        public void saveProject()
        {
            // No parameters are written and endparams is not called, so this request carries no
            // params key.
            ByteUtil data = new ByteUtil();
            data.writeID(61);
            data.writeMethode("Pixera.Session." + MethodBase.GetCurrentMethod().Name);

            data = c.Send(data);
        }

        public void saveProjectAs(string path)
        {
            ByteUtil data = new ByteUtil();
            data.writeID(62);
            data.writeMethode("Pixera.Session." + MethodBase.GetCurrentMethod().Name);
            data.writeParamsString("path", path);
            data.endparams();

            data = c.Send(data);
        }

        public void closeApp(bool saveProject)
        {
            ByteUtil data = new ByteUtil();
            data.writeID(63);
            data.writeMethode("Pixera.Session." + MethodBase.GetCurrentMethod().Name);
            data.writeParamsBoolean("saveProject", saveProject);
            data.endparams();

            data = c.Send(data);
        }
    }
}
