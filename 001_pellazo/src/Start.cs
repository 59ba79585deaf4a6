/*
 * A title dialog whose only action is to close itself when the start button is clicked.
 */
using System;
using System.Windows.Forms;

namespace pellazo
{
    public partial class Start : Form
    {
        public Start()
        {
            InitializeComponent();
        }

        private void btn_start_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
