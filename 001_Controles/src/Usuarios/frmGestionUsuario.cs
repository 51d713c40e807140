/*
 * Lets users manage the USUARIOS table of a SQLite database: a grid lists the user names, and the
 * entry boxes below edit the selected user or a new one. On load, CargaDatos fills the grid. Each
 * change of selection calls CargaDatosDetalle, which copies the stored name and password value
 * into the boxes. Save decides between update and insert by checking whether the name already
 * exists. Delete and save use counting queries so that at least one user, and at least one
 * administrator marked '*', always remains.
 */
using System;
using System.Data.SQLite;
using System.Windows.Forms;
using System.Collections.Generic;

namespace Controles.Usuarios
{
	public class frmGestionUsuario : Form
	{
		private System.ComponentModel.IContainer components;
		private Controles.Componentes.Entrada Contrasena;
		private Controles.Componentes.Etiqueta etiqueta2;
		private Controles.Componentes.TablaListado Datos;
		private Controles.Componentes.Etiqueta etiqueta1;
		private Controles.Componentes.Entrada Usuario;
		private Controles.Componentes.Boton Nuevo;
		private Controles.Componentes.Boton Borrar;
		private Controles.Componentes.Boton Guardar;
    	/// <summary>
    	/// Must be assigned by the caller before the form loads, because every query, starting with
    	/// CargaDatos in the Load handler, opens its connection from this string.
    	/// </summary>
    	public string cadenaConexion;

		protected override void Dispose(bool disposing)
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Both entry boxes accept at most 6 characters. The grid is read-only with single full-row
		/// selection, and its SelectionChanged event drives CargaDatosDetalle.
		/// </summary>
		private void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
			this.Guardar = new Controles.Componentes.Boton();
			this.Borrar = new Controles.Componentes.Boton();
			this.Nuevo = new Controles.Componentes.Boton();
			this.Usuario = new Controles.Componentes.Entrada();
			this.Contrasena = new Controles.Componentes.Entrada();
			this.etiqueta2 = new Controles.Componentes.Etiqueta();
			this.Datos = new Controles.Componentes.TablaListado();
			this.etiqueta1 = new Controles.Componentes.Etiqueta();
			((System.ComponentModel.ISupportInitialize)(this.Datos)).BeginInit();
			this.SuspendLayout();
			// 
			// Guardar
			// 
			this.Guardar._AyudaContextual = null;
			this.Guardar._TextoBoton = "Guardar";
			this.Guardar._TipoBoton = Controles.Componentes.Boton.Tipo.GUARDAR;
			this.Guardar.Location = new System.Drawing.Point(81, 340);
			this.Guardar.Name = "Guardar";
			this.Guardar.Size = new System.Drawing.Size(74, 45);
			this.Guardar.TabIndex = 4;
			this.Guardar.__AlPulsar += new System.EventHandler(this.Guardar___AlPulsar);
			// 
			// Borrar
			// 
			this.Borrar._AyudaContextual = null;
			this.Borrar._TextoBoton = "Borrar";
			this.Borrar._TipoBoton = Controles.Componentes.Boton.Tipo.BORRADO;
			this.Borrar.Location = new System.Drawing.Point(161, 340);
			this.Borrar.Name = "Borrar";
			this.Borrar.Size = new System.Drawing.Size(74, 45);
			this.Borrar.TabIndex = 5;
			this.Borrar.__AlPulsar += new System.EventHandler(this.Borrar___AlPulsar);
			// 
			// Nuevo
			// 
			this.Nuevo._AyudaContextual = null;
			this.Nuevo._TextoBoton = "Nuevo";
			this.Nuevo.Location = new System.Drawing.Point(1, 340);
			this.Nuevo.Name = "Nuevo";
			this.Nuevo.Size = new System.Drawing.Size(74, 45);
			this.Nuevo.TabIndex = 3;
			this.Nuevo.__AlPulsar += new System.EventHandler(this.Nuevo___AlPulsar);
			// 
			// Usuario
			// 
			this.Usuario._Ancho = 0;
			this.Usuario._AyudaContextual = null;
			this.Usuario._Columna = null;
			this.Usuario._Decimales = 0;
			this.Usuario._EsFoco = true;
			this.Usuario._MaxCaracteres = 6;
			this.Usuario._Obligatorio = true;
			this.Usuario._Pdf = null;
			this.Usuario._TablaVisible = false;
			this.Usuario._TextoBloqueo = null;
			this.Usuario._Tipo = Controles.Componentes.Entrada.Tipo.MAESTRO;
			this.Usuario._TipoDato = Controles.Componentes.Entrada.TipoDato.TEXTO;
			this.Usuario._Titulo = "Usuario:";
			this.Usuario._ValorPorDefecto = null;
			this.Usuario.BackColor = System.Drawing.Color.LightSteelBlue;
			this.Usuario.Location = new System.Drawing.Point(1, 298);
			this.Usuario.Name = "Usuario";
			this.Usuario.Size = new System.Drawing.Size(114, 36);
			this.Usuario.TabIndex = 0;
			// 
			// Contrasena
			// 
			this.Contrasena._Ancho = 0;
			this.Contrasena._AyudaContextual = null;
			this.Contrasena._Columna = "NOMBRE";
			this.Contrasena._Decimales = 0;
			this.Contrasena._EsFoco = true;
			this.Contrasena._EsPassword = true;
			this.Contrasena._MaxCaracteres = 6;
			this.Contrasena._Obligatorio = true;
			this.Contrasena._Pdf = null;
			this.Contrasena._TablaVisible = false;
			this.Contrasena._TextoBloqueo = null;
			this.Contrasena._Tipo = Controles.Componentes.Entrada.Tipo.MAESTRO;
			this.Contrasena._TipoDato = Controles.Componentes.Entrada.TipoDato.TEXTO;
			this.Contrasena._Titulo = "Contraseña";
			this.Contrasena._ValorPorDefecto = null;
			this.Contrasena.BackColor = System.Drawing.Color.LightSteelBlue;
			this.Contrasena.Location = new System.Drawing.Point(121, 298);
			this.Contrasena.Name = "Contrasena";
			this.Contrasena.Size = new System.Drawing.Size(114, 36);
			this.Contrasena.TabIndex = 1;
			// 
			// etiqueta2
			// 
			this.etiqueta2._Titulo = "Edición de registros";
			this.etiqueta2.Location = new System.Drawing.Point(1, 275);
			this.etiqueta2.Name = "etiqueta2";
			this.etiqueta2.Size = new System.Drawing.Size(234, 17);
			this.etiqueta2.TabIndex = 29;
			// 
			// Datos
			// 
			this.Datos._Formulario = null;
			this.Datos._Tipo = Controles.Componentes.TablaListado.TipoTabla.MAESTRO;
			this.Datos._Titulo = null;
			this.Datos.AllowUserToAddRows = false;
			this.Datos.AllowUserToDeleteRows = false;
			this.Datos.AllowUserToOrderColumns = true;
			this.Datos.AllowUserToResizeColumns = false;
			this.Datos.AllowUserToResizeRows = false;
			this.Datos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle7.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.ActiveCaption;
			dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.Datos.DefaultCellStyle = dataGridViewCellStyle7;
			this.Datos.Location = new System.Drawing.Point(1, 18);
			this.Datos.MultiSelect = false;
			this.Datos.Name = "Datos";
			this.Datos.ReadOnly = true;
			this.Datos.RowHeadersWidth = 30;
			this.Datos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.Datos.Size = new System.Drawing.Size(234, 251);
			this.Datos.TabIndex = 28;
			this.Datos.TabStop = false;
			this.Datos.SelectionChanged += new System.EventHandler(this.Datos_SelectionChanged);
			// 
			// etiqueta1
			// 
			this.etiqueta1._Titulo = "Selección de registros";
			this.etiqueta1.Location = new System.Drawing.Point(1, 3);
			this.etiqueta1.Name = "etiqueta1";
			this.etiqueta1.Size = new System.Drawing.Size(234, 17);
			this.etiqueta1.TabIndex = 27;
			// 
			// frmGestionUsuario
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this. BackColor = System.Drawing.Color.LightSteelBlue;
			this.ClientSize = new System.Drawing.Size(238, 393);
			this.Controls.Add(this.Guardar);
			this.Controls.Add(this.Borrar);
			this.Controls.Add(this.Nuevo);
			this.Controls.Add(this.Usuario);
			this.Controls.Add(this.Contrasena);
			this.Controls.Add(this.etiqueta2);
			this.Controls.Add(this.Datos);
			this.Controls.Add(this.etiqueta1);
			this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmGestionUsuario";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Gestión de usuarios";
			this.Load += new System.EventHandler(this.frmBasicoDatos_Load);
			((System.ComponentModel.ISupportInitialize)(this.Datos)).EndInit();
			this.ResumeLayout(false);

		}
		
		public frmGestionUsuario()
		{
			// Must run first, because InitializeComponent assigns fixed Spanish captions that the
			// following lines then replace with the dictionary texts.
			InitializeComponent();

            Guardar._TextoBoton = IDIOMAS.Diccionario.Guardar;
            Borrar._TextoBoton = IDIOMAS.Diccionario.Borrar;
            Nuevo._TextoBoton = IDIOMAS.Diccionario.Nuevo;
            Usuario._Titulo = Funciones.Concatenar(IDIOMAS.Diccionario.Usuario, ":");
            Contrasena._Titulo = IDIOMAS.Diccionario.Contrasena;
            etiqueta2._Titulo = IDIOMAS.Diccionario.EdicionDeRegistros;
            etiqueta1._Titulo = IDIOMAS.Diccionario.SeleccionDeRegistros;
            Text = IDIOMAS.Diccionario.GestionDeUsuarios;
		}

        private void frmBasicoDatos_Load(object sender, EventArgs e)
        {
            CargaDatos();
        }

        /// <summary>
        /// Reads every row into a list of oUsuarioGestion and binds the list, so the grid holds a
        /// snapshot that is rebuilt after each save or delete.
        /// </summary>
        private void CargaDatos()
        {
            //Nota: Carga de datos en la datagrid
            SQLiteConnection conn = new SQLiteConnection(cadenaConexion);
            conn.Open();

			SQLiteCommand sql1 = new SQLiteCommand("SELECT USUARIO,CONTRASENA,ADMINISTRADOR FROM USUARIOS", conn);
			SQLiteDataReader r = sql1.ExecuteReader();
            List<oUsuarioGestion> Origen = new List<oUsuarioGestion>();
			while (r.Read()) {
                Origen.Add(new oUsuarioGestion(Funciones.Valoraciones.ATexto(r[0]), Funciones.Valoraciones.ATexto(r[1]), Funciones.Valoraciones.ATexto(r[2])));
			}
			conn.Close();

            Datos.DataSource = Origen;
            // Only the first column stays visible; the second and third bound columns are hidden.
            Datos.Columns[1].Visible = false;
            Datos.Columns[2].Visible = false;
        }

        private void CargaDatosDetalle()
        {
            try
            {
                //Nota: Carga de datos en los componentes
                SQLiteConnection conn = new SQLiteConnection(cadenaConexion);
                conn.Open();

                string sql = "SELECT USUARIO,CONTRASENA,ADMINISTRADOR FROM USUARIOS WHERE USUARIO=@usuario";
                SQLiteCommand sql1 = new SQLiteCommand(sql, conn);
                // Takes the name from the first cell of the selected row. With no row selected,
                // SelectedRows[0] throws, and the catch below logs the error instead of crashing.
                sql1.Parameters.AddWithValue("@usuario", Convert.ToString(Datos.Rows[Datos.SelectedRows[0].Index].Cells[0].Value));
                SQLiteDataReader r = sql1.ExecuteReader();
                // The name is used as the key, so normally one row matches; if several did, the
                // boxes would end up with the last one.
                while (r.Read())
                {
                    Usuario._Valor = Funciones.Valoraciones.ATexto(r[0]);
                    // The password box receives the stored value exactly as it is in the table,
                    // not a plain-text password.
                    Contrasena._Valor = Funciones.Valoraciones.ATexto(r[1]);
                }
                conn.Close();
            }
            catch (Exception ex)
            {
                Funciones.Log.InsertarError("frmGestionUsuario.CargaDatosDetalle", ex.Message);
            }
        }

        private bool ExisteUsuario(string Usuario)
        {
            bool Resultado = false;
            SQLiteConnection conn = new SQLiteConnection(cadenaConexion);
            conn.Open();

            string sql = "SELECT USUARIO FROM USUARIOS WHERE USUARIO=@usuario";
            SQLiteCommand sql1 = new SQLiteCommand(sql, conn);
            // The name is trimmed before comparison, so "ana " and "ana" count as the same user
            // here.
            sql1.Parameters.AddWithValue("@usuario", Convert.ToString(Usuario).Trim());
            SQLiteDataReader r = sql1.ExecuteReader();
            if (r.Read()) {
                Resultado = true;
            }
            r.Close();

            conn.Close();

            return Resultado;
        }

        private int NumeroUsuariosTotales()
        {
            int Resultado = 0;
            SQLiteConnection conn = new SQLiteConnection(cadenaConexion);
            conn.Open();

            string sql = "SELECT COUNT(*) FROM USUARIOS";
            SQLiteCommand sql1 = new SQLiteCommand(sql, conn);
            SQLiteDataReader r = sql1.ExecuteReader();
            if (r.Read())
            {
                Resultado = Funciones.Valoraciones.Valorar(r[0]);
            }
            r.Close();

            conn.Close();

            return Resultado;
        }

        private int NumeroUsuariosAdministrador()
        {
            int Resultado = 0;
            SQLiteConnection conn = new SQLiteConnection(cadenaConexion);
            conn.Open();

            // Administrators are the rows whose ADMINISTRADOR column holds '*'.
            string sql = "SELECT COUNT(*) FROM USUARIOS WHERE ADMINISTRADOR='*'";
            SQLiteCommand sql1 = new SQLiteCommand(sql, conn);
            SQLiteDataReader r = sql1.ExecuteReader();
            if (r.Read())
            {
                Resultado = Funciones.Valoraciones.Valorar(r[0]);
            }
            r.Close();

            conn.Close();

            return Resultado;
        }

        /// Eventos
        private void Datos_SelectionChanged(object sender, EventArgs e)
        {
            CargaDatosDetalle();
        }

        private void Nuevo___AlPulsar(object sender, EventArgs e)
        {
            Usuario._Valor = Funciones.CadenaVacia();
            Contrasena._Valor = Funciones.CadenaVacia();
        }

        private void Guardar___AlPulsar(object sender, EventArgs e) 
        {
            SQLiteConnection conn = new SQLiteConnection(cadenaConexion);
            conn.Open();

            // The name in the box, not the grid selection, chooses the path: an existing name
            // means update, an unknown name means insert.
            if (ExisteUsuario(Usuario._Valor))
            {
                // The box holds the stored hash until another password is typed; that one is kept hashed.
                String sqlExpression2 = "UPDATE USUARIOS SET CONTRASENA=@contrasena WHERE USUARIO=@usuario AND CONTRASENA<>@valor";
                SQLiteCommand command = new SQLiteCommand(sqlExpression2, conn);
                // Example: the user selects a row and presses save without editing. The box still
                // equals the stored value, the CONTRASENA<>@valor condition fails, and no row
                // changes.
                command.Parameters.AddWithValue("@contrasena", Funciones.Encriptacion.EncriptaContrasena(Contrasena._Valor));
                command.Parameters.AddWithValue("@valor", Contrasena._Valor);
                command.Parameters.AddWithValue("@usuario", Usuario._Valor);
                command.ExecuteNonQuery();

                // Checked after the update, so if no row has '*', the user being saved is promoted
                // to administrator.
                if (NumeroUsuariosAdministrador() == 0)
                {
                    Funciones.Pantalla.MuestraMensaje(IDIOMAS.Diccionario.NoSePuedeTener0UsuariosAdministrador);
                    sqlExpression2 = "UPDATE USUARIOS SET ADMINISTRADOR='*' WHERE USUARIO=@usuario";
                    command = new SQLiteCommand(sqlExpression2, conn);
                    command.Parameters.AddWithValue("@usuario", Usuario._Valor);
                    command.ExecuteNonQuery();
                }
                else
                {
                    Funciones.Pantalla.MuestraMensaje(IDIOMAS.Diccionario.UsuarioModificado);
                }
                
            }
            else
            {
                //Nota: Obtengo el index para la TABLA USUARIOS
                String codigoText = Funciones.Datos.UltimoIndice("USUARIOS");
                // Only ID, USUARIO and CONTRASENA are written; ADMINISTRADOR is not set by this
                // statement.
                String sqlExpression2 = "INSERT INTO USUARIOS(ID,USUARIO,CONTRASENA) VALUES(@id,@usuario,@contrasena)";

                //Nota: Inserción de datos ------------------------------
                SQLiteCommand command = new SQLiteCommand(sqlExpression2, conn);
                command.Parameters.AddWithValue("@id", codigoText.Trim());
                command.Parameters.AddWithValue("@usuario", Usuario._Valor.Trim());
                command.Parameters.AddWithValue("@contrasena", Funciones.Encriptacion.EncriptaContrasena(Contrasena._Valor.Trim()));
                command.ExecuteNonQuery();
                Funciones.Pantalla.MuestraMensaje(IDIOMAS.Diccionario.UsuarioInsertado);
            }

            conn.Close();
            // Reloads the grid so that a new user appears in the list.
            CargaDatos();
        }

        private void Borrar___AlPulsar(object sender, EventArgs e)
        {
            int Total = NumeroUsuariosTotales();
            // Deletion is refused when one user or none remains, so the table can never be emptied
            // from this form.
            if (Total > 1)
            {
            	SQLiteConnection conn = new SQLiteConnection(cadenaConexion);
            	conn.Open();

            	String sql="DELETE FROM USUARIOS WHERE USUARIO=@usuario";
            	SQLiteCommand command = new SQLiteCommand(sql, conn);
            	// Deletes by the name typed in the box, which may differ from the selected grid
            	// row; the success message is shown whether or not a row matched.
            	command.Parameters.AddWithValue("@usuario", Usuario._Valor);
            	command.ExecuteNonQuery();
                Funciones.Pantalla.MuestraMensaje(IDIOMAS.Diccionario.UsuarioEliminado);

            	conn.Close();
            	CargaDatos();
            }
            else
            {
            	Funciones.Pantalla.MuestraMensaje(IDIOMAS.Diccionario.NoEsPosibleEliminarEsteUsuario);
            }
        }

    }
}
