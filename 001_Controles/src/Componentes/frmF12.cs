/*
 * Shows a borderless pop-up with a read-only grid, where the user picks a row that is kept for
 * later use. If _Reducido is false and aDatos is set, Load fills the grid by running _CadenaSql
 * over _CadenaConexion with SQLite. Otherwise the grid keeps whatever was bound to it. In both
 * cases the bound table becomes dtable, which every text filter reads from. Clicking a data cell
 * stores column 0 in columna1, and also column 1 in columna2 when not reduced, then closes the
 * form.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;
using Controles.Pantallas;

using IDIOMAS;

namespace Controles.Componentes
{
    /// <summary>
    /// Summary description for frmF12.
    /// </summary>
    public class frmF12 : System.Windows.Forms.Form
    {
        public System.Windows.Forms.DataGridView Tabla;
        private System.Windows.Forms.Button button1;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox textBox1;
        private OutlookPanelEx outlookPanelEx1;
        private Label label1;
        private Label label2;
        private Boton boton2;
        /// <summary>
        /// Read only by Load when _Reducido is false; when true, the grid is filled from the SQL
        /// query instead of a pre-bound source.
        /// </summary>
        public bool aDatos;
        public string columna1;
        public string columna2;
        /// <summary>
        /// The unfiltered source table; each filter builds a fresh DataView on it, so filters never
        /// stack.
        /// </summary>
        private DataTable dtable;

        public frmF12()
        {
            InitializeComponent();
            // Designer captions are replaced with the Diccionario texts after the controls exist.
            button1.Text = Funciones.ACamel(Diccionario.Cerrar);
            outlookPanelEx1.HeaderText = Diccionario.SeleccionDeDatos;
            boton2._AyudaContextual = Diccionario.QuitaElFiltro;
            label1.Text = Diccionario.TextoAFiltrarMinimo3Caracteres;
            Text = Diccionario.TablaDeResultados;
        }

        #region Diseñador
        /// <summary>
        /// Libera los recursos utilizados.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires the grid's CellClick, the Close button, the clear-filter button, the text box's
        /// TextChanged, and the form's Load and KeyDown.
        /// </summary>
        private void InitializeComponent()
        {
            Tabla = new System.Windows.Forms.DataGridView();
            button1 = new System.Windows.Forms.Button();
            outlookPanelEx1 = new OutlookPanelEx();
            boton2 = new Boton();
            label2 = new Label();
            label1 = new Label();
            textBox1 = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)Tabla).BeginInit();
            outlookPanelEx1.SuspendLayout();
            SuspendLayout();
            // 
            // Tabla
            // 
            Tabla.AllowUserToAddRows = false;
            Tabla.AllowUserToDeleteRows = false;
            Tabla.AllowUserToOrderColumns = true;
            Tabla.AllowUserToResizeColumns = false;
            Tabla.AllowUserToResizeRows = false;
            Tabla.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            Tabla.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            Tabla.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            Tabla.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            Tabla.Location = new System.Drawing.Point(0, 67);
            Tabla.MultiSelect = false;
            Tabla.Name = "Tabla";
            Tabla.ReadOnly = true;
            Tabla.RowHeadersVisible = false;
            Tabla.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            Tabla.Size = new System.Drawing.Size(463, 309);
            Tabla.TabIndex = 1;
            Tabla.CellClick += Tabla_CellClick;
            // 
            // button1
            // 
            button1.Dock = DockStyle.Bottom;
            button1.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            button1.Location = new System.Drawing.Point(0, 376);
            button1.Name = "button1";
            button1.Size = new System.Drawing.Size(463, 23);
            button1.TabIndex = 2;
            button1.Text = "Cerrar";
            button1.UseVisualStyleBackColor = true;
            button1.Click += button1_Click;
            // 
            // outlookPanelEx1
            // 
            outlookPanelEx1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            outlookPanelEx1.BackColor = System.Drawing.Color.LightSteelBlue;
            outlookPanelEx1.Controls.Add(boton2);
            outlookPanelEx1.Controls.Add(label2);
            outlookPanelEx1.Controls.Add(label1);
            outlookPanelEx1.Controls.Add(textBox1);
            outlookPanelEx1.HeaderColor1 = System.Drawing.Color.FromArgb(89, 135, 214);
            outlookPanelEx1.HeaderColor2 = System.Drawing.Color.FromArgb(3, 56, 147);
            outlookPanelEx1.HeaderText = "Selección de datos";
            outlookPanelEx1.Icon = null;
            outlookPanelEx1.IconTransparentColor = System.Drawing.Color.White;
            outlookPanelEx1.Location = new System.Drawing.Point(0, 1);
            outlookPanelEx1.Margin = new Padding(5, 4, 5, 4);
            outlookPanelEx1.Name = "outlookPanelEx1";
            outlookPanelEx1.Padding = new Padding(5, 24, 5, 4);
            outlookPanelEx1.Size = new System.Drawing.Size(463, 376);
            outlookPanelEx1.TabIndex = 7;
            // 
            // boton2
            // 
            boton2._AyudaContextual = "Quita el filtro";
            boton2._TextoBoton = null;
            boton2._TipoBoton = Boton.Tipo.CANCELAR;
            boton2.ForeColor = System.Drawing.Color.Navy;
            boton2.Location = new System.Drawing.Point(174, 30);
            boton2.Name = "boton2";
            boton2.Size = new System.Drawing.Size(32, 32);
            boton2.TabIndex = 10;
            boton2.__AlPulsar += boton2___AlPulsar;
            // 
            // label2
            // 
            label2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            label2.BackColor = System.Drawing.Color.Navy;
            label2.ForeColor = System.Drawing.Color.Navy;
            label2.Location = new System.Drawing.Point(8, 63);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(447, 2);
            label2.TabIndex = 8;
            // 
            // label1
            // 
            label1.ForeColor = System.Drawing.Color.Navy;
            label1.Location = new System.Drawing.Point(5, 24);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(167, 13);
            label1.TabIndex = 7;
            label1.Text = "Texto a filtrar (mín. 3 caracteres)";
            // 
            // textBox1
            // 
            textBox1.Location = new System.Drawing.Point(8, 40);
            textBox1.Name = "textBox1";
            textBox1.Size = new System.Drawing.Size(164, 20);
            textBox1.TabIndex = 0;
            textBox1.TextChanged += textBox1_TextChanged;
            // 
            // frmF12
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 14f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = System.Drawing.Color.LightSteelBlue;
            ClientSize = new System.Drawing.Size(463, 399);
            Controls.Add(button1);
            Controls.Add(Tabla);
            Controls.Add(outlookPanelEx1);
            Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            FormBorderStyle = FormBorderStyle.None;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmF12";
            Opacity = 0.95;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Tabla de resultados";
            Load += frmVacio_Load;
            KeyDown += frmF12_KeyDown;
            ((System.ComponentModel.ISupportInitialize)Tabla).EndInit();
            outlookPanelEx1.ResumeLayout(false);
            outlookPanelEx1.PerformLayout();
            ResumeLayout(false);
        }
        #endregion

        #region _CadenaConexion
        /// <summary>
        /// Guarda la cadena de conexión con la base de datos.
        /// </summary>
        public string _CadenaConexion { get; set; }
        #endregion
        #region _CadenaSql
        /// <summary>
        /// Guarda la cadena Sql a ejecutar.
        /// </summary>
        public string _CadenaSql { get; set; }
        #endregion
        #region _Reducido
        /// <summary>
        /// Devulve o recupera si la tabla a mostrar tiene solo codigo, o código y descripción.
        /// </summary>
        public bool _Reducido { get; set; }
        #endregion

        #region frmVacio_Load
        /// <summary>
        /// El formulario carga de forma diferente dependiendo de si la tabla es reducida o no.
        /// </summary>
        private void frmVacio_Load(object sender, System.EventArgs e)
        {
            // Starts as an empty table, so filtering still has a table when the grid source is
            // neither a DataTable nor a DataView.
            dtable = new DataTable();
            // Only a non-reduced table is read from the database, and only when aDatos is set.
            // Otherwise the grid keeps whatever the caller bound to it, and dtable takes that table.
            if (!_Reducido)
            {
                if (aDatos)
                {
                    var mConexion = new SQLiteConnection(_CadenaConexion);
                    mConexion.Open();
                    var mDataAdapt = new SQLiteDataAdapter(_CadenaSql, mConexion);
                    mDataAdapt.Fill(dtable);
                    mConexion.Close();
                    Tabla.DataSource = dtable;
                }
                // Puts the row count on the Close button; with 12 rows it reads CerrarParentesis,
                // "12", Espacio, RegistrosParentesis.
                button1.Text = Diccionario.CerrarParentesis + Convert.ToString(Tabla.Rows.Count) + Diccionario.Espacio + Diccionario.RegistrosParentesis;
            }
            // Takes back whatever table is bound, including a caller's; for a DataView only its
            // underlying Table is kept, so that view's own filter is not reused.
            if (Tabla.DataSource is DataTable)
                dtable = (DataTable)Tabla.DataSource;
            else if (Tabla.DataSource is DataView)
                dtable = ((DataView)Tabla.DataSource).Table;
            textBox1.Text = Funciones.CadenaVacia();
            textBox1.Focus();
            //Recorremos las columnas de la tabla, para redimensionar el formulario.
            int mAncho = 0;
            for (int i = 0; i < Tabla.Columns.Count; i++)
            { mAncho += Tabla.Columns[i].Width;}
            // Form width follows the summed column widths, clamped to 210..600; for example 150
            // gives 210, 350 gives 370 (with 20 of margin) and 700 gives 600.
            if (mAncho <= 210)
            {
                Size = new System.Drawing.Size(210, Size.Height);
            }
            else if (mAncho >= 600)
            {
                Size = new System.Drawing.Size(600, Size.Height);
            }
            else
            {
                Size = new System.Drawing.Size(mAncho+20, Size.Height);
            }

            textBox1.Focus();
        }
        #endregion

        #region Tabla_CellClick
        /// <summary>
        /// Se ha hecho clikc con el ratón sobre una celda del grid con los datos.
        /// Cerramos el form pasando los datos de las celdas donde se guardarán dichos valores.
        /// </summary>
        private void Tabla_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            if (_Reducido)
            {
                // An index of -1 means a header cell was clicked, which selects nothing.
                if (e.RowIndex != -1 && e.ColumnIndex != -1)
                {
                    columna1 = Convert.ToString(Tabla[0, e.RowIndex].Value);
                    this.Close();
                }
            }
            else
            {
                if (e.RowIndex != -1 && e.ColumnIndex != -1)
                {
                    columna1 = Convert.ToString(Tabla[0, e.RowIndex].Value);
                    // Non-reduced mode expects at least two columns in the grid.
                    columna2 = Convert.ToString(Tabla[1, e.RowIndex].Value);
                    this.Close();
                }
            }
        }
        #endregion

        #region button1_Click
        /// <summary>
        /// Se ha pulsado el boton de ceerrar el formulario.
        /// </summary>
        private void button1_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
        #endregion

        private void filtrar()
        {
            if (textBox1.Text != Funciones.CadenaVacia())
            {
                try
                {
                    // Filtering always uses the second column's header text as the RowFilter
                    // column name, so it must match a column of dtable; if it does not, the
                    // exception is logged and the grid stays as it was.
                    var mCadena = Tabla.Columns[1].HeaderText;
                    #region Aplica filtro

                    // Single quotes are doubled to stay inside the literal, e.g. O'Neil becomes
                    // like '%O''Neil%'; every non-empty text change reapplies the filter.
                    var view = new DataView(dtable) { RowFilter = Funciones.Concatenar(mCadena," like '%",textBox1.Text.Replace("'", "''"),"%'") };
                    Tabla.DataSource = view;

                    #endregion
                }
                catch (Exception et)
                {
                    Funciones.Log.InsertarError("frmF12.filtrar", et.Message);
                }
            }
            else
            {
                // Empty text rebinds an unfiltered view of dtable while frmVisibilidad is shown;
                // DoEvents lets it paint before the rebind.
                var oVisibilidad = new frmVisibilidad();
                oVisibilidad.Show();
                Application.DoEvents();
                var view = new DataView(dtable) { RowFilter = Funciones.CadenaVacia() };
                Tabla.DataSource = view;
                oVisibilidad.Close();
            }
        }

        private void boton2___AlPulsar(object sender, System.EventArgs e)
        {
            // Clearing non-empty text already triggers TextChanged and filtrar, so the direct call
            // then runs the reset a second time.
            textBox1.Text = Funciones.CadenaVacia();
            filtrar();
        }

        private void textBox1_TextChanged(object sender, System.EventArgs e)
        {
            filtrar();
        }

        private void frmF12_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // KeyPreview lets the form see Escape before the focused control, and it closes only
            // after the user confirms.
            if (e.KeyData == (Keys.Escape) && Funciones.Pantalla.MuestraMensajeSiNo(Diccionario.DeseaCerrarLaPantalla))
            {
                Close();
            }
        }
    }

}
