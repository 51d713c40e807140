/*
 * Shows a borderless date picker, and Fecha carries the date both in and out. Before the form is
 * shown, the caller may set Fecha; it is parsed with VariablesGlobales.Cultura, and today is used
 * when it is null or empty. After the form closes, Fecha holds either the selected date as a short
 * date string or "-1". The value is "-1" when the user cancels or confirms Escape. Each selection
 * change also rewrites Fecha while the form is open.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Controles;
using Controles.Componentes;

namespace Controles.Calendario
{
    public class Calendario : System.Windows.Forms.Form
    {
        private Controles.Componentes.Boton boton2;
        private Controles.Componentes.Boton boton1;
        private MonthCalendar monthCalendar1;
        private System.ComponentModel.IContainer components; // Variable del diseñador requerida.
				/// <summary>
				/// The form reads Fecha on load and writes it on every selection, accept, cancel or
				/// confirmed Escape.
				/// </summary>
				public string Fecha;

        public Calendario()
        {
            InitializeComponent();
            boton2._TextoBoton=IDIOMAS.Diccionario.Cancelar.ToUpper();
            boton1._TextoBoton=IDIOMAS.Diccionario.Aceptar.ToUpper();
		    Text=IDIOMAS.Diccionario.Calendario;
        }

		#region Acciones

			private void monthCalendar1_DateChanged(object sender, System.Windows.Forms.DateRangeEventArgs e)
			{
				// Fecha follows the selection live, not only when the form is accepted.
				Fecha=monthCalendar1.SelectionStart.ToShortDateString();
			}			
			
			private void Calendario_Load(object sender, System.EventArgs e)
			{
				// Any non-empty text must parse under VariablesGlobales.Cultura, or
				// Convert.ToDateTime throws a FormatException during Load.
				if(Fecha==null || Fecha==Funciones.CadenaVacia())
				monthCalendar1.SelectionStart=DateTime.Now;
				else
				monthCalendar1.SelectionStart=Convert.ToDateTime(Fecha, VariablesGlobales.Cultura);

			}	
			
			private void boton1___AlPulsar(object sender, System.EventArgs e)
			{
				// The date is formatted with the short date pattern of the current thread culture.
				Fecha=monthCalendar1.SelectionStart.ToShortDateString();
				Close();
			}		
			private void boton2___AlPulsar(object sender, System.EventArgs e)
			{
					// "-1" is the sentinel that lets the caller tell a cancel apart from a date.
					Fecha="-1";
					Close();
			}		
			
			private void Calendario_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
				{
					// Closing with Escape writes "-1", the same as the cancel button.
					if(e.KeyData==System.Windows.Forms.Keys.Escape)
						if(Funciones.Pantalla.MuestraMensajeSiNo(IDIOMAS.Diccionario.DeseaCerrarLaPantalla)==true)
						{
							Fecha="-1";
							Close();
						}
				}	
		#endregion        

        protected override void Dispose( bool disposing )
        {
            if( disposing )
                if (components != null) 
                    components.Dispose();
            base.Dispose( disposing );
        }

		#region Código generado por el Diseñador de Windows Forms
        private void InitializeComponent()
        {
            this.monthCalendar1 = new System.Windows.Forms.MonthCalendar();
            this.boton2 = new Controles.Componentes.Boton();
            this.boton1 = new Controles.Componentes.Boton();
            this.SuspendLayout();
            // 
            // monthCalendar1
            // 
            this.monthCalendar1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.monthCalendar1.Location = new System.Drawing.Point(1, 1);
            this.monthCalendar1.MaxSelectionCount = 1;
            this.monthCalendar1.Name = "monthCalendar1";
            this.monthCalendar1.TabIndex = 3;
            this.monthCalendar1.DateChanged += new System.Windows.Forms.DateRangeEventHandler(this.monthCalendar1_DateChanged);
            // 
            // boton2
            // 
            this.boton2._AyudaContextual = null;
            this.boton2._TextoBoton = "CANCELAR";
            this.boton2._TipoBoton = Controles.Componentes.Boton.Tipo.CANCELAR;
            this.boton2.ForeColor = System.Drawing.Color.Navy;
            this.boton2.Location = new System.Drawing.Point(98, 176);
            this.boton2.Name = "boton2";
            this.boton2.Size = new System.Drawing.Size(96, 45);
            this.boton2.TabIndex = 5;
            this.boton2.__AlPulsar += new System.EventHandler(this.boton2___AlPulsar);
            // 
            // boton1
            // 
            this.boton1._AyudaContextual = null;
            this.boton1._TextoBoton = "ACEPTAR";
            this.boton1._TipoBoton = Controles.Componentes.Boton.Tipo.ACEPTAR;
            this.boton1.ForeColor = System.Drawing.Color.Navy;
            this.boton1.Location = new System.Drawing.Point(0, 176);
            this.boton1.Name = "boton1";
            this.boton1.Size = new System.Drawing.Size(100, 45);
            this.boton1.TabIndex = 4;
            this.boton1.__AlPulsar += new System.EventHandler(this.boton1___AlPulsar);
            // 
            // Calendario
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(194, 222);
            this.Controls.Add(this.boton1);
            this.Controls.Add(this.monthCalendar1);
            this.Controls.Add(this.boton2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "Calendario";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Calendario";
            this.Load += new System.EventHandler(this.Calendario_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Calendario_KeyDown);
            this.ResumeLayout(false);

        }
		#endregion
    }
}
