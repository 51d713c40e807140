namespace Controles.CopiasSeguridad
{
    partial class frmCopiasSeguridad
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCopiasSeguridad));
            this.ArchivoOrigen = new Controles.EntradaConsulta();
            this.ArchivoDestino = new Controles.Componentes.EntradaArchivo();
            this.boton1 = new Controles.Componentes.Boton();
            this.datos1 = new Controles.Datos();
            this.etiqueta1 = new Controles.Componentes.Etiqueta();
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // ArchivoOrigen
            // 
            this.ArchivoOrigen._AnchoEntrada = 40;
            this.ArchivoOrigen._AsociadoHijo = null;
            this.ArchivoOrigen._AsociadoPadre = null;
            this.ArchivoOrigen._AyudaContextual = null;
            this.ArchivoOrigen._CampoAsociado = null;
            this.ArchivoOrigen._CampoAVisualizar = null;
            this.ArchivoOrigen._ColorFondo = System.Drawing.Color.LightSteelBlue;
            this.ArchivoOrigen._ColorFondoTabla = System.Drawing.Color.Empty;
            this.ArchivoOrigen._Columna = null;
            this.ArchivoOrigen._ComponenteDatos = null;
            this.ArchivoOrigen._Consulta = null;
            this.ArchivoOrigen._FuenteEntrada = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ArchivoOrigen._FuenteSalida = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ArchivoOrigen._IndiceBarraDetalle = 0;
            this.ArchivoOrigen._NombreTablaLectura = null;
            this.ArchivoOrigen._Numerico = false;
            this.ArchivoOrigen._TablaCentrado = false;
            this.ArchivoOrigen._TablaDerecha = false;
            this.ArchivoOrigen._TablaIzquierda = false;
            this.ArchivoOrigen._TablaVisible = false;
            this.ArchivoOrigen._Tipo = Controles.EntradaConsulta.Tipo.MAESTRO;
            this.ArchivoOrigen._Titulo = "ARCHIVO ORIGEN:";
            this.ArchivoOrigen._Valor = "0";
            this.ArchivoOrigen._ValorInicial = null;
            this.ArchivoOrigen._ValorPorDefecto = null;
            this.ArchivoOrigen._ValorSalida = "   ";
            this.ArchivoOrigen._VisibleSalida = true;
            this.ArchivoOrigen.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ArchivoOrigen.Location = new System.Drawing.Point(121, 327);
            this.ArchivoOrigen.Name = "ArchivoOrigen";
            this.ArchivoOrigen.Size = new System.Drawing.Size(218, 36);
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
            this.ArchivoDestino._TipoApertura = Controles.Componentes.EntradaArchivo.TipoApertura.GUARDAR;
            this.ArchivoDestino._Titulo = "DESTINO DE LA COPIA:";
            this.ArchivoDestino.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ArchivoDestino.Location = new System.Drawing.Point(202, 129);
            this.ArchivoDestino.Name = "ArchivoDestino";
            this.ArchivoDestino.Size = new System.Drawing.Size(300, 37);
            this.ArchivoDestino.TabIndex = 1;
            // 
            // boton1
            // 
            this.boton1._AyudaContextual = null;
            this.boton1._TextoBoton = "REALIZAR COPIA DE SEGURIDAD";
            this.boton1._TipoBoton = Controles.Componentes.Boton.Tipo.GUARDAR;
            this.boton1.ForeColor = System.Drawing.Color.Green;
            this.boton1.Location = new System.Drawing.Point(202, 176);
            this.boton1.Name = "boton1";
            this.boton1.Size = new System.Drawing.Size(300, 44);
            this.boton1.TabIndex = 18;
            this.boton1.__AlPulsar += new System.EventHandler(this.boton1___AlPulsar);
            // 
            // datos1
            // 
            this.datos1._ClaveDetalle = null;
            this.datos1._ClaveMaestro = "ID";
            this.datos1._Consulta1 = null;
            this.datos1._Consulta2 = null;
            this.datos1._ConsultaOrden = null;
            this.datos1._Formulario = this;
            this.datos1._NombreTabla = null;
            this.datos1._NombreTablaDetalle = null;
            this.datos1._NombreTablaDetalle2 = null;
            this.datos1._NombreTablaDetalle3 = null;
            this.datos1._NombreTablaDetalle4 = null;
            this.datos1._NombreTablaDetalle5 = null;
            this.datos1._NombreTablaDetalle6 = null;
            this.datos1._NombreTablaDetalle7 = null;
            this.datos1._NombreTablaDetalle8 = null;
            this.datos1._Tabla = null;
            this.datos1._TablaDetalle = null;
            this.datos1._TablaDetalle2 = null;
            this.datos1._TablaDetalle3 = null;
            this.datos1._TablaDetalle4 = null;
            this.datos1._TablaDetalle5 = null;
            this.datos1._TablaDetalle6 = null;
            this.datos1._TablaDetalle7 = null;
            this.datos1._TablaDetalle8 = null;
            this.datos1._Tipo = Controles.Datos.Tipo.NORMAL;
            this.datos1._Usuario = "";
            this.datos1.BackColor = System.Drawing.SystemColors.Info;
            this.datos1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.datos1.Location = new System.Drawing.Point(6, 361);
            this.datos1.Name = "datos1";
            this.datos1.Size = new System.Drawing.Size(32, 32);
            this.datos1.TabIndex = 5;
            this.datos1.Visible = false;
            // 
            // etiqueta1
            // 
            this.etiqueta1._ColorFondo = System.Drawing.Color.LightSteelBlue;
            this.etiqueta1._Titulo = "Datos de la copia de seguridad";
            this.etiqueta1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.etiqueta1.Location = new System.Drawing.Point(4, 5);
            this.etiqueta1.Name = "etiqueta1";
            this.etiqueta1.Size = new System.Drawing.Size(696, 17);
            this.etiqueta1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.SystemColors.Info;
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label1.Location = new System.Drawing.Point(202, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(300, 98);
            this.label1.TabIndex = 21;
            this.label1.Text = resources.GetString("label1.Text");
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::Controles.Properties.Resources._1383068222_file_manager;
            this.pictureBox2.Location = new System.Drawing.Point(508, 28);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(192, 192);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 23;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Controles.Properties.Resources._1383068151_database;
            this.pictureBox1.Location = new System.Drawing.Point(4, 28);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(192, 192);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 22;
            this.pictureBox1.TabStop = false;
            // 
            // frmCopiasSeguridad
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size(706, 224);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.ArchivoOrigen);
            this.Controls.Add(this.ArchivoDestino);
            this.Controls.Add(this.boton1);
            this.Controls.Add(this.datos1);
            this.Controls.Add(this.etiqueta1);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCopiasSeguridad";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Realizar copia de seguridad";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmCopiasSeguridad_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Componentes.Etiqueta etiqueta1;
        private Datos datos1;
        private Componentes.Boton boton1;
        private Componentes.EntradaArchivo ArchivoDestino;
        private EntradaConsulta ArchivoOrigen;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox1;
    }
}
