/*
 * An empty Windows Forms window class that adds nothing to Form.
 */
using System.Windows.Forms;

namespace GPS
{
    public class OknoDialogoweInformacyjneForm : Form
    {
    }
}
