/*
 * Shows a borderless picture window of fixed size, centred on screen, that closes as soon as the
 * picture is clicked.
 */
using System;
using System.Windows.Forms;

namespace IXVENIX
{
    public partial class Form2 : Form
    {
        SoftReg softReg = new SoftReg();

        public Form2()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Click and MouseClick are both wired to the picture, so one left click runs both
        /// handlers, and each one closes the form.
        /// </summary>
        private void pictureBox1_MouseClick(object sender, MouseEventArgs e)
        {
            this.Close();
        }

        private void Form2_Load(object sender, EventArgs e)
        {
            
        }



        private void btnClose_Click(object sender, EventArgs e)
        {
            
        }

        private void btnReg_Click(object sender, EventArgs e)
        {
            
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
