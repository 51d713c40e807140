/*
 * Edits rows of the TRASPASOS table and keeps two linked stock movements in step with each row.
 * Before a row is inserted, the navigator's hook builds an entry against the AlmacenDestino
 * warehouse and an exit against the AlmacenOrigen warehouse, both tagged with the row's ID. Before
 * an update, the movements tagged with that ID are deleted and rebuilt through the same insert
 * hook; before a delete they are only removed. The constructor replaces the designer's captions
 * with dictionary texts, and Load prepares the data and can jump straight to one record.
 */
using System;
using System.Windows.Forms;

namespace NORTETIA.Traspasos
{
    public partial class frmTraspasos : Form
    {
        public frmTraspasos()
        {
            InitializeComponent();


            //*****************************************
            //APLICACIÓN DE IDIOMAS
            entObservaciones._Titulo = IDIOMAS.Diccionario.Observaciones;            
            tabPage1.Text = IDIOMAS.Diccionario.EdicionDeRegistros;
            ddlResponsable._Titulo = IDIOMAS.Diccionario.Responsable;            
            AlmacenDestino._Titulo = IDIOMAS.Diccionario.AlmacenDestino;
            entrada3._Titulo = IDIOMAS.Diccionario.Cantidad;
            AlmacenOrigen._Titulo = IDIOMAS.Diccionario.AlmacenOrigen;
            Producto._Titulo = IDIOMAS.Diccionario.Producto;
            entrada2._Titulo = IDIOMAS.Diccionario.Fecha;            
            etiqueta2._Titulo = IDIOMAS.Diccionario.EdicionDeRegistros;
            entrada1._Titulo = IDIOMAS.Diccionario.Id;
            etiqueta1._Titulo = IDIOMAS.Diccionario.SeleccionDeRegistros;
            
        }


        private void frmBasicoDatos_Load(object sender, EventArgs e)
        {
            // Rows whose FECHA is an empty string get a fixed date before styles are applied, so
            // the date column holds no empty strings.
            Controles.Funciones.Datos.EjecutaProceso("UPDATE TRASPASOS SET FECHA='2000-01-01' WHERE FECHA=''");
            Controles.Eventos.AplicaEstilos((Form)this, datos1);
            // A "*" in NOUSARRESPONSABLES of the PARAMETROS row with key 1 hides the responsible
            // picker; any other value leaves it shown.
            if (Controles.Funciones.Datos.ValorCampo("PARAMETROS", "1", "NOUSARRESPONSABLES") == "*")
            {
                ddlResponsable.Visible = false;
            }
            
            // A positive AbrirDirectamente navigates straight to that record; the default of zero
            // leaves navigation as it is.
            if (AbrirDirectamente > 0)
            {
                datos1._NavegaraRegistro(AbrirDirectamente);
            }

        }

        /// <summary>
        /// Both movements take the same date, product and quantity from the form and use cause 3
        /// and adjustment 0. Each carries the row's ID as Traspaso and appended to its observation
        /// text; this is the same ID later passed to the delete helpers.
        /// </summary>
        private void navegadorDatos1___AntesDeInsertarMaestro(object sender, EventArgs e)
        {
            NORTETIA.Objetos.oEntrada entrada = new NORTETIA.Objetos.oEntrada
            {
                Almacen = Controles.Funciones.Valoraciones.Valorar(this.AlmacenDestino._Valor),
                Fecha = Controles.Funciones.Fechas.FormatoFecha(this.entrada2._Valor),
                Producto = Controles.Funciones.Valoraciones.Valorar(this.Producto._Valor),
                Cantidad = Controles.Funciones.Valoraciones.ValorarReal(this.entrada3._Valor),
                Causa = 3,
                Observaciones = Controles.Funciones.Concatenar(IDIOMAS.Diccionario.RegistroCreadoPorTraspaso, entrada1._Valor),
                Ajuste = 0,
                Traspaso = Controles.Funciones.Valoraciones.Valorar(entrada1._Valor),
            };
            FuncionesComunes.InsertaEntrada(entrada);
            
            NORTETIA.Objetos.oSalida salida = new NORTETIA.Objetos.oSalida
            {
                Almacen = Controles.Funciones.Valoraciones.Valorar(this.AlmacenOrigen._Valor),
                Fecha = Controles.Funciones.Fechas.FormatoFecha(this.entrada2._Valor),
                Producto = Controles.Funciones.Valoraciones.Valorar(this.Producto._Valor),
                Cantidad = Controles.Funciones.Valoraciones.ValorarReal(this.entrada3._Valor),
                Causa = 3,
                Observaciones = Controles.Funciones.Concatenar(IDIOMAS.Diccionario.RegistroCreadoPorTraspaso, entrada1._Valor),
                Ajuste = 0,
                Traspaso = Controles.Funciones.Valoraciones.Valorar(entrada1._Valor),
            };
            FuncionesComunes.InsertaSalidas(salida);
        }

        private void navegadorDatos1___AntesDeActualizarMaestro(object sender, EventArgs e)
        {
            FuncionesComunes.EliminaEntradasDeTraspaso(Controles.Funciones.Valoraciones.Valorar(entrada1._Valor));
            FuncionesComunes.EliminaSalidasDeTraspaso(Controles.Funciones.Valoraciones.Valorar(entrada1._Valor));
            // This handler ignores sender and e, so null arguments are enough. Deleting before
            // rebuilding means the edited date, product, warehouses or quantity are written as new
            // movements rather than patched into the old ones.
            navegadorDatos1___AntesDeInsertarMaestro(null,null); 
        }

        private void navegadorDatos1___AntesDeBorrarMaestro(object sender, EventArgs e)
        {
            FuncionesComunes.EliminaEntradasDeTraspaso(Controles.Funciones.Valoraciones.Valorar(entrada1._Valor));
            FuncionesComunes.EliminaSalidasDeTraspaso(Controles.Funciones.Valoraciones.Valorar(entrada1._Valor));
        }

        private void navegadorDatos1___DespuesDeNuevo(object sender, EventArgs e)
        {
            // A new row starts dated today, with focus on the date field.
            entrada2._Valor = Controles.Funciones.Fechas.FechaHoy();            
            entrada2.Focus();
        }

    }
}
