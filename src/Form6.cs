using System;
using System.Windows.Forms;

namespace QuareVik
{
    public partial class Form6 : Form
    {
        public Form6()
        {
            InitializeComponent();
        }

        private void Form6_Load(object sender, EventArgs e)
        {
            label1.Text = Owner.Text;
            label2.Text = "Version " + Application.ProductVersion;
        }
    }
}
