using DevExpress.XtraEditors;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace MustahsilOdeme
{
    /// <summary>
    /// Lists one table of the database in an editable grid; "Kaydet" saves the rows added,
    /// changed and deleted, the key columns telling the rows apart.
    /// </summary>
    public partial class tanimform : XtraForm
    {
        string tablo;
        string[] anahtar;
        DataTable data = new DataTable();

        public tanimform()
        {
            InitializeComponent();
        }

        protected tanimform(string baslik, string tablo_, params string[] anahtar_) : this()
        {
            Text = baslik;
            tablo = tablo_;
            anahtar = anahtar_;
        }

        private void tanimform_Load(object sender, EventArgs e)
        {
            new SqlDataAdapter("SELECT * FROM " + SqlClass.rstdatabase + ".." + tablo, SqlClass.con).Fill(data);
            gridControl1.DataSource = data;
        }

        private void silbutton_Click(object sender, EventArgs e)
        {
            if (gridView1.FocusedRowHandle >= 0) gridView1.DeleteRow(gridView1.FocusedRowHandle);
        }

        private void kaydetbutton_Click(object sender, EventArgs e)
        {
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();
            try
            {
                Kaydet();
                MessageBox.Show("Kayıt Tamamlandı");
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message);
            }
        }

        void Kaydet()
        {
            string[] kolonlar = data.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToArray();
            string kosul = " WHERE " + string.Join(" AND ", anahtar.Select(k => k + "=@ESKI_" + k));
            foreach (DataRow row in data.Rows)
            {
                SqlClass.cmd.Connection = SqlClass.con;
                SqlClass.cmd.Parameters.Clear();
                if (row.RowState == DataRowState.Added)
                    SqlClass.cmd.CommandText = "INSERT INTO " + SqlClass.rstdatabase + ".." + tablo + " (" + string.Join(", ", kolonlar) + ") VALUES (" + string.Join(", ", kolonlar.Select(c => "@" + c)) + ")";
                else if (row.RowState == DataRowState.Modified)
                    SqlClass.cmd.CommandText = "UPDATE " + SqlClass.rstdatabase + ".." + tablo + " SET " + string.Join(", ", kolonlar.Select(c => c + "=@" + c)) + kosul;
                else if (row.RowState == DataRowState.Deleted)
                    SqlClass.cmd.CommandText = "DELETE FROM " + SqlClass.rstdatabase + ".." + tablo + kosul;
                else continue;
                if (row.RowState != DataRowState.Added)
                    foreach (string k in anahtar) SqlClass.cmd.Parameters.AddWithValue("@ESKI_" + k, row[k, DataRowVersion.Original].ToString());
                if (row.RowState != DataRowState.Deleted)
                    foreach (string c in kolonlar) SqlClass.cmd.Parameters.AddWithValue("@" + c, row[c].ToString());
                SqlClass.cmd.ExecuteNonQuery();
            }
            SqlClass.cmd.Parameters.Clear();
            data.AcceptChanges();
        }
    }

    public class koperatifform : tanimform
    {
        public koperatifform() : base("Kooperatif Tanımları", "KOOPERATIF", "KOD") { }
    }

    public class uyeform : tanimform
    {
        public uyeform() : base("Üye Tanımları", "UYE", "FIRMANO", "LOGICALREF") { }
    }
}
