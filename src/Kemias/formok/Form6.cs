/*
 * Runs a timed quiz over the rows of BD.dt, where column 1 holds a name and column 2 holds a
 * formula. With tipus 1 the student types the formula for a shown name, and with tipus 2 the
 * student types the name for a shown formula. One button steps through a cycle kept in gomb:
 * start, check, next, and finally back. The timer and the Enter key both call that same click
 * handler. Each check writes the typed answer and a Jó/Rossz verdict into columns 6 and 7 of the
 * current row. After the last row the form builds a summary and inserts one result record through
 * BD.co.
 */
namespace Kemias
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.Odbc;
    using System.Drawing;
    using System.Windows.Forms;

    public class Form6 : Form
    {
        /// <summary>
        /// Row currently shown. Form6_Load and Next set it before calling megjelenit, which reads
        /// from it.
        /// </summary>
        private DataRow dr;
        /// <summary>
        /// Index of the current row in BD.dt. It starts at 0 and only Next increases it.
        /// </summary>
        private int akt = 0;
        private Button button3;
        private IContainer components = null;
        /// <summary>
        /// Click-cycle counter. It starts at 2, so the first click makes it 3 (the Start step); 0
        /// means an answer is awaited and the timer counts; 1 means feedback is showing; 3 after
        /// Vege means the next click leaves the form.
        /// </summary>
        private int gomb = 2;
        /// <summary>
        /// Position in richTextBox1 that the next typed character is expected at. It is used to
        /// lower digits while typing with tipus 1.
        /// </summary>
        private int i = 0;
        private Label label1;
        public Label label3;
        private Label label4;
        private Label lbIdo;
        /// <summary>
        /// Seconds left for the current question. It is reset to maxido at load, after each Next
        /// and when it runs out.
        /// </summary>
        private int ido = 0;
        private Form8 kep = new Form8();
        private int maxido = 20;
        private Panel panel1;
        private Panel panel2;
        private Panel panel3;
        private Panel panel4;
        private PictureBox pictureBox1;
        private PictureBox pictureBox2;
        /// <summary>
        /// Count of correct answers. It becomes the "Jó válaszok száma" line and, times 10, the
        /// stored teljesitmeny.
        /// </summary>
        private int jo = 0;
        private RichTextBox richTextBox1;
        private RichTextBox richTextBox2;
        private RichTextBox richTextBox4;
        /// <summary>
        /// Text of richTextBox1 at the previous TextChanged. Comparing lengths tells whether a
        /// character was added or removed.
        /// </summary>
        private string ezelott = "";
        /// <summary>
        /// Quiz mode, expected to be 1 or 2 before the form loads. Other values leave the prompt,
        /// the checks and the feedback empty.
        /// </summary>
        public int tipus;
        private Timer timer1;

        public Form6()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Shared by the button, Enter in richTextBox1 and the timer. gomb is incremented and then
        /// dispatched: 3 reveals the input, 1 checks and shows feedback, 2 advances or finishes,
        /// and 4 (reached only after Vege set 3) closes the quiz.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            // Trace from gomb 2: Start makes 3, then the reset gives 0, then the check makes 1,
            // then Következő makes 2, then the reset gives 0, and so on until Vege sets 3.
            this.gomb++;
            if (this.gomb == 4)
            {
                this.gomb = 0;
                if (BD.kepnyitva == 1)
                {
                    this.kep.Hide();
                }
                // Form3 is shown modally, so Application.Exit runs only after that dialog closes.
                this.Hide();
                new Form3().ShowDialog();
                Application.Exit();
            }
            // Sets gomb to 0 and leaves the later checks false. The timer starts counting from
            // here, because it ignores ticks while gomb is not 0.
            if (this.gomb == 3)
            {
                this.gomb = 0;
                this.button3.Text = "OK";
                this.richTextBox1.Visible = true;
                this.panel3.Visible = true;
                this.richTextBox4.Visible = true;
                this.richTextBox1.Focus();
            }
            // gomb stays 1 while feedback shows, so the timer pauses until the next click.
            if (this.gomb == 1)
            {
                this.ellenoriz();
                this.button3.Text = "Következő";
                // Reads back the verdict that ellenoriz wrote a moment before.
                if (BD.dt.Rows[this.akt][7].ToString() == "Jó")
                {
                    this.pictureBox2.Image = Kemias.Properties.Resources.Tick;
                    if (this.tipus == 1)
                    {
                        this.richTextBox2.Text = "A(z) " + BD.dt.Rows[this.akt][1] + " képlete valóban ";
                        this.keplet(BD.dt.Rows[this.akt][2].ToString());
                        this.richTextBox2.AppendText(".\r\nHelyesen válaszoltál!");
                    }
                    else if (this.tipus == 2)
                    {
                        this.richTextBox2.Text = "A(z) ";
                        this.keplet(BD.dt.Rows[this.akt][2].ToString());
                        this.richTextBox2.AppendText(" valóban a(z) " + BD.dt.Rows[this.akt][1].ToString() + " képlete.\r\nHelyesen válaszoltál!");
                    }
                }
                else if (BD.dt.Rows[this.akt][7].ToString() == "Rossz")
                {
                    this.pictureBox2.Image = Kemias.Properties.Resources.Error;
                    if (this.tipus == 1)
                    {
                        this.richTextBox2.Text = "A(z) " + BD.dt.Rows[this.akt][1] + " képlete nem ";
                        // Column 6 holds the student's own answer, drawn with lowered digits like
                        // the correct formula.
                        this.keplet(BD.dt.Rows[this.akt][6].ToString());
                        this.richTextBox2.AppendText(", hanem ");
                        this.keplet(BD.dt.Rows[this.akt][2].ToString());
                        this.richTextBox2.AppendText(".\r\nRosszul válaszoltál!");
                    }
                    else if (this.tipus == 2)
                    {
                        this.richTextBox2.Text = "A(z) ";
                        this.keplet(BD.dt.Rows[this.akt][2].ToString());
                        this.richTextBox2.AppendText(" nem a " + BD.dt.Rows[this.akt][6].ToString() + ", hanem a " + BD.dt.Rows[this.akt][1].ToString() + " képlete.\r\nRosszul válaszoltál!");
                    }
                }
            }
            else if (this.gomb == 2)
            {
                this.gomb = 0;
                this.button3.Text = "Ok";
                // Advances only while a later row exists. With 10 rows, the click on row index 9
                // calls Vege instead of Next.
                if (this.akt < (BD.dt.Rows.Count - 1))
                {
                    this.Next();
                    // Next has already cleared richTextBox1, which fired TextChanged and moved i.
                    // Both values are reset here so the next answer starts at position 0.
                    this.ezelott = "";
                    this.i = 0;
                    this.ido = this.maxido;
                    this.lbIdo.Text = this.ido.ToString();
                }
                else
                {
                    this.Vege();
                }
            }
        }

        /// <summary>
        /// Stores the trimmed answer in column 6 and the verdict in column 7, and counts correct
        /// answers in jo. With tipus 1 the formula must match column 2 exactly, so "h2o" against
        /// "H2O" is Rossz. With tipus 2 the name is compared case-insensitively with column 1.
        /// </summary>
        private void ellenoriz()
        {
            string valasz = this.richTextBox1.Text.Trim();
            BD.dt.Rows[this.akt][6] = valasz;
            if (this.tipus == 1)
            {
                if (valasz == BD.dt.Rows[this.akt][2].ToString())
                {
                    this.jo++;
                    BD.dt.Rows[this.akt][7] = "Jó";
                }
                else
                {
                    BD.dt.Rows[this.akt][7] = "Rossz";
                }
            }
            else if (this.tipus == 2)
            {
                if (valasz.ToUpper() == BD.dt.Rows[this.akt][1].ToString().ToUpper())
                {
                    this.jo++;
                    BD.dt.Rows[this.akt][7] = "Jó";
                }
                else
                {
                    BD.dt.Rows[this.akt][7] = "Rossz";
                }
            }
        }

        /// <summary>
        /// Assumes BD.dt has at least one row, because row 0 is read at once. The timer is enabled
        /// here but does not count until the first click brings gomb to 0.
        /// </summary>
        private void Form6_Load(object sender, EventArgs e)
        {
            this.akt = 0;
            this.dr = BD.dt.Rows[this.akt];
            this.megjelenit();
            this.richTextBox1.Focus();
            this.ido = this.maxido;
            this.lbIdo.Text = this.ido.ToString();
            this.timer1.Enabled = true;
            if (this.tipus == 1)
            {
                this.label3.Text = "Írd be a következő vegyület képletét!";
            }
            else if (this.tipus == 2)
            {
                this.label3.Text = "Nevezd meg a következő vegyületet!";
            }
        }

        /// <summary>
        /// Appends a formula to richTextBox2 one character at a time. A character that int.Parse
        /// accepts, which means a single digit, is selected and shifted down by 5 to look like a
        /// subscript. For "H2SO4", the 2 and the 4 are lowered and H, S and O stay on the line.
        /// </summary>
        private void keplet(string keplet)
        {
            for (int i = 0; i < keplet.Length; i++)
            {
                int szamjegy;
                try
                {
                    int.Parse(keplet.Substring(i, 1));
                    szamjegy = 1;
                }
                catch (Exception)
                {
                    szamjegy = 0;
                }
                if (szamjegy == 1)
                {
                    this.richTextBox2.AppendText(keplet.Substring(i, 1));
                    this.richTextBox2.Select(this.richTextBox2.Text.Length - 1, 1);
                    this.richTextBox2.SelectionCharOffset = -5;
                    // Moves the caret to the end with offset 0, so text appended later is not
                    // lowered too.
                    this.richTextBox2.Select(this.richTextBox2.Text.Length, 0);
                    this.richTextBox2.SelectionCharOffset = 0;
                }
                if (szamjegy == 0)
                {
                    this.richTextBox2.AppendText(keplet.Substring(i, 1));
                }
            }
        }

        /// <summary>
        /// Draws a formula in richTextBox4, centred. Ordinary characters sit at offset -25 and
        /// digits 10 lower, at -35.
        /// </summary>
        private void keplet2(string keplet)
        {
            this.richTextBox4.SelectAll();
            this.richTextBox4.SelectionAlignment = HorizontalAlignment.Center;
            this.richTextBox4.SelectionCharOffset = -25;
            this.richTextBox4.DeselectAll();
            for (int i = 0; i < keplet.Length; i++)
            {
                int szamjegy;
                try
                {
                    int.Parse(keplet.Substring(i, 1));
                    szamjegy = 1;
                }
                catch (Exception)
                {
                    szamjegy = 0;
                }
                if (szamjegy == 1)
                {
                    this.richTextBox4.AppendText(keplet.Substring(i, 1));
                    this.richTextBox4.Select(this.richTextBox4.Text.Length - 1, 1);
                    this.richTextBox4.SelectionCharOffset = -35;
                    this.richTextBox4.Select(this.richTextBox2.Text.Length, 0);
                    this.richTextBox4.SelectionCharOffset = -25;
                }
                if (szamjegy == 0)
                {
                    this.richTextBox4.AppendText(keplet.Substring(i, 1));
                    this.richTextBox4.Select(this.richTextBox4.Text.Length - 1, 1);
                    this.richTextBox4.SelectionCharOffset = -25;
                }
            }
        }

        /// <summary>
        /// Shows the question for dr and the progress line. With akt 0 and 10 rows the label reads
        /// "1. kérdés a 10 kérdésből". Tipus 2 shows the formula from column 2 with lowered digits,
        /// and tipus 1 shows the name from column 1, centred.
        /// </summary>
        private void megjelenit()
        {
            this.richTextBox4.Text = "";
            this.label1.Text = (this.akt + 1) + ". kérdés a " + BD.dt.Rows.Count + " kérdésből";
            if (this.tipus == 2)
            {
                this.keplet2(this.dr[2].ToString());
            }
            else if (this.tipus == 1)
            {
                this.richTextBox4.Text = this.dr[1].ToString();
                this.richTextBox4.SelectAll();
                this.richTextBox4.SelectionAlignment = HorizontalAlignment.Center;
                this.richTextBox4.SelectionCharOffset = -25;
                this.richTextBox4.DeselectAll();
            }
        }

        /// <summary>
        /// Builds a text report of the correct count and one line per row, then shows it in
        /// richTextBox2. The line is "name ... answer ... verdict" for tipus 1 and "formula ...
        /// answer ... verdict" for tipus 2. It then inserts a single eredmeny record.
        /// </summary>
        private void mentes()
        {
            DateTime now = DateTime.Now;
            string eredmeny = "------------------------------------\r\n";
            eredmeny = eredmeny + "Jó válaszok száma: " + this.jo + "\r\n";
            eredmeny = eredmeny + "------------------------------------\r\n";
            if (this.tipus == 1)
            {
                for (int i = 0; i < BD.dt.Rows.Count; i++)
                {
                    eredmeny = eredmeny + BD.dt.Rows[i][1] + " ... " + BD.dt.Rows[i][6] + " ... " + BD.dt.Rows[i][7] + "\r\n";
                }
            }
            else if (this.tipus == 2)
            {
                for (int i = 0; i < BD.dt.Rows.Count; i++)
                {
                    eredmeny = eredmeny + BD.dt.Rows[i][2] + " ... " + BD.dt.Rows[i][6] + " ... " + BD.dt.Rows[i][7] + "\r\n";
                }
            }
            this.richTextBox2.ScrollBars = RichTextBoxScrollBars.Vertical;
            this.richTextBox2.SelectionAlignment = HorizontalAlignment.Left;
            this.richTextBox2.Text = eredmeny;
            OdbcCommand command = new OdbcCommand();
            command.Connection = BD.co;
            // "Hiba" and "Valami nem jó" are what gets stored when tipus, Form3.nehezseg or
            // BD.teszt hold a value other than those tested.
            string tipusNev = "Hiba";
            if (this.tipus == 1)
            {
                tipusNev = "Vegyület képlete";
            }
            if (this.tipus == 2)
            {
                tipusNev = "Vegyület neve";
            }
            string nehezsegNev = "Hiba";
            if (Form3.nehezseg == 1)
            {
                nehezsegNev = "Kezdő";
            }
            if (Form3.nehezseg == 2)
            {
                nehezsegNev = "Normál";
            }
            string datum = now.ToShortDateString();
            string ora = now.ToLongTimeString();
            // For example, 7 correct answers store "70".
            int teljesitmeny = this.jo * 10;
            string mod = "Valami nem jó";
            if (BD.teszt == 1)
            {
                mod = "Teszt";
            }
            else if (BD.teszt == 0)
            {
                mod = "Gyakorlás";
            }
            // OdbcCommand binds "?" placeholders by position and ignores the parameter names. The
            // AddWithValue calls must stay in the same order as the column list.
            string sql = "insert into eredmeny(azonosito,nev,osztaly,teljesitmeny,eredmeny,mod,datum,ora,tipus,nehezseg) values (?,?,?,?,?,?,?,?,?,?)";
            command.CommandText = sql;
            command.Parameters.AddWithValue("@azonosito", Convert.ToString(BD.azonosito));
            command.Parameters.AddWithValue("@nev", Convert.ToString(BD.diak));
            command.Parameters.AddWithValue("@osztaly", Convert.ToString(BD.osztaly));
            command.Parameters.AddWithValue("@teljesitmeny", teljesitmeny.ToString());
            command.Parameters.AddWithValue("@eredmeny", eredmeny);
            command.Parameters.AddWithValue("@mod", mod);
            command.Parameters.AddWithValue("@datum", datum);
            command.Parameters.AddWithValue("@ora", ora);
            command.Parameters.AddWithValue("@tipus", tipusNev);
            command.Parameters.AddWithValue("@nehezseg", nehezsegNev);
            // A failed insert is only reported in a message box, and the quiz still ends normally.
            try
            {
                command.ExecuteNonQuery();
            }
            catch (Exception exception)
            {
                MessageBox.Show("Hiba " + exception.Message);
            }
        }

        /// <summary>
        /// The caller has already checked that another row exists, so akt + 1 stays within
        /// BD.dt.Rows.
        /// </summary>
        private void Next()
        {
            this.richTextBox1.Text = "";
            this.akt++;
            this.dr = BD.dt.Rows[this.akt];
            this.megjelenit();
            this.richTextBox1.Focus();
        }

        /// <summary>
        /// Toggles the kep window and records its state in BD.kepnyitva. button3_Click reads that
        /// flag to hide the window when leaving the quiz.
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            if (BD.kepnyitva == 0)
            {
                this.kep.Show();
                BD.kepnyitva = 1;
            }
            else if (BD.kepnyitva == 1)
            {
                this.kep.Hide();
                BD.kepnyitva = 0;
            }
        }

        /// <summary>
        /// Enter acts like the button, so the typed answer is checked without using the mouse.
        /// Handled keeps the key from being processed further by the box.
        /// </summary>
        private void richTextBox1_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.button3_Click(sender, e);
                e.Handled = true;
            }
        }

        /// <summary>
        /// With tipus 1 only, lowers digits as they are typed, assuming one character is added or
        /// removed per change. The old and new texts are compared up to the shorter length. The
        /// first mismatch marks a character inserted in the middle, and that character is lowered
        /// if it is a digit.
        /// </summary>
        private void richTextBox1_TextChanged(object sender, EventArgs e)
        {
            if (this.tipus == 1)
            {
                string text = this.richTextBox1.Text;
                if (text.Length > this.ezelott.Length)
                {
                    int szamjegy = 0;
                    int beszurtSzamjegy = 0;
                    int valtozott = 0;
                    char[] regi = this.ezelott.ToCharArray();
                    char[] uj = text.ToCharArray();
                    for (int i = 0; i < (text.Length - 1) && i < regi.Length; i++)
                    {
                        if (regi[i] != uj[i])
                        {
                            valtozott = 1;
                            try
                            {
                                int.Parse(this.richTextBox1.Text.Substring(i, 1));
                                beszurtSzamjegy = 1;
                            }
                            catch (Exception)
                            {
                                beszurtSzamjegy = 0;
                            }
                            if (beszurtSzamjegy == 1)
                            {
                                this.richTextBox1.Select(i, 1);
                                this.richTextBox1.SelectionCharOffset = -5;
                                this.richTextBox1.DeselectAll();
                                this.richTextBox1.Select(i + 1, 0);
                                this.richTextBox1.SelectionCharOffset = 0;
                            }
                            if (beszurtSzamjegy == 0)
                            {
                                this.richTextBox1.Select(i, 1);
                                this.richTextBox1.SelectionCharOffset = 0;
                                this.richTextBox1.DeselectAll();
                                this.richTextBox1.Select(i + 1, 0);
                            }
                            this.i++;
                            break;
                        }
                    }
                    // No mismatch means the character was added at the end, at position i. Typing
                    // "H2O" gives: H leaves it normal, 2 is lowered, O is normal, and i ends at 3.
                    if (valtozott == 0)
                    {
                        try
                        {
                            int.Parse(this.richTextBox1.Text.Substring(this.i, 1));
                            szamjegy = 1;
                        }
                        catch (Exception)
                        {
                            szamjegy = 0;
                        }
                        if (szamjegy == 1)
                        {
                            this.richTextBox1.Select(this.i, 1);
                            this.richTextBox1.SelectionCharOffset = -5;
                            this.richTextBox1.DeselectAll();
                            // The caret returns to the end with offset 0, so the next typed letter
                            // is not lowered.
                            this.richTextBox1.Select(this.richTextBox1.Text.Length, 0);
                            this.richTextBox1.SelectionCharOffset = 0;
                        }
                        this.i++;
                    }
                    if (valtozott == 1)
                    {
                        valtozott = 0;
                    }
                }
                // A deletion steps i back one place and clears the lowering at the caret.
                if (text.Length < this.ezelott.Length)
                {
                    this.i--;
                    this.richTextBox1.SelectionCharOffset = 0;
                }
                this.ezelott = this.richTextBox1.Text;
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            if (this.gomb == 0)
            {
                this.ido--;
                this.lbIdo.Text = this.ido.ToString();
                if (this.ido == 0)
                {
                    this.ido = this.maxido;
                    this.button3_Click(sender, e);
                }
            }
        }

        /// <summary>
        /// Ends the quiz by stopping the timer and hiding the input and question. It sets gomb to 3
        /// so that the next click reaches 4 and returns. It then saves the results before showing
        /// the closing message.
        /// </summary>
        private void Vege()
        {
            this.timer1.Enabled = false;
            this.richTextBox1.Visible = false;
            this.richTextBox4.Visible = false;
            this.pictureBox2.Image = Kemias.Properties.Resources.alap;
            this.button3.Text = "Vissza";
            this.gomb = 3;
            this.mentes();
            MessageBox.Show("Vége!");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires the handlers. The timer fires once per second, and
        /// richTextBox1, richTextBox4 and panel3 start hidden until the Start click reveals them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form6));
            this.label1 = new System.Windows.Forms.Label();
            this.button3 = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.lbIdo = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.richTextBox4 = new System.Windows.Forms.RichTextBox();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.richTextBox2 = new System.Windows.Forms.RichTextBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            base.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label1.Location = new System.Drawing.Point(0x12, 0x1a);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0x33, 0x10);
            this.label1.TabIndex = 0;
            this.label1.Text = "label1";
            this.button3.Location = new System.Drawing.Point(0x8f, 0x12f);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(0x7c, 0x17);
            this.button3.TabIndex = 4;
            this.button3.Text = "Start";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            this.timer1.Interval = 0x3e8;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            this.lbIdo.BackColor = System.Drawing.Color.GhostWhite;
            this.lbIdo.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lbIdo.Location = new System.Drawing.Point(-1, 0);
            this.lbIdo.Name = "lbIdo";
            this.lbIdo.Size = new System.Drawing.Size(50, 0x2b);
            this.lbIdo.TabIndex = 7;
            this.lbIdo.Text = "label3";
            this.lbIdo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label3.Location = new System.Drawing.Point(0, 0x56);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(0x19e, 0x19);
            this.label3.TabIndex = 8;
            this.label3.Text = "a";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label4.Location = new System.Drawing.Point(0x11b, 0x1a);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(0x22, 0x10);
            this.label4.TabIndex = 11;
            this.label4.Text = "Idő:";
            this.panel1.BackColor = System.Drawing.Color.GhostWhite;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.lbIdo);
            this.panel1.Location = new System.Drawing.Point(0x150, 0x1a);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(50, 0x2d);
            this.panel1.TabIndex = 12;
            this.panel2.BackColor = System.Drawing.Color.GhostWhite;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.richTextBox4);
            this.panel2.Location = new System.Drawing.Point(0x3a, 0x79);
            this.panel2.Margin = new System.Windows.Forms.Padding(10);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(0x128, 0x55);
            this.panel2.TabIndex = 13;
            this.richTextBox4.BackColor = System.Drawing.Color.GhostWhite;
            this.richTextBox4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox4.Cursor = System.Windows.Forms.Cursors.Default;
            this.richTextBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBox4.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.richTextBox4.Location = new System.Drawing.Point(0, 0);
            this.richTextBox4.Multiline = false;
            this.richTextBox4.Name = "richTextBox4";
            this.richTextBox4.ReadOnly = true;
            this.richTextBox4.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.richTextBox4.Size = new System.Drawing.Size(0x126, 0x53);
            this.richTextBox4.TabIndex = 20;
            this.richTextBox4.Text = "";
            this.richTextBox4.Visible = false;
            this.richTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.richTextBox1.Location = new System.Drawing.Point(0, 0);
            this.richTextBox1.Multiline = false;
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(0xd8, 0x23);
            this.richTextBox1.TabIndex = 14;
            this.richTextBox1.Text = "";
            this.richTextBox1.Visible = false;
            this.richTextBox1.TextChanged += new System.EventHandler(this.richTextBox1_TextChanged);
            this.richTextBox1.KeyDown += new KeyEventHandler(this.richTextBox1_KeyDown_1);
            this.richTextBox2.BackColor = System.Drawing.Color.White;
            this.richTextBox2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox2.Location = new System.Drawing.Point(3, 3);
            this.richTextBox2.Name = "richTextBox2";
            this.richTextBox2.ReadOnly = true;
            this.richTextBox2.Size = new System.Drawing.Size(0x175, 0x7a);
            this.richTextBox2.TabIndex = 15;
            this.richTextBox2.Text = "";
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.richTextBox1);
            this.panel3.Location = new System.Drawing.Point(0x61, 0xe8);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(0xda, 0x25);
            this.panel3.TabIndex = 0x10;
            this.panel3.Visible = false;
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.richTextBox2);
            this.panel4.Location = new System.Drawing.Point(0x15, 0x162);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(0x17a, 0x7f);
            this.panel4.TabIndex = 0x11;
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox1.Image = (System.Drawing.Image)resources.GetObject("pictureBox1.Image");
            this.pictureBox1.Location = new System.Drawing.Point(0x1bc, 0x1a);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(0x1b6, 0x119);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 0x15;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            this.pictureBox2.Image = Kemias.Properties.Resources.alap;
            this.pictureBox2.Location = new System.Drawing.Point(0x248, 0x140);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(160, 160);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 0x16;
            this.pictureBox2.TabStop = false;
            base.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.GhostWhite;
            base.ClientSize = new System.Drawing.Size(0x38c, 0x1ed);
            base.Controls.Add(this.pictureBox2);
            base.Controls.Add(this.pictureBox1);
            base.Controls.Add(this.panel3);
            base.Controls.Add(this.panel2);
            base.Controls.Add(this.panel1);
            base.Controls.Add(this.label4);
            base.Controls.Add(this.label3);
            base.Controls.Add(this.button3);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.panel4);
            base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            base.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.Name = "Form6";
            base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Vegyületek";
            base.Load += new System.EventHandler(this.Form6_Load);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
