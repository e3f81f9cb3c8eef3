using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace MustahsilOdeme
{
    /// <summary>
    /// The SQL Server connection: anaform and the other forms share its connection (con),
    /// command (cmd) and reader (rs). anaform_Load sets the fields from Settings.ini [Sql].
    /// </summary>
    public static class SqlClass
    {
        // For example "127.0.0.1,14333" (server,port).
        public static string server = "";
        // The login name.
        public static string sa = "";
        public static string password = "";
        public static string database = "";
        // The database of the tables, written "rstdatabase..TABLE" in the queries.
        public static string rstdatabase = "";

        public static SqlConnection con = new SqlConnection();
        public static SqlCommand cmd = new SqlCommand();
        public static SqlDataReader rs;

        /// <summary>
        /// Opens a new connection from server, database, sa and password, closing the one open
        /// before. When it can't, shows the error and returns false.
        /// </summary>
        public static bool sqlbaglan()
        {
            try
            {
                if (rs != null && !rs.IsClosed) rs.Close();
                if (con.State != ConnectionState.Closed) con.Close();
                con.Dispose();

                SqlConnectionStringBuilder baglanti = new SqlConnectionStringBuilder();
                baglanti.DataSource = server;
                baglanti.InitialCatalog = database;
                baglanti.UserID = sa;
                baglanti.Password = password;

                con = new SqlConnection(baglanti.ConnectionString);
                cmd.Connection = con;
                con.Open();
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
        }
    }
}
