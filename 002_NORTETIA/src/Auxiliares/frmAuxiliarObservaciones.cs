using System;

namespace NORTETIA.Auxiliares
{
    /// <summary>
    /// The causes-of-entry screen laid out for tables of ID, NOMBRE and OBSERVACIONES with no
    /// reserved rows (no BLO column): the subclass sets the table.
    /// </summary>
    public partial class frmAuxiliarObservaciones : frmCausasEntrada
    {
        public frmAuxiliarObservaciones()
        {
            InitializeComponent();

            entObservaciones._Titulo = IDIOMAS.Diccionario.Observaciones;
        }

        protected override void navegadorDatos1___AntesDeBorrarMaestro(object sender, EventArgs e)
        {
        }

        protected override void navegadorDatos1___AntesDeActualizarMaestro(object sender, EventArgs e)
        {
        }

        protected override void entrada1___DespuesDeCargar(object sender, EventArgs e)
        {
        }
    }
}
