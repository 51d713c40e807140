/*
 * Lists the rows of the ERRORES table in a grid, newest first, and closes on its button or on
 * Escape. The load handler opens its own connection from the global connection string, fills a
 * DataTable and binds it, then sets localized headers and widths by column index. Those indexes 0
 * to 3 follow the column order of the SELECT, so the query and the header lines must change
 * together.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;
using IDIOMAS;

namespace Controles.Pantallas
{
    /// <summary>
    /// Shows the ERRORES table that Funciones.Log.InsertarError fills, newest first.
    /// </summary>
    public partial class frmErrores : Form
    {
        public frmErrores()
        {
            InitializeComponent();

            etiqueta1._Titulo = Diccionario.VerTablaDeErrores;
            boton1._TextoBoton = Diccionario.CerrarLaPantalla;
            Text = Diccionario.GestionDeErrores;
        }

        void frmErrores_Load(object sender, EventArgs e)
        {
            var tabla = new DataTable();
            using (var conexion = new SQLiteConnection(VariablesGlobales.CadenaConexion))
            {
                // Fill opens the closed connection and closes it again by itself; the using block
                // only releases it, and the filled table outlives the block.
                new SQLiteDataAdapter("SELECT FECHA,HORA,ASUNTO,MENSAJE FROM ERRORES ORDER BY ID DESC", conexion).Fill(tabla);
            }
            tablaListado1.DataSource = tabla;
            tablaListado1.Columns[0].HeaderText = Diccionario.Fecha;
            tablaListado1.Columns[1].HeaderText = Diccionario.Hora;
            tablaListado1.Columns[2].HeaderText = Diccionario.Asunto;
            tablaListado1.Columns[3].HeaderText = Diccionario.Mensaje;
            tablaListado1.Columns[0].Width = 75;
            tablaListado1.Columns[1].Width = 45;
            tablaListado1.Columns[2].Width = 200;
            // The message column takes whatever width is left after the fixed 75, 45 and 200 pixel
            // columns.
            tablaListado1.Columns[3].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        }

        void boton1___AlPulsar(object sender, EventArgs e)
        {
            Close();
        }

        void frmErrores_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyData includes modifier keys, so Shift+Escape or Ctrl+Escape does not close the
            // window.
            if (e.KeyData == Keys.Escape)
            {
                Close();
            }
        }
    }
}
