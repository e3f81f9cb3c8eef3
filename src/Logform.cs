/*
 * Runs one query against the rstdatabase database over the shared SqlClass connection and shows
 * the rows in a grid. Logform_Load fills a DataTable from Sorgu and binds it, so smslogform only
 * overrides Sorgu and its title to list another table.
 */
using DevExpress.XtraEditors;
using System;
using System.Data;
using System.Data.SqlClient;

namespace MustahsilOdeme
{
    /// <summary>
    /// Lists the rows of the payment log.
    /// </summary>
    public partial class Logform : XtraForm
    {
        public Logform()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Read once, when the form loads, so a subclass decides which table the grid lists.
        /// </summary>
        protected virtual string Sorgu
        {
            get { return "SELECT * FROM " + SqlClass.rstdatabase + "..LOG"; }
        }

        private void Logform_Load(object sender, EventArgs e)
        {
            DataTable data = new DataTable();
            // SqlDataAdapter.Fill opens SqlClass.con itself if it is closed and closes it again
            // afterwards; it leaves an open connection open.
            new SqlDataAdapter(Sorgu, SqlClass.con).Fill(data);
            gridControl1.DataSource = data;
        }
    }

    /// <summary>
    /// Lists the SMS log, newest first.
    /// </summary>
    public class smslogform : Logform
    {
        public smslogform()
        {
            // Runs after the base constructor's InitializeComponent, so it replaces the designer's
            // title.
            Text = "Sms Log";
        }

        protected override string Sorgu
        {
            get { return "SELECT * FROM " + SqlClass.rstdatabase + "..SMSLOG ORDER BY ID DESC"; }
        }
    }
}
