/*
 * Implements a record-navigation toolbar for data-entry forms, built from the buttons laid out in
 * the designer partial, and localizes their captions through IDIOMAS.Diccionario when constructed.
 * Every button handler follows one rule: when a Datos component is attached through _Datos, the
 * action is forwarded to it (master or detail calls chosen by _Tipo); otherwise the control only
 * raises a public event and leaves the work to the host form. The caption of tlsNuevo doubles as
 * the insert-mode flag that the save and new handlers read and flip. The nested ControlActionList
 * and ControlDesigner add a designer smart-tag panel for editing _Datos and _Tipo.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Collections.Generic;
using System.Security.Permissions;
using System.Text;
using System.Windows.Forms;
using System.Drawing;

namespace Controles.Componentes
{
    [ToolboxBitmap(typeof(BindingSource)),
    Designer(typeof(ControlDesigner))]
    public partial class NavegadorDatos : UserControl
    {
        #region Propiedades
        /// <summary>
        /// Attached data component; null means "event-only" mode, where each click just raises the
        /// matching __Evento* event. RecorreFormulario also reads its _Formulario to find the
        /// inputs to walk.
        /// </summary>
        private Datos datos;
        public Datos _Datos
        {
            get { return datos; }
            set { datos = value; }
        }
        private string titulo = Funciones.CadenaVacia();
        /// <summary>
        /// Visible serialization is applied to a string, so the designer writes its value into
        /// the form's code.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string _Titulo
        {
            get { return titulo; }
            set { titulo = value; }
        }
        /// <summary>
        /// Text shown by the help button (toolStripButton2) in a message box; it is not set
        /// anywhere in this class.
        /// </summary>
        public string _TextoAyuda { get; set; }
        private bool visibleListadoAvanzado;

        [DefaultValue(false)]
        public bool _VisibleListadoAvanzado
        {
            get { return visibleListadoAvanzado; }
            set
            {
                visibleListadoAvanzado = value;
                Avanzado.Visible = false;
            }
        }

        private bool visibleBuscar;
        [DefaultValue(false)]
        public bool _VisibleBuscar
        {
            get { return visibleBuscar; }
            set
            {
                visibleBuscar = value;
                Buscar.Visible = false;
            }
        }
        private bool visibleFiltrar;
        [DefaultValue(false)]
        public bool _VisibleFiltrar
        {
            get { return visibleFiltrar; }
            set
            {
                visibleFiltrar = value;
                Filtrar.Visible = false;
            }
        }
        /// <summary>
        /// Each of the following visibility properties stores the flag and copies it straight onto
        /// the matching toolbar button, so the getter and the button's Visible agree after every
        /// set.
        /// </summary>
        private bool visiblePrimero;
        [DefaultValue(false)]
        public bool _VisiblePrimero
        {
            get { return visiblePrimero; }
            set
            {
                visiblePrimero = value;
                tlsPrimero.Visible = value;
            }
        }
        private bool visibleAnterior;
        [DefaultValue(false)]
        public bool _VisibleAnterior
        {
            get { return visibleAnterior; }
            set
            {
                visibleAnterior = value;
                tlsAnterior.Visible = value;
            }
        }
        private bool visibleSiguiente;
        [DefaultValue(false)]
        public bool _VisibleSiguiente
        {
            get { return visibleSiguiente; }
            set
            {
                visibleSiguiente = value;
                tlsSiguiente.Visible = value;
            }
        }
        private bool visibleUltimo;
        [DefaultValue(false)]
        public bool _VisibleUltimo
        {
            get { return visibleUltimo; }
            set
            {
                visibleUltimo = value;
                tlsUltimo.Visible = value;
            }
        }
        private bool visibleActualizar;
        [DefaultValue(false)]
        public bool _VisibleActualizar
        {
            get { return visibleActualizar; }
            set
            {
                visibleActualizar = value;
                tlsActualizar.Visible = value;
            }
        }
        /// <summary>
        /// NORMAL routes actions to the master-record methods of Datos; DETALLE routes navigation
        /// to the *Detalle methods and disables the insert, update and delete work in the save, new
        /// and delete handlers.
        /// </summary>
        public enum Tipo { NORMAL, DETALLE };
        private Tipo tipo;
        public Tipo _Tipo
        {
            get { return tipo; }
            set
            {
                tipo = value;
                // Reads back through the getter after assignment, so the refresh button is hidden
                // for DETALLE and shown for NORMAL.
                tlsActualizar.Visible =_Tipo != Tipo.DETALLE;
            }
        }
        #endregion
        /// <summary>
        /// Designer layout runs first because the localized texts below are written onto the
        /// buttons it creates.
        /// </summary>
        public NavegadorDatos()
        {
            InitializeComponent();
            tlsPrimero.Text = IDIOMAS.Diccionario.Primero;
            tlsAnterior.Text = IDIOMAS.Diccionario.Anterior;
            tlsSiguiente.Text = IDIOMAS.Diccionario.Siguiente;
            tlsUltimo.Text = IDIOMAS.Diccionario.Ultimo;
            tlsActualizar.Text = IDIOMAS.Diccionario.Refrescar;
            tlsNuevo.Text = IDIOMAS.Diccionario.Nuevo;
            tlsGuardar.Text = IDIOMAS.Diccionario.Guardar;
            tlsBorrar.Text = IDIOMAS.Diccionario.Borrar;
            // The backing field is still false at this point, so the listing button starts hidden
            // whatever the designer later assigns.
            toolStripListado.Visible = _VisibleListadoAvanzado;
            tlsPrimero.Text = IDIOMAS.Diccionario.Primero; tlsPrimero.ToolTipText = IDIOMAS.Diccionario.PrimerRegistro;
            tlsSiguiente.Text = IDIOMAS.Diccionario.Siguiente; tlsSiguiente.ToolTipText = IDIOMAS.Diccionario.RegistroSiguiente;
            tlsAnterior.Text = IDIOMAS.Diccionario.Anterior; tlsAnterior.ToolTipText = IDIOMAS.Diccionario.RegistroAnterior;
            tlsUltimo.Text = IDIOMAS.Diccionario.Ultimo; tlsUltimo.ToolTipText = IDIOMAS.Diccionario.UltimoRegistro;

            tlsActualizar.Text = IDIOMAS.Diccionario.Refrescar; tlsActualizar.ToolTipText = IDIOMAS.Diccionario.RefrescarLosDatos;
            tlsNuevo.Text = IDIOMAS.Diccionario.Nuevo; tlsNuevo.ToolTipText = IDIOMAS.Diccionario.NuevoRegistro;
            tlsGuardar.Text = IDIOMAS.Diccionario.Guardar; tlsGuardar.ToolTipText = IDIOMAS.Diccionario.GuardarRegistro;
            tlsBorrar.Text = IDIOMAS.Diccionario.Borrar; tlsBorrar.ToolTipText = IDIOMAS.Diccionario.BorrarRegistro;

            toolStripListado.Text = IDIOMAS.Diccionario.Listado; toolStripListado.ToolTipText = IDIOMAS.Diccionario.ListadoAvanzado;
            Avanzado.Text = IDIOMAS.Diccionario.Avanzado; Avanzado.ToolTipText = IDIOMAS.Diccionario.ListadoAvanzado;
            Buscar.Text = IDIOMAS.Diccionario.Buscar; Buscar.ToolTipText = IDIOMAS.Diccionario.BuscarRegistro;
            Filtrar.Text = IDIOMAS.Diccionario.Filtrar; Filtrar.ToolTipText = IDIOMAS.Diccionario.FiltrarDatos;
            toolStripButton2.ToolTipText = IDIOMAS.Diccionario.AyudaDeEstaPantalla;
        }

        /// <summary>
        /// Set by a handler of __AntesDeBorrarMaestro or __AntesDeActualizarMaestro to skip the
        /// pending _Borrar or _Actualizar; the handler consumes it by resetting it to false. Only
        /// the delete and update paths read it.
        /// </summary>
        public bool NoGuardar = false;
        /// <summary>
        /// Walks the inputs on the tab pages of the attached form and focuses them one by one,
        /// ending on the input marked with _EsFoco. Moving focus this way raises the WinForms Leave
        /// and Validating events of each previously focused input before saving continues.
        /// </summary>
        private void RecorreFormulario()
        {
            // Nothing to walk in event-only mode.
            if (datos == null) return;
            // Placeholder target for the last Focus call; it is only replaced when some Entrada
            // reports _EsFoco.
            Control PrimerObjeto = new Control();
            Control.ControlCollection ListaControles = datos._Formulario.Controls;
            foreach (Control item in ListaControles)
            {
                // Only top-level controls of the exact type Solapa qualify; a subclass of Solapa
                // or a Solapa nested inside another container is not visited.
                if (item.GetType() == typeof(Solapa))
                {
                    Solapa solapa = item as Solapa;
                    if (solapa != null)
                        for (int i = 0; i < solapa.TabPages.Count; i++)
                        {
                            TabPage pagina = solapa.TabPages[i];
                            bool Encontrado = false;
                            // Accepts names of exactly eight characters containing "tabPage":
                            // "tabPage1" qualifies, while "tabPage12" (nine characters) or a
                            // renamed page such as "General" is skipped.
                            if (pagina.Name.Length == 8)
                                if (pagina.Name.IndexOf("tabPage", 0, StringComparison.Ordinal) > -1)
                                    Encontrado = true;
                            if (Encontrado)
                                for (int x = 0; x < pagina.Controls.Count; x++)
                                {
                                    bool Encontrado1 = false;
                                    // An Entrada (or subclass) is focused, and if it has _EsFoco
                                    // it becomes the final focus target; when several are marked,
                                    // the last one visited wins.
                                    if (pagina.Controls[x] is Entrada)
                                    {
                                        Encontrado1 = true;
                                        Entrada TX = pagina.Controls[x] as Entrada;
                                        TX?.Focus();
                                        if (TX != null && TX._EsFoco)
                                            PrimerObjeto = TX;
                                    }
                                    // Entrada controls are finished here, so only the remaining
                                    // controls reach the EntradaConsulta check.
                                    if (Encontrado1) continue;

                                    // Exact type match again: subclasses of EntradaConsulta are
                                    // not focused.
                                    if (pagina.Controls[x].GetType() != typeof(EntradaConsulta)) continue;
                                    EntradaConsulta CON = pagina.Controls[x] as EntradaConsulta;
                                    CON?.Focus();
                                }
                        }
                }
            }
            // Returns focus to the chosen input once the walk ends; if none is marked, the call
            // targets the placeholder created at the start.
            PrimerObjeto.Focus();
        }
        /// <summary>
        /// First-record navigation; with Datos attached it calls _Primero in NORMAL mode or
        /// _PrimeroDetalle in DETALLE mode, otherwise it raises __EventoPrimero.
        /// </summary>
        public void tlsPrimero_Click(object sender, EventArgs e)
        {
            if (_Datos != null)
            {
                // The early return keeps the detail call below from also running for master
                // navigation.
                if (tipo == Tipo.NORMAL)
                {
                    _Datos._Primero();
                    return;
                }
                _Datos._PrimeroDetalle();
            }
            else LanzaPrimero(e);
        }

        /// <summary>
        /// Same routing as tlsPrimero_Click, using _Anterior/_AnteriorDetalle or __EventoAnterior.
        /// </summary>
        public void tlsAnterior_Click(object sender, EventArgs e)
        {
            if (_Datos != null)
            {
                if (tipo == Tipo.NORMAL)
                {
                    _Datos._Anterior();
                    return;
                }
                _Datos._AnteriorDetalle();
            }
            else LanzaAnterior(e);
        }
        /// <summary>
        /// Same routing as tlsPrimero_Click, using _Siguiente/_SiguienteDetalle or
        /// __EventoSiguiente.
        /// </summary>
        public void tlsSiguiente_Click(object sender, EventArgs e)
        {
            if (_Datos != null)
            {
                if (tipo == Tipo.NORMAL)
                {
                    _Datos._Siguiente();
                    return;
                }
                _Datos._SiguienteDetalle();
            }
            else LanzaSiguiente(e);
        }
        /// <summary>
        /// Same routing as tlsPrimero_Click, using _Ultimo/_UltimoDetalle or __EventoUltimo.
        /// </summary>
        public void tlsUltimo_Click(object sender, EventArgs e)
        {
            if (_Datos != null)
            {
                if (tipo == Tipo.NORMAL)
                {
                    _Datos._Ultimo();
                    return;
                }
                _Datos._UltimoDetalle();
            }
            else LanzaUltimo(e);
        }

        /// <summary>
        /// Reloads through Datos._cargadatos regardless of _Tipo, or raises __EventoRefrescar in
        /// event-only mode.
        /// </summary>
        public void tlsActualizar_Click(object sender, EventArgs e)
        {
            if (_Datos != null)
            {
                _Datos._cargadatos();
            }
            else LanzaRefrescar(e);
        }

        /// <summary>
        /// Asks for confirmation first; answering no skips both the Datos call and every event.
        /// </summary>
        public void tlsBorrar_Click(object sender, EventArgs e)
        {
            if (Funciones.Pantalla.MuestraMensajeSiNo(IDIOMAS.Diccionario.EstaSeguroDeQueDeseaEliminarEsteRegistro))
            {
                if (_Datos != null)
                {
                    // In DETALLE mode a confirmed delete with Datos attached does nothing further.
                    if (tipo == Tipo.NORMAL)
                    {
                        // The before-event runs first so its handlers can set NoGuardar and cancel
                        // the delete; the after-event is raised in both outcomes.
                        LanzaAntesDeBorrarMaestro(e);
                        if (!NoGuardar)
                        {
                            _Datos._Borrar();
                        }
                        else
                            NoGuardar = false;
                        LanzaDespuesDeBorrarMaestro(e);
                    }
                }
                else
                    LanzaBorrar(e);
            }
        }
        /// <summary>
        /// Lets code trigger a save as if the button were clicked; handlers raised from here
        /// receive null for both sender and EventArgs.
        /// </summary>
        public void Guardar()
        {
            tlsGuardar_Click(null, null);
        }
        /// <summary>
        /// Saves the current record: with Datos attached it updates when browsing and inserts when
        /// in insert mode, otherwise it raises __EventoGuardar. RecorreFormulario runs first in
        /// both modes.
        /// </summary>
        public void tlsGuardar_Click(object sender, EventArgs e)
        {
            if (_Datos != null)
            {
                RecorreFormulario();
                bool error = true;
                // A caption equal to the localized "Nuevo" means the toolbar is browsing an
                // existing record, so the save is an update; any other caption means
                // tlsNuevo_Click switched to insert mode.
                if (tlsNuevo.Text == IDIOMAS.Diccionario.Nuevo)
                {
                    if (_Tipo == Tipo.NORMAL)
                    {
                        LanzaAntesDeActualizarMaestro(e);
                        // A before-update handler that set NoGuardar skips _Actualizar here, and
                        // the flag is reset so the next save proceeds normally.
                        if (!NoGuardar)
                            _Datos._Actualizar();
                        else
                            NoGuardar = false;
                        LanzaDespuesDeActualizarMaestro(e);
                    }
                }
                else
                {
                    if (_Tipo == Tipo.NORMAL)
                    {
                        // Insert path; NoGuardar is not consulted, so _Insertar runs whenever
                        // _Tipo is NORMAL.
                        LanzaAntesDeInsertarMaestro(e);
                        // The result of _Insertar decides whether insert mode ends: true leads
                        // into the reset block below, false leaves the toolbar in insert mode so
                        // the user can correct and save again.
                        error = _Datos._Insertar();
                        LanzaDespuesDeInsertarMaestro(e);
                    }
                    // For DETALLE the flag keeps its initial true, so insert mode always ends
                    // without an insert.
                    if (error)
                    {
                        tlsNuevo.Text = IDIOMAS.Diccionario.Nuevo;
                        tlsSiguiente.Enabled = true;
                        tlsAnterior.Enabled = true;
                        tlsUltimo.Enabled = true;
                        tlsPrimero.Enabled = true;
                        tlsActualizar.Enabled = true;
                        tlsBorrar.Enabled = true;
                        // Leaving insert mode restores the "Nuevo" caption and the navigation
                        // buttons, then reloads the data so the new record appears.
                        _Datos._cargadatos();
                    }
                }
            }
            else
            {
                // Event-only mode still walks the form inputs before handing the save to the host.
                RecorreFormulario();
                LanzaGuardar(e);
            }
        }
        /// <summary>
        /// Raised at the very start and end of every tlsNuevo_Click, in both modes and both caption
        /// states, with null EventArgs.
        /// </summary>
        public event EventHandler __AntesDeNuevo;
        protected virtual void Lanza__AntesDeNuevo(EventArgs e)
        {
            if (__AntesDeNuevo != null) __AntesDeNuevo(this, e);
        }

        public event EventHandler __DespuesDeCancelar;
        protected virtual void Lanza__DespuesDeCancelar(EventArgs e)
        {
            if (__DespuesDeCancelar != null) __DespuesDeCancelar(this, e);
        }

        public event EventHandler __DespuesDeNuevo;
        protected virtual void Lanza__DespuesDeNuevo(EventArgs e)
        {
            if (__DespuesDeNuevo != null) __DespuesDeNuevo(this, e);
        }
        /// <summary>
        /// Toggles between browsing and insert mode using tlsNuevo's caption as the state: "Nuevo"
        /// enters insert mode, any other caption cancels it.
        /// </summary>
        public void tlsNuevo_Click(object sender, EventArgs e)
        {
            // Runs before the mode check, so handlers see the caption as it was before this click.
            Lanza__AntesDeNuevo(null);
            if (_Datos != null)
            {

                if (tlsNuevo.Text == IDIOMAS.Diccionario.Nuevo)
                {
                    // The caption change is what tlsGuardar_Click later reads to choose insert
                    // over update, and the buttons disabled here stay disabled until a successful
                    // insert or a cancel.
                    tlsNuevo.Text = IDIOMAS.Diccionario.Cancelar;
                    tlsSiguiente.Enabled = false;
                    tlsAnterior.Enabled = false;
                    tlsUltimo.Enabled = false;
                    tlsPrimero.Enabled = false;
                    tlsActualizar.Enabled = false;
                    tlsBorrar.Enabled = false;
                    // DETALLE mode switches captions and buttons but neither prepares a new record
                    // nor raises __EventoNuevo.
                    if (_Tipo == Tipo.NORMAL)
                    {
                        _Datos._nuevo();
                        LanzaNuevo(e);
                    }
                }
                else
                {
                    // Cancel path: restores browsing mode, clears the fields and reloads, raising
                    // __AntesDeAbrir before and __DespuesDeCancelar after.
                    tlsNuevo.Text = IDIOMAS.Diccionario.Nuevo;
                    tlsSiguiente.Enabled = true;
                    tlsAnterior.Enabled = true;
                    tlsUltimo.Enabled = true;
                    tlsPrimero.Enabled = true;
                    tlsActualizar.Enabled = true;
                    tlsBorrar.Enabled = true;

                    LanzaAntesDeAbrir(e);
                    _Datos._LimpiarCampos();
                    _Datos._cargadatos();
                    Lanza__DespuesDeCancelar(e);
                }
            }
            else
            {
                LanzaNuevo(e);
            }
            // Raised after either branch, including a cancel.
            Lanza__DespuesDeNuevo(null);
        }


        /// <summary>
        /// Keeps the toolbar as wide as the control and pins the height at 48 pixels, so any height
        /// set by a layout or the designer is overridden.
        /// </summary>
        private void NavegadorDatos_Resize(object sender, EventArgs e)
        {
            toolStrip1.Width = Width;
            Height = 48;
        }
        /// <summary>
        /// Raised only from the cancel branch of tlsNuevo_Click.
        /// </summary>
        public event EventHandler __AntesDeAbrir;
        [Description("Evento antes de abrir el diálogo")]
        protected virtual void LanzaAntesDeAbrir(EventArgs e)
        {
            if (__AntesDeAbrir != null) __AntesDeAbrir(this, e);
        }

        /// <summary>
        /// The __Evento* events below are raised only in event-only mode, in place of the matching
        /// Datos call.
        /// </summary>
        public event EventHandler __EventoGuardar;
        [Description("Evento al guardar")]
        protected virtual void LanzaGuardar(EventArgs e)
        {
            if (__EventoGuardar != null) __EventoGuardar(this, e);
        }

        public event EventHandler __EventoAnterior;
        [Description("Evento anterior")]
        protected virtual void LanzaAnterior(EventArgs e)
        {
            if (__EventoAnterior != null) __EventoAnterior(this, e);
        }

        public event EventHandler __EventoPrimero;
        [Description("Evento primero")]
        protected virtual void LanzaPrimero(EventArgs e)
        {
            if (__EventoPrimero != null) __EventoPrimero(this, e);
        }

        public event EventHandler __EventoUltimo;
        [Description("Evento último")]
        protected virtual void LanzaUltimo(EventArgs e)
        {
            if (__EventoUltimo != null) __EventoUltimo(this, e);
        }

        public event EventHandler __EventoSiguiente;
        [Description("Evento siguiente")]
        protected virtual void LanzaSiguiente(EventArgs e)
        {
            if (__EventoSiguiente != null) __EventoSiguiente(this, e);
        }

        public event EventHandler __EventoRefrescar;
        [Description("Evento refrescar")]
        protected virtual void LanzaRefrescar(EventArgs e)
        {
            if (__EventoRefrescar != null) __EventoRefrescar(this, e);
        }

        public event EventHandler __EventoNuevo;
        [Description("Evento nuevo")]
        protected virtual void LanzaNuevo(EventArgs e)
        {
            if (__EventoNuevo != null) __EventoNuevo(this, e);
        }

        public event EventHandler __EventoBorrar;
        [Description("Evento borrar")]
        protected virtual void LanzaBorrar(EventArgs e)
        {
            if (__EventoBorrar != null) __EventoBorrar(this, e);
        }

        /// <summary>
        /// Raised around a confirmed master delete, after the event is always raised even when
        /// NoGuardar cancelled the delete.
        /// </summary>
        public event EventHandler __AntesDeBorrarMaestro;
        [Description("Evento antes de borrar")]
        protected virtual void LanzaAntesDeBorrarMaestro(EventArgs e)
        {
            if (__AntesDeBorrarMaestro != null) __AntesDeBorrarMaestro(this, e);
        }

        public event EventHandler __DespuesDeBorrarMaestro;
        [Description("Evento después de borrar")]
        protected virtual void LanzaDespuesDeBorrarMaestro(EventArgs e)
        {
            if (__DespuesDeBorrarMaestro != null) __DespuesDeBorrarMaestro(this, e);
        }

        public event EventHandler __AntesDeBorrarDetalle;
        [Description("Evento antes de borrar detalle")]
        protected virtual void LanzaAntesDeBorrarDetalle(EventArgs e)
        {
            if (__AntesDeBorrarDetalle != null) __AntesDeBorrarDetalle(this, e);
        }

        public event EventHandler __DespuesDeBorrarDetalle;
        [Description("Evento después de borrar detalle")]
        protected virtual void LanzaDespuesDeBorrarDetalle(EventArgs e)
        {
            if (__DespuesDeBorrarDetalle != null) __DespuesDeBorrarDetalle(this, e);
        }

        /// <summary>
        /// Raised around a browsing-mode save in NORMAL mode; the after-event fires even when
        /// NoGuardar skipped the update.
        /// </summary>
        public event EventHandler __AntesDeActualizarMaestro;
        [Description("Evento antes de actualizar")]
        protected virtual void LanzaAntesDeActualizarMaestro(EventArgs e)
        {
            if (__AntesDeActualizarMaestro != null) __AntesDeActualizarMaestro(this, e);
        }

        public event EventHandler __DespuesDeActualizarMaestro;
        [Description("Evento después de actualizar")]
        protected virtual void LanzaDespuesDeActualizarMaestro(EventArgs e)
        {
            if (__DespuesDeActualizarMaestro != null) __DespuesDeActualizarMaestro(this, e);
        }

        public event EventHandler __AntesDeActualizarDetalle;
        [Description("Evento antes de actualizar detalle")]
        protected virtual void LanzaAntesDeActualizarDetalle(EventArgs e)
        {
            if (__AntesDeActualizarDetalle != null) __AntesDeActualizarDetalle(this, e);
        }

        public event EventHandler __DespuesDeActualizarDetalle;
        [Description("Evento después de actualizar detalle")]
        protected virtual void LanzaDespuesDeActualizarDetalle(EventArgs e)
        {
            if (__DespuesDeActualizarDetalle != null) __DespuesDeActualizarDetalle(this, e);
        }

        /// <summary>
        /// Raised around an insert in NORMAL mode, regardless of whether _Insertar succeeds.
        /// </summary>
        public event EventHandler __AntesDeInsertarMaestro;
        [Description("Evento antes de insertar")]
        protected virtual void LanzaAntesDeInsertarMaestro(EventArgs e)
        {
            if (__AntesDeInsertarMaestro != null) __AntesDeInsertarMaestro(this, e);
        }

        public event EventHandler __DespuesDeInsertarMaestro;
        [Description("Evento después de insertar")]
        protected virtual void LanzaDespuesDeInsertarMaestro(EventArgs e)
        {
            if (__DespuesDeInsertarMaestro != null) __DespuesDeInsertarMaestro(this, e);
        }

        public event EventHandler __AntesDeInsertarDetalle;
        [Description("Evento antes de insertar detalle")]
        protected virtual void LanzaAntesDeInsertarDetalle(EventArgs e)
        {
            if (__AntesDeInsertarDetalle != null) __AntesDeInsertarDetalle(this, e);
        }

        public event EventHandler __DespuesDeInsertarDetalle;
        [Description("Evento después de insertar")]
        protected virtual void LanzaDespuesDeInsertarDetalle(EventArgs e)
        {
            if (__DespuesDeInsertarDetalle != null) __DespuesDeInsertarDetalle(this, e);
        }

        public event EventHandler __EventoListado;
        [Description("Evento listado")]
        protected virtual void LanzaListado(EventArgs e)
        {
            if (__EventoListado != null) __EventoListado(this, e);
        }

        /// <summary>
        /// Shows _TextoAyuda in a message box when the help button is clicked.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            Funciones.Pantalla.MuestraMensaje(_TextoAyuda);
        }

        private static void toolStripListado_Click(object sender, EventArgs e)
        {
        }
        #region ControlActionList
        /// <summary>
        /// Smart-tag panel shown by ControlDesigner on the design surface, exposing _Datos and
        /// _Tipo plus a read-only line each for location and size.
        /// </summary>
        public class ControlActionList : DesignerActionList
        {

            private readonly DesignerActionUIService designerActionUISvc;

            /// <summary>
            /// The control being designed; the properties below read and write through it.
            /// </summary>
            private readonly NavegadorDatos txtCoc;

            public ControlActionList(IComponent component) : base(component)
            {
                txtCoc = component as NavegadorDatos;

                // Used after each property change to redraw the panel with the new values.
                designerActionUISvc = GetService(typeof(DesignerActionUIService)) as DesignerActionUIService;
            }

            public Datos _Datos
            {
                get { return txtCoc._Datos; }
                set
                {
                    // Writing through the PropertyDescriptor instead of the property directly lets
                    // the designer see the change as a component edit, so it is serialized into
                    // the form code.
                    GetPropertyByName("_Datos").SetValue(txtCoc, value);

                    // Refreshing rebuilds the panel, so the location and size lines are recomputed
                    // too.
                    designerActionUISvc.Refresh(this.Component);
                }

            }
            public Tipo _Tipo
            {
                get { return txtCoc._Tipo; }
                set
                {
                    GetPropertyByName("_Tipo").SetValue(txtCoc, value);

                    designerActionUISvc.Refresh(this.Component);
                }

            }

            /// <summary>
            /// Looks up a public property of the control by name; an unknown name raises
            /// ArgumentException instead of returning null.
            /// </summary>
            private PropertyDescriptor GetPropertyByName(String propName)
            {
                PropertyDescriptor prop = TypeDescriptor.GetProperties(txtCoc)[propName];

                if (prop == null)

                    throw new ArgumentException("Propiedad del componente no encontrado!", propName);
                return prop;
            }
            /// <summary>
            /// Builds the panel items: three category headers, then each property or text item
            /// placed under its category name.
            /// </summary>
            public override DesignerActionItemCollection GetSortedActionItems()
            {
                DesignerActionItemCollection tasks = new DesignerActionItemCollection();
                tasks.Add(new DesignerActionHeaderItem("Enlace"));
                tasks.Add(new DesignerActionHeaderItem("Datos"));
                tasks.Add(new DesignerActionHeaderItem("Información"));
                tasks.Add(new DesignerActionPropertyItem("_Datos", "Componente datos:", "Enlace", "Componente datos al que está asociado"));
                tasks.Add(new DesignerActionPropertyItem("_Tipo", "Tipo:", "Datos", "Obtiene o establece si es maestro o detalle"));
                // Point and Size print in their standard form, so a control at (12, 30) sized
                // 859×48 shows "Posición: {X=12,Y=30}" and "Tamaño: {Width=859, Height=48}"; the
                // values are taken when the panel is built.
                var desTit = new StringBuilder("Posición: ");
                desTit.Append(txtCoc.Location);
                var TituloT = new StringBuilder("Tamaño: ");
                TituloT.Append(txtCoc.Size);
                tasks.Add(new DesignerActionTextItem(Convert.ToString(desTit), "Información"));
                tasks.Add(new DesignerActionTextItem(Convert.ToString(TituloT), "Información"));
                return tasks;
            }
        }
        #endregion
        #region ControlDesigner
        [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
        public class ControlDesigner : System.Windows.Forms.Design.ControlDesigner
        {
            private DesignerActionListCollection actionList;
            /// <summary>
            /// Supplies the smart-tag panel to the designer host.
            /// </summary>
            public override DesignerActionListCollection ActionLists
            {
                get
                {
                    // The collection is created on first access and the same instance is returned
                    // afterwards, so the action list is bound to the component once.
                    return actionList ??
                           (actionList = new DesignerActionListCollection {new ControlActionList(Component)});
                }
            }
        }
        #endregion
    }
}
