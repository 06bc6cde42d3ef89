/*
 * Starts the program: it creates the SQLite database from schema.sql when the file is absent,
 * reads the company currency into HomeCaisse.devise, then runs MainForm. The database step has to
 * come first, because the currency query needs the tables.
 */
using System;
using System.Data.SQLite;
using System.IO;
using System.Windows.Forms;

namespace GC_Application
{
    public static class Program
    {
        // The program's database, a file beside the exe.
        public static string conString = "Data Source=" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "GCApplication.db");

        [STAThread]
        public static void Main()
        {
            CreateDatabase();
            using (SQLiteConnection conn = new SQLiteConnection(conString))
            {
                conn.Open();
                // With no row, ExecuteScalar gives null, which Convert.ToString turns into an
                // empty string. With several rows, the first row's monnaie is used.
                HomeCaisse.devise = Convert.ToString(new SQLiteCommand("select monnaie from Societes", conn).ExecuteScalar());
            }
            Application.EnableVisualStyles();
            Application.Run(new MainForm());
        }

        // Makes the database from schema.sql (shipped beside the exe) when its file is missing.
        public static void CreateDatabase()
        {
            // Only the file's existence is checked, so a file that is present but empty or missing
            // tables is left as it is.
            if (File.Exists(new SQLiteConnectionStringBuilder(conString).DataSource))
                return;
            using (SQLiteConnection conn = new SQLiteConnection(conString))
            {
                conn.Open();
                new SQLiteCommand(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "schema.sql")), conn).ExecuteNonQuery();
            }
        }
    }
}
