/*
 * A quick-entry form for new products. On load it fills the disabled ID field from
 * Funciones.Datos.UltimoIndice("PRODUCTOS") and clears name and observations. Pressing the insert
 * button, or Enter through the off-screen AcceptButton, builds an oProducto from the three fields
 * and passes it to FuncionesComunes.InsertaProducto. It then re-initializes the fields so the next
 * entry can start at once.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Controles;
using IDIOMAS;
using NORTETIA.Objetos;

namespace NORTETIA.Productos
{
    public class frmIntroduccionRapida : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Controles.Componentes.Agrupacion agrupacion1;
        private Controles.Componentes.Etiqueta etiqueta1;
        private Controles.Componentes.Entrada entNombre;
        private Controles.Componentes.Entrada entId;
        private Controles.Componentes.Entrada entObservaciones;
        private Controles.Componentes.Boton butInsertar;
        private System.Windows.Forms.Button button1;

        #region "Constructor"


        public frmIntroduccionRapida()
        {
            InitializeComponent();
            agrupacion1._Titulo = Diccionario.DatosAIntroducir;
            agrupacion1.Text = Diccionario.DatosAIntroducir;
            etiqueta1._Titulo = Diccionario.IntroduccionRapidaDeProductos;
            entNombre._Titulo = Diccionario.Nombre;
            entId._Titulo = Diccionario.Id;
            entObservaciones._Titulo = Diccionario.Observaciones;
            butInsertar._TextoBoton =Diccionario.IntroducirArticulo;
        }

        #endregion

        #region "Eventos del Formulario"
        private void frmBasicoDatos_Load(object sender, System.EventArgs e)
        {
            Controles.Eventos.AplicaEstilos(this, null);
            // Inicializa runs after the styles are applied, so the first ID and the cleared fields
            // appear before the user types.
            Inicializa();
        }

        #endregion

        #region "Metodos"

        /// <summary>
        /// Hidden AcceptButton relay: Enter in any field inserts the product exactly as the visible
        /// button does.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            
             butInsertar___AlPulsar(null, null);
        }
        private void butInsertar___AlPulsar(object sender, System.EventArgs e)
        {

            
            // Codigo comes from the ID field, which the user cannot edit (_Enabled is false), so
            // the stored code is whatever Inicializa last loaded.
            Objetos.oProducto oRegistro = new Objetos.oProducto();
            oRegistro.Codigo = Funciones.Valoraciones.Valorar(entId._Valor);
            oRegistro.Nombre = entNombre._Valor;
            oRegistro.Observaciones = entObservaciones._Valor;
            FuncionesComunes.InsertaProducto(oRegistro);
            // Re-running Inicializa after the insert reloads the ID from the table, so the next
            // product shows the updated value instead of the one just used.
            Inicializa();
            Controles.Funciones.Pantalla.MuestraMensaje(Diccionario.ProductoCreadoCorrectamente);
        }
        private void Inicializa()
        {
            // Valorar converts the looked-up index to an int before it is written back as text
            // into the integer ID field.
            int UltimoIndice = Funciones.Valoraciones.Valorar(Funciones.Datos.UltimoIndice("PRODUCTOS"));
            entId._Valor = Convert.ToString(UltimoIndice);
            entNombre._Valor = Funciones.CadenaVacia();
            entObservaciones._Valor = Funciones.CadenaVacia();
            // Focus goes to the name because the ID field is disabled and the name is the first
            // editable entry.
            entNombre.Focus();
        }
        #endregion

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
            this.agrupacion1 = new Controles.Componentes.Agrupacion();
            this.etiqueta1 = new Controles.Componentes.Etiqueta();
            this.entNombre = new Controles.Componentes.Entrada();
            this.entId = new Controles.Componentes.Entrada();
            this.entObservaciones = new Controles.Componentes.Entrada();
            this.butInsertar = new Controles.Componentes.Boton();
            this.button1 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // agrupacion1
            // 
            this.agrupacion1._Titulo = "DATOS A INTRODUCIR";
            this.agrupacion1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.agrupacion1.ForeColor = System.Drawing.Color.Navy;
            this.agrupacion1.Location = new System.Drawing.Point(2, 19);
            this.agrupacion1.Name = "agrupacion1";
            this.agrupacion1.Size = new System.Drawing.Size(610, 137);
            this.agrupacion1.TabIndex = 42;
            this.agrupacion1.TabStop = false;
            this.agrupacion1.Text = "DATOS A INTRODUCIR";
            // 
            // etiqueta1
            // 
            this.etiqueta1._ColorFondo = System.Drawing.Color.LightSteelBlue;
            this.etiqueta1._Titulo = "Introducción rápida de productos";
            this.etiqueta1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.etiqueta1.Location = new System.Drawing.Point(0, 0);
            this.etiqueta1.Name = "etiqueta1";
            this.etiqueta1.Size = new System.Drawing.Size(612, 17);
            this.etiqueta1.TabIndex = 41;
            // 
            // entNombre
            // 
            this.entNombre._Ancho = 0;
            this.entNombre._AyudaContextual = null;
            this.entNombre._ColorFondo = System.Drawing.Color.LightSteelBlue;
            this.entNombre._ColorFondoTabla = System.Drawing.Color.Empty;
            this.entNombre._Columna = "nombre";
            this.entNombre._Decimales = 0;
            this.entNombre._EsFoco = true;
            this.entNombre._EsPorcentaje = false;
            this.entNombre._Fuente = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.entNombre._Imagen1 = null;
            this.entNombre._Imagen2 = null;
            this.entNombre._IndiceBarraDetalle = 0;
            this.entNombre._MaxCaracteres = 60;
            this.entNombre._Obligatorio = true;
            this.entNombre._Pdf = null;
            this.entNombre._RealNegativo = false;
            this.entNombre._TablaAncho = 0;
            this.entNombre._TablaCentrado = false;
            this.entNombre._TablaDerecha = false;
            this.entNombre._TablaIzquierda = false;
            this.entNombre._TablaNegrita = false;
            this.entNombre._TablaVisible = true;
            this.entNombre._TextoBloqueo = null;
            this.entNombre._Tipo = Controles.Componentes.Entrada.Tipo.MAESTRO;
            this.entNombre._TipoDato = Controles.Componentes.Entrada.TipoDato.TEXTO;
            this.entNombre._Titulo = "NOMBRE";
            this.entNombre._ValorInicial = null;
            this.entNombre._ValorPorDefecto = null;
            this.entNombre.BackColor = System.Drawing.Color.LightSteelBlue;
            this.entNombre.Location = new System.Drawing.Point(68, 39);
            this.entNombre.Name = "entNombre";
            this.entNombre.Size = new System.Drawing.Size(535, 36);
            this.entNombre.TabIndex = 1;
            // 
            // entId
            // 
            this.entId._Ancho = 0;
            this.entId._AyudaContextual = null;
            this.entId._CampoClave = true;
            this.entId._ColorFondo = System.Drawing.Color.LightSteelBlue;
            this.entId._ColorFondoTabla = System.Drawing.Color.Empty;
            this.entId._Columna = "ID";
            this.entId._Decimales = 0;
            this.entId._Enabled = false;
            this.entId._EsPorcentaje = false;
            this.entId._Fuente = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.entId._Imagen1 = null;
            this.entId._Imagen2 = null;
            this.entId._IndiceBarraDetalle = 0;
            this.entId._MaxCaracteres = 10;
            this.entId._Pdf = null;
            this.entId._RealNegativo = false;
            this.entId._TablaAncho = 0;
            this.entId._TablaCentrado = false;
            this.entId._TablaDerecha = false;
            this.entId._TablaIzquierda = false;
            this.entId._TablaNegrita = false;
            this.entId._TablaVisible = true;
            this.entId._TextoBloqueo = null;
            this.entId._Tipo = Controles.Componentes.Entrada.Tipo.MAESTRO;
            this.entId._TipoDato = Controles.Componentes.Entrada.TipoDato.ENTERO;
            this.entId._Titulo = "ID";
            this.entId._ValorInicial = "";
            this.entId._ValorPorDefecto = null;
            this.entId.BackColor = System.Drawing.Color.LightSteelBlue;
            this.entId.Location = new System.Drawing.Point(12, 39);
            this.entId.Name = "entId";
            this.entId.Size = new System.Drawing.Size(50, 36);
            this.entId.TabIndex = 0;
            // 
            // entObservaciones
            // 
            this.entObservaciones._Ancho = 0;
            this.entObservaciones._AyudaContextual = null;
            this.entObservaciones._ColorFondo = System.Drawing.Color.LightSteelBlue;
            this.entObservaciones._ColorFondoTabla = System.Drawing.Color.Empty;
            this.entObservaciones._Columna = "OBSERVACIONES";
            this.entObservaciones._Decimales = 0;
            this.entObservaciones._EsPorcentaje = false;
            this.entObservaciones._Fuente = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.entObservaciones._Imagen1 = null;
            this.entObservaciones._Imagen2 = null;
            this.entObservaciones._IndiceBarraDetalle = 0;
            this.entObservaciones._MaxCaracteres = 32767;
            this.entObservaciones._Multilinea = true;
            this.entObservaciones._Pdf = null;
            this.entObservaciones._RealNegativo = false;
            this.entObservaciones._TablaAncho = 0;
            this.entObservaciones._TablaCentrado = false;
            this.entObservaciones._TablaDerecha = false;
            this.entObservaciones._TablaIzquierda = false;
            this.entObservaciones._TablaNegrita = false;
            this.entObservaciones._TablaVisible = false;
            this.entObservaciones._TextoBloqueo = null;
            this.entObservaciones._Tipo = Controles.Componentes.Entrada.Tipo.MAESTRO;
            this.entObservaciones._TipoDato = Controles.Componentes.Entrada.TipoDato.MEMO;
            this.entObservaciones._Titulo = "OBSERVACIONES";
            this.entObservaciones._ValorInicial = null;
            this.entObservaciones._ValorPorDefecto = null;
            this.entObservaciones.BackColor = System.Drawing.Color.LightSteelBlue;
            this.entObservaciones.Location = new System.Drawing.Point(12, 78);
            this.entObservaciones.Name = "entObservaciones";
            this.entObservaciones.Size = new System.Drawing.Size(591, 66);
            this.entObservaciones.TabIndex = 2;
            // 
            // butInsertar
            // 
            this.butInsertar._AyudaContextual = null;
            this.butInsertar._TextoBoton = "INTRODUCIR ARTÍCULO";
            this.butInsertar._TipoBoton = Controles.Componentes.Boton.Tipo.GUARDAR;
            this.butInsertar.ForeColor = System.Drawing.Color.Navy;
            this.butInsertar.Location = new System.Drawing.Point(2, 162);
            this.butInsertar.Name = "butInsertar";
            this.butInsertar.Size = new System.Drawing.Size(610, 45);
            this.butInsertar.TabIndex = 46;
            this.butInsertar.__AlPulsar += new System.EventHandler(this.butInsertar___AlPulsar);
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
            // frmIntroduccionRapida
            // 
            this.AcceptButton = this.button1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size(616, 213);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.butInsertar);
            this.Controls.Add(this.entObservaciones);
            this.Controls.Add(this.entNombre);
            this.Controls.Add(this.entId);
            this.Controls.Add(this.agrupacion1);
            this.Controls.Add(this.etiqueta1);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmIntroduccionRapida";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmBasicoDatos_Load);
            this.ResumeLayout(false);
        }

    }
}
