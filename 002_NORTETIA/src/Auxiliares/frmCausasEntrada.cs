/*
 * Edits the rows of the table named in datos1._NombreTabla through the navigator, grid and entries
 * set up in InitializeComponent. The constructor replaces the designer's fixed captions with
 * IDIOMAS.Diccionario texts, so it has to run after InitializeComponent. Three handlers read the
 * BLO field of the record whose key is in entId. The before-delete and before-update hooks set
 * NoGuardar when that field is "*", and the after-load hook shows or hides the lock icon and its
 * label.
 */
using System;
using System.Windows.Forms;
using Controles.Componentes;

namespace NORTETIA.Auxiliares
{
    public partial class frmCausasEntrada : Form
    {
        public frmCausasEntrada()
        {
            InitializeComponent();

            tabPage1.Text = IDIOMAS.Diccionario.EdicionDeRegistros;
                        
            labelBlo.Text = IDIOMAS.Diccionario.EsteRegistroNoSePuedeEliminarUsoDelSistema;

            etiqueta2._Titulo = IDIOMAS.Diccionario.EdicionDeRegistros;
            entId._Titulo = IDIOMAS.Diccionario.Id;
            entrada4._Titulo = IDIOMAS.Diccionario.Nombre;
            etiqueta1._Titulo = IDIOMAS.Diccionario.SeleccionDeRegistros;
        }

        private void frmBasicoDatos_Load(object sender, EventArgs e)
        {
            Controles.Eventos.AplicaEstilos(this, datos1);
        }

        #region "NAVEGADORdATOS"
        protected virtual void navegadorDatos1___AntesDeBorrarMaestro(object sender, EventArgs e)
        {
            String blo = Controles.Funciones.Datos.ValorCampo(datos1._NombreTabla, entId._Valor, "BLO");

            if (blo == "*") // Es de administración.
            {
                // Only an exact "*" sets NoGuardar; any other BLO value, null included, leaves the
                // flag as it was.
                navegadorDatos1.NoGuardar = true;

                Controles.Funciones.Pantalla.MuestraMensaje(IDIOMAS.Diccionario.ElRegistroQueIntentaBorrarEsDeUsoDelSistema);
            }
        }

        protected virtual void navegadorDatos1___AntesDeActualizarMaestro(object sender, EventArgs e)
        {
            String blo = Controles.Funciones.Datos.ValorCampo(datos1._NombreTabla, entId._Valor, "BLO");

            if (blo == "*") // Es de administración.
            {
                navegadorDatos1.NoGuardar = true;

                Controles.Funciones.Pantalla.MuestraMensaje(IDIOMAS.Diccionario.ElRegistroQueIntentaModificarEsDeUsoDelSistema);
            }
        }
        #endregion


        protected virtual void entrada1___DespuesDeCargar(object sender, EventArgs e)
        {
            // Both are hidden first, so a record without the "*" mark never keeps the icon left
            // over from the previous record.
            icoBlo.Visible = false;
            labelBlo.Visible = false;

            String _BLO = Controles.Funciones.Datos.ValorCampo(datos1._NombreTabla, entId._Valor, "BLO");

            if (_BLO == "*")
            {
                icoBlo.Visible = true;
                labelBlo.Visible = true;
            }
        }

   }
}
