/*
 * NUnit tests that drive the login menu (Form3), the quiz (Form6) and the picture window (Form8)
 * in-process. They reach private controls through reflection, press buttons from code, and then
 * check the static BD fields and the database through ODBC queries. A timer started before each
 * test closes every modal window and records it, so ShowDialog and MessageBox calls return and a
 * test can count the dialogs that appeared. Menu and Belep set up the login, and Kor plays a whole
 * quiz round. Tests share BD's static state and the kemia.mdb file beside the executable, so the
 * one test that deletes rows restores the file from a copy.
 */
namespace Kemias.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Odbc;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Windows.Forms;
    using NUnit.Framework;

    /// <summary>
    /// Runs NUnit's console runner on this assembly; "-domain=None" and "-nothread" keep the tests
    /// in this process on the STA main thread that WinForms needs.
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static int Main()
        {
            return NUnit.ConsoleRunner.Runner.Main(new string[] { typeof(Program).Assembly.Location, "-domain=None", "-nothread", "-noresult", "-nologo", "-labels" });
        }
    }

    [TestFixture]
    public class Tesztek
    {
        // Every modal window (message boxes, the quiz opened by the menu) is closed by this timer and noted.
        private readonly List<Form> modalisok = new List<Form>();
        /// <summary>
        /// A WinForms Timer ticks only while a message loop runs, and ShowDialog and MessageBox run
        /// one, so it fires while the test is blocked inside them.
        /// </summary>
        private Timer zaro;

        [SetUp]
        public void Elokeszit()
        {
            this.modalisok.Clear();
            this.zaro = new Timer();
            this.zaro.Interval = 100;
            this.zaro.Tick += delegate
            {
                // The list is copied first because closing a form removes it from
                // Application.OpenForms during enumeration.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    // Forms opened with Show, such as the menu and the quizzes built in tests, are
                    // not modal and stay open.
                    if (f.Modal)
                    {
                        this.modalisok.Add(f);
                        f.Close();
                    }
                }
            };
            this.zaro.Start();
        }

        [TearDown]
        public void Lezar()
        {
            // Without disposal the old timer keeps ticking in later tests and records their
            // dialogs twice.
            this.zaro.Dispose();
        }

        /// <summary>
        /// The field is looked up by name, private ones included; a wrong name makes GetField
        /// return null and GetValue throw.
        /// </summary>
        private static T Mezo<T>(object o, string nev)
        {
            return (T)o.GetType().GetField(nev, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);
        }

        private static void Kattint(Control c)
        {
            // PictureBox has no PerformClick, so the protected OnClick is invoked to raise its
            // Click handlers.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Each call opens its own connection to a file in the application folder; it also runs
        /// delete statements, which fill an empty table.
        /// </summary>
        private static DataTable Lekerdez(string sql, string fajl = "kemia.mdb")
        {
            DataTable dt = new DataTable();
            using (OdbcConnection co = new OdbcConnection("Driver={Microsoft Access Driver (*.mdb)};DBQ=" + Path.Combine(Application.StartupPath, fajl) + " ;"))
            {
                new OdbcDataAdapter(sql, co).Fill(dt);
            }
            return dt;
        }

        // Plays a round of Form6 as the student does: Start, then for each question an answer, OK, Következő.
        // Returns the feedback shown after each answer.
        private static List<string> Kor(int tipus, Func<DataRow, string> valasz)
        {
            Form6 kviz = new Form6();
            kviz.tipus = tipus;
            // Button.PerformClick does nothing unless the button can be selected, which requires a
            // visible form.
            kviz.Show();
            Button gomb = Mezo<Button>(kviz, "button3");
            RichTextBox be = Mezo<RichTextBox>(kviz, "richTextBox1");
            List<string> visszajelzesek = new List<string>();
            // This first click is Start and shows the first question.
            gomb.PerformClick();
            // One question is assumed per row of BD.dt, asked in row order; the answer lambdas in
            // the tests pick answers by row index.
            for (int i = 0; i < BD.dt.Rows.Count; i++)
            {
                be.Text = valasz(BD.dt.Rows[i]);
                gomb.PerformClick();
                visszajelzesek.Add(Mezo<RichTextBox>(kviz, "richTextBox2").Text);
                gomb.PerformClick();
            }
            // After the last Következő the button reads Vissza; a round of four questions takes
            // one plus eight clicks.
            Assert.AreEqual("Vissza", gomb.Text);
            kviz.Close();
            return visszajelzesek;
        }

        [Test]
        public void Belepes_a_menubol()
        {
            // The wrong password comes first; Feladat index 1 is Név, hence tipus 2 below.
            Form3 menu = Menu("kovacs.anna", "rossz");
            Mezo<ComboBox>(menu, "cbFeladat").SelectedIndex = 1;
            Button start = Mezo<Button>(menu, "btStart");

            start.PerformClick();
            // A failed login shows exactly one message box and no quiz.
            Assert.AreEqual(1, this.modalisok.Count);
            Assert.IsNotInstanceOf<Form6>(this.modalisok[0], "a hibás belépésről üzenet szól");
            Assert.IsTrue(menu.Visible);

            Mezo<TextBox>(menu, "tbJelszo").Text = "kemia123";
            start.PerformClick();
            // The second modal is the quiz, which the timer closes; btStart_Click then closes the
            // menu, which disposes it.
            Assert.AreEqual(2, this.modalisok.Count);
            Assert.AreEqual(2, ((Form6)this.modalisok[1]).tipus);
            Assert.AreEqual("Kovács Anna", BD.diak);
            Assert.IsTrue(menu.IsDisposed, "a kvíz bezárása után a menü sem marad");
        }

        [Test]
        public void Sajat_masolat_a_menubol()
        {
            Form3 menu = Menu("nagy.peter", "szen12");
            Mezo<Button>(menu, "btMasolat").PerformClick();
            Assert.AreEqual(1, this.modalisok.Count, "az üzenet, hogy elkészült");
            menu.Close();

            // Lists the tables of the copy, which is named after the login.
            List<string> tablak = Elso_oszlop("select name from sqlite_master where type = 'table' order by name", "nagy.peter.mdb");
            Assert.AreEqual(new[] { "eredmeny", "felhasznalok" }, tablak);
            Assert.AreEqual(2, Lekerdez("select * from felhasznalok", "nagy.peter.mdb").Rows.Count);
        }

        [Test]
        public void Tomorites_utan_minden_sor_megmarad()
        {
            // One row holding the row counts of the five tables.
            string szamlalo = "select (select count(*) from felhasznalok), (select count(*) from anyag), (select count(*) from anyag2), (select count(*) from vegyuletek), (select count(*) from eredmeny)";
            object[] elotte = Lekerdez(szamlalo).Rows[0].ItemArray;
            BD.Compact();
            Assert.AreEqual(elotte, Lekerdez(szamlalo).Rows[0].ItemArray);
            // Compact is expected to leave no tmp.mdb behind.
            Assert.IsFalse(File.Exists(Path.Combine(Application.StartupPath, "tmp.mdb")));
        }

        [Test]
        public void Feladatsor_a_nehezseg_szerint()
        {
            // Each case is modok, nehezseg and the table the questions must come from: Anyagok
            // Kezdő uses anyag2, Anyagok Normál uses anyag, Vegyületek Kezdő uses vegyuletek.
            string[,] esetek = { { "0", "1", "anyag2" }, { "0", "2", "anyag" }, { "1", "1", "vegyuletek" } };
            for (int i = 0; i < esetek.GetLength(0); i++)
            {
                Belep(int.Parse(esetek[i, 0]), int.Parse(esetek[i, 1]));
                List<string> nevek = Elso_oszlop("select nev from " + esetek[i, 2], "kemia.mdb");
                // The round length BD.mennyi must equal the number of loaded rows.
                Assert.AreEqual(BD.mennyi, BD.dt.Rows.Count);
                foreach (DataRow sor in BD.dt.Rows)
                {
                    // Column 1 of each question row must be a nev found in that table.
                    CollectionAssert.Contains(nevek, sor[1], esetek[i, 2]);
                }
            }

            // Tables shorter than BD.mennyi give a shorter round, not an error.
            string fajl = Path.Combine(Application.StartupPath, "kemia.mdb");
            // The full file is kept aside and copied back in finally, so later tests see all rows.
            File.Copy(fajl, fajl + ".teljes", true);
            try
            {
                Lekerdez("delete from anyag2 where azon > 4");
                Lekerdez("delete from vegyuletek where azon > 4");
                Belep(1, 1);
                Assert.AreEqual(4, BD.dt.Rows.Count);
                Belep(0, 1);
                Assert.AreEqual(4, Kor(1, r => "H2X").Count);
            }
            finally
            {
                File.Copy(fajl + ".teljes", fajl, true);
            }
        }

        [Test]
        public void Kor_kepletekkel()
        {
            Belep(0, 1);
            // 1 means Test mode, which appears as Teszt in the result row.
            BD.teszt = 1;
            int elotte = Lekerdez("select * from eredmeny").Rows.Count;
            // Only the first answer, the correct formula from column 2, is right; the others
            // answer H2X.
            List<string> visszajelzesek = Kor(1, r => r.Table.Rows.IndexOf(r) == 0 ? (string)r[2] : "H2X");

            StringAssert.EndsWith("Helyesen válaszoltál!", visszajelzesek[0]);
            StringAssert.Contains(" képlete nem H2X, hanem ", visszajelzesek[1]);
            StringAssert.EndsWith("Rosszul válaszoltál!", visszajelzesek[1]);
            // Column 7 records Jó or Rossz for each question.
            Assert.AreEqual(new object[] { "Jó", "Rossz" }, new object[] { BD.dt.Rows[0][7], BD.dt.Rows[1][7] });
            // Answer feedback appears inside the form; the only dialog is the closing Vége!
            // message.
            Assert.AreEqual(1, this.modalisok.Count, "a Vége! üzenet");
            DataTable eredmeny = Lekerdez("select * from eredmeny");
            // One result row is appended per finished round.
            Assert.AreEqual(elotte + 1, eredmeny.Rows.Count);
            DataRow sor = eredmeny.Rows[elotte];
            Assert.AreEqual(new object[] { "kovacs.anna", "Kovács Anna", "9.A", 10, "Teszt", "Vegyület képlete", "Kezdő" },
                new object[] { sor["azonosito"], sor["nev"], sor["osztaly"], Convert.ToInt32(sor["teljesitmeny"]), sor["mod"], sor["tipus"], sor["nehezseg"] });
            StringAssert.Contains("Jó válaszok száma: 1", (string)sor["eredmeny"]);
        }

        [Test]
        public void Kor_nevekkel()
        {
            Belep(1, 2);
            BD.teszt = 0;
            // The correct name sent in upper case must still count as right.
            List<string> visszajelzesek = Kor(2, r => r.Table.Rows.IndexOf(r) == 0 ? ((string)r[1]).ToUpper() : "semmi");

            StringAssert.Contains(" valóban a(z) " + BD.dt.Rows[0][1] + " képlete.", visszajelzesek[0]);
            StringAssert.Contains(" nem a semmi, hanem a " + BD.dt.Rows[1][1] + " képlete.", visszajelzesek[1]);
            DataTable eredmeny = Lekerdez("select * from eredmeny");
            DataRow sor = eredmeny.Rows[eredmeny.Rows.Count - 1];
            Assert.AreEqual(new object[] { 10, "Gyakorlás", "Vegyület neve", "Normál" },
                new object[] { Convert.ToInt32(sor["teljesitmeny"]), sor["mod"], sor["tipus"], sor["nehezseg"] });
        }

        [Test]
        public void Lejart_ido_rossz_valasz()
        {
            Belep(0, 1);
            Form6 kviz = new Form6();
            kviz.tipus = 1;
            kviz.Show();
            Mezo<Button>(kviz, "button3").PerformClick();
            Timer ora = Mezo<Timer>(kviz, "timer1");
            // Timer.OnTick is protected; calling it directly runs out the time without waiting.
            MethodInfo tick = typeof(Timer).GetMethod("OnTick", BindingFlags.NonPublic | BindingFlags.Instance);
            for (int i = 0; i < 20; i++)
            {
                tick.Invoke(ora, new object[] { EventArgs.Empty });
            }
            // When time runs out the question is marked Rossz and the button moves on to
            // Következő.
            Assert.AreEqual("Rossz", BD.dt.Rows[0][7]);
            Assert.AreEqual("Következő", Mezo<Button>(kviz, "button3").Text);
            kviz.Close();
        }

        [Test]
        public void Kep_ki_be()
        {
            Belep(0, 1);
            Form6 kviz = new Form6();
            kviz.tipus = 1;
            kviz.Show();
            PictureBox kep = Mezo<PictureBox>(kviz, "pictureBox1");
            Form8 ablak = Mezo<Form8>(kviz, "kep");

            Kattint(kep);
            Assert.IsTrue(ablak.Visible);
            Kattint(kep);
            Assert.IsFalse(ablak.Visible);
            // Close from code counts as UserClosing, so Form8 only hides and resets BD.kepnyitva,
            // and the next click shows it again.
            Kattint(kep);
            ablak.Close();
            Assert.AreEqual(0, BD.kepnyitva, "a címsorral bezárt kép");
            Kattint(kep);
            Assert.IsTrue(ablak.Visible);
            Kattint(kep);
            kviz.Close();
        }

        private static List<string> Elso_oszlop(string sql, string fajl)
        {
            // Column 0 is cast to string, so a non-text value throws.
            return Lekerdez(sql, fajl).Rows.Cast<DataRow>().Select(r => (string)r[0]).ToList();
        }

        // The menu as the student fills it in.
        private static Form3 Menu(string azonosito, string jelszo)
        {
            Form3 menu = new Form3();
            // Shown so that PerformClick on its buttons takes effect.
            menu.Show();
            Mezo<TextBox>(menu, "tbAzonosito").Text = azonosito;
            Mezo<TextBox>(menu, "tbJelszo").Text = jelszo;
            return menu;
        }

        private static void Belep(int modok, int nehezseg)
        {
            // Sets the same BD fields as Form3.Belepes without the form; teszt and mehete are left
            // as they are.
            BD.azonosito = "kovacs.anna";
            BD.jelszo = "kemia123";
            BD.modok = modok;
            Form3.nehezseg = nehezseg;
            BD.Betoltes();
        }
    }
}
