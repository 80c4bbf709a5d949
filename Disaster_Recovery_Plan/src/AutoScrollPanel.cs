using System.Windows.Forms;

namespace Disaster_Recovery_Plan
{
    /// <summary>
    /// A panel that shows scroll bars whenever its page is taller or wider than the panel.
    /// </summary>
    public class AutoScrollPanel : Panel
    {
        public AutoScrollPanel()
        {
            this.AutoScroll = true;
        }
    }
}
