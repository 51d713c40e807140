/*
 * Implements a lookup field: the user types a code into the left text box, and the read-only box
 * beside it shows the matching description. The description comes either from a SQLite query built
 * on _Consulta or from the in-memory _DatosManuales list, depending on _ConectadoDatos. recalcula
 * does the lookup; it runs whenever _Valor is set and when focus leaves the entry box. The button
 * (or F12) opens the frmF12 picker, and Enter, the picker and the clear menu all send a Tab, so
 * leaving the box always ends in a recalculation. Parent and child EntradaConsulta links let a
 * parent's value filter the picker query, and a change in a parent resets its child to "0". The
 * nested designer classes expose the same properties on the Visual Studio smart tag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Globalization;
using System.Security.Permissions;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using Controles.Componentes;

namespace Controles
{
    [Designer(typeof(EntradaConsulta.ControlDesigner))]
    public partial class EntradaConsulta : UserControl
    {
/// <summary>
/// Designer for the control that gives it a smart-tag panel built from ControlActionList.
/// </summary>
[PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
public class ControlDesigner : System.Windows.Forms.Design.ControlDesigner
{
    private DesignerActionListCollection _actionList;

    public override DesignerActionListCollection ActionLists
    {
        // The action list collection is created on first access and then reused for later
        // requests.
        get { return _actionList ?? (_actionList = new DesignerActionListCollection {new ControlActionList(Component)}); }
    }
}

        /// <summary>
        /// Smart-tag action list. Each property reads straight from the control. Writes go through
        /// the component's PropertyDescriptor, so the designer records the change, and then the
        /// panel is refreshed so it shows the new value.
        /// </summary>
        public class ControlActionList : DesignerActionList
        {
            private readonly EntradaConsulta _component;
            private readonly DesignerActionUIService _designerActionUISvc;

            public ControlActionList(IComponent component) : base(component) 
            {
                // Holds null if the component is not an EntradaConsulta, and then every property
                // getter here would throw.
                _component = component as EntradaConsulta;
                _designerActionUISvc = GetService(typeof(DesignerActionUIService)) as DesignerActionUIService;
            }

            public Tipo _Tipo
            {
                get { return _component._Tipo; }
                set
                {
                    // Writing through the descriptor, rather than assigning _component._Tipo
                    // directly, lets the designer track and serialize the change; the same pattern
                    // repeats for every property below.
                    GetPropertyByName("_Tipo").SetValue(_component, value);
                    _designerActionUISvc.Refresh(Component);
                }
            }

            public EntradaConsulta _AsociadoPadre
            {
                get { return _component._AsociadoPadre; }
                set
                {
                    GetPropertyByName("_AsociadoPadre").SetValue(_component, value);
                    _designerActionUISvc.Refresh(Component);
                }
            }

            public string _CampoAsociado
            {
                get { return _component._CampoAsociado; }
                set
                {
                    GetPropertyByName("_CampoAsociado").SetValue(_component, value);
                    _designerActionUISvc.Refresh(Component);
                }
            }

            public EntradaConsulta _AsociadoHijo
            {
                get { return _component._AsociadoHijo; }
                set
                {
                    GetPropertyByName("_AsociadoHijo").SetValue(_component, value);
                    _designerActionUISvc.Refresh(Component);
                }
            }

            public bool _CampoClave
            {
                get { return _component._CampoClave; }
                set
                {
                    GetPropertyByName("_CampoClave").SetValue(_component, value);
                    _designerActionUISvc.Refresh(Component);
                }
            }

            public string _Columna
            {
                get { return _component._Columna; }
                set
                {
                    GetPropertyByName("_Columna").SetValue(_component, value);
                    _designerActionUISvc.Refresh(Component);
                }
            }

            public string _ValorPorDefecto
            {
                get { return _component._ValorPorDefecto; }
                set
                {
                    GetPropertyByName("_ValorPorDefecto").SetValue(_component, value);
                    _designerActionUISvc.Refresh(Component);
                }
            }

            public Datos _ComponenteDatos
            {
                get { return _component._ComponenteDatos; }
                set
                {
                    GetPropertyByName("_ComponenteDatos").SetValue(_component, value);
                    _designerActionUISvc.Refresh(Component);
                }
            }

            public int _AnchoEntrada
            {
                get { return _component._AnchoEntrada; }
                set
                {
                    GetPropertyByName("_AnchoEntrada").SetValue(_component, value);
                    _designerActionUISvc.Refresh(Component);
                }
            }

            public string _Titulo
            {
                get { return _component._Titulo; }
                set
                {
                    GetPropertyByName("_Titulo").SetValue(_component, value);
                    _designerActionUISvc.Refresh(Component);
                }
            }

            public string _Valor
            {
                get { return _component._Valor; }
                set
                {
                    GetPropertyByName("_Valor").SetValue(_component, value);
                    _designerActionUISvc.Refresh(Component);
                }
            }

            public string _ValorSalida
            {
                get { return _component._ValorSalida; }
                set
                {
                    GetPropertyByName("_ValorSalida").SetValue(_component, value);
                    _designerActionUISvc.Refresh(Component);
                }
            }

            public bool _Mayusculas
            {
                get { return _component._Mayusculas; }
                set
                {
                    GetPropertyByName("_Mayusculas").SetValue(_component, value);
                    _designerActionUISvc.Refresh(Component);
                }
            }

            public bool _Minusculas
            {
                get { return _component._Minusculas; }
                set
                {
                    GetPropertyByName("_Minusculas").SetValue(_component, value);
                    _designerActionUISvc.Refresh(Component);
                }
            }

            public bool _ConectadoDatos
            {
                get { return _component._ConectadoDatos; }
                set
                {
                    GetPropertyByName("_ConectadoDatos").SetValue(_component, value);
                    _designerActionUISvc.Refresh(Component);
                }
            }

            public string _Consulta
            {
                get { return _component._Consulta; }
                set
                {
                    GetPropertyByName("_Consulta").SetValue(_component, value);
                    _designerActionUISvc.Refresh(Component);
                }
            }

            public bool _Numerico
            {
                get { return _component._Numerico; }
                set
                {
                    GetPropertyByName("_Numerico").SetValue(_component, value);
                    _designerActionUISvc.Refresh(Component);
                }
            }

            public string _AyudaContextual
            {
                get { return _component._AyudaContextual; }
                set
                {
                    GetPropertyByName("_AyudaContextual").SetValue(_component, value);
                    _designerActionUISvc.Refresh(Component);
                }
            }

            public List<oObjeto> _DatosManuales
            {
                get { return _component._DatosManuales; }
                set
                {
                    GetPropertyByName("_DatosManuales").SetValue(_component, value);
                    _designerActionUISvc.Refresh(Component);
                }
            }

            /// <summary>
            /// Looks up a property descriptor by name on the live component; throws
            /// ArgumentException naming the property if it does not exist, for example after a
            /// rename that was not carried into these string literals.
            /// </summary>
            private PropertyDescriptor GetPropertyByName(String propName)
            {
                var prop = TypeDescriptor.GetProperties(_component)[propName];
                if (prop == null)
                    throw new ArgumentException("Propiedad del componente no encontrada", propName);
                return prop;
            }

            /// <summary>
            /// Builds the panel: two header groups, one property item per action-list property with
            /// its category, and two read-only text lines showing the control's current location
            /// and size.
            /// </summary>
            public override DesignerActionItemCollection GetSortedActionItems()
            {
                var items = new DesignerActionItemCollection();
                items.Add(new DesignerActionHeaderItem("Apariencia"));
                items.Add(new DesignerActionHeaderItem("Datos"));
                items.Add(new DesignerActionPropertyItem("_Tipo", "Tipo:", "Datos", ""));
                items.Add(new DesignerActionPropertyItem("_AsociadoPadre", "Padre:", "Datos", ""));
                items.Add(new DesignerActionPropertyItem("_CampoAsociado", "Campo asociado:", "Datos", ""));
                items.Add(new DesignerActionPropertyItem("_AsociadoHijo", "Hijo:", "Datos", ""));
                items.Add(new DesignerActionPropertyItem("_CampoClave", "Es clave", "Datos", ""));
                items.Add(new DesignerActionPropertyItem("_Columna", "Columna:", "Datos", ""));
                items.Add(new DesignerActionPropertyItem("_ValorPorDefecto", "Valor por defecto:", "Datos", ""));
                items.Add(new DesignerActionPropertyItem("_ComponenteDatos", "Componente datos:", "Datos", ""));
                items.Add(new DesignerActionPropertyItem("_AnchoEntrada", "Ancho entrada:", "Apariencia", ""));
                items.Add(new DesignerActionPropertyItem("_Titulo", "Título:", "Apariencia", ""));
                items.Add(new DesignerActionPropertyItem("_Valor", "Valor:", "Datos", ""));
                items.Add(new DesignerActionPropertyItem("_ValorSalida", "Valor salida:", "Datos", ""));
                items.Add(new DesignerActionPropertyItem("_Mayusculas", "Mayúsculas", "Apariencia", ""));
                items.Add(new DesignerActionPropertyItem("_Minusculas", "Minúsculas", "Apariencia", ""));
                items.Add(new DesignerActionPropertyItem("_ConectadoDatos", "Conectado a datos", "Datos", ""));
                items.Add(new DesignerActionPropertyItem("_Consulta", "Consulta:", "Datos", ""));
                items.Add(new DesignerActionPropertyItem("_Numerico", "Es numérico", "Apariencia", ""));
                items.Add(new DesignerActionPropertyItem("_AyudaContextual", "Ayuda contextual:", "Apariencia", ""));
                items.Add(new DesignerActionPropertyItem("_DatosManuales", "Datos manuales:", "Datos", ""));
                
                // Location is appended through its own ToString, so the line reads "Posición: "
                // followed by the point's X and Y.
                var pos = new System.Text.StringBuilder("Posición: ");
                pos.Append(_component.Location);

                var tam = new System.Text.StringBuilder("Tamaño: ");
                tam.Append(_component.Size);

                items.Add(new DesignerActionTextItem(Funciones.Valoraciones.ATexto(pos), "Información"));
                items.Add(new DesignerActionTextItem(Funciones.Valoraciones.ATexto(tam), "Información"));

                return items;
            }
        }

/// <summary>
/// Marks the field as master or detail; the value is stored in _Tipo and edited from the smart tag.
/// </summary>
public enum Tipo { MAESTRO = 0 ,DETALLE = 1 }

/// <summary>
/// Backing list for _DatosManuales; being readonly, the designer fills it in place instead of
/// replacing it.
/// </summary>
private readonly List<oObjeto> datosManuales = new List<oObjeto>();

/// <summary>
/// Set true by any key released in the entry box other than Enter or Tab, and cleared at the end of
/// entrada_Leave; it tells a typed change apart from one set by code.
/// </summary>
bool ProcesoManual;
/// <summary>
/// Raised after the picker returns a selection with data connected, and on leaving the entry box
/// after a typed change.
/// </summary>
public event EventHandler __DespuesDeCambiarManualmente;

/// <summary>
/// Last value given to _Valor or left in the box. While it is "0", recalcula queries ID=0 whatever
/// the box holds, and _Valor stops writing the box.
/// </summary>
public string UltimoValor = Funciones.CadenaVacia();

/// <summary>
/// Raised on every text change of the entry box, including changes made by code and by recalcula.
/// </summary>
public event EventHandler __DespuesDeCambiar;
/// <summary>
/// Raised each time focus leaves the whole control.
/// </summary>
public event EventHandler __DespuesDeSalir;
/// <summary>
/// Raised before __DespuesDeSalir when the text on leaving differs from valorInicial.
/// </summary>
public event EventHandler __DespuesDeSalirConCambio;

private Color _colorFondoTabla;

[Category("_FenveVan")]
[DefaultValue("")]
[Description("Obtiene o establece la ayuda contextual del control")]
private string ayudaContextual;

private string columna;

private bool mayusculas;
private bool minusculas;
private bool obligatorio;
/// <summary>
/// Entry-box text captured on entrada_Enter; entrada_Leave compares against it to decide whether
/// the value changed.
/// </summary>
private string valor;
/// <summary>
/// Also captured on entrada_Enter, but compared on leaving the whole control; callers can overwrite
/// it through _ValorInicial.
/// </summary>
private string valorInicial;

[DefaultValue(null)]
private string valorPorDefecto;

private string tieneiconoayuda;

/// <summary>
/// Builds the child controls, hooks the data-bindings collection to Entrada.EnlaceVacioANulo, sets
/// the clear-menu image and localized text, and lays out the parts for the initial size.
/// </summary>
public EntradaConsulta()
{
    InitializeComponent();
    DataBindings.CollectionChanged += Entrada.EnlaceVacioANulo;
    limpiarElContenidoToolStripMenuItem.Image = Funciones.Pantalla.CargaImagen(328);
    ProcesoManual = false;
    limpiarElContenidoToolStripMenuItem.Text = IDIOMAS.Diccionario.LimpiarElContenido;
    redibuja();
}

[DefaultValue("")]
[Description("Si el campo tiene iconito de ayuda incorporado, hay que meter un texto")]
[Category("_FenveVan")]
public string _TieneIconoAyuda
{
    // Any non-empty text shows the help icon with that text as its message; null or empty hides it
    // (see redibuja).
    get { return tieneiconoayuda; }
    set 
    { 
        tieneiconoayuda = value;
        redibuja();
    }
}
public bool _TablaCentrado { get; set; }

public bool _TablaDerecha { get; set; }

public bool _TablaIzquierda { get; set; }

public Color _ColorFondoTabla
{
    get { return _colorFondoTabla; }
    set { _colorFondoTabla = value; }
}

public string _ValorInicial
{
    get { return valorInicial; }
    set { valorInicial = value; }
}


public Font _FuenteEntrada
{
    get { return entrada.Font; }
    set { entrada.Font = value; }
}

public Font _FuenteSalida
{
    get { return salida.Font; }
    set { salida.Font = value; }
}

[Category("_FenveVan")]
public Color _ColorFondo
{
    get { return BackColor; }
    set { BackColor = value; }
}

[Category("_FenveVan")]
[DefaultValue(false)]
[Description("Devuelve o establece si el campo es foco")]
public bool _EsFoco { get; set; }

[Category("_FenveVan")]
[DefaultValue(false)]
[Description("Devuelve o establece si el campo es obligatorio en la base de datos")]
public bool _Obligatorio
{
    get { return obligatorio; }
    set
    {
        obligatorio = value;
        // Required fields get a light yellow entry box. Entering the box turns it gray, and
        // leaving the control restores this colour.
        entrada.BackColor = obligatorio ? Color.LightYellow : Color.White;
    }
}

[Category("_FenveVan")]
public int _IndiceBarraDetalle { get; set; }

[DefaultValue(false)]
[Category("_FenveVan")]
[Description("Para los campos de unión entre maestro y detalle")]
public bool _EsClaveDetalle { get; set; }

[Category("_FenveVan")]
public bool _TablaVisible { get; set; }

public Tipo _Tipo { get; set; }

public EntradaConsulta _AsociadoPadre { get; set; }

public string _CampoAsociado { get; set; }

public string _CampoAVisualizar { get; set; }

public string _NombreTablaLectura { get; set; }

public EntradaConsulta _AsociadoHijo { get; set; }

[DefaultValue(false)]
public bool _CampoClave { get; set; }

/// <summary>
/// The getter always returns true, and the setter makes the description box visible whatever value
/// is passed.
/// </summary>
public bool _VisibleSalida
{
    get { return true; }
    set { salida.Visible = true; }
}

/// <summary>
/// Setting the column also supplies a default title of the column name plus ":" when the title is
/// still empty, so "NOMBRE" gives "NOMBRE:".
/// </summary>
public string _Columna
{
    get { return columna; }
    set
    {
        columna = value;
        if (_Titulo == Funciones.CadenaVacia())
        {
            _Titulo = value + ":";
        }
    }
}

public string _ValorPorDefecto
{
    get { return valorPorDefecto; }
    set { valorPorDefecto = value; }
}

[Category("_FenveVan")]
public Datos _ComponenteDatos { get; set; }

[Category("_FenveVan")]
[DefaultValue(0)]
[Description("Ancho en pixels del campo de entrada")]
public int _AnchoEntrada
{
    // Width of the entry box itself; changing it re-runs redibuja so the button and description
    // box move to its right edge.
    get { return entrada.Width; }
    set
    {
        entrada.Width = value;
        redibuja();
    }
}

[Category("_FenveVan")]
[Description("Texto de la cabecera")]
[DefaultValue("")]
public string _Titulo
{
    // Title text is upper-cased both when stored and when read, so setting "Cliente:" reads back
    // as "CLIENTE:".
    get { return Funciones.AMayusculas(etiqueta.Text); }
    set { etiqueta.Text = Funciones.AMayusculas(value); }
}

[Description("Valor del campo entrada")]
[Category("_FenveVan")]
[DefaultValue("")]
public string _Valor
{
    // Setting "0" means "clear": UltimoValor keeps its previous value, and the box is set to "0"
    // only if UltimoValor was not already "0". Example with UltimoValor "5": the box becomes "0",
    // and recalcula queries ID=0. Unless a row with ID 0 is found, the box ends empty and the
    // description becomes three spaces. Any other value is stored in UltimoValor and written to
    // the box before recalcula runs.
    get { return entrada.Text; }
    set
    {
        if (value != "0")
        {
            UltimoValor = value;
        }
        if (UltimoValor != "0")
        {
            entrada.Text = value;
        }
        // Passes false, so setting a value from code never resets the linked child.
        recalcula(false);
    }
}

[Category("_FenveVan")]
[Description("Valor del campo salida")]
[DefaultValue("")]
public string _ValorSalida
{
    get { return salida.Text; }
    set { salida.Text = value; }
}

[Description("Para hacer que las letras sean mayusculas en la salida")]
[Category("_FenveVan")]
[DefaultValue(false)]
public bool _Mayusculas
{
    get { return mayusculas; }
    set
    {
        // Only a true value changes the description box casing; setting false leaves its current
        // CharacterCasing as it was, and the last of _Mayusculas or _Minusculas set true wins.
        mayusculas = value;
        if (mayusculas)
        {
            salida.CharacterCasing = CharacterCasing.Upper;
        }
    }
}
[Description("Si lo esta tira de la bd, sino de la lista de objetos")]
[Category("_FenveVan")]
[DefaultValue(false)]
public bool _ConectadoDatos { get; set; }

[Category("_FenveVan")]
[Description("Para hacer que las letras sean minusculas en la salida")]
[DefaultValue(false)]
public bool _Minusculas
{
    get { return minusculas; }
    set
    {
        minusculas = value;
        if (minusculas)
        {
            salida.CharacterCasing = CharacterCasing.Lower;
        }
    }
}

[DefaultValue("")]
[Category("_FenveVan")]
[Description("Consulta SQL que se abre en la tabla")]
public string _Consulta { get; set; }

[DefaultValue(false)]
[Category("_FenveVan")]
[Description("Determina si el campo es de clavenumérico")]
public bool _Numerico { get; set; }

public string _AyudaContextual
{
    get { return ayudaContextual; }
    set
    {
        ayudaContextual = value;
        Funciones.Pantalla.AsociaAyudaContextual(entrada, ayudaContextual);
        Funciones.Pantalla.AsociaAyudaContextual(etiqueta, ayudaContextual);
        Funciones.Pantalla.AsociaAyudaContextual(salida, ayudaContextual);
        Funciones.Pantalla.AsociaAyudaContextual(boton, ayudaContextual);
    }
}

[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
public List<oObjeto> _DatosManuales
{
    // Content serialization makes the designer write the items into the existing list instead of
    // assigning a new list, which this getter-only property could not accept.
    get { return datosManuales; }
}

/// <summary>
/// Returns false only when the field is numeric and the entry text fails EsNumerico. recalcula then
/// skips the database lookup, leaving both boxes untouched.
/// </summary>
private bool CompruebaNumerico()
{
    var correcto = true;
    if (_Numerico && !Funciones.Validacion.EsNumerico(entrada.Text))
    {
        correcto = false;
    }
    return correcto;
}

/// <summary>
/// Lays out the parts for the current width. Height is fixed at 36, and the width grows to fit at
/// least the entry box plus the button. The description box takes whatever is left, so with a width
/// of 170, an entry of 40 and a button of 30 it is 100 wide.
/// </summary>
private void redibuja()
{
    Height = 36;

    if (Width < entrada.Width + boton.Width)
    {
        Width = entrada.Width + boton.Width;
    }

    salida.Width = Width - entrada.Width - boton.Width;

    // The designer layout already matches an entry width of 40. Only other widths move the button
    // and the description box to follow the entry box.
    if (entrada.Width != 40)
    {
        var p = new Point(entrada.Width, 14);
        var p1 = new Point(entrada.Width + boton.Width, 15);

        boton.Location = p;
        salida.Location = p1;
    }
    iconoAyuda1.Visible = false;
    if (!string.IsNullOrEmpty(tieneiconoayuda))
    {
        iconoAyuda1.Visible = true;
        iconoAyuda1._Mensaje = tieneiconoayuda;
        // The icon sits 16 pixels in from the right edge, which matches its 16-pixel width, and
        // slightly above the top.
        iconoAyuda1.Location = new Point(Width - 16, -2);
    }
}

private void EntradaConsulta_Resize(object sender, EventArgs e)
{
    redibuja();
}

/// <summary>
/// Formats a value for the picker's WHERE clause. Text that parses as a 64-bit integer is written
/// bare, so "012" gives 12. Anything else is quoted, with inner single quotes doubled, so O'Neil
/// gives 'O''Neil'.
/// </summary>
private static string LiteralSql(string texto)
{
    long numero;
    if (long.TryParse(texto, NumberStyles.Integer, CultureInfo.InvariantCulture, out numero))
    {
        return numero.ToString(CultureInfo.InvariantCulture);
    }
    return "'" + texto.Replace("'", "''") + "'";
}

/// <summary>
/// Opens the picker. The previous texts are saved first because the picker reports a cancel as a
/// null first column, and the old values are then put back.
/// </summary>
private void boton_Click(object sender, EventArgs e)
{
    string entradaAnterior = entrada.Text;
    string salidaAnterior = salida.Text;

    var form = new Controles.Componentes.frmF12();
    if (_ConectadoDatos)
    {
        form.aDatos = true;
        // The query is filtered by the parent's value only when the parent has a non-empty one.
        // The parent's _CampoAsociado names the column compared, and otherwise the whole _Consulta
        // is shown.
        if (_AsociadoPadre != null)
        {
            if (_AsociadoPadre._Valor != null && _AsociadoPadre._Valor != Funciones.CadenaVacia())
            {
                form._CadenaSql = _Consulta + " WHERE " + _AsociadoPadre._CampoAsociado + "=" + LiteralSql(_AsociadoPadre._Valor);
            }
            else
            {
                form._CadenaSql = _Consulta;
            }
        }
        else
        {
            form._CadenaSql = _Consulta;
        }
        form._CadenaConexion = VariablesGlobales.CadenaConexion;
        form.ShowDialog();

        if (form.columna1 == null)
        {
            entrada.Text = entradaAnterior;
            salida.Text = salidaAnterior;
        }
        else
        {
            // A picked row supplies both the code and the description directly, so no lookup is
            // needed here. The child is reset to "0" because its choices depend on this value.
            entrada.Text = form.columna1;
            salida.Text = form.columna2;
            if (_AsociadoHijo != null)
            {
                _AsociadoHijo._Valor = "0";
            }
            LanzaDespuesDeCambiarManualmente(null);
        }
    }
    if (!_ConectadoDatos)
    {
        form.aDatos = false;
        // Without a connection the picker lists the manual items; in this branch a selection
        // raises no event.
        form.Tabla.DataSource = _DatosManuales;
        form.ShowDialog();

        if (form.columna1 == null)
        {
            entrada.Text = entradaAnterior;
            salida.Text = salidaAnterior;
        }
        else
        {
            entrada.Text = form.columna1;
            salida.Text = form.columna2;
        }
    }
    // Moves focus on as if the user had tabbed, so the usual leave handling, recalcula and events
    // follow the selection.
    SendKeys.Send("{TAB}");
}

/// <summary>
/// Finishes an edit. The text left in the box becomes UltimoValor. If it still equals the text
/// captured on entry, the description is just refreshed. Otherwise recalcula runs with escambio
/// true, which resets any child, and the manual-change event is raised when keys were typed.
/// </summary>
private void entrada_Leave(object sender, EventArgs e)
{
    UltimoValor = _Valor;
    if (_Valor == "0")
    {
        UltimoValor = "0";
    }
    if (valor != null && valor == _Valor)
    {
        recalcula(false);
    }
    else
    {
        recalcula(true);
        if (ProcesoManual)
        {
            LanzaDespuesDeCambiarManualmente(null);
        }
    }
    ProcesoManual = false;
}

/// <summary>
/// Looks up the entry text and fills the description box; escambio true also resets the linked
/// child to "0". The connected branch needs _ConectadoDatos, a non-empty connection string and a
/// passing CompruebaNumerico. Otherwise, with data connected, nothing changes. The manual branch
/// runs only when not connected.
/// </summary>
private void recalcula(bool escambio)
{
    if (_ConectadoDatos && VariablesGlobales.CadenaConexion != Funciones.CadenaVacia() && CompruebaNumerico())
    {
        string procesoCompletado;
        bool existe = false;

        var conexion = new System.Data.SQLite.SQLiteConnection(VariablesGlobales.CadenaConexion);
        var comando = new System.Data.SQLite.SQLiteCommand {Connection = conexion};
            
        #region busco y lo pinto
        // With an empty query or an empty box no lookup is made, so existe stays false and the
        // clean-up below empties both boxes.
        if (_Consulta != Funciones.CadenaVacia() && entrada.Text != Funciones.CadenaVacia())
        {
            // A numeric entry is matched on the ID column. When UltimoValor is "0", the ID is
            // forced to 0 instead, so a pending clear is looked up as ID 0 whatever the box holds.
            comando.CommandText = _Consulta + " WHERE ID=" + entrada.Text;
            if (UltimoValor == "0")
            {
                comando.CommandText = _Consulta + " WHERE ID=0";
            }

            conexion.Open();
            try
            {
                if (Funciones.Validacion.EsNumerico(entrada.Text))
                {
                    var linea = comando.ExecuteReader();
                    // Three spaces is the "nothing found" description used throughout the control.
                    procesoCompletado = "   ";
                    // Every returned row is read, and the second column of the last row becomes
                    // the description.
                    while (linea.Read()) // escribieno mientras lea
                    {
                        existe = true;
                        procesoCompletado = Funciones.Valoraciones.ATexto(linea[1]);
                    }
                    salida.Text = procesoCompletado;
                    conexion.Close();
                }
                else
                {
                    try
                    {
                        comando.Parameters.Clear();
                        // A text containing "*" asks for an exact name match: it is upper-cased,
                        // and every asterisk is removed, so "gar*" searches for NOMBRE = "GAR".
                        if (entrada.Text.IndexOf("*", 0, StringComparison.Ordinal) > -1)
                        {
                            comando.CommandText = _Consulta + " WHERE NOMBRE=@nombre";
                            comando.Parameters.AddWithValue("@nombre", Funciones.AMayusculas(entrada.Text).Replace("*", Funciones.CadenaVacia()));
                        }
                        else
                        {
                            // Otherwise a contains-search is run, with the shortest trimmed name
                            // first. Typing "gar" matches names containing "GAR" and picks the
                            // shortest.
                            comando.CommandText = _Consulta + " WHERE NOMBRE LIKE @nombre ORDER BY LENGTH(TRIM(NOMBRE)) ASC";
                            comando.Parameters.AddWithValue("@nombre", "%" + Funciones.AMayusculas(entrada.Text) + "%");
                        }

                        var linea = comando.ExecuteReader();
                        procesoCompletado = "   ";
                        if (linea.Read())
                        {
                            existe = true;
                            // A name match replaces the typed text with the row's first column
                            // (its code), so the box always ends holding a code.
                            entrada.Text = Funciones.Valoraciones.ATexto(linea[0]);
                            procesoCompletado = Funciones.Valoraciones.ATexto(linea[1]);
                        }
                        linea.Close();

                        salida.Text = procesoCompletado;
                        conexion.Close();
                    }
                    catch (Exception err)
                    {
                        Funciones.Log.InsertarError("EntradaConsulta.recalcula", err.Message);
                    }
                }
            }
            catch (Exception)
            {
                conexion.Close();
                try
                {
                    comando.Parameters.Clear();
                    if (entrada.Text.IndexOf("*", 0, StringComparison.Ordinal) > -1)
                    {
                        comando.CommandText = _Consulta + " WHERE NOMBRE=@nombre";
                        comando.Parameters.AddWithValue("@nombre", Funciones.AMayusculas(entrada.Text).Replace("*", Funciones.CadenaVacia()));
                    }
                    else
                    {
                        comando.CommandText = _Consulta + " WHERE NOMBRE LIKE @nombre ORDER BY LENGTH(TRIM(NOMBRE)) ASC";
                        comando.Parameters.AddWithValue("@nombre", "%" + Funciones.AMayusculas(entrada.Text) + "%");
                    }

                    conexion.Open();
                    var linea = comando.ExecuteReader();
                    procesoCompletado = "   ";
                    if (linea.Read())
                    {
                        existe = true;
                        entrada.Text = Funciones.Valoraciones.ATexto(linea[0]);
                        procesoCompletado = Funciones.Valoraciones.ATexto(linea[1]);
                    }
                    linea.Close();

                    salida.Text = procesoCompletado;
                    conexion.Close();
                }
                catch (Exception err)
                {
                    Funciones.Log.InsertarError("EntradaConsulta.recalcula", err.Message);
                }
            }
            if (escambio)
            {
                if (_AsociadoHijo != null)
                {
                    _AsociadoHijo._Valor = "0";
                }
            }
        }
        // The clean-up steps run in order. An empty box gets the blank description. A remaining
        // "0" is emptied. A lookup that found nothing empties the box and blanks the description
        // even if it held text.
        if (entrada.Text == Funciones.CadenaVacia())
        {
            entrada.Text = Funciones.CadenaVacia();
            salida.Text = "   ";
        }

        if (entrada.Text == "0")
        {
            entrada.Text = Funciones.CadenaVacia();
        }

        if (!existe)
        {
            entrada.Text = Funciones.CadenaVacia();
            salida.Text = "   ";
        }
        #endregion busco y lo pintoç
    }

    #region busco y lo pinto manual
    if (!_ConectadoDatos)
    {
        bool existe = false;
        // The first item whose Codigo equals the box text wins; later duplicates are ignored. With
        // no match the description is three spaces.
        for (int i = 0; i < _DatosManuales.Count; i++)
        {
            if (!existe && _DatosManuales[i].Codigo == entrada.Text)
            {
                existe = true;
                salida.Text = _DatosManuales[i].Nombre;
            }
        }
        if (!existe)
        {
            salida.Text = "   ";
        }
    }
    #endregion busco y lo pinto manual
}

/// <summary>
/// Captures the text on entry for both change checks and greys the box as a focus cue.
/// </summary>
private void entrada_Enter(object sender, EventArgs e)
{
    valor = entrada.Text;
    valorInicial = valor;
    entrada.BackColor = Color.LightGray;
}

/// <summary>
/// Emptying the box clears the description at once, without waiting for the lookup.
/// </summary>
private void entrada_TextChanged(object sender, EventArgs e)
{
    if (entrada.Text == Funciones.CadenaVacia())
    {
        salida.Text = Funciones.CadenaVacia();
    }
    LanzaDespuesDeCambiar(null);
}

/// <summary>
/// Sets the button's tooltip and final size, then fills the description from the manual list when
/// the box already holds a code. With an empty box the description becomes three spaces, and an
/// unknown code also gets three spaces.
/// </summary>
private void EntradaConsulta_Load(object sender, EventArgs e)
{
    Funciones.Pantalla.AsociaAyudaContextual(boton, "Abre pantalla con los valores seleccionables");
    boton.Height = 21;
    boton.Width = 30;

    if (_DatosManuales != null)
    {
        bool existe = false;
        if (entrada.Text != Funciones.CadenaVacia())
        {
            for (int i = 0; i < _DatosManuales.Count; i++)
            {
                if (!existe && _DatosManuales[i].Codigo == entrada.Text)
                {
                    existe = true;
                    salida.Text = _DatosManuales[i].Nombre;
                }
            }

            if (!existe)
            {
                salida.Text = "   ";
                return;
            }
        }
        else
        {
            entrada.Text = Funciones.CadenaVacia();
            salida.Text = "   ";
        }
    }
}

/// <summary>
/// F12 opens the picker exactly as the button does. Any other key except Enter and Tab marks the
/// edit as typed by the user.
/// </summary>
private void entrada_KeyUp(object sender, KeyEventArgs e)
{
    if (e.KeyData == Keys.F12)
    {
        boton_Click(sender, e);
        return;
    }

    if (e.KeyData != Keys.Enter && e.KeyData != Keys.Tab)
    {
        ProcesoManual = true;
    }
}

private void entrada_KeyPress(object sender, KeyPressEventArgs e)
{
    // Enter (character 13) is swallowed so the text box makes no sound or newline, and is turned
    // into a Tab so focus moves on and the leave handling runs.
    if (e.KeyChar == (char)13)
    {
        e.KeyChar = Convert.ToChar(0);
        e.Handled = true;
        SendKeys.Send("{TAB}");
    }
}

/// <summary>
/// Leaving the whole control restores the normal colours and raises the change event only when the
/// text differs from valorInicial. The plain leave event is raised every time, after the change
/// event.
/// </summary>
private void EntradaConsulta_Leave(object sender, EventArgs e)
{
    entrada.BackColor = _Obligatorio ? Color.LightYellow : Color.White;

    etiqueta.ForeColor = Color.Navy;

    if (valorInicial != _Valor)
    {
        LanzaDespuesDeSalirConCambio(null);
    }
    LanzaDespuesDeSalir(null);
}

/// <summary>
/// Raises the event only when something is subscribed; derived classes can override to add
/// behaviour. The same pattern holds for the three raisers below.
/// </summary>
protected virtual void LanzaDespuesDeCambiarManualmente(EventArgs e)
{
    if (__DespuesDeCambiarManualmente != null)
    {
        __DespuesDeCambiarManualmente(this, e);
    }
}

protected virtual void LanzaDespuesDeCambiar(EventArgs e)
{
    if (__DespuesDeCambiar != null)
    {
        __DespuesDeCambiar(this, e);
    }
}

protected virtual void LanzaDespuesDeSalir(EventArgs e)
{
    if (__DespuesDeSalir != null)
    {
        __DespuesDeSalir(this, e);
    }
}

protected virtual void LanzaDespuesDeSalirConCambio(EventArgs e)
{
    if (__DespuesDeSalirConCambio != null)
    {
        __DespuesDeSalirConCambio(this, e);
    }
}

/// <summary>
/// Clears by writing "0" and tabbing away. On leave, UltimoValor becomes "0", recalcula looks up ID
/// 0 and resets any child, and the box ends empty unless a row with ID 0 is found.
/// </summary>
private void limpiarElContenidoToolStripMenuItem_Click(object sender, EventArgs e)
{
    entrada.Text = "0";
    SendKeys.Send("{TAB}");
}

/// <summary>
/// The title turns red while focus is anywhere inside the control and goes back to navy on leave.
/// </summary>
private void EntradaConsulta_Enter(object sender, EventArgs e)
{
    etiqueta.ForeColor = Color.Red;
}
        
    }
}
