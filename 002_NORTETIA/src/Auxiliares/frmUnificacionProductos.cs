/*
 * A dialog that merges two products into one. The user picks two products in lookup fields, and a
 * single handler checks that both are chosen and asks for confirmation. It then calls
 * FuncionesComunes.UnirProductos with the first product as the one to keep and the second as the
 * one to remove, and closes the form. The visible button and the Enter key both lead to that same
 * handler.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Controles;
using IDIOMAS;
using NORTETIA.Objetos;

namespace NORTETIA.Auxiliares
{
    public class frmUnificacionProductos : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Controles.Componentes.Agrupacion agrupacion1;
        private Controles.Componentes.Etiqueta etiqueta1;
        private Controles.Componentes.Boton butUnificacion;
        private System.Windows.Forms.Button button1;
        private Controles.EntradaConsulta ddlProducto1;
        private Controles.EntradaConsulta ddlProducto2;
        private System.Windows.Forms.Label etiqueta;
        private System.Windows.Forms.Label label1;

        #region "Constructor"


        /// <summary>
        /// The texts come from Diccionario and replace the literals set in InitializeComponent, so
        /// they must be assigned after that call, which creates the controls.
        /// </summary>
        public frmUnificacionProductos()
        {
            InitializeComponent();

            etiqueta.Text = "(*) " + Diccionario.EsteProductoSeConservara;
            label1.Text = "(*) " + Diccionario.EsteProductoSeEliminaraPasandoSusMovimentosAlPrimero;

            ddlProducto2._Titulo = Diccionario.Producto + " #2";
            ddlProducto1._Titulo = Diccionario.Producto + " #1";
            butUnificacion._TextoBoton  = Diccionario.UnificacionDeProductos;
            agrupacion1._Titulo = Diccionario.ProductosAUnificar;
            agrupacion1.Text = Diccionario.ProductosAUnificar;
            etiqueta1._Titulo = Diccionario.UnificacionDeProductosPrecaucion;
        }

        #endregion

        #region "Eventos del Formulario"
        private void frmBasicoDatos_Load(object sender, System.EventArgs e)
        {
            Controles.Eventos.AplicaEstilos(this, null);
        }

        #endregion

        #region "Metodos"

        /// <summary>
        /// button1 is the form's AcceptButton but sits below the 178-pixel-high client area, so
        /// pressing Enter lands here and runs the same unification as the visible button.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {

            butInsertar___AlPulsar(null, null);
        }
        private void butInsertar___AlPulsar(object sender, System.EventArgs e)
        {

            // Valorar turns each lookup value into a number, and a result of zero or less counts
            // as "nothing selected", so both products must be positive IDs before anything is
            // changed.
            if (Funciones.Valoraciones.Valorar(ddlProducto1._Valor) > 0 && Funciones.Valoraciones.Valorar(ddlProducto2._Valor) > 0)
            {
                if (Controles.Funciones.Pantalla.MuestraMensajeSiNo(Diccionario.SeEliminaraElProducto2YSusMovimientosPasaranAlProducto1DeseaContinuar))
                {
                    // Argument order is the contract: the first ID is the product the labels mark
                    // as kept, the second is the one marked for removal. The form closes only
                    // after the success message.
                    FuncionesComunes.UnirProductos(Funciones.Valoraciones.Valorar(ddlProducto1._Valor), Funciones.Valoraciones.Valorar(ddlProducto2._Valor));
                    Controles.Funciones.Pantalla.MuestraMensaje(Diccionario.SeHanUnidosLosDosProductos);
                    Close();
                }
                else
                {
                    Controles.Funciones.Pantalla.MuestraMensaje(Diccionario.ProcesoCanceladoPorElUsuario);
                }
            }
            else
            {
                Controles.Funciones.Pantalla.MuestraMensaje(Diccionario.DebeSeleccionarDosProductos);
            }

        }


        #endregion

        /// <summary>
        /// Frees the designer container's components before the base form releases its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.button1 = new System.Windows.Forms.Button();
            this.etiqueta = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.ddlProducto2 = new Controles.EntradaConsulta();
            this.ddlProducto1 = new Controles.EntradaConsulta();
            this.butUnificacion = new Controles.Componentes.Boton();
            this.agrupacion1 = new Controles.Componentes.Agrupacion();
            this.etiqueta1 = new Controles.Componentes.Etiqueta();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(499, 242);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 47;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // etiqueta
            // 
            this.etiqueta.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.etiqueta.ForeColor = System.Drawing.Color.Navy;
            this.etiqueta.Location = new System.Drawing.Point(12, 83);
            this.etiqueta.Name = "etiqueta";
            this.etiqueta.Size = new System.Drawing.Size(276, 16);
            this.etiqueta.TabIndex = 50;
            this.etiqueta.Text = "(*) ESTE PRODUCTO SE CONSERVARÁ";
            this.etiqueta.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(294, 83);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(276, 32);
            this.label1.TabIndex = 51;
            this.label1.Text = "(*) ESTE PRODUCTO SE ELIMINARÁ, PASANDO SUS MOVIMIENTOS AL PRIMERO";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // ddlProducto2
            // 
            this.ddlProducto2._AnchoEntrada = 40;
            this.ddlProducto2._AsociadoHijo = null;
            this.ddlProducto2._AsociadoPadre = null;
            this.ddlProducto2._AyudaContextual = null;
            this.ddlProducto2._CampoAsociado = "";
            this.ddlProducto2._CampoAVisualizar = null;
            this.ddlProducto2._ColorFondo = System.Drawing.Color.LightSteelBlue;
            this.ddlProducto2._ColorFondoTabla = System.Drawing.Color.Empty;
            this.ddlProducto2._Columna = "PRODUCTO";
            this.ddlProducto2._ComponenteDatos = null;
            this.ddlProducto2._ConectadoDatos = true;
            this.ddlProducto2._Consulta = "SELECT ID,NOMBRE FROM PRODUCTOS";
            this.ddlProducto2._FuenteEntrada = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ddlProducto2._FuenteSalida = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ddlProducto2._IndiceBarraDetalle = 0;
            this.ddlProducto2._NombreTablaLectura = "";
            this.ddlProducto2._Numerico = false;
            this.ddlProducto2._Obligatorio = true;
            this.ddlProducto2._TablaCentrado = false;
            this.ddlProducto2._TablaDerecha = false;
            this.ddlProducto2._TablaIzquierda = false;
            this.ddlProducto2._TablaVisible = true;
            this.ddlProducto2._Tipo = Controles.EntradaConsulta.Tipo.MAESTRO;
            this.ddlProducto2._Titulo = "PRODUCTO #2";
            this.ddlProducto2._ValorInicial = null;
            this.ddlProducto2._ValorPorDefecto = null;
            this.ddlProducto2._ValorSalida = "   ";
            this.ddlProducto2._VisibleSalida = true;
            this.ddlProducto2.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ddlProducto2.Location = new System.Drawing.Point(294, 44);
            this.ddlProducto2.Name = "ddlProducto2";
            this.ddlProducto2.Size = new System.Drawing.Size(276, 36);
            this.ddlProducto2.TabIndex = 49;
            // 
            // ddlProducto1
            // 
            this.ddlProducto1._AnchoEntrada = 40;
            this.ddlProducto1._AsociadoHijo = null;
            this.ddlProducto1._AsociadoPadre = null;
            this.ddlProducto1._AyudaContextual = null;
            this.ddlProducto1._CampoAsociado = "";
            this.ddlProducto1._CampoAVisualizar = null;
            this.ddlProducto1._ColorFondo = System.Drawing.Color.LightSteelBlue;
            this.ddlProducto1._ColorFondoTabla = System.Drawing.Color.Empty;
            this.ddlProducto1._Columna = "PRODUCTO";
            this.ddlProducto1._ComponenteDatos = null;
            this.ddlProducto1._ConectadoDatos = true;
            this.ddlProducto1._Consulta = "SELECT ID,NOMBRE FROM PRODUCTOS";
            this.ddlProducto1._FuenteEntrada = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ddlProducto1._FuenteSalida = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ddlProducto1._IndiceBarraDetalle = 0;
            this.ddlProducto1._NombreTablaLectura = "";
            this.ddlProducto1._Numerico = false;
            this.ddlProducto1._Obligatorio = true;
            this.ddlProducto1._TablaCentrado = false;
            this.ddlProducto1._TablaDerecha = false;
            this.ddlProducto1._TablaIzquierda = false;
            this.ddlProducto1._TablaVisible = true;
            this.ddlProducto1._Tipo = Controles.EntradaConsulta.Tipo.MAESTRO;
            this.ddlProducto1._Titulo = "PRODUCTO #1";
            this.ddlProducto1._ValorInicial = null;
            this.ddlProducto1._ValorPorDefecto = null;
            this.ddlProducto1._ValorSalida = "   ";
            this.ddlProducto1._VisibleSalida = true;
            this.ddlProducto1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ddlProducto1.Location = new System.Drawing.Point(12, 44);
            this.ddlProducto1.Name = "ddlProducto1";
            this.ddlProducto1.Size = new System.Drawing.Size(276, 36);
            this.ddlProducto1.TabIndex = 48;
            // 
            // butUnificacion
            // 
            this.butUnificacion._AyudaContextual = null;
            this.butUnificacion._TextoBoton = "UNIFICACIÓN DE PRODUCTOS";
            this.butUnificacion.ForeColor = System.Drawing.Color.Navy;
            this.butUnificacion.Location = new System.Drawing.Point(2, 130);
            this.butUnificacion.Name = "butUnificacion";
            this.butUnificacion.Size = new System.Drawing.Size(577, 45);
            this.butUnificacion.TabIndex = 46;
            this.butUnificacion.__AlPulsar += new System.EventHandler(this.butInsertar___AlPulsar);
            // 
            // agrupacion1
            // 
            this.agrupacion1._Titulo = "PRODUCTOS A UNIFICAR";
            this.agrupacion1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.agrupacion1.ForeColor = System.Drawing.Color.Navy;
            this.agrupacion1.Location = new System.Drawing.Point(2, 19);
            this.agrupacion1.Name = "agrupacion1";
            this.agrupacion1.Size = new System.Drawing.Size(577, 105);
            this.agrupacion1.TabIndex = 42;
            this.agrupacion1.TabStop = false;
            this.agrupacion1.Text = "PRODUCTOS A UNIFICAR";
            // 
            // etiqueta1
            // 
            this.etiqueta1._ColorFondo = System.Drawing.Color.LightSteelBlue;
            this.etiqueta1._Titulo = "Unificación de productos (precaución)";
            this.etiqueta1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.etiqueta1.Location = new System.Drawing.Point(0, 0);
            this.etiqueta1.Name = "etiqueta1";
            this.etiqueta1.Size = new System.Drawing.Size(579, 17);
            this.etiqueta1.TabIndex = 41;
            // 
            // frmUnificacionProductos
            // 
            this.AcceptButton = this.button1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size(583, 178);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.etiqueta);
            this.Controls.Add(this.ddlProducto2);
            this.Controls.Add(this.ddlProducto1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.butUnificacion);
            this.Controls.Add(this.agrupacion1);
            this.Controls.Add(this.etiqueta1);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmUnificacionProductos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmBasicoDatos_Load);
            this.ResumeLayout(false);
        }

    }
}
