using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Controles;
using Controles.Componentes;
using Controles.Objetos;
using Controles.Pantallas;
using IDIOMAS;
using Archivos = Controles.Funciones.Archivos;
using Datos = Controles.Funciones.Datos;
using Log = Controles.Funciones.Log;
using Pantalla = Controles.Funciones.Pantalla;
using Procesos = Controles.Funciones.Procesos;

namespace NORTETIA
{
    public class frmPrincipal : Form
    {
        private readonly IContainer components = null;
        private static readonly MenuStrip MenuPrincipal = new MenuStrip();
        public Controles.Componentes.Aplicacion aplicacion1;
        private Button botonMaximizar;
        private PictureBox pictureBox1;
        private ToolStrip toolStrip2;
        private ToolStripLabel NombreBD;
        
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.NombreBD = new System.Windows.Forms.ToolStripLabel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.botonMaximizar = new System.Windows.Forms.Button();
            this.aplicacion1 = new Controles.Componentes.Aplicacion();
            this.toolStrip2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip2
            // 
            this.toolStrip2.AllowItemReorder = true;
            this.toolStrip2.AutoSize = false;
            this.toolStrip2.BackColor = System.Drawing.Color.LightSteelBlue;
            this.toolStrip2.Dock = System.Windows.Forms.DockStyle.Left;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.NombreBD});
            this.toolStrip2.Location = new System.Drawing.Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(200, 502);
            this.toolStrip2.TabIndex = 17;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // NombreBD
            // 
            this.NombreBD.AutoSize = false;
            this.NombreBD.BackColor = System.Drawing.Color.AliceBlue;
            this.NombreBD.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.NombreBD.Font = new System.Drawing.Font("Arial Black", 10F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NombreBD.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.NombreBD.Name = "NombreBD";
            this.NombreBD.Size = new System.Drawing.Size(198, 45);
            this.NombreBD.Text = "toolStripLabel1";
            this.NombreBD.ToolTipText = "Nombre de la base de datos utilizada";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pictureBox1.Location = new System.Drawing.Point(181, 32);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(16, 16);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 22;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Tag = "Minimizar el menú";
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // botonMaximizar
            // 
            this.botonMaximizar.Location = new System.Drawing.Point(-1, 273);
            this.botonMaximizar.Name = "botonMaximizar";
            this.botonMaximizar.Size = new System.Drawing.Size(23, 93);
            this.botonMaximizar.TabIndex = 21;
            this.botonMaximizar.Tag = "Maximizar el menú";
            this.botonMaximizar.Text = ">";
            this.botonMaximizar.UseVisualStyleBackColor = true;
            this.botonMaximizar.Click += new System.EventHandler(this.botonMaximizar_Click);
            // 
            // aplicacion1
            // 
            this.aplicacion1._NombreAplicacion = null;
            this.aplicacion1._VersionAplicacion = null;
            this.aplicacion1.BackColor = System.Drawing.SystemColors.Info;
            this.aplicacion1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.aplicacion1.Location = new System.Drawing.Point(50, 458);
            this.aplicacion1.Name = "aplicacion1";
            this.aplicacion1.Size = new System.Drawing.Size(32, 32);
            this.aplicacion1.TabIndex = 3;
            this.aplicacion1.Visible = false;
            // 
            // frmPrincipal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DarkGray;
            this.BackgroundImage = global::NORTETIA.Properties.Resources.fondo1;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ClientSize = new System.Drawing.Size(1028, 502);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.botonMaximizar);
            this.Controls.Add(this.toolStrip2);
            this.Controls.Add(this.aplicacion1);
            this.IsMdiContainer = true;
            this.Name = "frmPrincipal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmPrincipal_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmPrincipal_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPrincipal_FormClosing);
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }

        public frmPrincipal()
        {
            InitializeComponent();
            NombreBD.ToolTipText = Diccionario.NombreDeLaBaseDeDatosUtilizada;
            pictureBox1.Tag = Diccionario.MinimizarElMenu;
            botonMaximizar.Tag = Diccionario.MaximizarElMenu;
        }
        
        private void ProcesoInicioFormularioPrincipal(Form Formulario, Controles.Componentes.Aplicacion _Aplicacion)
        {
            if (Archivos.ExisteArchivo("C:\\ANONIM.TXT"))
            {
                Formulario.BackgroundImage = null;
            }

            Formulario.Icon = Icon.ExtractAssociatedIcon(Archivos.DirectorioAplicacion() + "NORTETIA" + ".exe");
            _Aplicacion._NombreAplicacion = Funciones.Aplicacion.NombreAplicacion();
            _Aplicacion._VersionAplicacion = Funciones.Aplicacion.NumeroVersion();
            Formulario.Text = _Aplicacion._NombreAplicacion + " [v." + _Aplicacion._VersionAplicacion + "] :: http://www.gestion-almacen.example";
            NombreBD.Visible = false;
            string ArchivoDatos;
            ArchivoDatos = _Aplicacion._ArchivoDatos;
            string CadenaConexion;
            CadenaConexion = Datos.DevuelveCadenaConexionDinamica(true, ArchivoDatos, Funciones.CadenaVacia());
            VariablesGlobales.CadenaConexion = CadenaConexion;
            _Aplicacion._Usuario = VariablesGlobales.Usuario;

            if (Archivos.ExisteArchivo("C:\\CLAVEMAESTRA.txt"))
            {
                VariablesGlobales.EsDemo = false;
                Text = Text + " (" + Diccionario.VersionCompleta + ")";
                return;
            }

            //Control de versiones
            string sRutaConfiguracion;
            sRutaConfiguracion = Archivos.DirectorioAplicacion() + "\\CONFIG.CFG";
            
            if (Archivos.ExisteArchivo(sRutaConfiguracion))
            {
                string CodigoActivacion = Archivos.LeeFicheroTextoACadena(sRutaConfiguracion);
                if (CodigoActivacion != Funciones.CadenaVacia())
                {
                    Datos.ValorCampo("PARAMETROS", "1", "CLAVEACTIVACION", CodigoActivacion.Trim());
                }
            }

            string Clave;
            Clave = Datos.ValorCampo("PARAMETROS", "1", "CLAVEACTIVACION").Trim();
            if(Funciones.Encriptacion.ComparaContrasena(Funciones.Aplicacion.NombreCortoAplicacion(), Clave))
            {
                Text = Text + " (" + Diccionario.VersionCompleta + ")";
                VariablesGlobales.EsDemo = false;
            }
            else
            {
                Text = Text + " **** " + Diccionario.VersionDemo + " ****";
                VariablesGlobales.EsDemo = true;
            }
        }

        private void AumentaUsos()
        {
            try
            {
                string ValorId;
                ValorId = Datos.ValorCampo("PARAMETROS", "1", "ID");

                int Usos;
                if (ValorId == "1")
                {
                    Usos = Funciones.Valoraciones.Valorar(Datos.ValorCampo("PARAMETROS", "1", "USOS"));
                    Usos = Usos + 1;
                }
                else
                {
                    Datos.InsertarRegistro("PARAMETROS", "1");
                    Usos = 1;
                }

                Datos.AsignarCampo("PARAMETROS", "1", "USOS", System.Convert.ToString(Usos));
                
                //Cada 10 usos nos enviamos una actualización
                if ((Usos%10) == 0)
                {
                    if (!Archivos.ExisteArchivo("C:\\CLAVEMAESTRA.TXT"))
                    {
                        string EmailUsuario;
                        EmailUsuario = Datos.ValorCampo("PARAMETROS", "1", "MAIL");
                        Funciones.InsertaUsos(EmailUsuario, Usos, aplicacion1._VersionAplicacion,
                                              Controles.VariablesGlobales.CodigoPrograma);       
                    }
                }
            }
            catch (Exception e)
            {
                Log.InsertarError("frmPrincipal.AumentaUsos", e.Message);
            }
        }

        private void frmPrincipal_Load(object sender, EventArgs e)
        {
            ProcesoInicioFormularioPrincipal(this, aplicacion1);
            pictureBox1.Image = Funciones.Pantalla.CargaImagen(450);
            pictureBox1.Visible = true;
            botonMaximizar.Visible = false;
            ConstruirMenu();
            ConstruirMenuRapido();

            if(Datos.ValorCampo("PARAMETROS", "1", "NOUSARMENURAPIDO") == "*" )
            {
                pictureBox1_Click(null, null);
            }
            else
            {
                botonMaximizar_Click(null, null);
            }

            Controls.Add(MenuPrincipal);
            
            if (VariablesGlobales.EsDemo)
            {
                Procesos.RealizaProceso(1006, (Form)this);
                Funciones.Aplicacion.ComprobarPrimerUso();
            }
            
            if (Datos.ValorCampo("PARAMETROS", "1", "MOSTRARPARAMETROSINICIO") == "*")
            {
                Ventana v = new Ventana();
                v._Abrir(Diccionario.BuscandoIncidenciasDeExistencias);
                int NumeroIncidencias;
                NumeroIncidencias = NORTETIA.FuncionesComunes.CargaIncidencias("*", "*", "*", "*").Count;
                v._Cerrar();
                
                if (NumeroIncidencias > 0)
                {
                    NORTETIA.Notificacion.frmNotificacion NotificacionDatos = new NORTETIA.Notificacion.frmNotificacion();
                    NotificacionDatos.MdiParent = this;
                    NotificacionDatos.Show();
                }
            }

            AumentaUsos();

            int VersionNueva;
            VersionNueva = Funciones.Valoraciones.Valorar(aplicacion1._VersionAplicacion.Replace(".", ""));

            int VersionAntigua;
            VersionAntigua = Funciones.Valoraciones.Valorar(Datos.ValorCampo("PARAMETROS", "1", "VERSION").Replace(".", ""));

            if(VersionNueva > VersionAntigua && VersionAntigua > 0 )
            {
                string mensaje;
                mensaje = Diccionario.SeActualizoConExitoALaVersion +  Diccionario.Espacio + aplicacion1._VersionAplicacion;
                Datos.InsertarRegistro("PARAMETROS", "ID", "1");
                Datos.AsignarCampo("PARAMETROS", "1", "VERSION", aplicacion1._VersionAplicacion);
                Pantalla.MuestraMensaje(mensaje);
            }

            MenuPrincipal.Items.Clear();
            ConstruirMenu();
            Controles.Eventos.AplicaEstilos(this, (Controles.Datos)null);
        }

        private void AnadirSubMenu(ref ToolStripMenuItem mnuMenuItem, List<NodoMenu> nodos)
        {
            for (int i = 0; i < nodos.Count; i++)
            {
                if (Convert.ToString(nodos[i].Nivel) == (mnuMenuItem).Name)
                {
                    string tituloMenu;
                    string toolTip;

                    tituloMenu = nodos[i].TituloMenu;
                    toolTip = nodos[i].ToolTip;
                    if (tituloMenu == "-")
                    {
                        ToolStripSeparator itemSeparador;
                        itemSeparador = new ToolStripSeparator();
                        mnuMenuItem.DropDownItems.AddRange(new ToolStripItem[] {itemSeparador});
                    }
                    else
                    {
                        ToolStripMenuItem newItem;

                        if (tituloMenu != Diccionario.ComprarAhora)
                        {
                            newItem = new ToolStripMenuItem {Name = Convert.ToString(nodos[i].Codigo), Text = tituloMenu};

                            newItem.Enabled = nodos[i].Disponible;
                            newItem.ToolTipText = tituloMenu;
                            if (!string.IsNullOrEmpty(toolTip))
                            {
                                newItem.ToolTipText = toolTip;
                            }
                            newItem.Tag = nodos[i].Ficha + "-" + nodos[i].TituloVentana;

                            if (nodos[i].Disponible || nodos[i].TieneEvento)
                            {
                                newItem.Click += mnuMenuItem_Click;
                            }
                    
                            newItem.Image = Funciones.Pantalla.CargaImagen(nodos[i].Tipo);
                            mnuMenuItem.DropDownItems.AddRange(new ToolStripItem[] {newItem});
                            AnadirSubMenu(ref newItem, nodos);
                        }
                        else
                        {
                            newItem = new ToolStripMenuItem();
                            newItem.Name = Convert.ToString(nodos[i].Codigo);
                            newItem.Text = tituloMenu;
                            
                            newItem.Enabled = nodos[i].Disponible;
                            newItem.ToolTipText = tituloMenu;
                            newItem.Tag = nodos[i].Ficha + "-" + nodos[i].TituloVentana;

                            if (nodos[i].Disponible || nodos[i].TieneEvento)
                            {
                                newItem.Click += mnuMenuItem_Click;
                            }
                            
                            newItem.Image = Funciones.Pantalla.CargaImagen(nodos[i].Tipo);
                            
                            if (Funciones.Aplicacion.EsDemo())
                            {
                                mnuMenuItem.DropDownItems.AddRange(new ToolStripItem[] {newItem});
                                AnadirSubMenu(ref newItem, nodos);
                            }
                        }
                    } 
                }
            }
        }

        private void Proceso(int numero)
        {
            switch (numero)
            {
                case 100:
                    Funciones.Informes.AbreInformeMS(
                        NORTETIA.FuncionesComunes.DevuelveAlmacenes(), 30);
                    break;
                case 101:
                    Funciones.Informes.AbreInformeMS(
                        NORTETIA.FuncionesComunes.DevuelveProductos(), 31);
                    break;
                case 102:
                    Funciones.Informes.AbreInformeMS(
                        NORTETIA.FuncionesComunes.DevuelveCausasEntrada(), 32);
                    break;
                case 103:
                    Funciones.Informes.AbreInformeMS(
                        NORTETIA.FuncionesComunes.DevuelveCausasSalida(), 33);
                    break;
                case 104:
                    NORTETIA.Entradas.frmInformeEntradas IE = new NORTETIA.Entradas.frmInformeEntradas();
                    IE.MdiParent = this;
                    IE.Show();
                    break;
                case 105:
                    NORTETIA.Salidas.frmInformeSalidas IS = new NORTETIA.Salidas.frmInformeSalidas();
                    IS.MdiParent = this;
                    IS.Show();
                    break;
                case 106:
                    NORTETIA.Ajustes.frmInformeAjustes IA = new NORTETIA.Ajustes.frmInformeAjustes();
                    IA.MdiParent = this;
                    IA.Show();
                    break;
                case 107:
                    NORTETIA.Traspasos.frmInformeTraspasos IT = new NORTETIA.Traspasos.frmInformeTraspasos();
                    IT.MdiParent = this;
                    IT.Show();
                    break;
                case 109:
                    Funciones.Informes.AbreInformeMS(
                        NORTETIA.FuncionesComunes.DevuelveProductos(), 34, "FamiliaNombre", null);
                    break;
                case 110:
                    Funciones.Informes.AbreInformeMS(
                        NORTETIA.FuncionesComunes.DevuelveProveedores(), 35);
                    break;
                case 111:
                    Funciones.Informes.AbreInformeMS(
                        NORTETIA.FuncionesComunes.DevuelveClientes(), 36);
                    break;
                case 112:
                    Funciones.Informes.AbreInformeMS(
                        NORTETIA.FuncionesComunes.DevuelveResponsables(), 37);
                    break;
                case 113:
                    NORTETIA.Auxiliares.frmUnificacionProductos FUP = new NORTETIA.Auxiliares.frmUnificacionProductos();
                    FUP.MdiParent = this;
                    FUP.Show();
                    break;
                case 114:
                    NORTETIA.Auxiliares.frmInicializacionDatos FBD = new NORTETIA.Auxiliares.frmInicializacionDatos();
                    FBD.MdiParent = this;
                    FBD.Show();
                    break;
            }

        }

        private void mnuMenuItem_Click(object sender, EventArgs e)
        {
            bool esSeparador;

            esSeparador = false;
            ToolStripMenuItem selected = sender as ToolStripMenuItem;
            
            if (selected != null && !selected.HasDropDownItems)
            {
                string[] AEjecutar;
                AEjecutar = Convert.ToString(selected.Tag).Split("-".ToCharArray(), 2);
                string Opcion = AEjecutar[0];
                
                try
                {
                    if (Opcion == "Proceso")
                    {
                        int indice;
                        indice = Funciones.Valoraciones.Valorar(AEjecutar[1]);

                        if (indice < 1000)
                        {
                            Proceso(indice);
                        }
                        else
                        {
                            Procesos.RealizaProceso(indice, (Form)this);
                        }

                    }
                    else
                    {
                        if (Opcion.Length >= 3)
                        {
                            if (Opcion.Substring(0, 3) == "---")
                            {
                                esSeparador = true;
                            }
                        }

                        if (!esSeparador)
                        {
                            string classNameSpace = Assembly.GetExecutingAssembly().GetName().Name;
                            Opcion = classNameSpace + "." + Opcion;
                            
                            if (Funciones.AMayusculas(AEjecutar[0]) == "SALIR")
                            {
                                Close();
                            }

                            Type tipo;
                            tipo = Type.GetType(Opcion);
                            if (tipo != null)
                            {
                                //Creamos ventana de progreso
                                frmVisibilidad Pantalla = new frmVisibilidad();
                                Pantalla.Show();
                                Application.DoEvents();
                                Pantalla.ActualizarMensaje(Diccionario.ExpereUnosInstantes);
                                Application.DoEvents();

                                Form f = (Form)Activator.CreateInstance(tipo);
                                try
                                {
                                    ToolStripMenuItem ValoresEntrada = (ToolStripMenuItem) sender;
                                    f.Icon = Funciones.Pantalla.ConvierteImagenAIcono(ValoresEntrada.Image, 32, true);
                                }
                                catch (Exception exception)
                                {
                                    Log.InsertarError("frmPrincipal.mnuMenuItem_Click_Interno", exception.Message);
                                }

                                f.Text = AEjecutar[1];
                                LlamarFormulario(f, this);

                                //Cerramos ventana de progreso
                                Pantalla.Close();
                            }
                        }
                    }
                }
                catch (Exception exception)
                {
                    Log.InsertarError("frmPrincipal.mnuMenuItem_Click_Externo", exception.Message);
                }
            }
        }
     
        private void ConstruirMenu()
        {
            //Si el usuario quiere subnombres a sus menus
            bool UsaSubNombres;
            UsaSubNombres = false;
            
            List<NodoMenu> nodos;
            nodos = EstructuraBD.EstructuraMenu();

            if (Width < 1200)
            {
                UsaSubNombres = false;
            }
            
            if (UsaSubNombres)
            {
                for (int i = 0; i < nodos.Count; i++)
                {
                    if (nodos[i].Nivel == 0)
                    {
                        switch (nodos[i].Codigo)
                        {
                            case 11:
                                nodos[i].TituloMenu = Diccionario.Auxiliares;
                                break;
                            case 21:
                                nodos[i].TituloMenu = Diccionario.AlmacenAbreviatura;
                                break;
                            case 31:
                                nodos[i].TituloMenu = Diccionario.ProductosAbreviatura;
                                break;
                            case 41:
                                nodos[i].TituloMenu = Diccionario.MovimientosAbreviatura;
                                break;
                            case 61:
                                nodos[i].TituloMenu = Diccionario.Ajustes;
                                break;
                            case 71:
                                nodos[i].TituloMenu = Diccionario.Traspasos;
                                break;
                        }
                    }
                }
            }
            
            VariablesGlobales.EstructuraMenu = nodos;
            
            for (int i = 0; i < nodos.Count; i++)
            {
                if (nodos[i].Nivel == 0)
                {
                    ToolStripMenuItem toolStripMenuItem;
                    toolStripMenuItem = new ToolStripMenuItem();
                    toolStripMenuItem.Name = Convert.ToString(nodos[i].Codigo);
                    toolStripMenuItem.ForeColor = Color.Navy;
                    toolStripMenuItem.Text = Funciones.AMayusculas(nodos[i].TituloMenu);

                    toolStripMenuItem.Enabled = nodos[i].Disponible;
                    toolStripMenuItem.Tag = nodos[i].Ficha + "-" + nodos[i].TituloVentana;
                    toolStripMenuItem.Image = Funciones.Pantalla.CargaImagen(nodos[i].Tipo);
                    toolStripMenuItem.Click += mnuMenuItem_Click;
                    MenuPrincipal.BackColor = Color.White;

                    MenuPrincipal.Items.AddRange(new ToolStripItem[] {toolStripMenuItem});
                    AnadirSubMenu(ref toolStripMenuItem, EstructuraBD.EstructuraMenu());
                }
            }
        }

        public void LlamarFormulario(Form f, Form mdi)
        {
            bool Encontrado = false;
            Form Existente = null;
            try
            {
                for (int i = 0; i < mdi.MdiChildren.Length; i++)
                {
                    if (mdi.MdiChildren[i].Text == f.Text)
                    {
                        Encontrado = true;
                        Existente = mdi.MdiChildren[i];
                        break;
                    }
                }

                if (!Encontrado)
                {
                    f.MdiParent = mdi;
                    f.Show();
                }
                else
                {
                    Existente.Focus();
                }
            }
            catch (Exception exception)
            {
                Log.InsertarError("frmPrincipal.LlamarFormulario", exception.Message);
            }
        }

        private void frmPrincipal_FormClosed(object sender, FormClosedEventArgs e)
        {
            Application.Exit();
        }

        private void ClicaMenuRapido(object sender, EventArgs e)
        {
            ToolStripButton clickedbutton = (ToolStripButton) sender;

            if (Funciones.Validacion.EsNumerico(clickedbutton.Tag))
            {
                int opcion;
                opcion = Funciones.Valoraciones.Valorar(clickedbutton.Tag);

                if (opcion < 1000)
                {
                    Proceso(opcion);
                }
                else
                {
                    Procesos.RealizaProceso(opcion, (Form)this);
                }
            }
            else
            {
                string classNameSpace = Assembly.GetExecutingAssembly().GetName().Name;
                string opcion;
                opcion = (classNameSpace + "." + Convert.ToString(clickedbutton.Tag));
                
                Type tipo;
                tipo = Type.GetType(opcion);
                if (tipo != null)
                {
                    //Creamos ventana de progreso
                    frmVisibilidad Pantalla = new frmVisibilidad();
                    Pantalla.Show();
                    Application.DoEvents();
                    Pantalla.ActualizarMensaje(Diccionario.ExpereUnosInstantes);
                    Application.DoEvents();

                    Form f = (Form)Activator.CreateInstance(tipo);
                    f.Text = clickedbutton.ToolTipText;

                    try
                    {
                        ToolStripButton ValoresEntrada = (ToolStripButton) sender;
                        f.Icon = Funciones.Pantalla.ConvierteImagenAIcono(ValoresEntrada.Image, 32, true);
                    }
                    catch (Exception exception)
                    {
                        Log.InsertarError("frmPrincipal.ClicaMenuRapido", exception.Message);
                    }

                    LlamarFormulario(f, this);

                    //Cerramos ventana de progreso
                    Pantalla.Close();
                }
            }
        }
       
        private void AñadeBoton(string Formulario, string Texto, string TituloVentana, int Imagen)
        {
            ToolStripButton newItem;
            newItem = new ToolStripButton();
            newItem.AutoSize = false;
            newItem.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            newItem.ForeColor = Funciones.AMayusculas(Texto) == Diccionario.ComprarAhora ? Color.Red : Color.Black;
            newItem.Image = Funciones.Pantalla.CargaImagen(Imagen);
            newItem.ImageScaling = ToolStripItemImageScaling.None;
            newItem.ImageTransparentColor = Color.Magenta;
            newItem.Name = "toolStripButton7";
            newItem.Tag = Formulario;
            newItem.ToolTipText = TituloVentana;
            newItem.Size = new Size(180, 60);
            newItem.Text = Texto;
            newItem.TextImageRelation = TextImageRelation.ImageAboveText;
            newItem.Click += ClicaMenuRapido;
            toolStrip2.Items.AddRange(new ToolStripItem[] {newItem});
        }
        
        private void ConstruirMenuRapido()
        {
            List<NodoMenuRapido> Nodos;
            Nodos = EstructuraBD.EstructuraMenuRapido();

            for (int i = 0; i < Nodos.Count; i++)
            {
                bool Cargar = !VariablesGlobales.EsDemo && Nodos[i].Ficha.Trim() == "1006";
                if (!Cargar)
                {
                    AñadeBoton(Nodos[i].Ficha, Nodos[i].TituloMenu, Nodos[i].TituloVentana, Nodos[i].Tipo);
                }
            }
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            Datos.AsignarCampo("PARAMETROS", "1", "NOUSARMENURAPIDO", "*");
            toolStrip2.Visible = false;
            pictureBox1.Visible = false;
            botonMaximizar.Visible = true;
            Refresh();
        }

        private void botonMaximizar_Click(object sender, EventArgs e)
        {
            Datos.AsignarCampo("PARAMETROS", "1", "NOUSARMENURAPIDO", Funciones.CadenaVacia());
            toolStrip2.Visible = true;
            pictureBox1.Visible = true;
            botonMaximizar.Visible = false;
            Refresh();
        }

        private void frmPrincipal_FormClosing(object sender, FormClosingEventArgs e)
        {
            //Controlamos que no la haya salido, en el caso de que la haya salido no es necesario
            //ninguna acción y además, puede generar un error
            string Valor;
            Valor = Datos.ValorCampo("PARAMETROS", "ID", "1", "OPINION");
            if(Valor != "*")
            {
                Datos.AsignarCampo("PARAMETROS", "ID", "1", "OPINION", "*");
                Controles.Envios.frmOpinion FEnvio = new Controles.Envios.frmOpinion();
                FEnvio.ShowDialog();    
            }
        }
    }
}
