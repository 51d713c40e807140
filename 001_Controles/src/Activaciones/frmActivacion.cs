/*
 * Shows a form that asks for an activation key and checks it with
 * Funciones.Encriptacion.ComparaContrasena against nombrecortoaplicacion after passing that
 * through Funciones.AMayusculas. On a match, the key is stored in row 1 of PARAMETROS and the
 * activation is logged through GuardaEnWeb. The application then restarts so the stored key takes
 * effect. On a mismatch the application exits, so there is no second attempt. The caller must set
 * nombrecortoaplicacion before the button is pressed, because the key is compared against it.
 */
using System;
using Controles;

namespace Controles.Activaciones
{
	public class frmActivacion : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private Controles.Componentes.Etiqueta etiqueta1;
		private Controles.Componentes.Boton boton1;
		private Controles.Componentes.Entrada entrada1;
		private System.Windows.Forms.Label label1;
		private Controles.Componentes.Icono icono1;
		public string CadenaConexion;
		/// <summary>
		/// This is the reference value for the key check, and it is passed through
		/// Funciones.AMayusculas before comparison.
		/// </summary>
		public string nombrecortoaplicacion;
        
		#region Código generado por el Diseñador de Windows Forms
				
			protected override void Dispose( bool disposing )
			{
				if( disposing )
				{
					if (components != null) 
						components.Dispose();
				}
				base.Dispose( disposing );
			}
		
			private void InitializeComponent()
			{
				System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmActivacion));
				this.label1 = new System.Windows.Forms.Label();
				this.boton1 = new Controles.Componentes.Boton();
				this.entrada1 = new Controles.Componentes.Entrada();
				this.etiqueta1 = new Controles.Componentes.Etiqueta();
				this.icono1 = new Controles.Componentes.Icono();
				this.SuspendLayout();
				// 
				// label1
				// 
				this.label1.BackColor = System.Drawing.SystemColors.Info;
				this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
				this.label1.Location = new System.Drawing.Point(4, 119);
				this.label1.Name = "label1";
				this.label1.Size = new System.Drawing.Size(320, 105);
				this.label1.TabIndex = 9;
				this.label1.Text = resources.GetString("label1.Text");
				// 
				// boton1
				// 
				this.boton1._AyudaContextual = null;
				this.boton1._TextoBoton = "ACTIVAR EL PRODUCTO";
				this.boton1.ForeColor = System.Drawing.Color.Navy;
				this.boton1.Location = new System.Drawing.Point(4, 71);
				this.boton1.Name = "boton1";
				this.boton1.Size = new System.Drawing.Size(320, 45);
				this.boton1.TabIndex = 8;
				this.boton1.__AlPulsar += new System.EventHandler(this.boton1___AlPulsar);
				// 
				// entrada1
				// 
				this.entrada1._Ancho = 0;
				this.entrada1._AyudaContextual = null;
				this.entrada1._ColorFondo = System.Drawing.Color.LightSteelBlue;
				this.entrada1._ColorFondoTabla = System.Drawing.Color.Empty;
				this.entrada1._Columna = null;
				this.entrada1._Decimales = 0;
				this.entrada1._Fuente = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
				this.entrada1._Imagen1 = null;
				this.entrada1._Imagen2 = null;
				this.entrada1._IndiceBarraDetalle = 0;
				this.entrada1._MaxCaracteres = 200;
				this.entrada1._Pdf = null;
				this.entrada1._RealNegativo = false;
				this.entrada1._TablaAncho = 0;
				this.entrada1._TablaCentrado = false;
				this.entrada1._TablaDerecha = false;
				this.entrada1._TablaIzquierda = false;
				this.entrada1._TablaNegrita = false;
				this.entrada1._TablaVisible = false;
				this.entrada1._TextoBloqueo = null;
				this.entrada1._Tipo = Controles.Componentes.Entrada.Tipo.MAESTRO;
				this.entrada1._TipoDato = Controles.Componentes.Entrada.TipoDato.TEXTO;
				this.entrada1._Titulo = "CLAVE DE ACTIVACIÓN";
				this.entrada1._ValorInicial = null;
				this.entrada1._ValorPorDefecto = null;
				this.entrada1.BackColor = System.Drawing.Color.LightSteelBlue;
				this.entrada1.Location = new System.Drawing.Point(74, 27);
				this.entrada1.Name = "entrada1";
				this.entrada1.Size = new System.Drawing.Size(219, 36);
				this.entrada1.TabIndex = 6;
				// 
				// etiqueta1
				// 
				this.etiqueta1._ColorFondo = System.Drawing.Color.LightSteelBlue;
				this.etiqueta1._Titulo = "ACTIVACIÓN DEL PROGRAMA";
				this.etiqueta1.BackColor = System.Drawing.Color.LightSteelBlue;
				this.etiqueta1.Location = new System.Drawing.Point(4, 5);
				this.etiqueta1.Name = "etiqueta1";
				this.etiqueta1.Size = new System.Drawing.Size(320, 17);
				this.etiqueta1.TabIndex = 0;
				// 
				// icono1
				// 
				this.icono1._Codigo = 668;
				this.icono1.Location = new System.Drawing.Point(36, 29);
				this.icono1.Name = "icono1";
				this.icono1.Size = new System.Drawing.Size(32, 34);
				this.icono1.TabIndex = 31;
				// 
				// frmActivacion
				// 
				this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
				this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
				this.BackColor = System.Drawing.Color.LightSteelBlue;
				this.ClientSize = new System.Drawing.Size(326, 225);
				this.Controls.Add(this.icono1);
				this.Controls.Add(this.label1);
				this.Controls.Add(this.boton1);
				this.Controls.Add(this.entrada1);
				this.Controls.Add(this.etiqueta1);
				this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
				this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
				this.KeyPreview = true;
				this.MaximizeBox = false;
				this.MinimizeBox = false;
				this.Name = "frmActivacion";
				this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
				this.Text = "ACTIVACIÓN VERSIÓN COMERCIAL";
				this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmActivacion_KeyDown);
				this.ResumeLayout(false);

			}
		
		#endregion
        
		/// <summary>
		/// The dictionary texts are assigned after InitializeComponent, which writes the fixed
		/// Spanish captions; reversing the order would bring those captions back.
		/// </summary>
		public frmActivacion()
		{
			InitializeComponent();
			boton1._TextoBoton=IDIOMAS.Diccionario.ActivarElProducto;
			entrada1._Titulo=IDIOMAS.Diccionario.ClaveDeActivacion;
			etiqueta1._Titulo=IDIOMAS.Diccionario.ActivacionDelPrograma;
			Text=IDIOMAS.Diccionario.ActivacionVersionComercial;
		}
        
		private void boton1___AlPulsar(object sender, System.EventArgs e)
		{
				// Trimming means a key pasted with surrounding spaces is compared and stored
				// without them.
				string clave=entrada1._Valor.Trim();
				if(Funciones.Encriptacion.ComparaContrasena(Funciones.AMayusculas(nombrecortoaplicacion),clave))
				{
						// When the ID lookup for row 1 values to 0, the row is inserted first so
						// that AsignarCampo has a row to write into.
						if(Funciones.Valoraciones.Valorar(Funciones.Datos.ValorCampo("PARAMETROS", "ID", "1", "ID"))==0)
						Funciones.Datos.InsertarRegistro("PARAMETROS", "1");

						Funciones.Datos.AsignarCampo("PARAMETROS", "1", "CLAVEACTIVACION", clave);
						string mail=Funciones.Datos.ValorCampo("PARAMETROS", "1", "MAIL");
                        
						// The log entry combines the key, the local IP and the MAIL parameter read
						// just above.
						Funciones.GuardaEnWeb(Funciones.CadenaVacia(), Funciones.CadenaVacia(), Funciones.Concatenar(new string[] { "Activación correcta de la clave ", clave, " desde la IP ", Funciones.Red.ObtenerIp(), " (", mail, ")" }), VariablesGlobales.CodigoPrograma, "5", true);
						Funciones.Pantalla.MuestraMensaje(IDIOMAS.Diccionario.CodigoCorrectoLaAplicacionSeReiniciaraParaAplicarLosCambios);
						Funciones.Pantalla.MuestraNotificador(IDIOMAS.Diccionario.LaAplicacionSeReiniciara);
						// Restart starts closing the running application and launching a new one;
						// Close then ends this form.
						System.Windows.Forms.Application.Restart();
						Close();
				}
				else
				{
					Funciones.Pantalla.MuestraMensaje(IDIOMAS.Diccionario.CodigoDeActivacionErroneoLaAplicacionSeCerrara);
					Funciones.Pantalla.MuestraNotificador(IDIOMAS.Diccionario.LaAplicacionSeCerrara);
					// A wrong key ends the whole application, not just this form.
					System.Windows.Forms.Application.Exit();
				}
		}

		/// <summary>
		/// This only sees Escape when another control has focus because KeyPreview is true; closing
		/// still needs a yes to the confirmation.
		/// </summary>
		private void frmActivacion_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyData==System.Windows.Forms.Keys.Escape)
				if(Funciones.Pantalla.MuestraMensajeSiNo(IDIOMAS.Diccionario.DeseaCerrarLaPantalla)==true)
					Close();
		}
	}
}
