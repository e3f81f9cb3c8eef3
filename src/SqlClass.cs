using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace MustahsilOdeme
{
    /// <summary>
    /// SQL Server bağlantısı: anaform ve diğer formlar aynı bağlantıyı (con), komutu (cmd) ve
    /// okuyucuyu (rs) kullanır. Ayarlar Settings.ini [Sql] bölümünden anaform_Load'da atanır.
    /// </summary>
    public static class SqlClass
    {
        // Sunucu, örneğin "127.0.0.1,14333" (sunucu,port) veya "SUNUCU\\ORNEK"
        public static string server = "";
        // SQL kullanıcı adı (login)
        public static string sa = "";
        public static string password = "";
        // Bağlanılan veritabanı
        public static string database = "";
        // Tabloların bulunduğu veritabanı; sorgularda "rstdatabase..TABLO" olarak yazılır
        public static string rstdatabase = "";

        // Baştan oluşturulur, böylece sqlbaglan'dan önce de cmd.Connection = con yazılabilir
        public static SqlConnection con = new SqlConnection();
        public static SqlCommand cmd = new SqlCommand();
        public static SqlDataReader rs;

        /// <summary>
        /// Bağlantı cümlesini server, database, sa ve password'dan kurar ve bağlantıyı açar.
        /// Açamazsa hatayı gösterir ve false döner. Tekrar çağrılabilir: açık bağlantı önce kapatılır.
        /// </summary>
        public static bool sqlbaglan()
        {
            try
            {
                // Önceki bağlantıdan kalan okuyucu ve bağlantı kapatılır
                if (rs != null && !rs.IsClosed) rs.Close();
                if (con.State != ConnectionState.Closed) con.Close();
                con.Dispose();

                SqlConnectionStringBuilder baglanti = new SqlConnectionStringBuilder();
                baglanti.DataSource = server;
                baglanti.InitialCatalog = database;
                baglanti.UserID = sa;
                baglanti.Password = password;
                // Havuz kullanılmaz: her açılış yeni bir oturumdur, sunucu yeniden başlasa da
                // eski (kopmuş) bir bağlantı geri gelmez.
                baglanti.Pooling = false;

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
