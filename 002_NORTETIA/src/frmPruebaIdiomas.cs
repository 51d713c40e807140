/*
 * Sets the thread culture to en-US when the form loads, writes the current date as a short date,
 * rewrites it as day/month/year text, then parses that text back into the culture's short-date
 * form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.Globalization;

namespace NORTETIA
{
    public class frmPruebaIdiomas : Form
    {
        private IContainer components;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            base.SuspendLayout();
            base.AutoScaleDimensions = new SizeF(6F, 13F);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x11c, 0x105);
            base.Name = "frmPruebaIdiomas";
            this.Text = "frmPruebaIdiomas";
            base.Load += new EventHandler(this.frmPruebaIdiomas_Load);
            base.ResumeLayout(false);
        }
        public frmPruebaIdiomas()
        {
            InitializeComponent();
        }

        private void frmPruebaIdiomas_Load(object sender, EventArgs e)
        {
            CultureInfo CInfo = new CultureInfo("en-US");
            // Must precede the formatting and parsing below, which all use the current culture, so
            // the month-first text written by ToString("d") is read back by Convert.ToDateTime in
            // the same pattern.
            Thread.CurrentThread.CurrentCulture = CInfo;

            string strFechaActual = DateTime.Now.ToString("d");
            string strFechaEspanol = FechaAFormatoEspanol(strFechaActual);
            string strFechaActual2 = FechaEspanolaAFormatoActual(strFechaEspanol);
        }

        private string FechaAFormatoEspanol(string fechaExtranjera)
        {
            return System.Convert.ToDateTime(fechaExtranjera).ToString("dd/MM/yyyy");
        }

        private string FechaEspanolaAFormatoActual(string fechaEspanola)
        {
            // ParseExact fails unless the text has exactly two-digit day and month and a
            // four-digit year; ToShortDateString then formats using the current culture.
            return DateTime.ParseExact(fechaEspanola, "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture).ToShortDateString().ToString(Thread.CurrentThread.CurrentCulture);
        }
    }
}
