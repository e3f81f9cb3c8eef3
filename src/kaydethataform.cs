using DevExpress.XtraEditors;
using System;

namespace MustahsilOdeme
{
    /// <summary>
    /// Shows the report of the last payment file run, ModuleClass.bankaolusturhata.
    /// </summary>
    public partial class kaydethataform : XtraForm
    {
        public kaydethataform()
        {
            InitializeComponent();
        }

        private void kaydethataform_Load(object sender, EventArgs e)
        {
            memoEdit1.Text = ModuleClass.bankaolusturhata;
        }
    }
}
