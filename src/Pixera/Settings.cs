/*
 * Each getter builds a ByteUtil request from an ID and a qualified method name, then sends it
 * through PixeraClient.c. It reads a single boolean from the returned ByteUtil.
 */
using Pixera;
using System;

namespace Pixera
{
    public static class Settings
    {
        public static class SettingsGeneral
        {
            public static Boolean getShowDimsInPixels()
            {
                ByteUtil util = new ByteUtil();
                util.writeID(9);
                // The name comes from reflection at run time, so renaming a getter changes the
                // request text it sends.
                util.writeMethode("Pixera.Settings.SettingsGeneral." + System.Reflection.MethodInfo.GetCurrentMethod().Name);
                util = PixeraClient.c.Send(util);
                return util.readBool();
            }

            public static Boolean getShowScaleAsSize()
            {
                ByteUtil util = new ByteUtil();
                util.writeID(9);
                util.writeMethode("Pixera.Settings.SettingsGeneral." + System.Reflection.MethodInfo.GetCurrentMethod().Name);
                // The reply replaces the request buffer, and the read below comes from that reply.
                util = PixeraClient.c.Send(util);
                return util.readBool();
            }
        }
    }
}
