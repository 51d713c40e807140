/*
 * Shows one image and lets the user load it from a file, delete it, save it to disk, view it
 * enlarged or paste it from the clipboard. In connected mode the bytes live in the database field
 * named by _Tabla and _Campo, in the row whose ID is read from _EntradaClave. Loads and deletes
 * write to that row and then call RefrescaImagen, which rereads it and sets which button is
 * enabled. With _DesconectadaDatos set, nothing is read from the database and the image lives only
 * in the picture box, read back through _Imagen. metidoalgo tells a real image apart from the
 * placeholder copied from the hidden picture box.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Drawing.Imaging;
using Controles.Properties;
using System.Data.SQLite;

namespace Controles.Componentes
{
    public partial class ImagenEditable : UserControl
    {
        /// <summary>
        /// Kept upper-cased by the _Campo setter, like tabla; both must be set before
        /// RefrescaImagen or a connected load runs.
        /// </summary>
        private string campo;
        private Entrada entradaclave;
        /// <summary>
        /// True while a real image is shown, false while the placeholder is shown; Load,
        /// RefrescaImagen and the disconnected load keep it in step.
        /// </summary>
        private bool metidoalgo;
        /// <summary>
        /// Used only to save the current record when its row does not exist yet, so an image can be
        /// attached to it.
        /// </summary>
        private NavegadorDatos navegadordatos;
        private string tabla;

        public ImagenEditable()
        {
            // Must run first, because the localized texts below are written into controls that
            // InitializeComponent creates.
            InitializeComponent();
            lblTitulo.Text = IDIOMAS.Diccionario.Anverso;
            guardarImagenToolStripMenuItem.Text = IDIOMAS.Diccionario.GuardarImagen;
            visualizarImagenToolStripMenuItem.Text = IDIOMAS.Diccionario.VisualizarImagen;
            cargarImagenDesdeElPortapapelesToolStripMenuItem.Text = IDIOMAS.Diccionario.CargarImagenDesdeElPortapapeles;
        }

        #region PROPIEDADES
        public string _Titulo
        {
            get
            {
                // Upper-cased both on read and on write, so mixed-case titles never survive.
                return Funciones.AMayusculas(lblTitulo.Text);
            }
            set
            {
                lblTitulo.Text = Funciones.AMayusculas(value);
            }
        }

        public string _Tabla
        {
            get
            {
                return tabla;
            }
            set
            {
                tabla = Funciones.AMayusculas(value);
            }
        }

        public bool _DesconectadaDatos { get; set; }

        public bool _MetidoAlgo
        {
            get
            {
                return metidoalgo;
            }
            set
            {
                metidoalgo = value;
            }
        }

        public string _Campo
        {
            get
            {
                return campo;
            }
            set
            {
                campo = Funciones.AMayusculas(value);
            }
        }

        public byte[] _Imagen
        {
            get
            {
                // Converts the displayed picture on every read, so this can return the bytes of
                // the placeholder; check _MetidoAlgo to know whether a real image is present.
                if (picAnverso.Image != null)
                {
                    return Funciones.Imagenes.ImagenaAArrayDeBytes(picAnverso.Image);
                }
                return null;
            }
            set
            {
                // Null is ignored, so assigning null keeps the current picture instead of clearing
                // it.
                if (value != null) picAnverso.Image = Funciones.Imagenes.ArrayDeBytesAImagen(value);
            }
        }

        public NavegadorDatos _NavegadorDatos
        {
            get
            {
                return navegadordatos;
            }
            set
            {
                navegadordatos = value;
            }
        }
        #endregion

        public Entrada _EntradaClave
        {
            get
            {
                return entradaclave;
            }
            set
            {
                entradaclave = value;
            }
        }

        public void RefrescaImagen(int codigo)
        {
            // Assumed true and reset to false below when nothing usable is found.
            metidoalgo = true;
            picAnverso.Image = null;
            byte[] arraybytes = new byte[0];
            // In disconnected mode arraybytes stays empty, so the else branch always runs; the
            // disconnected delete relies on this to clear the picture.
            if (!_DesconectadaDatos)
            {
                arraybytes = Funciones.Datos.LeeCampoImagen(tabla, campo, codigo);
            }
            // A null result and a zero-length field, such as one written by the delete button, are
            // both treated as no image.
            if (arraybytes != null && arraybytes.Length > 0)
            {
                butCargarAnverso.Enabled = false;
                butEliminarAnverso.Enabled = true;
                picAnverso.Image = Funciones.Imagenes.ArrayDeBytesAImagen(arraybytes);
            }
            else
            {
                butCargarAnverso.Enabled = true;
                butEliminarAnverso.Enabled = false;
                // Shows the placeholder and leaves only the load button enabled, so a user can
                // load but not delete.
                picAnverso.Image = picOculta.Image;
                metidoalgo = false;
            }
        }

        #region PROCESOS AL PULSAR BOTONES
        private void butCargarAnverso___AlPulsar(object sender, EventArgs e)
        {
            // Stays 0 when there is no key entry or its value is not positive, which sends control
            // to the disconnected branch.
            int codigo = 0;
            if (entradaclave != null)
            {
                codigo = Funciones.Valoraciones.Valorar(entradaclave._Valor);
            }
            if (codigo > 0)
            {
                // An empty ID lookup means the row is not saved yet; saving it through the
                // navigator first gives the image UPDATE a row to write to.
                if (Funciones.Datos.ValorCampo(_Tabla, Convert.ToString(codigo), "ID") == Funciones.CadenaVacia())
                {
                    navegadordatos.tlsGuardar_Click(null, null);
                }
                OpenFileDialog archivo = new OpenFileDialog();
                archivo.Filter = IDIOMAS.Diccionario.ArchivosGraficosBmpJpgPng;
                archivo.Title = IDIOMAS.Diccionario.ElijaUnArchivoGraficoBmpGifJpgPng;
                if (archivo.ShowDialog() == DialogResult.OK)
                {
                    Cursor = Cursors.WaitCursor;
                    if (File.Exists(archivo.FileName))
                    {
                        string ruta = archivo.FileName;
                        FileStream fs = new FileStream(ruta, FileMode.OpenOrCreate,
                        FileAccess.Read);
                        // Tenemos que pasar el contenido del fichero a un array de bytes
                        Byte[] arraybytes = new byte[fs.Length];
                        // Reads the whole file in one call; the length is converted to Int32, so
                        // the file must fit in a single array.
                        fs.Read(arraybytes, 0, Convert.ToInt32(fs.Length));
                        Funciones.Datos.GuardaCampoImagen(_Tabla, _Campo, codigo, arraybytes);
                        fs.Close();
                        // When row 1 of PARAMETROS has "*" in ELIMINARIMAGENES, the source file is
                        // deleted after its bytes are stored.
                        if (Funciones.Datos.ValorCampo("PARAMETROS", "1", "ELIMINARIMAGENES") == "*")
                        {
                            Funciones.Archivos.EliminaArchivo(ruta);
                        }
                        // Rereads from the database so the display and button states match what
                        // was stored.
                        RefrescaImagen(codigo);
                    }
                }
                // Reached after a cancelled dialog too, so the wait cursor never stays on.
                Cursor = Cursors.Default;
            }
            else
            {
                // In connected mode with no valid key, the click does nothing.
                if (_DesconectadaDatos)
                {
                    OpenFileDialog archivo = new OpenFileDialog();
                    archivo.Filter = IDIOMAS.Diccionario.ArchivosGraficosBmpJpgPng;
                    archivo.Title = IDIOMAS.Diccionario.ElijaUnArchivoGraficoBmpGifJpgPng;
                    if (archivo.ShowDialog() == DialogResult.OK)
                    {
                        Cursor = Cursors.WaitCursor;
                        if (File.Exists(archivo.FileName))
                        {
                            string ruta = archivo.FileName;
                            FileStream fs = new FileStream(ruta, FileMode.OpenOrCreate, FileAccess.Read);
                            // Tenemos que pasar el contenido del fichero a un array de bytes
                            Byte[] arraybytes = new byte[fs.Length];
                            fs.Read(arraybytes, 0, Convert.ToInt32(fs.Length));
                            fs.Close();
                            if (Funciones.Datos.ValorCampo("PARAMETROS", "1", "ELIMINARIMAGENES") == "*")
                            {
                                Funciones.Archivos.EliminaArchivo(ruta);
                            }
                            // Keeps the bytes only in the picture box; nothing is written to the
                            // database in this mode.
                            _Imagen = arraybytes;
                            metidoalgo = true;
                            butCargarAnverso.Enabled = false;
                            butEliminarAnverso.Enabled = true;
                            picAnverso.Image = Funciones.Imagenes.ArrayDeBytesAImagen(arraybytes);
                        }
                    }
                    Cursor = Cursors.Default;
                }
            }
        }

        private void butEliminarAnverso___AlPulsar(object sender, EventArgs e)
        {
            int codigo = 0;
            if (entradaclave != null)
            {
                codigo = Funciones.Valoraciones.Valorar(entradaclave._Valor);
            } 
            if (codigo > 0)
            {
                if (Funciones.Pantalla.MuestraMensajeSiNo(IDIOMAS.Diccionario.EstaSeguroDeQueDeseaEliminarEstaImagen))
                {
                    byte[] img = new byte[0];
                    // Writes an empty byte array rather than NULL; RefrescaImagen treats a
                    // zero-length field as no image.
                    string sql = Funciones.Concatenar("UPDATE ", _Tabla, " SET ", _Campo, "=@0 ", "WHERE ID=", Convert.ToString(codigo));
                    SQLiteParameter par = new SQLiteParameter("@0", System.Data.DbType.Binary) { Value = img };
                    Funciones.Datos.EjecutaProceso(sql, par);
                    RefrescaImagen(codigo);
                }
            } else if (_DesconectadaDatos)
            {
                // Code 0 with disconnected data never reaches the database, so this just restores
                // the placeholder and resets the buttons and flag.
                RefrescaImagen(0);
            }
        }
        #endregion

        private void ImagenEditable_Load(object sender, EventArgs e)
        {
            // Starts with the placeholder, so _Imagen returns its bytes until a real image is
            // loaded.
            picAnverso.Image = picOculta.Image;
            metidoalgo = false;
        }

        private void GuardarImagen()
        {
            SaveFileDialog guarda = new System.Windows.Forms.SaveFileDialog();
            // The pairs are in JPG, BMP, GIF, PNG, ICO, TIFF order, which the FilterIndex cases
            // below depend on.
            guarda.Filter = Funciones.Concatenar(IDIOMAS.Diccionario.ImagenJPG, "|*.jpg|", IDIOMAS.Diccionario.ImagenBmp, "|*.bmp|", IDIOMAS.Diccionario.ImagenGif, "|*.gif|", IDIOMAS.Diccionario.ImagenPng, "|*.png|", IDIOMAS.Diccionario.ImagenIco, "|*.ico|", IDIOMAS.Diccionario.ImagenTiff, "|*.tiff");
            guarda.Title = IDIOMAS.Diccionario.GuardarImagen;
            guarda.ShowDialog();
            // A cancelled dialog leaves FileName empty, so nothing is written.
            if (guarda.FileName != Funciones.CadenaVacia())
            {
                FileStream fs = (FileStream)guarda.OpenFile();
                // FilterIndex is 1-based: picking the fourth pair, PNG, gives 4 and saves as Png.
                switch (guarda.FilterIndex)
                {
                    case 1:
                        picAnverso.Image.Save(fs, ImageFormat.Jpeg);
                        break;
                    case 2:
                        picAnverso.Image.Save(fs, ImageFormat.Bmp);
                        break;
                    case 3:
                        picAnverso.Image.Save(fs, ImageFormat.Gif);
                        break;
                    case 4:
                        picAnverso.Image.Save(fs, ImageFormat.Png);
                        break;
                    case 5:
                        picAnverso.Image.Save(fs, ImageFormat.Icon);
                        break;
                    case 6:
                        picAnverso.Image.Save(fs, ImageFormat.Tiff);
                        break;
                }
                fs.Close();
                if (Funciones.Pantalla.MuestraMensajeSiNo(IDIOMAS.Diccionario.ProcesoFinalizadoCorrectamenteDeseAbrirElArchivoAhora))
                {
                    try
                    {
                        // Opens the saved file with the application the system associates with its
                        // extension; a failure is logged and the user is told.
                        System.Diagnostics.Process.Start(guarda.FileName);
                    }
                    catch (Exception exc)
                    {
                        Funciones.Log.InsertarError("ImagenEditable.GuardarImagen", exc.Message);
                        Funciones.Pantalla.MuestraMensaje(IDIOMAS.Diccionario.NoTieneNingunaAplicacionAsociadaConEseTipoDeArchivos);
                    }
                }
            }
        }

        private void guardarImagenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GuardarImagen();
        }

        private void picAnverso_Click(object sender, EventArgs e)
        {
            // Shows the displayed image modally in the viewer form; the menu item below does the
            // same.
            if (picAnverso.Image != null)
            {
                Controles.Pantallas.frmVisorImagen f = new Controles.Pantallas.frmVisorImagen();
                f.pictureBox2.Image = picAnverso.Image;
                f.ShowDialog();
            }
        }

        private void visualizarImagenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (picAnverso.Image != null)
            {
                Controles.Pantallas.frmVisorImagen f = new Controles.Pantallas.frmVisorImagen();
                f.pictureBox2.Image = picAnverso.Image;
                f.ShowDialog();
            }
        }

        private void ImagenEditable_Leave(object sender, EventArgs e)
        {
            lblTitulo.ForeColor = Color.Navy;
        }

        /// <summary>
        /// The title turns red while focus is inside the control and back to navy on leave.
        /// </summary>
        private void ImagenEditable_Enter(object sender, EventArgs e)
        {
            lblTitulo.ForeColor = Color.Red;
        }

        private void cargarImagenDesdeElPortapapelesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Changes only the picture box: nothing is written to the database and _MetidoAlgo and
            // the buttons keep their old state, though _Imagen will return the pasted image.
            if (Clipboard.GetImage() != null)
            {
                picAnverso.Image = Clipboard.GetImage();
            }
        }

    }
}
