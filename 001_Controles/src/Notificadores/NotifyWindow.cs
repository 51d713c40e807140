using System;
using System.Drawing;
using System.Windows.Forms;

namespace Controles.Notificadores
{
    /// <summary>
    /// Small pop-up in the lower right corner of the screen that shows a title and a text and
    /// closes itself after a few seconds.
    /// </summary>
    public partial class NotifyWindow : Form
    {
        public NotifyWindow(string titulo, string texto)
        {
            InitializeComponent();
            lblTitulo.Text = titulo;
            lblTexto.Text = texto;
        }

        // The pop-up does not take the focus from the window the user is working in.
        protected override bool ShowWithoutActivation
        {
            get { return true; }
        }

        public void Notify()
        {
            Rectangle area = Screen.PrimaryScreen.WorkingArea;
            Location = new Point(area.Right - Width - 8, area.Bottom - Height - 8);
            Show();
            timer1.Start();
        }

        void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Stop();
            Close();
        }
    }
}
