using System;
using System.Collections.Generic;
using System.Data;

namespace MustahsilOdeme
{
    public class Banka
    {
        public string NO;
        public string ADI;
    }

    /// <summary>
    /// State shared by the forms: the banks the payment files are written for, the SMS rows of
    /// the last sending and the report of the last payment file run.
    /// </summary>
    public static class ModuleClass
    {
        public static List<Banka> BankaList = new List<Banka>
        {
            new Banka { NO = "1", ADI = "Ziraat Bankası" },
            new Banka { NO = "2", ADI = "Denizbank" }
        };

        // anaform_Load adds the columns ID, TARIH, ADI, TEL and SMS.
        public static DataTable smsdata = new DataTable();

        public static string bankaolusturhata = "";

        /// <summary>
        /// Writes the rows of smsdata to SMSLOG with the current date and time.
        /// </summary>
        public static void SmsLogkaydet()
        {
            SqlClass.cmd.Connection = SqlClass.con;
            SqlClass.cmd.CommandText = "INSERT INTO " + SqlClass.rstdatabase + "..SMSLOG (TARIH, ADI, TEL, SMS) VALUES (@TARIH, @ADI, @TEL, @SMS)";
            foreach (DataRow row in smsdata.Rows)
            {
                SqlClass.cmd.Parameters.Clear();
                SqlClass.cmd.Parameters.AddWithValue("@TARIH", DateTime.Now);
                SqlClass.cmd.Parameters.AddWithValue("@ADI", row["ADI"].ToString());
                SqlClass.cmd.Parameters.AddWithValue("@TEL", row["TEL"].ToString());
                SqlClass.cmd.Parameters.AddWithValue("@SMS", row["SMS"].ToString());
                SqlClass.cmd.ExecuteNonQuery();
            }
            SqlClass.cmd.Parameters.Clear();
        }
    }
}
