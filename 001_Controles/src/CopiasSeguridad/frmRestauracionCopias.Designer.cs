using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using IDIOMAS;
namespace Controles.CopiasSeguridad
{
	public partial class frmRestauracionCopias : Form
	{
		#region Definiciones
		private System.ComponentModel.IContainer components;
		private Controles.Componentes.Etiqueta etiqueta1;
		private Datos datos1;
		private Controles.Componentes.Boton boton1;
		private Controles.Componentes.EntradaArchivo ArchivoDestino;
		private EntradaConsulta ArchivoOrigen;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Label label1;
		public bool EsLocal;
		#endregion
		#region Dispose
		/// <summary>
		/// Limpiar los recursos que se estén utilizando.
		/// </summary>
		/// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
				components.Dispose();
			base.Dispose(disposing);
		}
		#endregion
		#region InicializarComponentes
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRestauracionCopias));
			ArchivoOrigen = new EntradaConsulta();
			ArchivoDestino = new Controles.Componentes.EntradaArchivo();
			boton1 = new Controles.Componentes.Boton();
			datos1 = new Controles.Datos();
			etiqueta1 = new Controles.Componentes.Etiqueta();
			pictureBox2 = new System.Windows.Forms.PictureBox();
			pictureBox1 = new System.Windows.Forms.PictureBox();
			label1 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(pictureBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(pictureBox1)).BeginInit();
			SuspendLayout();
			// 
			// ArchivoOrigen
			// 
			this.ArchivoOrigen._AnchoEntrada = 40;
			this.ArchivoOrigen._AsociadoHijo = null;
			this.ArchivoOrigen._AsociadoPadre = null;
			this.ArchivoOrigen._AyudaContextual = null;
			this.ArchivoOrigen._CampoAsociado = null;
			this.ArchivoOrigen._CampoAVisualizar = null;
			this.ArchivoOrigen._ColorFondo = Color.LightSteelBlue;
			this.ArchivoOrigen._ColorFondoTabla = Color.Empty;
			this.ArchivoOrigen._Columna = null;
			this.ArchivoOrigen._ComponenteDatos = null;
			this.ArchivoOrigen._Consulta = null;
			this.ArchivoOrigen._FuenteEntrada = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.ArchivoOrigen._FuenteSalida = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.ArchivoOrigen._IndiceBarraDetalle = 0;
			this.ArchivoOrigen._NombreTablaLectura = null;
			this.ArchivoOrigen._Numerico = false;
			this.ArchivoOrigen._TablaCentrado = false;
			this.ArchivoOrigen._TablaDerecha = false;
			this.ArchivoOrigen._TablaIzquierda = false;
			this.ArchivoOrigen._TablaVisible = false;
			this.ArchivoOrigen._Tipo = Controles.EntradaConsulta.Tipo.MAESTRO;
			this.ArchivoOrigen._Titulo = "ARCHIVO DESTINO:";
			this.ArchivoOrigen._Valor = "0";
			this.ArchivoOrigen._ValorInicial = null;
			this.ArchivoOrigen._ValorPorDefecto = null;
			this.ArchivoOrigen._ValorSalida = "   ";
			this.ArchivoOrigen._VisibleSalida = true;
			this.ArchivoOrigen.BackColor = Color.LightSteelBlue;
			this.ArchivoOrigen.Location = new Point(30, 304);
			this.ArchivoOrigen.Name = "ArchivoOrigen";
			this.ArchivoOrigen.Size = new Size(218, 36);
			this.ArchivoOrigen.TabIndex = 20;
			this.ArchivoOrigen.Visible = false;
			// 
			// ArchivoDestino
			// 
			this.ArchivoDestino._AnchoEntrada = 270;
			this.ArchivoDestino._AyudaContextual = null;
			this.ArchivoDestino._Columna = null;
			this.ArchivoDestino._Enabled = true;
			this.ArchivoDestino._ExtensionDescripcion = "Archivo DAT";
			this.ArchivoDestino._ExtensionTipo = "DAT";
			this.ArchivoDestino._IndiceBarraDetalle = 0;
			this.ArchivoDestino._TablaAncho = 0;
			this.ArchivoDestino._TablaVisible = false;
			this.ArchivoDestino._Tipo = Controles.Componentes.EntradaArchivo.Tipo.MAESTRO;
			this.ArchivoDestino._TipoApertura = Controles.Componentes.EntradaArchivo.TipoApertura.ABRIR;
			this.ArchivoDestino._Titulo = "ORIGEN DE LA COPIA:";
			this.ArchivoDestino.BackColor = Color.LightSteelBlue;
			this.ArchivoDestino.Location = new Point(202, 129);
			this.ArchivoDestino.Name = "ArchivoDestino";
			this.ArchivoDestino.Size = new Size(300, 37);
			this.ArchivoDestino.TabIndex = 1;
			// 
			// boton1
			// 
			boton1._AyudaContextual = null;
			boton1._TextoBoton = "RESTAURAR COPIA DE SEGURIDAD";
			boton1._TipoBoton = Controles.Componentes.Boton.Tipo.BORRADO;
			boton1.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			boton1.ForeColor = Color.Red;
			boton1.Location = new Point(202, 175);
			boton1.Name = "boton1";
			boton1.Size = new Size(300, 45);
			boton1.TabIndex = 18;
			boton1.__AlPulsar += new EventHandler(boton1___AlPulsar);
			// 
			// datos1
			// 
			datos1._ClaveDetalle = null;
			datos1._ClaveMaestro = "ID";
			datos1._Consulta1 = null;
			datos1._Consulta2 = null;
			datos1._ConsultaOrden = null;
			datos1._Formulario = this;
			datos1._NombreTabla = null;
			datos1._NombreTablaDetalle = null;
			datos1._NombreTablaDetalle2 = null;
			datos1._NombreTablaDetalle3 = null;
			datos1._NombreTablaDetalle4 = null;
			datos1._NombreTablaDetalle5 = null;
			datos1._NombreTablaDetalle6 = null;
			datos1._NombreTablaDetalle7 = null;
			datos1._NombreTablaDetalle8 = null;
			datos1._Tabla = null;
			datos1._TablaDetalle = null;
			datos1._TablaDetalle2 = null;
			datos1._TablaDetalle3 = null;
			datos1._TablaDetalle4 = null;
			datos1._TablaDetalle5 = null;
			datos1._TablaDetalle6 = null;
			datos1._TablaDetalle7 = null;
			datos1._TablaDetalle8 = null;
			datos1._Tipo = Controles.Datos.Tipo.NORMAL;
			datos1._Usuario = "";
			datos1.BackColor = SystemColors.Info;
			datos1.BorderStyle = BorderStyle.FixedSingle;
			datos1.Location = new Point(6, 291);
			datos1.Name = "datos1";
			datos1.Size = new Size(32, 32);
			datos1.TabIndex = 5;
			datos1.Visible = false;
			// 
			// etiqueta1
			// 
			etiqueta1._ColorFondo = Color.LightSteelBlue;
			etiqueta1._Titulo = "Datos de la restauración";
			etiqueta1.BackColor = Color.LightSteelBlue;
			etiqueta1.Location = new Point(4, 5);
			etiqueta1.Name = "etiqueta1";
			etiqueta1.Size = new Size(696, 17);
			etiqueta1.TabIndex = 0;
			// 
			// pictureBox2
			// 
			pictureBox2.Image = Properties.Resources._1383068222_file_manager;
			pictureBox2.Location = new Point(4, 28);
			pictureBox2.Name = "pictureBox2";
			pictureBox2.Size = new Size(192, 192);
			pictureBox2.SizeMode = PictureBoxSizeMode.StretchImage;
			pictureBox2.TabIndex = 25;
			pictureBox2.TabStop = false;
			// 
			// pictureBox1
			// 
			pictureBox1.Image = Properties.Resources._1383068151_database;
			pictureBox1.Location = new Point(508, 28);
			pictureBox1.Name = "pictureBox1";
			pictureBox1.Size = new Size(192, 192);
			pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
			pictureBox1.TabIndex = 24;
			pictureBox1.TabStop = false;
			// 
			// label1
			// 
			label1.BackColor = SystemColors.Info;
			label1.BorderStyle = BorderStyle.FixedSingle;
			label1.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
			label1.ForeColor = SystemColors.ActiveCaptionText;
			label1.Location = new Point(202, 28);
			label1.Name = "label1";
			label1.Size = new Size(300, 98);
			label1.TabIndex = 26;
			label1.Text = resources.GetString("label1.Text");
			label1.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// frmRestauracionCopias
			// 
			AutoScaleDimensions = new SizeF(6F, 14F);
			AutoScaleMode = AutoScaleMode.Font;
			BackColor = Color.LightSteelBlue;
			ClientSize = new Size(705, 224);
			Controls.Add(label1);
			Controls.Add(pictureBox2);
			Controls.Add(pictureBox1);
			Controls.Add(ArchivoOrigen);
			Controls.Add(ArchivoDestino);
			Controls.Add(boton1);
			Controls.Add(datos1);
			Controls.Add(etiqueta1);
			Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			FormBorderStyle = FormBorderStyle.FixedSingle;
			KeyPreview = true;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "frmRestauracionCopias";
			StartPosition = FormStartPosition.CenterScreen;
			Text = "Restaurar copia de seguridad";
			KeyDown += new KeyEventHandler(frmRestauracionCopias_KeyDown);
			((System.ComponentModel.ISupportInitialize)(pictureBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(pictureBox1)).EndInit();
			ResumeLayout(false);
		}
		#endregion
	}
}
