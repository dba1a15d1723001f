using System.Windows.Forms;
using System.IO.Ports;

namespace PelneDex
{
    public partial class MbusMonitorForm : Form
    {
    }
}
