/*
 * A serializable description of one column: data type, width, visibility, help and header text,
 * field name, and a related table and field. The getters fill gaps: an unset header is derived
 * from the field name, and unset related names come back as Funciones.CadenaVacia().
 */
using System;
using Controles;

[Serializable]
public class oColumna
{
    public enum TipoDato
    {
        TEXTO,
        NUMERO,
        FECHA,
        INDICE,
        REAL,
        MONEDA,
    }

    /// <summary>
    /// Leaves every field at its initializer, so Visible starts true and the text fields start
    /// null.
    /// </summary>
    public oColumna()
    {   }

    /// <summary>
    /// Note the argument order: the related table comes before the related field, the reverse of
    /// the property order.
    /// </summary>
    public oColumna(int _ancho, bool _visible, string _ayuda, string _cabecera, TipoDato _tipo, string _campo, string _tablarelacionada, string _camporelacionado)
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
    private bool visible = true;
    private string textoAyuda;
    private string textoCabecera;
    private string campo;
    private string campoRelacionado;
    private string tablaRelacionada;

    /// <summary>
    /// DefaultValue attributes only inform designers and serializers; they do not set the fields.
    /// </summary>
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
			if ( this.textoCabecera == Funciones.CadenaVacia() || this.textoCabecera == null ) {
                // With no header set, Campo is recased: NOMBRE gives N followed by ombre, i.e.
                // Nombre; this needs Campo to have at least one character.
                return Funciones.Concatenar( this.Campo.Substring( 0, 1 ), this.Campo.Substring( 1, this.Campo.Length - 1 ).ToLowerInvariant() );
			}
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
            // Null and empty both come back as Funciones.CadenaVacia(), so readers never get null
            // here.
            if (this.campoRelacionado != Funciones.CadenaVacia() && this.campoRelacionado != null) return this.campoRelacionado;
            return Funciones.CadenaVacia();
        }
    }


    [System.ComponentModel.DefaultValue("")]
    public string TablaRelacionada
    {
        set { this.tablaRelacionada = value; }
        get
        {
            if (this.tablaRelacionada != Funciones.CadenaVacia() && this.tablaRelacionada != null) return this.tablaRelacionada;
            return Funciones.CadenaVacia();
        }
    }
}
