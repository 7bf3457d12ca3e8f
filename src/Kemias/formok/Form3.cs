/*
 * Login menu built in code as rows of a label and a control. Start and Saját másolat copy the
 * entered login and selections into static BD fields and into nehezseg, then call BD.Betoltes,
 * which reports success by setting BD.mehete to 1. Start then hides the menu, shows the quiz
 * modally and closes the menu when the quiz ends.
 */
namespace Kemias
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public class Form3 : Form
    {
        /// <summary>
        /// One-based: Kezdő is 1 and Normál is 2.
        /// </summary>
        public static int nehezseg;
        private Button btMasolat;
        private Button btStart;
        private ComboBox cbFeladat;
        private ComboBox cbFeladatsor;
        private ComboBox cbMod;
        private ComboBox cbNehezseg;
        private TextBox tbAzonosito;
        private TextBox tbJelszo;

        public Form3()
        {
            this.InitializeComponent();
        }

        private bool Belepes()
        {
            BD.azonosito = this.tbAzonosito.Text;
            BD.jelszo = this.tbJelszo.Text;
            BD.modok = this.cbFeladatsor.SelectedIndex;
            nehezseg = this.cbNehezseg.SelectedIndex + 1;
            BD.teszt = this.cbMod.SelectedIndex;
            // Reset so that a success from an earlier attempt is not counted again.
            BD.mehete = 0;
            BD.Betoltes();
            if (BD.mehete == 1)
            {
                return true;
            }
            MessageBox.Show("Sikertelen belépés: üres vagy hibás azonosító, jelszó!");
            return false;
        }

        private void btMasolat_Click(object sender, EventArgs e)
        {
            if (this.Belepes())
            {
                BD.masolas();
                MessageBox.Show("Elkészült a saját másolat: " + BD.azonosito + ".mdb");
            }
        }

        private void btStart_Click(object sender, EventArgs e)
        {
            if (this.Belepes())
            {
                Form6 kviz = new Form6();
                // 1 asks for formulas, 2 for names.
                kviz.tipus = this.cbFeladat.SelectedIndex + 1;
                this.Hide();
                kviz.ShowDialog();
                // This form runs under Application.Run, so closing it ends the application.
                this.Close();
            }
        }

        private Control Sor(string felirat, int sor, Control vezerlo)
        {
            Label label = new Label();
            label.AutoSize = true;
            // Rows are 27 pixels apart: row 2 puts the label at y 69 and the control at y 66.
            label.Location = new Point(12, 15 + (sor * 27));
            label.Text = felirat;
            vezerlo.Location = new Point(110, 12 + (sor * 27));
            vezerlo.Size = new Size(180, 21);
            base.Controls.Add(label);
            base.Controls.Add(vezerlo);
            return vezerlo;
        }

        private ComboBox Valaszto(string felirat, int sor, params string[] elemek)
        {
            ComboBox comboBox = new ComboBox();
            comboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox.Items.AddRange(elemek);
            // Starting at item 0 keeps SelectedIndex from ever being -1.
            comboBox.SelectedIndex = 0;
            return (ComboBox)this.Sor(felirat, sor, comboBox);
        }

        private void InitializeComponent()
        {
            base.SuspendLayout();
            this.tbAzonosito = (TextBox)this.Sor("Azonosító:", 0, new TextBox());
            this.tbJelszo = (TextBox)this.Sor("Jelszó:", 1, new TextBox());
            this.tbJelszo.PasswordChar = '*';
            this.cbFeladatsor = this.Valaszto("Feladatsor:", 2, "Anyagok", "Vegyületek");
            this.cbNehezseg = this.Valaszto("Nehézség:", 3, "Kezdő", "Normál");
            this.cbFeladat = this.Valaszto("Feladat:", 4, "Képlet", "Név");
            this.cbMod = this.Valaszto("Mód:", 5, "Gyakorlás", "Teszt");
            this.btStart = new Button();
            this.btStart.Location = new Point(110, 180);
            this.btStart.Size = new Size(180, 23);
            this.btStart.Text = "Start";
            this.btStart.Click += new EventHandler(this.btStart_Click);
            base.Controls.Add(this.btStart);
            this.btMasolat = new Button();
            this.btMasolat.Location = new Point(110, 209);
            this.btMasolat.Size = new Size(180, 23);
            this.btMasolat.Text = "Saját másolat";
            this.btMasolat.Click += new EventHandler(this.btMasolat_Click);
            base.Controls.Add(this.btMasolat);
            base.AcceptButton = this.btStart;
            base.ClientSize = new Size(310, 250);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Kémia - belépés";
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
