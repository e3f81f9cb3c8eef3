using System;
using System.Text;
using System.Windows.Forms;

namespace MustahsilOdeme
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            // Code page 28603, in which the payment files are written, comes from this provider.
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
            Application.Run(new anaform());
        }
    }
}
