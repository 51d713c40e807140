/*
 * The same column description as oColumna, with its own TipoDato enum and a different header
 * fallback: an unset header becomes Funciones.AMayusculas of the field name instead of a
 * first-letter recasing.
 */
using System;
using Controles;

[Serializable]
public class oColumnaDetalle
{
    /// <summary>
    /// A separate enum from oColumna.TipoDato with the same members; values move between the two
    /// classes only by cast.
    /// </summary>
    public enum TipoDato
    {
        TEXTO,
        NUMERO,
        FECHA,
        INDICE,
        REAL,
        MONEDA,
    }

    public oColumnaDetalle()
    {   }

    /// <summary>
    /// As in oColumna, the related table argument comes before the related field argument.
    /// </summary>
    public oColumnaDetalle(int _ancho, bool _visible, string _ayuda, string _cabecera, TipoDato _tipo, string _campo, string _tablarelacionada, string _camporelacionado)
    {
        this.campo = _campo;
        this.ancho = _ancho;
        this.visible = _visible;
        this.textoAyuda = _ayuda;
        this.textoCabecera = _cabecera;
        this.tipo = _tipo;
        this.campoRelacionado = _camporelacionado;
        this.tablaRelacionada = _tablarelacionada;
    }

    private TipoDato tipo;
    private int ancho;
    /// <summary>
    /// Starts true, so an instance made by the parameterless constructor is visible, matching the
    /// DefaultValue(true) on Visible.
    /// </summary>
    private bool visible = true;
    private string textoAyuda;
    private string textoCabecera;
    private string campo;
    private string campoRelacionado;
    private string tablaRelacionada;

    [System.ComponentModel.DefaultValue(TipoDato.TEXTO)]
    public TipoDato Tipo
    {
        set { this.tipo = value; }
        get { return this.tipo; }
    }

    public int Ancho
    {
        set { this.ancho = value; }
        get { return this.ancho; }
    }


    [System.ComponentModel.DefaultValue(true)]
    public bool Visible
    {
        set { this.visible = value; }
        get { return this.visible; }
    }

    [System.ComponentModel.DefaultValue("")]
    public string TextoAyuda
    {
        set { this.textoAyuda = value; }
        get { return this.textoAyuda; }
    }

    [System.ComponentModel.DefaultValue("")]
    public string TextoCabecera
    {
        set { this.textoCabecera = value; }
        get
        {
            // Null, or a value equal to Funciones.CadenaVacia(), triggers the fallback; Campo is
            // then passed whole to AMayusculas, so the header always derives from the field name
            // unless one is set.
            if (this.textoCabecera == Funciones.CadenaVacia() || this.textoCabecera == null ) return Funciones.AMayusculas( this.Campo );
			return this.textoCabecera;
		}
    }

    [System.ComponentModel.DefaultValue("")]
    public string Campo
    {
        set { this.campo = value; }
        get { return this.campo; }

    }

    [System.ComponentModel.DefaultValue("")]
    public string CampoRelacionado
    {
        set { this.campoRelacionado = value; }
        get
        {
            // Unlike oColumna, these getters test against a literal empty string, though they
            // still return Funciones.CadenaVacia() for null or empty.
            if (this.campoRelacionado != null && this.campoRelacionado != "") return this.campoRelacionado;
            return Funciones.CadenaVacia();
        }
    }


    [System.ComponentModel.DefaultValue("")]
    public string TablaRelacionada
    {
        set { this.tablaRelacionada = value; }
        get
        {
            if (this.tablaRelacionada != null && this.tablaRelacionada != "") return this.tablaRelacionada;
            return Funciones.CadenaVacia();
        }
    }
}
