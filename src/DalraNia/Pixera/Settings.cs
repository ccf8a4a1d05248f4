/*
 * Reads general setting flags. Each getter sends a request named Pixera.Settings.SettingsGeneral
 * plus its own method name and returns the reply's result as a bool.
 */
using DalraNia.client;
using DalraNia.Helper;
using System.Reflection;

namespace DalraNia.Pixera
{
    /// <summary>
    /// Only groups the nested settings classes.
    /// </summary>
    public class Settings
    {
        /// <summary>
        /// Calls under "Pixera.Settings.SettingsGeneral".
        /// </summary>
        public class SettingsGeneral
        {
            private PIXERA c;

            public SettingsGeneral(PIXERA client)
            {
                this.c = client;
            }

            public bool getShowDimsInPixels()
            {
                ByteUtil data = new ByteUtil();
                data.writeID(9);
                data.writeMethode("Pixera.Settings.SettingsGeneral." + MethodBase.GetCurrentMethod().Name);

                data = c.Send(data);
                // readBool casts the reply's result directly, so the reply must hold a boolean
                // result.
                return data.readBool();
            }

            public bool getShowScaleAsSize()
            {
                ByteUtil data = new ByteUtil();
                data.writeID(9);
                data.writeMethode("Pixera.Settings.SettingsGeneral." + MethodBase.GetCurrentMethod().Name);

                data = c.Send(data);
                return data.readBool();
            }
        }
    }
}
