/*
 * Shows six check inputs for areas of the database and, once the user confirms, clears the chosen
 * areas through FuncionesComunes.InicializaBaseDatos with one flag per input. The constructor
 * builds the controls, then replaces their fixed texts with Diccionario strings, and the Load
 * event applies the shared styles. The main button and the Enter key (through AcceptButton on
 * button1) both run the same handler. Nothing is cleared unless at least one input holds "*" and
 * the yes/no prompt is accepted, and the form closes only after a completed run.
 */
using System;
using System.Windows.Forms;
using Controles;
using Controles.Componentes;
using IDIOMAS;

namespace NORTETIA.Auxiliares
{
	/// <summary>
	/// Muestra la pantalla para ejecutar la inicialización de los datos
	/// </summary>
	public class frmInicializacionDatos : Form
	{
		private System.ComponentModel.IContainer components;
		private Button button1;
		private Agrupacion agrupacion1;
		private Etiqueta etiqueta1;
		private Boton butInsertar;
        private EntradaCheck chkParametros;
        private EntradaCheck chkAlmacens;
        private EntradaCheck chkProductos;
        private EntradaCheck chkResponsables;
        private EntradaCheck chkClientesProveedores;
        private EntradaCheck chkMovimientos;

		protected override void Dispose(bool disposing)
		{
			// Owned components are released only on an explicit dispose, but the base call runs in
			// every case.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The texts set here are overwritten by the constructor, so text changes belong in
		/// Diccionario rather than here.
		/// </summary>
		private void InitializeComponent()
        {
            this.agrupacion1 = new Controles.Componentes.Agrupacion();
            this.etiqueta1 = new Controles.Componentes.Etiqueta();
            this.butInsertar = new Controles.Componentes.Boton();
            this.button1 = new System.Windows.Forms.Button();
            this.chkParametros = new Controles.Componentes.EntradaCheck();
            this.chkAlmacens = new Controles.Componentes.EntradaCheck();
            this.chkProductos = new Controles.Componentes.EntradaCheck();
            this.chkResponsables = new Controles.Componentes.EntradaCheck();
            this.chkClientesProveedores = new Controles.Componentes.EntradaCheck();
            this.chkMovimientos = new Controles.Componentes.EntradaCheck();
            this.SuspendLayout();
            // 
            // agrupacion1
            // 
            this.agrupacion1._Titulo = "DATOS A INICIALIZAR";
            this.agrupacion1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.agrupacion1.ForeColor = System.Drawing.Color.Navy;
            this.agrupacion1.Location = new System.Drawing.Point(2, 19);
            this.agrupacion1.Name = "agrupacion1";
            this.agrupacion1.Size = new System.Drawing.Size(563, 69);
            this.agrupacion1.TabIndex = 42;
            this.agrupacion1.TabStop = false;
            this.agrupacion1.Text = "DATOS A INICIALIZAR";
            // 
            // etiqueta1
            // 
            this.etiqueta1._ColorFondo = System.Drawing.Color.LightSteelBlue;
            this.etiqueta1._Titulo = "Inicialización de la base de datos (precaución)";
            this.etiqueta1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.etiqueta1.Location = new System.Drawing.Point(0, 0);
            this.etiqueta1.Name = "etiqueta1";
            this.etiqueta1.Size = new System.Drawing.Size(565, 17);
            this.etiqueta1.TabIndex = 41;
            // 
            // butInsertar
            // 
            this.butInsertar._AyudaContextual = null;
            this.butInsertar._TextoBoton = "REALIZAR INICIALIZACIÓN DE LA BASE DE DATOS";
            this.butInsertar.ForeColor = System.Drawing.Color.Navy;
            this.butInsertar.Location = new System.Drawing.Point(2, 94);
            this.butInsertar.Name = "butInsertar";
            this.butInsertar.Size = new System.Drawing.Size(563, 45);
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
            // chkParametros
            // 
            this.chkParametros._AyudaContextual = "";
            this.chkParametros._ColorFondo = System.Drawing.Color.LightSteelBlue;
            this.chkParametros._ColorFondoTabla = System.Drawing.Color.Empty;
            this.chkParametros._Columna = null;
            this.chkParametros._Fuente = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkParametros._IndiceBarraDetalle = 0;
            this.chkParametros._TablaAncho = 0;
            this.chkParametros._TablaCentrado = false;
            this.chkParametros._TablaDerecha = false;
            this.chkParametros._TablaIzquierda = false;
            this.chkParametros._TablaVisible = false;
            this.chkParametros._TieneIconoAyuda = null;
            this.chkParametros._Tipo = Controles.Componentes.EntradaCheck.Tipo.MAESTRO;
            this.chkParametros._Titulo = "PARÁMETROS";
            this.chkParametros._Valor = "";
            this.chkParametros.BackColor = System.Drawing.Color.LightSteelBlue;
            this.chkParametros.Location = new System.Drawing.Point(12, 40);
            this.chkParametros.Name = "chkParametros";
            this.chkParametros.Size = new System.Drawing.Size(77, 36);
            this.chkParametros.TabIndex = 48;
            // 
            // chkAlmacens
            // 
            this.chkAlmacens._AyudaContextual = "";
            this.chkAlmacens._ColorFondo = System.Drawing.Color.LightSteelBlue;
            this.chkAlmacens._ColorFondoTabla = System.Drawing.Color.Empty;
            this.chkAlmacens._Columna = null;
            this.chkAlmacens._Fuente = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAlmacens._IndiceBarraDetalle = 0;
            this.chkAlmacens._TablaAncho = 0;
            this.chkAlmacens._TablaCentrado = false;
            this.chkAlmacens._TablaDerecha = false;
            this.chkAlmacens._TablaIzquierda = false;
            this.chkAlmacens._TablaVisible = false;
            this.chkAlmacens._TieneIconoAyuda = null;
            this.chkAlmacens._Tipo = Controles.Componentes.EntradaCheck.Tipo.MAESTRO;
            this.chkAlmacens._Titulo = "ALMACENES";
            this.chkAlmacens._Valor = "";
            this.chkAlmacens.BackColor = System.Drawing.Color.LightSteelBlue;
            this.chkAlmacens.Location = new System.Drawing.Point(95, 40);
            this.chkAlmacens.Name = "chkAlmacens";
            this.chkAlmacens.Size = new System.Drawing.Size(70, 36);
            this.chkAlmacens.TabIndex = 49;
            // 
            // chkProductos
            // 
            this.chkProductos._AyudaContextual = "";
            this.chkProductos._ColorFondo = System.Drawing.Color.LightSteelBlue;
            this.chkProductos._ColorFondoTabla = System.Drawing.Color.Empty;
            this.chkProductos._Columna = null;
            this.chkProductos._Fuente = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkProductos._IndiceBarraDetalle = 0;
            this.chkProductos._TablaAncho = 0;
            this.chkProductos._TablaCentrado = false;
            this.chkProductos._TablaDerecha = false;
            this.chkProductos._TablaIzquierda = false;
            this.chkProductos._TablaVisible = false;
            this.chkProductos._TieneIconoAyuda = null;
            this.chkProductos._Tipo = Controles.Componentes.EntradaCheck.Tipo.MAESTRO;
            this.chkProductos._Titulo = "PRODUCTOS";
            this.chkProductos._Valor = "";
            this.chkProductos.BackColor = System.Drawing.Color.LightSteelBlue;
            this.chkProductos.Location = new System.Drawing.Point(171, 40);
            this.chkProductos.Name = "chkProductos";
            this.chkProductos.Size = new System.Drawing.Size(70, 36);
            this.chkProductos.TabIndex = 50;
            // 
            // chkResponsables
            // 
            this.chkResponsables._AyudaContextual = "";
            this.chkResponsables._ColorFondo = System.Drawing.Color.LightSteelBlue;
            this.chkResponsables._ColorFondoTabla = System.Drawing.Color.Empty;
            this.chkResponsables._Columna = null;
            this.chkResponsables._Fuente = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkResponsables._IndiceBarraDetalle = 0;
            this.chkResponsables._TablaAncho = 0;
            this.chkResponsables._TablaCentrado = false;
            this.chkResponsables._TablaDerecha = false;
            this.chkResponsables._TablaIzquierda = false;
            this.chkResponsables._TablaVisible = false;
            this.chkResponsables._TieneIconoAyuda = null;
            this.chkResponsables._Tipo = Controles.Componentes.EntradaCheck.Tipo.MAESTRO;
            this.chkResponsables._Titulo = "RESPONSABLES";
            this.chkResponsables._Valor = "";
            this.chkResponsables.BackColor = System.Drawing.Color.LightSteelBlue;
            this.chkResponsables.Location = new System.Drawing.Point(469, 40);
            this.chkResponsables.Name = "chkResponsables";
            this.chkResponsables.Size = new System.Drawing.Size(89, 36);
            this.chkResponsables.TabIndex = 51;
            // 
            // chkClientesProveedores
            // 
            this.chkClientesProveedores._AyudaContextual = "";
            this.chkClientesProveedores._ColorFondo = System.Drawing.Color.LightSteelBlue;
            this.chkClientesProveedores._ColorFondoTabla = System.Drawing.Color.Empty;
            this.chkClientesProveedores._Columna = null;
            this.chkClientesProveedores._Fuente = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkClientesProveedores._IndiceBarraDetalle = 0;
            this.chkClientesProveedores._TablaAncho = 0;
            this.chkClientesProveedores._TablaCentrado = false;
            this.chkClientesProveedores._TablaDerecha = false;
            this.chkClientesProveedores._TablaIzquierda = false;
            this.chkClientesProveedores._TablaVisible = false;
            this.chkClientesProveedores._TieneIconoAyuda = null;
            this.chkClientesProveedores._Tipo = Controles.Componentes.EntradaCheck.Tipo.MAESTRO;
            this.chkClientesProveedores._Titulo = "CLIENTES/PROVEEDORES";
            this.chkClientesProveedores._Valor = "";
            this.chkClientesProveedores.BackColor = System.Drawing.Color.LightSteelBlue;
            this.chkClientesProveedores.Location = new System.Drawing.Point(330, 40);
            this.chkClientesProveedores.Name = "chkClientesProveedores";
            this.chkClientesProveedores.Size = new System.Drawing.Size(133, 36);
            this.chkClientesProveedores.TabIndex = 52;
            // 
            // chkMovimientos
            // 
            this.chkMovimientos._AyudaContextual = "";
            this.chkMovimientos._ColorFondo = System.Drawing.Color.LightSteelBlue;
            this.chkMovimientos._ColorFondoTabla = System.Drawing.Color.Empty;
            this.chkMovimientos._Columna = null;
            this.chkMovimientos._Fuente = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkMovimientos._IndiceBarraDetalle = 0;
            this.chkMovimientos._TablaAncho = 0;
            this.chkMovimientos._TablaCentrado = false;
            this.chkMovimientos._TablaDerecha = false;
            this.chkMovimientos._TablaIzquierda = false;
            this.chkMovimientos._TablaVisible = false;
            this.chkMovimientos._TieneIconoAyuda = null;
            this.chkMovimientos._Tipo = Controles.Componentes.EntradaCheck.Tipo.MAESTRO;
            this.chkMovimientos._Titulo = "MOVIMIENTOS";
            this.chkMovimientos._Valor = "";
            this.chkMovimientos.BackColor = System.Drawing.Color.LightSteelBlue;
            this.chkMovimientos.Location = new System.Drawing.Point(247, 40);
            this.chkMovimientos.Name = "chkMovimientos";
            this.chkMovimientos.Size = new System.Drawing.Size(77, 36);
            this.chkMovimientos.TabIndex = 53;
            // 
            // frmInicializacionDatos
            // 
            this.AcceptButton = this.button1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size(567, 143);
            this.Controls.Add(this.chkMovimientos);
            this.Controls.Add(this.chkClientesProveedores);
            this.Controls.Add(this.chkResponsables);
            this.Controls.Add(this.chkProductos);
            this.Controls.Add(this.chkAlmacens);
            this.Controls.Add(this.chkParametros);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.butInsertar);
            this.Controls.Add(this.agrupacion1);
            this.Controls.Add(this.etiqueta1);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmInicializacionDatos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmBasicoDatos_Load);
            this.ResumeLayout(false);

		}

		/// <summary>
		/// Constructor por defecto
		/// </summary>
		public frmInicializacionDatos()
		{
			// Must run first, because the assignments below use fields that are null until this
			// call creates them.
			InitializeComponent();

			// The group needs both _Titulo and Text set to keep its two captions in step.
			agrupacion1._Titulo = Diccionario.DatosAInicializar;
			agrupacion1.Text = Diccionario.DatosAInicializar;
			etiqueta1._Titulo = Diccionario.InicializacionDeLaBaseDeDatosPrecaucion;

			butInsertar._TextoBoton = Diccionario.RealizarInicializacionDeLaBaseDeDatos;

			chkParametros._Titulo = Diccionario.Parametros;
			chkAlmacens._Titulo = Diccionario.Almacenes;
			chkProductos._Titulo = Diccionario.Productos;
			chkMovimientos._Titulo = Diccionario.Movimientos;
			chkClientesProveedores._Titulo = Diccionario.ClientesProveedores;
			chkResponsables._Titulo = Diccionario.Responsables;
		}

		/// <summary>
		/// Evento al cargar la pantalla
		/// </summary>
		/// <param name="sender">Emisor del evento</param>
		/// <param name="e">Argumentos del evento</param>
		private void frmBasicoDatos_Load(object sender, EventArgs e)
		{
			Controles.Eventos.AplicaEstilos(this, null);
		}

		/// <summary>
		/// Evento del botón aceptar
		/// </summary>
		/// <param name="sender">Emisor del evento</param>
		/// <param name="e">Argumentos del evento</param>
		private void button1_Click(object sender, EventArgs e)
		{
			// The handler reads neither argument, so passing nulls makes Enter behave the same as
			// pressing the main button.
			butInsertar___AlPulsar(null, null);
		}

		/// <summary>
		/// Evento al pulsar el botón insertar
		/// </summary>
		/// <param name="sender">Emisor del evento</param>
		/// <param name="e">Argumentos del evento</param>
		private void butInsertar___AlPulsar(object sender, EventArgs e)
		{
            // A single input holding "*" is enough. For example, if only Productos is checked,
            // this passes and the call gets false, false, true, false, false, false.
            if (chkAlmacens._Valor == "*" || chkClientesProveedores._Valor == "*" || chkMovimientos._Valor == "*" || chkParametros._Valor == "*" || chkProductos._Valor == "*" || chkResponsables._Valor == "*")
            {
                if (Funciones.Pantalla.MuestraMensajeSiNo(Diccionario.RecuerdeQueLosDatosQueSeEliminaranNoSeranRecuperablesDeseaContinuar))
				{
                    bool limpiaParametros = chkParametros._Valor == "*" ? true : false;
                    bool limpiaClientesProveedores = chkClientesProveedores._Valor == "*" ? true : false;
                    bool limpiaMovimientos = chkMovimientos._Valor == "*" ? true : false;
                    bool limpiaAlmacenes = chkAlmacens._Valor == "*" ? true : false;
                    bool limpiaProductos = chkProductos._Valor == "*" ? true : false;
                    bool limpiaResponsables = chkResponsables._Valor == "*" ? true : false;

                    // The argument order (parametros, almacenes, productos, responsables,
                    // clientes/proveedores, movimientos) differs from the order of the locals
                    // above, so match the arguments by name when editing.
                    FuncionesComunes.InicializaBaseDatos( limpiaParametros, limpiaAlmacenes, limpiaProductos, limpiaResponsables, limpiaClientesProveedores, limpiaMovimientos );

					Funciones.Pantalla.MuestraMensaje(Diccionario.SeHanInicializadoLosDatosSeleccionados);
					Close();
				}
				else
				{
					// After a cancel the form stays open and keeps the selections.
					Funciones.Pantalla.MuestraMensaje(Diccionario.ProcesoCanceladoPorElUsuario);
				}
			}
			else
			{
				Funciones.Pantalla.MuestraMensaje(Diccionario.DebeSeleccionarAlMenosUnConceptoALimpiar);
			}
		}
	
	}
}
