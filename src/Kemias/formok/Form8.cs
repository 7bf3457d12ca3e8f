/*
 * Window showing an image from Form6's resources; closing it with the title bar only hides it and
 * sets BD.kepnyitva to 0, so the quiz can open it again.
 */
namespace Kemias
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class Form8 : Form
    {
        private PictureBox pictureBox1;

        public Form8()
        {
            this.InitializeComponent();
        }

        private void Form8_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.Hide();
                BD.kepnyitva = 0;
            }
        }

        private void InitializeComponent()
        {
            this.pictureBox1 = new PictureBox();
            this.pictureBox1.Dock = DockStyle.Fill;
            this.pictureBox1.Image = (Image)new ComponentResourceManager(typeof(Form6)).GetObject("pictureBox1.Image");
            this.pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            base.Controls.Add(this.pictureBox1);
            base.ClientSize = new Size(0x36c, 0x232);
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Kép";
            base.FormClosing += new FormClosingEventHandler(this.Form8_FormClosing);
        }
    }
}
