/*
 * Builds a small help window whose only control is a docked label listing the remote-control
 * address forms and the Enter short key, with no buttons or event handlers.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Pixera_JSON_
{
    /// <summary>
    /// The help window: the remote-control address forms shown under the mouse, and the short keys.
    /// </summary>
    public class help : Form
    {
        public help()
        {
            Text = "Help";
            ClientSize = new Size(480, 260);
            // The label fills the client area inside a 10-pixel padding, so lines added to the
            // text that go past the 260-pixel height are cut off unless the window is enlarged,
            // because a label does not scroll.
            Controls.Add(new Label
            {
                Dock = DockStyle.Fill,
                Padding = new Padding(10),
                Text = "Remote-control addresses (shown for the control under the mouse; right-click the address to copy it):\n"
                    + "  /osc/button/<button>, e.g. /osc/button/play1\n"
                    + "  /osc/timeline/<timeline box>/<timeline name>\n"
                    + "  /osc/timelineGrid/<grid>/Up  or  /osc/timelineGrid/<grid>/Down\n"
                    + "  /osc/fader/<fader> Value as Integer 0-100\n"
                    + "  /osc/ip/<ip box>/IPADRESS\n\n"
                    + "Short keys (with \"short keys\" checked):\n"
                    + "  Enter fires the jump of the last clicked grid and selects its next cue.",
            });
        }
    }
}
