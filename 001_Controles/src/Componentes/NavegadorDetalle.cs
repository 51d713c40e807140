#region

using System;
using System.Windows.Forms;
using Controles.Pantallas;
using IDIOMAS;

#endregion

namespace Controles.Componentes
{
    /// <summary>
    /// Summary description for NavegadorDetalle.
    /// </summary>
    public class NavegadorDetalle : UserControl
    {
        #region Diseñador

        private System.ComponentModel.IContainer components;
        private ToolStrip toolStrip1;
        private ToolStripButton tlsNuevo;
        private ToolStripButton tlsGuardar;
        private ToolStripButton tlsBorrar;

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

        private void InitializeComponent()
        {
            toolStrip1 = new ToolStrip();
            tlsNuevo = new ToolStripButton();
            tlsGuardar = new ToolStripButton();
            tlsBorrar = new ToolStripButton();
            toolStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // toolStrip1
            // 
            toolStrip1.AutoSize = false;
            toolStrip1.BackColor = System.Drawing.Color.LightSteelBlue;
            toolStrip1.Dock = DockStyle.None;
            toolStrip1.Items.AddRange(new ToolStripItem[] { tlsNuevo, tlsGuardar, tlsBorrar });
            toolStrip1.LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow;
            toolStrip1.Location = new System.Drawing.Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new System.Drawing.Size(45, 604);
            toolStrip1.TabIndex = 9;
            toolStrip1.Text = "toolStrip1";
            // 
            // tlsNuevo
            // 
            tlsNuevo.AutoSize = false;
            tlsNuevo.BackColor = System.Drawing.Color.LightSteelBlue;
            tlsNuevo.Font = new System.Drawing.Font("Arial", 7.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            tlsNuevo.ForeColor = System.Drawing.Color.Black;
            tlsNuevo.Image = Properties.Resources.nuevo;
            tlsNuevo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            tlsNuevo.ImageScaling = ToolStripItemImageScaling.None;
            tlsNuevo.ImageTransparentColor = System.Drawing.Color.Magenta;
            tlsNuevo.Name = "tlsNuevo";
            tlsNuevo.Size = new System.Drawing.Size(40, 40);
            tlsNuevo.Tag = "Nuevo";
            tlsNuevo.ToolTipText = "Nuevo registro";
            tlsNuevo.Click += tlsNuevo_Click;
            // 
            // tlsGuardar
            // 
            tlsGuardar.AutoSize = false;
            tlsGuardar.BackColor = System.Drawing.Color.LightSteelBlue;
            tlsGuardar.Font = new System.Drawing.Font("Arial", 7.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            tlsGuardar.ForeColor = System.Drawing.Color.Black;
            tlsGuardar.Image = Properties.Resources.guardar;
            tlsGuardar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            tlsGuardar.ImageScaling = ToolStripItemImageScaling.None;
            tlsGuardar.ImageTransparentColor = System.Drawing.Color.Magenta;
            tlsGuardar.Name = "tlsGuardar";
            tlsGuardar.Size = new System.Drawing.Size(40, 40);
            tlsGuardar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            tlsGuardar.ToolTipText = "Guardar registro";
            tlsGuardar.Click += tlsGuardar_Click;
            // 
            // tlsBorrar
            // 
            tlsBorrar.AutoSize = false;
            tlsBorrar.BackColor = System.Drawing.Color.LightSteelBlue;
            tlsBorrar.Font = new System.Drawing.Font("Arial", 7.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            tlsBorrar.ForeColor = System.Drawing.Color.Black;
            tlsBorrar.Image = Properties.Resources.borrar;
            tlsBorrar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            tlsBorrar.ImageScaling = ToolStripItemImageScaling.None;
            tlsBorrar.ImageTransparentColor = System.Drawing.Color.Magenta;
            tlsBorrar.Name = "tlsBorrar";
            tlsBorrar.Size = new System.Drawing.Size(40, 40);
            tlsBorrar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            tlsBorrar.ToolTipText = "Borrar registro";
            tlsBorrar.Click += tlsBorrar_Click;
            // 
            // NavegadorDetalle
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = System.Drawing.Color.LightSteelBlue;
            Controls.Add(toolStrip1);
            Name = "NavegadorDetalle";
            Size = new System.Drawing.Size(41, 140);
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            ResumeLayout(false);
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public NavegadorDetalle()
        {
            InitializeComponent();
            // The designer sets this tag to a literal. It is replaced with Diccionario.Nuevo
            // because the click handlers compare the tag with that value to tell whether a new row
            // is open.
            tlsNuevo.Tag = Diccionario.Nuevo;
            tlsNuevo.ToolTipText = Diccionario.NuevoRegistro;
            tlsGuardar.ToolTipText = Diccionario.GuardarRegistro;
            tlsBorrar.ToolTipText = Diccionario.BorrarRegistro;
        }

        #endregion

        #region _DespuesDeNuevo

        /// <summary>
        /// Evento DespuesDeNuevo.
        /// </summary>
        public event EventHandler __DespuesDeNuevo;

        /// <summary>
        /// Lanza el evento DespuesDeNuevo
        /// </summary>
        /// <param name="e">Argumentos del evento</param>
        protected virtual void Lanza__DespuesDeNuevo(EventArgs e)
        {
            // The click handlers raise every event with null arguments, so subscribers must not
            // read e.
            if (__DespuesDeNuevo != null)
                __DespuesDeNuevo(this, e);
        }

        #endregion

        #region _NavegadorDatos

        /// <summary>
        /// Representa el navegador de datos que es el encargado de navegar avance/retroceso.
        /// </summary>
        public NavegadorDatos _NavegadorDatos { get; set; }

        #endregion

        #region _IndiceDetalle

        /// <summary>
        /// Devuelve o establece el índice del detalle que gestiona el navegador.
        /// </summary>
        public int _IndiceDetalle { get; set; }

        #endregion

        #region _DespuesDeGuardar

        /// <summary>
        /// Evento DespuesDeGuardar.
        /// </summary>
        public event EventHandler __DespuesDeGuardar;

        /// <summary>
        /// Lanza el evento DespuesDeGuardar
        /// </summary>
        /// <param name="e">Argumentos del evento</param>
        protected virtual void Lanza__DespuesDeGuardar(EventArgs e)
        {
            if (__DespuesDeGuardar != null)
                __DespuesDeGuardar(this, e);
        }

        #endregion

        #region _DespuesDeTodasOperaciones

        /// <summary>
        /// Evento DespuesDeTodasOperaciones.
        /// </summary>
        public event EventHandler __DespuesDeTodasOperaciones;

        /// <summary>
        /// Lanza el evento DespuesDeTodasOperaciones
        /// </summary>
        /// <param name="e">Argumentos del evento</param>
        protected virtual void Lanza__DespuesDeTodasOperaciones(EventArgs e)
        {
            if (__DespuesDeTodasOperaciones != null)
                __DespuesDeTodasOperaciones(this, e);
        }

        #endregion

        #region _DespuesDeBorrar

        /// <summary>
        /// Evento DespuesDeBorrar.
        /// </summary>
        public event EventHandler __DespuesDeBorrar;

        /// <summary>
        /// Lanza el evento DespuesDeBorrar
        /// </summary>
        /// <param name="e">Argumentos del evento</param>
        protected virtual void Lanza__DespuesDeBorrar(EventArgs e)
        {
            if (__DespuesDeBorrar != null)
                __DespuesDeBorrar(this, e);
        }

        #endregion

        #region _AntesDeGuardar

        /// <summary>
        /// Evento AntesDeGuardar.
        /// </summary>
        public event EventHandler __AntesDeGuardar;

        /// <summary>
        /// Lanza el evento AntesDeGuardar
        /// </summary>
        /// <param name="e">Argumentos del evento</param>
        protected virtual void Lanza__AntesDeGuardar(EventArgs e)
        {
            if (__AntesDeGuardar != null)
                __AntesDeGuardar(this, e);
        }

        #endregion
        
        #region _Eventos

        #region MAESTRO

        #region Nuevo

        /// <summary>
        /// Click en el botón de Nuevo
        /// </summary>
        public void tlsNuevo_Click(object sender, EventArgs e)
        {
            // Si la operación es Nuevo se permite la Edición sino se Termina.
            if (Convert.ToString(tlsNuevo.Tag) == Diccionario.Nuevo)
            {
                // No se permite navegar en el Maestro
                _NavegadorDatos.Enabled = false;
                // Se cambia la operación a CANCELAR, no se permite ningún otro botón
                tlsNuevo.Tag = Diccionario.Cancelar;
                // While the tag holds Cancelar, a new detail row is open. New stays enabled to
                // cancel it; Delete stays disabled and the master navigator stays blocked until
                // a save inserts the row or the row is cancelled.
                tlsNuevo.Enabled = true;
                tlsBorrar.Enabled = false;
                // Subscribers run before _nuevodetalle creates the row.
                Lanza__DespuesDeNuevo(null);
                // Y se pasa el control al DataSet
                _NavegadorDatos._Datos._nuevodetalle(_IndiceDetalle);
            }
            else
            {
                // Leaves the open-row state: the tag goes back to Nuevo, and New, Delete and
                // master navigation are enabled again.
                tlsNuevo.Tag = Diccionario.Nuevo;
                tlsNuevo.Enabled = true;
                // Se habilita la navegación del Maestro
                _NavegadorDatos.Enabled = true;

                tlsBorrar.Enabled = true;
            }
        }

        #endregion

        #region Guardar

        /// <summary>
        /// Click en el botón de guardar.
        /// </summary>
        public void tlsGuardar_Click(object sender, EventArgs e)
        {
            // Si hay algún dato sin grabar
            if (_NavegadorDatos._Datos != null)
            {
                // This event is raised only when _Datos exists. _NavegadorDatos itself is read
                // without a check, so it must be set before any button is clicked.
                Lanza__AntesDeGuardar(null);
                // Si el botón de nuevo está etiquetado como CANCELAR, hay que actualizar, sino insertar
                if (Convert.ToString(tlsNuevo.Tag) == Diccionario.Nuevo)
                {
                    // The tag still at Nuevo means no new row is open, so the current detail is
                    // updated rather than inserted.
                    _NavegadorDatos._Datos._ActualizarDetalle(_IndiceDetalle);
                    Lanza__DespuesDeGuardar(null);
                }
                else
                {
                    // A new row is open, so it is inserted and the buttons return to their idle
                    // state. If the insert throws, the open-row state remains.
                    _NavegadorDatos._Datos._InsertarDetalle(_IndiceDetalle);
                    Lanza__DespuesDeGuardar(null);
                    tlsNuevo.Tag = Diccionario.Nuevo;
                    tlsNuevo.Enabled = true;
                    tlsBorrar.Enabled = true;
                }
            }
            // On every save, master navigation is re-enabled and DespuesDeTodasOperaciones is
            // raised, even when _Datos is null.
            _NavegadorDatos.Enabled = true;
            Lanza__DespuesDeTodasOperaciones(null);
        }

        #endregion

        #region Borrar

        private void tlsBorrar_Click(object sender, EventArgs e)
        {
            // Deletes without asking. DespuesDeBorrar is raised before DespuesDeTodasOperaciones.
            _NavegadorDatos._Datos._BorrarDetalle(_IndiceDetalle);
            Lanza__DespuesDeBorrar(null);
            Lanza__DespuesDeTodasOperaciones(null);
        }

        #endregion

        #endregion
        #endregion
    }
}
