using System.Windows.Forms;

namespace DORDALIA.DataStructureConverter
{
    public partial class frmResults : Form
    {
        /// <summary>
        /// Results window; it only builds its designer controls.
        /// </summary>
        public frmResults()
        {
            InitializeComponent();
        }
    }
}
