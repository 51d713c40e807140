/*
 * A TabControl that, while a NavegadorDatos is set in _Navegador, turns key presses into that
 * navigator's button clicks, and reapplies tab icons through Funciones.Pantalla each time a
 * control is added.
 */
using System.Windows.Forms;
using Controles;

namespace Controles.Componentes
{
    public partial class Solapa : TabControl
    {
        public Solapa()
        {
            InitializeComponent();
        }

        public NavegadorDatos _Navegador { set; get; }

        private void Solapa_KeyDown(object sender, KeyEventArgs e)
        {
            if (this._Navegador != null)
            {
                // KeyValue 112 is F1 (new record) and 113 is F2 (save); the navigator handlers
                // receive a null sender and null arguments.
                if (e.KeyValue == 112)
                {
                    this._Navegador.tlsNuevo_Click(null, null);
                }

                if (e.KeyValue == 113)
                {
                    this._Navegador.tlsGuardar_Click(null, null);
                }
            }
        }

        private void Solapa_ControlAdded(object sender, ControlEventArgs e)
        {
			Funciones.Pantalla.PoneIconosATabs(this, 333, 214, 220, 521, 587, 96, 114, 800, 810, 830, 850, 870);

        }
    }
}
