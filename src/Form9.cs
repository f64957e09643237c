using System.Windows.Forms;

namespace QuareVik
{
    public class Form9 : Form
    {
    }
}
