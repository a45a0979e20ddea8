using System.Windows.Forms;

namespace DORDALIA.DataStructureConverter.Classes
{
    /// <summary>
    /// Base form of the program's windows: a header strip across the top shows the main title and
    /// the subtitle, and the derived form's own controls start below it.
    /// </summary>
    public partial class frmBase : Form
    {
        public frmBase()
        {
            InitializeComponent();
        }

        public string MainTitle
        {
            get { return this.lblMainTitle.Text; }
            set { this.lblMainTitle.Text = value; }
        }

        public string SubTitle
        {
            get { return this.lblSubTitle.Text; }
            set { this.lblSubTitle.Text = value; }
        }
    }
}
