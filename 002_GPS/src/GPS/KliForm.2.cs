using System.Windows.Forms;

namespace GPS
{
    public partial class KliForm : Form
    {
        /// <summary>
        /// Single shared form instance; every ObiektGps reaches its grids, image lists, chart and
        /// map through this field.
        /// </summary>
        internal static KliForm Klientform =new KliForm();
    }
}
