/*
 * Keeps the shared state of a chemistry quiz built on Access (.mdb) files in the application
 * folder. Betoltes opens the ODBC connection `co` to kemia.mdb, loads one question table picked by
 * `modok`, keeps a random subset of at most `mennyi` rows in `dt`, and checks `azonosito`/`jelszo`
 * against felhasznalok. masolas expects `co` to be open already, since it closes and reopens it.
 * It copies kemia.mdb to a per-user file named after `azonosito`, drops the question tables from
 * that copy and compacts it through Compact2.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using System.IO;
using System.Data;
using System.Data.Odbc;

namespace Kemias
    {
    static class BD
        {
        /// <summary>
        /// Connection to kemia.mdb, created and opened by Betoltes; `cob` is the connection to the
        /// per-user copy.
        /// </summary>
        public static OdbcConnection co;
        public static OdbcConnection cob;
        public static OdbcDataAdapter da;
        public static OdbcDataAdapter damasik;
        /// <summary>
        /// `dte` holds every row of the chosen question table, and `dt` holds the random subset
        /// taken from it.
        /// </summary>
        public static DataTable dte;
        public static DataTable dt;
        public static DataTable dtemasik;
        public static DataView dv;
        public static string jelszo;
        public static string azonosito;
        public static string osztaly;
        public static string email;
        public static string diak = "Pistike";
        /// <summary>
        /// Set to 1 by Betoltes when a felhasznalok row matches both `azonosito` and `jelszo`.
        /// </summary>
        public static int mehete = 0;

        
        public static int teszt = 0;
        /// <summary>
        /// 0 picks anyag2 or anyag based on Form3.nehezseg; 1 picks vegyuletek.
        /// </summary>
        public static int modok = 0;
        public static int maxKerdes = 0;
        /// <summary>
        /// Upper limit on how many questions are copied into `dt`.
        /// </summary>
        public static int mennyi = 10;
        public static int kepnyitva = 0;
        public static void Compact()
            {
            string a = Path.Combine(Application.StartupPath, "kemia.mdb");
            string b = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Path.Combine(Application.StartupPath, "kemia.mdb") + ";Jet OLEDB:Database Password=DB_PASSWORD";
            string c = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Path.Combine(Application.StartupPath, "tmp.mdb") + ";Jet OLEDB:Database Password=DB_PASSWORD";

            // The compaction target must not already exist, so a leftover tmp.mdb is removed
            // first.
            if (File.Exists(Path.Combine(Application.StartupPath, "tmp.mdb")))
                File.Delete(Path.Combine(Application.StartupPath, "tmp.mdb"));

            JRO.JetEngine jro = new JRO.JetEngine();
            jro.CompactDatabase(b, c);

            // The compacted copy replaces the original by deleting kemia.mdb and renaming tmp.mdb
            // onto its path.
            File.Delete(a);
            File.Move(Path.Combine(Application.StartupPath, "tmp.mdb"), a);
            }
        private static string DiakFajl(string nev)
            {
            // The startup folder is normalised to end in exactly one separator, so the prefix test
            // below cannot match a sibling folder whose name starts the same way.
            string alap = Path.GetFullPath(Application.StartupPath).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            string teljes = Path.GetFullPath(Path.Combine(alap, nev + ".mdb"));
            // Example with a startup folder of C:\App: "abc" resolves to C:\App\abc.mdb and
            // passes, while "..\x" resolves to C:\x.mdb and throws.
            if (!teljes.StartsWith(alap, StringComparison.OrdinalIgnoreCase))
                throw new ArgumentException("Érvénytelen azonosító: " + nev);
            return teljes;
            }
        public static void Compact2()
            {
            // The per-user file is compacted the same way as kemia.mdb, but through tmp2.mdb.
            string a = DiakFajl(azonosito);
            string b = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + a + ";Jet OLEDB:Database Password=DB_PASSWORD";
            string c = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Path.Combine(Application.StartupPath, "tmp2.mdb") + ";Jet OLEDB:Database Password=DB_PASSWORD";

            if (File.Exists(Path.Combine(Application.StartupPath, "tmp2.mdb")))
                File.Delete(Path.Combine(Application.StartupPath, "tmp2.mdb"));

            JRO.JetEngine jro = new JRO.JetEngine();
            jro.CompactDatabase(b, c);

            File.Delete(a);
            File.Move(Path.Combine(Application.StartupPath, "tmp2.mdb"), a);
            }
        public static void masolas()
            {
            string destFile = DiakFajl(azonosito);
            // kemia.mdb is open through `co`, so the connection is closed while the file is copied
            // and reopened afterwards.
            co.Close();
            string sourcePath = "kemia.mdb";


            // Use Path class to manipulate file and directory paths.
            string sourceFile = System.IO.Path.Combine(Application.StartupPath, sourcePath);


            // Overwrite is true, so an existing per-user file for this id is replaced by a fresh
            // copy.
            System.IO.File.Copy(sourceFile, destFile, true);
            co.Open();
            string sConnection = "Driver={Microsoft Access Driver (*.mdb)};DBQ=" + destFile + " ;PWD=DB_PASSWORD;";
            try
                {
                cob = new OdbcConnection(sConnection);
                cob.Open();
                }
            catch (Exception ex)
                {
                MessageBox.Show("Nem  sikerült  kapcsolódni\n" + ex.Message);
                Application.Exit();
                }
            OdbcCommand command = new OdbcCommand();
            command.Connection = cob;
            // Each drop runs in its own try block, so a missing table only shows a message and the
            // remaining drops still run.
            string sql = "drop table anyag";
            command.CommandText = sql;
            try
                {
                command.ExecuteNonQuery();
                }
            catch (Exception e)
                {
                MessageBox.Show("Hiba " + e.Message);
                }
            sql = "drop table vegyuletek";
            command.CommandText = sql;
            try
                {
                command.ExecuteNonQuery();
                }
            catch (Exception e)
                {
                MessageBox.Show("Hiba " + e.Message);
                }
            sql = "drop table anyag2";
            command.CommandText = sql;
            try
                {
                command.ExecuteNonQuery();
                }
            catch (Exception e)
                {
                MessageBox.Show("Hiba " + e.Message);
                }
            // `cob` must be closed before Compact2 compacts and replaces the same file.
            cob.Close();
            Compact2();
            }

        public static void Betoltes()
            {
            string sConnection = "Driver={Microsoft Access Driver (*.mdb)};DBQ=" + Path.Combine(Application.StartupPath, "kemia.mdb") + " ;PWD=DB_PASSWORD;";


            try
                {
                co = new OdbcConnection(sConnection);
                co.Open();
                }
            catch (Exception ex)
                {
                MessageBox.Show("Nem  sikerült  kapcsolódni\n" + ex.Message);
                Application.Exit();
                }
            // When modok is 0, nehezseg 1 selects anyag2 and nehezseg 2 selects anyag.
            if (modok == 0)
                {
                if (Form3.nehezseg == 1)
                    {
                    sConnection = "select * from anyag2 ";
                    
                    }
                else if (Form3.nehezseg == 2)
                    {
                    sConnection = "select * from anyag ";
                  
                    }




                da = new OdbcDataAdapter(sConnection, co);
                dte = new DataTable();
                da.Fill(dte);
                maxKerdes = dte.Rows.Count;
                // The seed is the low 32 bits of the current time's binary form.
                Random rnd = new Random((int)DateTime.Now.ToBinary());
                for (int i = 0; i < dte.Rows.Count; i++)
                    {
                    // Next(1, 200) gives 1 to 199, and sorting on these values gives a random
                    // order.
                    dte.Rows[i]["szam"] = rnd.Next(1, 200);
                    }
                dv = new DataView(dte);
                dv.Sort = "szam";
                dt = new DataTable();
                dt = dte.Clone();
                dt.Clear();
                // With 25 rows and mennyi 10, dt gets the 10 lowest-keyed rows; with 6 rows it
                // gets all 6.
                for (int i = 0; i < mennyi && i < dv.Count; i++)
                    {
                    DataRow ujsor = dt.NewRow();


                    // Only the first nine columns are copied here, and any later columns keep the
                    // new row's defaults.
                    for (int j = 0; j < 9; j++)
                        {
                        ujsor[j] = dv[i][j];
                        }
                    // The random sort key is reset to 0 in the copied row.
                    ujsor["szam"] = 0;
                    dt.Rows.Add(ujsor);
                    }
                }

            if (modok == 1)
                {
                sConnection = "select * from " + "vegyuletek ";
                da = new OdbcDataAdapter(sConnection, co);
                dte = new DataTable();
                da.Fill(dte);
                maxKerdes = dte.Rows.Count;
                Random rnd = new Random((int)DateTime.Now.ToBinary());
                for (int i = 0; i < dte.Rows.Count; i++)
                    {
                    dte.Rows[i]["szam"] = rnd.Next(1, 200);
                    }
                dv = new DataView(dte);
                dv.Sort = "szam";
                dt = new DataTable();
                dt = dte.Clone();
                dt.Clear();
                for (int i = 0; i < mennyi && i < dv.Count; i++)
                    {
                    DataRow ujsor = dt.NewRow();


                    // Unlike the modok 0 branch, this branch copies every column.
                    for (int j = 0; j < dte.Columns.Count; j++)
                        {
                        ujsor[j] = dv[i][j];
                        }
                    ujsor["szam"] = 0;
                    dt.Rows.Add(ujsor);
                    }
                }


            sConnection = "select * from " + "felhasznalok ";
            damasik = new OdbcDataAdapter(sConnection, co);
            dtemasik = new DataTable();
            damasik.Fill(dtemasik);
            for (int i = 0; i < dtemasik.Rows.Count; i++)
                {
                // Both comparisons are ordinal and case-sensitive. Every row is checked, so if
                // several rows match, the last one's nev, email and osztaly are kept.
                if (((string)dtemasik.Rows[i]["azonosito"] == azonosito) && ((string)dtemasik.Rows[i]["jelszo"] == jelszo))
                    {
                    diak = Convert.ToString(dtemasik.Rows[i]["nev"]);
                    email=Convert.ToString(dtemasik.Rows[i]["email"]);
                    osztaly=Convert.ToString(dtemasik.Rows[i]["osztaly"]);
                    mehete = 1;
                    }
                }

            }
        }
    }
