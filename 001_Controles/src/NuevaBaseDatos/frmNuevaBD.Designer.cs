using System.Windows.Forms;
using System;

namespace Controles.NuevaBaseDatos {
    partial class frmNuevaBD {
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.etiqueta1 = new Controles.Componentes.Etiqueta();
            this.datos1 = new Controles.Datos();
            this.DireccionIP = new Controles.Componentes.Entrada();
            this.boton1 = new Controles.Componentes.Boton();
            this.Abreviatura = new Controles.Componentes.Entrada();
            this.entradaArchivo1 = new Controles.Componentes.EntradaArchivo();
            this.label1 = new System.Windows.Forms.Label();
            this.boton2 = new Controles.Componentes.Boton();
            this.SuspendLayout();
            // 
            // etiqueta1
            // 
            this.etiqueta1._ColorFondo = System.Drawing.Color.LightSteelBlue;
            this.etiqueta1._Titulo = "Datos de la base de datos";
            this.etiqueta1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.etiqueta1.Location = new System.Drawing.Point(4, 5);
            this.etiqueta1.Name = "etiqueta1";
            this.etiqueta1.Size = new System.Drawing.Size(186, 17);
            this.etiqueta1.TabIndex = 0;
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
            this.datos1.BorderStyle = BorderStyle.FixedSingle;
            this.datos1.Location = new System.Drawing.Point(6, 291);
            this.datos1.Name = "datos1";
            this.datos1.Size = new System.Drawing.Size(32, 32);
            this.datos1.TabIndex = 5;
            this.datos1.Visible = false;
            // 
            // DireccionIP
            // 
            this.DireccionIP._Ancho = 0;
            this.DireccionIP._AyudaContextual = null;
            this.DireccionIP._ColorFondo = System.Drawing.Color.LightSteelBlue;
            this.DireccionIP._ColorFondoTabla = System.Drawing.Color.Empty;
            this.DireccionIP._Columna = "Nombre";
            this.DireccionIP._Decimales = 0;
            this.DireccionIP._Fuente = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DireccionIP._Imagen1 = null;
            this.DireccionIP._Imagen2 = null;
            this.DireccionIP._IndiceBarraDetalle = 0;
            this.DireccionIP._MaxCaracteres = 250;
            this.DireccionIP._Pdf = null;
            this.DireccionIP._RealNegativo = false;
            this.DireccionIP._TablaAncho = 0;
            this.DireccionIP._TablaCentrado = false;
            this.DireccionIP._TablaDerecha = false;
            this.DireccionIP._TablaIzquierda = false;
            this.DireccionIP._TablaNegrita = false;
            this.DireccionIP._TablaVisible = false;
            this.DireccionIP._TextoBloqueo = null;
            this.DireccionIP._Tipo = Controles.Componentes.Entrada.Tipo.MAESTRO;
            this.DireccionIP._TipoDato = Controles.Componentes.Entrada.TipoDato.TEXTO;
            this.DireccionIP._Titulo = "DIRECCIÓN IP / HOST:";
            this.DireccionIP._ValorInicial = null;
            this.DireccionIP._ValorPorDefecto = null;
            this.DireccionIP.BackColor = System.Drawing.Color.LightSteelBlue;
            this.DireccionIP.Location = new System.Drawing.Point(12, 253);
            this.DireccionIP.Name = "DireccionIP";
            this.DireccionIP.Size = new System.Drawing.Size(218, 36);
            this.DireccionIP.TabIndex = 17;
            // 
            // boton1
            // 
            this.boton1._AyudaContextual = null;
            this.boton1._TextoBoton = "GUARDAR";
            this.boton1._TipoBoton = Controles.Componentes.Boton.Tipo.GUARDAR;
            this.boton1.ForeColor = System.Drawing.Color.Navy;
            this.boton1.Location = new System.Drawing.Point(4, 74);
            this.boton1.Name = "boton1";
            this.boton1.Size = new System.Drawing.Size(90, 45);
            this.boton1.TabIndex = 18;
            this.boton1.__AlPulsar += new System.EventHandler(this.boton1___AlPulsar);
            // 
            // Abreviatura
            // 
            this.Abreviatura._Ancho = 0;
            this.Abreviatura._AyudaContextual = null;
            this.Abreviatura._ColorFondo = System.Drawing.Color.LightSteelBlue;
            this.Abreviatura._ColorFondoTabla = System.Drawing.Color.Empty;
            this.Abreviatura._Columna = "Nombre";
            this.Abreviatura._Decimales = 0;
            this.Abreviatura._Fuente = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Abreviatura._Imagen1 = null;
            this.Abreviatura._Imagen2 = null;
            this.Abreviatura._IndiceBarraDetalle = 0;
            this.Abreviatura._MaxCaracteres = 3;
            this.Abreviatura._Mayusculas = true;
            this.Abreviatura._Pdf = null;
            this.Abreviatura._RealNegativo = false;
            this.Abreviatura._TablaAncho = 0;
            this.Abreviatura._TablaCentrado = false;
            this.Abreviatura._TablaDerecha = false;
            this.Abreviatura._TablaIzquierda = false;
            this.Abreviatura._TablaNegrita = false;
            this.Abreviatura._TablaVisible = false;
            this.Abreviatura._TextoBloqueo = null;
            this.Abreviatura._Tipo = Controles.Componentes.Entrada.Tipo.MAESTRO;
            this.Abreviatura._TipoDato = Controles.Componentes.Entrada.TipoDato.TEXTO;
            this.Abreviatura._Titulo = "NOMBRE";
            this.Abreviatura._ValorInicial = null;
            this.Abreviatura._ValorPorDefecto = null;
            this.Abreviatura.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Abreviatura.Location = new System.Drawing.Point(62, 32);
            this.Abreviatura.Name = "Abreviatura";
            this.Abreviatura.Size = new System.Drawing.Size(71, 36);
            this.Abreviatura.TabIndex = 19;
            // 
            // entradaArchivo1
            // 
            this.entradaArchivo1._AnchoEntrada = 188;
            this.entradaArchivo1._AyudaContextual = null;
            this.entradaArchivo1._Columna = null;
            this.entradaArchivo1._Enabled = true;
            this.entradaArchivo1._ExtensionDescripcion = "Archivos Firebird";
            this.entradaArchivo1._ExtensionTipo = "FDB";
            this.entradaArchivo1._IndiceBarraDetalle = 0;
            this.entradaArchivo1._TablaAncho = 0;
            this.entradaArchivo1._TablaVisible = false;
            this.entradaArchivo1._Tipo = Controles.Componentes.EntradaArchivo.Tipo.MAESTRO;
            this.entradaArchivo1._TipoApertura = Controles.Componentes.EntradaArchivo.TipoApertura.GUARDAR;
            this.entradaArchivo1._Titulo = "Ubicación física del archivo:";
            this.entradaArchivo1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.entradaArchivo1.Location = new System.Drawing.Point(12, 223);
            this.entradaArchivo1.Name = "entradaArchivo1";
            this.entradaArchivo1.Size = new System.Drawing.Size(218, 37);
            this.entradaArchivo1.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.SystemColors.Info;
            this.label1.BorderStyle = BorderStyle.FixedSingle;
            this.label1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.label1.Location = new System.Drawing.Point(4, 122);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(186, 60);
            this.label1.TabIndex = 20;
            this.label1.Text = "Introduzca el nombre que identifique la base de datos. Dicho nombre tendrá una longitud de tres caracteres (p.ej. ABC)";
            // 
            // boton2
            // 
            this.boton2._AyudaContextual = null;
            this.boton2._TextoBoton = "CANCELAR";
            this.boton2._TipoBoton = Controles.Componentes.Boton.Tipo.CANCELAR;
            this.boton2.ForeColor = System.Drawing.Color.Navy;
            this.boton2.Location = new System.Drawing.Point(100, 74);
            this.boton2.Name = "boton2";
            this.boton2.Size = new System.Drawing.Size(90, 45);
            this.boton2.TabIndex = 21;
            this.boton2.__AlPulsar += new System.EventHandler(this.boton2___AlPulsar);
            // 
            // frmNuevaBD
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size(195, 185);
            this.Controls.Add(this.boton2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.entradaArchivo1);
            this.Controls.Add(this.Abreviatura);
            this.Controls.Add(this.boton1);
            this.Controls.Add(this.DireccionIP);
            this.Controls.Add(this.datos1);
            this.Controls.Add(this.etiqueta1);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNuevaBD";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "NUEVA B.D.";
            this.Load += new System.EventHandler(this.frmBasicoDatos_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmNuevaBD_KeyDown);
            this.ResumeLayout(false);

        }
    }
}
