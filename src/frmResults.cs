using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DORDALIA.DataStructureConverter.Classes;

namespace DORDALIA.DataStructureConverter
{
    public partial class frmResults : Form
    {
        /// <summary>
        /// Results window; it lists the conversion errors of an export.
        /// </summary>
        public frmResults(List<ConversionError> errors)
        {
            InitializeComponent();
            this.gridResults.DataSource = errors;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
