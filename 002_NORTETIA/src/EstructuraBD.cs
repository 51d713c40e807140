/*
 * Declares the application's fixed setup as static data: identity constants, the database schema,
 * the seed rows, the main and quick menus and the report layouts. Each static method builds a new
 * list or object graph on every call and keeps nothing between calls. Estructura, DatosDefecto and
 * EstructuraMenuRapido depend on nothing outside their own arguments to constructors.
 * EstructuraMenu and Listados, though, read flags from the PARAMETROS row keyed "1" through
 * Funciones.Datos.ValorCampo, so what they return follows the database values at the moment they
 * run. The string "*" is the shared marker: it switches a NOUSAR flag on in PARAMETROS, and
 * DatosDefecto writes it into the BLO field of some cause rows.
 */
using System.Collections.Generic;

using Controles;
using Controles.Objetos;

namespace NORTETIA
{
    /// <summary>
    /// Holds only constants, one static field and static methods, so callers reach everything
    /// through the type name without creating an instance.
    /// </summary>
    public class EstructuraBD
    {
        /// <summary>
        /// These are const, so the C# compiler copies their values into every assembly that reads
        /// them; changing one needs those callers recompiled, unlike the static field
        /// NombreAplicacion below.
        /// </summary>
        public const int CodigoAplicacion = 1;
        public const string AbreviaturaAplicacion = "NORTETIA";
        /// <summary>
        /// Feature switches fixed at compile time; none of the methods in this class reads them, so
        /// changing one alters nothing that happens here.
        /// </summary>
        public const bool TieneControlUsuarios = false;
        public const bool TieneControlBasesDatos = false;
        public const bool TieneManualPDF = true;
        public const bool TieneComprarAhora = true;
        public const bool GuardarLog = false;
        /// <summary>
        /// A mutable static field, not a const: its value is read from IDIOMAS.Diccionario once,
        /// when the type's static fields are initialized, and stays as read unless other code
        /// assigns it again.
        /// </summary>
        public static string NombreAplicacion = IDIOMAS.Diccionario.CSAlmacenes;
        /// <summary>
        /// Builds the schema as one BaseDatos holding 18 tables, added in a fixed order. In every
        /// table the first field is ID and it is the only field built with true as the second
        /// argument; the last argument is a length for most Texto fields (from 1 to 200) and 0 for
        /// every Codigo, Fecha, Numero, Observaciones and Imagen field.
        /// </summary>
        public static BaseDatos Estructura()
        {
            // The schema number is set here as 24; PARAMETROS also declares its own VERSIONBD
            // column, but nothing in this class compares the two.
            BaseDatos BasesDatos = new BaseDatos { VersionBd = 24 };

            // The one tabla variable is reused for every table, so each block has to end with
            // AñadirTabla before tabla is reassigned, or that table drops out of the returned
            // BaseDatos with no error.
            Tabla tabla = new Tabla("ERRORES");
            tabla.AñadirCampo(new Campo2("ID", true, Campo2.Tipo.Codigo, 0));
            // Date and time are split: FECHA is a Fecha field while HORA is separate
            // five-character text, the same pair LOG uses.
            tabla.AñadirCampo(new Campo2("FECHA", false, Campo2.Tipo.Fecha, 0));
            tabla.AñadirCampo(new Campo2("HORA", false, Campo2.Tipo.Texto, 5));
            tabla.AñadirCampo(new Campo2("ASUNTO", false, Campo2.Tipo.Texto, 120));
            tabla.AñadirCampo(new Campo2("MENSAJE", false, Campo2.Tipo.Observaciones, 0));
            BasesDatos.AñadirTabla(tabla);

            // USUARIO is ten characters here, the same size as in USUARIOS; IP allows 15
            // characters, the length of the longest dotted IPv4 address, so a longer address text
            // exceeds the declared size.
            tabla = new Tabla("LOG");
            tabla.AñadirCampo(new Campo2("ID", true, Campo2.Tipo.Codigo, 0));
            tabla.AñadirCampo(new Campo2("USUARIO", false, Campo2.Tipo.Texto, 10));
            tabla.AñadirCampo(new Campo2("FECHA", false, Campo2.Tipo.Fecha, 0));
            tabla.AñadirCampo(new Campo2("HORA", false, Campo2.Tipo.Texto, 5));
            tabla.AñadirCampo(new Campo2("TABLA", false, Campo2.Tipo.Texto, 30));
            tabla.AñadirCampo(new Campo2("IP", false, Campo2.Tipo.Texto, 15));
            tabla.AñadirCampo(new Campo2("OPERACION", false, Campo2.Tipo.Texto, 100));
            BasesDatos.AñadirTabla(tabla);

            // USUARIO and CONTRASENA both declare 10 characters; ADMINISTRADOR is a one-character
            // Logico field like most PARAMETROS flags.
            tabla = new Tabla("USUARIOS");
            tabla.AñadirCampo(new Campo2("ID", true, Campo2.Tipo.Codigo, 0));
            tabla.AñadirCampo(new Campo2("USUARIO", false, Campo2.Tipo.Texto, 10));
            tabla.AñadirCampo(new Campo2("CONTRASENA", false, Campo2.Tipo.Texto, 10));
            tabla.AñadirCampo(new Campo2("ADMINISTRADOR", false, Campo2.Tipo.Logico, 1));
            BasesDatos.AñadirTabla(tabla);

            // All three columns of PROCESOS, FECHA included, use the Codigo type.
            tabla = new Tabla("PROCESOS");
            tabla.AñadirCampo(new Campo2("ID", true, Campo2.Tipo.Codigo, 0));
            tabla.AñadirCampo(new Campo2("COD", false, Campo2.Tipo.Codigo, 0));
            tabla.AñadirCampo(new Campo2("FECHA", false, Campo2.Tipo.Codigo, 0));
            BasesDatos.AñadirTabla(tabla);

            // EstructuraMenu and Listados read NOUSARFAMILIAS, NOUSARRESPONSABLES,
            // NOUSARCLIENTESYPROVEEDORES and NOUSARSTOCKS from the row whose key is "1" and hide
            // items only when the value equals "*"; any other value, an empty one included, leaves
            // them shown.
            tabla = new Tabla("PARAMETROS");
            tabla.AñadirCampo(new Campo2("ID", true, Campo2.Tipo.Codigo, 0));
            // The row's VERSIONBD sits beside the fixed VersionBd given to BaseDatos above; this
            // class only declares the column.
            tabla.AñadirCampo(new Campo2("VERSIONBD", false, Campo2.Tipo.Codigo, 0));
            tabla.AñadirCampo(new Campo2("MOSTRARPARAMETROSINICIO", false, Campo2.Tipo.Logico, 1));
            tabla.AñadirCampo(new Campo2("USOS", false, Campo2.Tipo.Codigo, 0));
            tabla.AñadirCampo(new Campo2("VERSION", false, Campo2.Tipo.Texto, 5));
            tabla.AñadirCampo(new Campo2("OPINION", false, Campo2.Tipo.Logico, 1));
            tabla.AñadirCampo(new Campo2("SUBTITULO", false, Campo2.Tipo.Texto, 200));
            tabla.AñadirCampo(new Campo2("PIEINFORME", false, Campo2.Tipo.Texto, 200));
            tabla.AñadirCampo(new Campo2("MAIL", false, Campo2.Tipo.Texto, 200));
            // NOUSARSTOCKS only affects the incidences entry in the main menu; NOUSARIMAGENES,
            // NOUSARMENURAPIDO and NOUSARPRECIOS are not read anywhere in this class.
            tabla.AñadirCampo(new Campo2("NOUSARSTOCKS", false, Campo2.Tipo.Logico, 1));
            tabla.AñadirCampo(new Campo2("NOUSARIMAGENES", false, Campo2.Tipo.Logico, 1));
            tabla.AñadirCampo(new Campo2("NOUSARFAMILIAS", false, Campo2.Tipo.Logico, 1));
            tabla.AñadirCampo(new Campo2("CLAVEACTIVACION", false, Campo2.Tipo.Texto, 200));
            tabla.AñadirCampo(new Campo2("ULTIMACOPIA", false, Campo2.Tipo.Fecha, 0));
            tabla.AñadirCampo(new Campo2("NOUSARRESPONSABLES", false, Campo2.Tipo.Logico, 1));
            tabla.AñadirCampo(new Campo2("NOUSARCLIENTESYPROVEEDORES", false, Campo2.Tipo.Logico, 1));
            tabla.AñadirCampo(new Campo2("NOUSARMENURAPIDO", false, Campo2.Tipo.Logico, 0));
            tabla.AñadirCampo(new Campo2("NOUSARPRECIOS", false, Campo2.Tipo.Logico, 0));
            BasesDatos.AñadirTabla(tabla);

            // Besides ID, twelve TAMANO columns and five COLORFONDO columns, every one of them of
            // Codigo type with length 0.
            tabla = new Tabla("PARAMETROSINFORMES");
            tabla.AñadirCampo(new Campo2("ID", true, Campo2.Tipo.Codigo, 0));
            tabla.AñadirCampo(new Campo2("TAMANOPRIMERAAGRUPACION", false, Campo2.Tipo.Codigo, 0));
            tabla.AñadirCampo(new Campo2("TAMANOSUMATORIOPRIMERAAGRUPACION", false, Campo2.Tipo.Codigo, 0));
            tabla.AñadirCampo(new Campo2("TAMANOSEGUNDAAGRUPACION", false, Campo2.Tipo.Codigo, 0));
            tabla.AñadirCampo(new Campo2("TAMANOSUMATORIOSEGUNDAAGRUPACION", false, Campo2.Tipo.Codigo, 0));
            tabla.AñadirCampo(new Campo2("TAMANODATOS", false, Campo2.Tipo.Codigo, 0));
            tabla.AñadirCampo(new Campo2("TAMANOSUMATORIOTOTAL", false, Campo2.Tipo.Codigo, 0));
            tabla.AñadirCampo(new Campo2("TAMANOCABECERATABLA", false, Campo2.Tipo.Codigo, 0));
            tabla.AñadirCampo(new Campo2("TAMANOSUBTITULO", false, Campo2.Tipo.Codigo, 0));
            tabla.AñadirCampo(new Campo2("TAMANOTITULOINFORME", false, Campo2.Tipo.Codigo, 0));
            tabla.AñadirCampo(new Campo2("TAMANOFECHA", false, Campo2.Tipo.Codigo, 0));
            tabla.AñadirCampo(new Campo2("TAMANOPIE", false, Campo2.Tipo.Codigo, 0));
            tabla.AñadirCampo(new Campo2("TAMANOPAGINA", false, Campo2.Tipo.Codigo, 0));
            tabla.AñadirCampo(new Campo2("COLORFONDOPRIMERAAGRUPACION", false, Campo2.Tipo.Codigo, 0));
            tabla.AñadirCampo(new Campo2("COLORFONDOSEGUNDAAGRUPACION", false, Campo2.Tipo.Codigo, 0));
            tabla.AñadirCampo(new Campo2("COLORFONDOCABECERAS", false, Campo2.Tipo.Codigo, 0));
            tabla.AñadirCampo(new Campo2("COLORFONDOTITULO", false, Campo2.Tipo.Codigo, 0));
            tabla.AñadirCampo(new Campo2("COLORFONDOSUMATORIO", false, Campo2.Tipo.Codigo, 0));
            BasesDatos.AñadirTabla(tabla);

            // ALMACENES, FAMILIAS and RESPONSABLES share the same three fields with a 30-character
            // NOMBRE; DatosDefecto seeds ids 1 and 2 of ALMACENES only.
            tabla = new Tabla("ALMACENES");
            tabla.AñadirCampo(new Campo2("ID", true, Campo2.Tipo.Codigo, 0));
            tabla.AñadirCampo(new Campo2("NOMBRE", false, Campo2.Tipo.Texto, 30));
            tabla.AñadirCampo(new Campo2("OBSERVACIONES", false, Campo2.Tipo.Observaciones, 0));           
            BasesDatos.AñadirTabla(tabla);

            tabla = new Tabla("FAMILIAS");
            tabla.AñadirCampo(new Campo2("ID", true, Campo2.Tipo.Codigo, 0));
            tabla.AñadirCampo(new Campo2("NOMBRE", false, Campo2.Tipo.Texto, 30));
            tabla.AñadirCampo(new Campo2("OBSERVACIONES", false, Campo2.Tipo.Observaciones, 0));
            BasesDatos.AñadirTabla(tabla);

            tabla = new Tabla("RESPONSABLES");
            tabla.AñadirCampo(new Campo2("ID", true, Campo2.Tipo.Codigo, 0));
            tabla.AñadirCampo(new Campo2("NOMBRE", false, Campo2.Tipo.Texto, 30));
            tabla.AñadirCampo(new Campo2("OBSERVACIONES", false, Campo2.Tipo.Observaciones, 0));
            BasesDatos.AñadirTabla(tabla);

            // PROVEEDORES and CLIENTES declare the same eleven fields after ID with the same
            // sizes, and listings 35 and 36 show the same columns for both; a change to one
            // definition leaves the other table and both listings as they were.
            tabla = new Tabla("PROVEEDORES");
            tabla.AñadirCampo(new Campo2("ID", true, Campo2.Tipo.Codigo, 0));
            tabla.AñadirCampo(new Campo2("NOMBRE", false, Campo2.Tipo.Texto, 100));
            tabla.AñadirCampo(new Campo2("NIF", false, Campo2.Tipo.Texto, 14));
            tabla.AñadirCampo(new Campo2("TELEFONOS", false, Campo2.Tipo.Texto, 50));
            tabla.AñadirCampo(new Campo2("FAX", false, Campo2.Tipo.Texto, 20));
            tabla.AñadirCampo(new Campo2("CONTACTO", false, Campo2.Tipo.Texto, 30));
            tabla.AñadirCampo(new Campo2("CORREOELECTRONICO", false, Campo2.Tipo.Texto, 200));
            tabla.AñadirCampo(new Campo2("DOMICILIO", false, Campo2.Tipo.Texto, 120));
            // POSTAL allows five characters, in both PROVEEDORES and CLIENTES.
            tabla.AñadirCampo(new Campo2("POSTAL", false, Campo2.Tipo.Texto, 5));
            tabla.AñadirCampo(new Campo2("POBLACION", false, Campo2.Tipo.Texto, 60));
            tabla.AñadirCampo(new Campo2("PROVINCIA", false, Campo2.Tipo.Texto, 60));
            tabla.AñadirCampo(new Campo2("OBSERVACIONES", false, Campo2.Tipo.Observaciones, 0));
            BasesDatos.AñadirTabla(tabla);

            tabla = new Tabla("CLIENTES");
            tabla.AñadirCampo(new Campo2("ID", true, Campo2.Tipo.Codigo, 0));
            tabla.AñadirCampo(new Campo2("NOMBRE", false, Campo2.Tipo.Texto, 100));
            tabla.AñadirCampo(new Campo2("NIF", false, Campo2.Tipo.Texto, 14));
            tabla.AñadirCampo(new Campo2("TELEFONOS", false, Campo2.Tipo.Texto, 50));
            tabla.AñadirCampo(new Campo2("FAX", false, Campo2.Tipo.Texto, 20));
            tabla.AñadirCampo(new Campo2("CONTACTO", false, Campo2.Tipo.Texto, 30));
            tabla.AñadirCampo(new Campo2("CORREOELECTRONICO", false, Campo2.Tipo.Texto, 200));
            tabla.AñadirCampo(new Campo2("DOMICILIO", false, Campo2.Tipo.Texto, 120));
            tabla.AñadirCampo(new Campo2("POSTAL", false, Campo2.Tipo.Texto, 5));
            tabla.AñadirCampo(new Campo2("POBLACION", false, Campo2.Tipo.Texto, 60));
            tabla.AñadirCampo(new Campo2("PROVINCIA", false, Campo2.Tipo.Texto, 60));
            tabla.AñadirCampo(new Campo2("OBSERVACIONES", false, Campo2.Tipo.Observaciones, 0));
            BasesDatos.AñadirTabla(tabla);

            // The stock limits, total and per warehouse, and both prices are Numero fields, while
            // FAMILIA is a Codigo value, the same type as the ID it refers to in FAMILIAS.
            tabla = new Tabla("PRODUCTOS");
            tabla.AñadirCampo(new Campo2("ID", true, Campo2.Tipo.Codigo, 0));
            tabla.AñadirCampo(new Campo2("NOMBRE", false, Campo2.Tipo.Texto, 100));
            tabla.AñadirCampo(new Campo2("STOCKMINIMOTOTAL", false, Campo2.Tipo.Numero, 0));
            tabla.AñadirCampo(new Campo2("STOCKMAXIMOTOTAL", false, Campo2.Tipo.Numero, 0));
            tabla.AñadirCampo(new Campo2("STOCKMINIMOALMACEN", false, Campo2.Tipo.Numero, 0));
            tabla.AñadirCampo(new Campo2("STOCKMAXIMOALMACEN", false, Campo2.Tipo.Numero, 0));
            tabla.AñadirCampo(new Campo2("FAMILIA", false, Campo2.Tipo.Codigo, 0));
            tabla.AñadirCampo(new Campo2("OBSERVACIONES", false, Campo2.Tipo.Observaciones, 0));
            tabla.AñadirCampo(new Campo2("IMAGEN", false, Campo2.Tipo.Imagen, 0));
            tabla.AñadirCampo(new Campo2("NOCUENTASTOCK", false, Campo2.Tipo.Logico, 1));
            tabla.AñadirCampo(new Campo2("PRECIOCOMPRA", false, Campo2.Tipo.Numero, 0));
            tabla.AñadirCampo(new Campo2("PRECIOVENTA", false, Campo2.Tipo.Numero, 0));
            BasesDatos.AñadirTabla(tabla);

            // The two cause tables have identical fields; BLO is a one-character Texto field that
            // DatosDefecto fills with "*" for ids 1, 3 and 4 and with Funciones.CadenaVacia() for
            // ids 2 and 5.
            tabla = new Tabla("CAUSASENTRADA");
            tabla.AñadirCampo(new Campo2("ID", true, Campo2.Tipo.Codigo, 0));
            tabla.AñadirCampo(new Campo2("NOMBRE", false, Campo2.Tipo.Texto, 30));
            tabla.AñadirCampo(new Campo2("BLO", false, Campo2.Tipo.Texto, 1));            
            BasesDatos.AñadirTabla(tabla);

            tabla = new Tabla("CAUSASSALIDA");
            tabla.AñadirCampo(new Campo2("ID", true, Campo2.Tipo.Codigo, 0));
			tabla.AñadirCampo(new Campo2("NOMBRE", false, Campo2.Tipo.Texto, 30));
			tabla.AñadirCampo(new Campo2("BLO", false, Campo2.Tipo.Texto, 1));
            BasesDatos.AñadirTabla(tabla);

            // ENTRADAS and SALIDAS differ only in their tenth field, PROVEEDOR here and CLIENTE
            // there; PRODUCTO, ALMACEN, CAUSA, AJUSTE, TRASPASO and RESPONSABLE are all Codigo
            // values, the same type as the ID columns of the tables they name.
            tabla = new Tabla("ENTRADAS");
            tabla.AñadirCampo(new Campo2("ID", true, Campo2.Tipo.Codigo, 0));
            tabla.AñadirCampo(new Campo2("FECHA", false, Campo2.Tipo.Fecha, 0));
            tabla.AñadirCampo(new Campo2("PRODUCTO", false, Campo2.Tipo.Codigo, 0));
            tabla.AñadirCampo(new Campo2("CANTIDAD", false, Campo2.Tipo.Numero, 0));
            tabla.AñadirCampo(new Campo2("ALMACEN", false, Campo2.Tipo.Codigo, 0));
            tabla.AñadirCampo(new Campo2("CAUSA", false, Campo2.Tipo.Codigo, 0));
            tabla.AñadirCampo(new Campo2("AJUSTE", false, Campo2.Tipo.Codigo, 0));
            tabla.AñadirCampo(new Campo2("TRASPASO", false, Campo2.Tipo.Codigo, 0));
            tabla.AñadirCampo(new Campo2("OBSERVACIONES", false, Campo2.Tipo.Texto, 0));
            tabla.AñadirCampo(new Campo2("PROVEEDOR", false, Campo2.Tipo.Codigo, 0));
            tabla.AñadirCampo(new Campo2("RESPONSABLE", false, Campo2.Tipo.Codigo, 0));
            BasesDatos.AñadirTabla(tabla);

            // Mirrors ENTRADAS field for field, with CLIENTE where ENTRADAS has PROVEEDOR; listing
            // 15 shows it as ClienteTexto.
            tabla = new Tabla("SALIDAS");
            tabla.AñadirCampo(new Campo2("ID", true, Campo2.Tipo.Codigo, 0));
            tabla.AñadirCampo(new Campo2("FECHA", false, Campo2.Tipo.Fecha, 0));
            tabla.AñadirCampo(new Campo2("PRODUCTO", false, Campo2.Tipo.Codigo, 0));
            tabla.AñadirCampo(new Campo2("CANTIDAD", false, Campo2.Tipo.Numero, 0));
            tabla.AñadirCampo(new Campo2("ALMACEN", false, Campo2.Tipo.Codigo, 0));
            tabla.AñadirCampo(new Campo2("CAUSA", false, Campo2.Tipo.Codigo, 0));
            tabla.AñadirCampo(new Campo2("AJUSTE", false, Campo2.Tipo.Codigo, 0));
            tabla.AñadirCampo(new Campo2("TRASPASO", false, Campo2.Tipo.Codigo, 0));
            tabla.AñadirCampo(new Campo2("OBSERVACIONES", false, Campo2.Tipo.Texto, 0));
            tabla.AñadirCampo(new Campo2("CLIENTE", false, Campo2.Tipo.Codigo, 0));
            tabla.AñadirCampo(new Campo2("RESPONSABLE", false, Campo2.Tipo.Codigo, 0));
            BasesDatos.AñadirTabla(tabla);

            // AJUSTES has no CAUSA column and neither PROVEEDOR nor CLIENTE, which is why listing
            // 5 below has no client or supplier column to hide.
            tabla = new Tabla("AJUSTES");
            tabla.AñadirCampo(new Campo2("ID", true, Campo2.Tipo.Codigo, 0));
            tabla.AñadirCampo(new Campo2("FECHA", false, Campo2.Tipo.Fecha, 0));
            tabla.AñadirCampo(new Campo2("PRODUCTO", false, Campo2.Tipo.Codigo, 0));
            tabla.AñadirCampo(new Campo2("CANTIDAD", false, Campo2.Tipo.Numero, 0));
            tabla.AñadirCampo(new Campo2("ALMACEN", false, Campo2.Tipo.Codigo, 0));            
            tabla.AñadirCampo(new Campo2("OBSERVACIONES", false, Campo2.Tipo.Observaciones, 0));
            tabla.AñadirCampo(new Campo2("RESPONSABLE", false, Campo2.Tipo.Codigo, 0));
            BasesDatos.AñadirTabla(tabla);

            // TRASPASOS names two warehouses, ALMACENORIGEN and ALMACENDESTINO, in place of the
            // single ALMACEN of the other movement tables; listing 20 shows them as AlmacenTexto
            // and AlmacenTexto2.
            tabla = new Tabla("TRASPASOS");
            tabla.AñadirCampo(new Campo2("ID", true, Campo2.Tipo.Codigo, 0));
            tabla.AñadirCampo(new Campo2("FECHA", false, Campo2.Tipo.Fecha, 0));
            tabla.AñadirCampo(new Campo2("PRODUCTO", false, Campo2.Tipo.Codigo, 0));
            tabla.AñadirCampo(new Campo2("CANTIDAD", false, Campo2.Tipo.Numero, 0));
            tabla.AñadirCampo(new Campo2("ALMACENORIGEN", false, Campo2.Tipo.Codigo, 0));
            tabla.AñadirCampo(new Campo2("ALMACENDESTINO", false, Campo2.Tipo.Codigo, 0));
            tabla.AñadirCampo(new Campo2("OBSERVACIONES", false, Campo2.Tipo.Observaciones, 0));
            tabla.AñadirCampo(new Campo2("RESPONSABLE", false, Campo2.Tipo.Codigo, 0));
            BasesDatos.AñadirTabla(tabla);
      
            return BasesDatos;
        }
        /// <summary>
        /// Returns the seed rows as DatoDefecto objects, each carrying an id, a name, the target
        /// table and a fourth value. Ids restart at 1 in every table, so a row is told apart by its
        /// table and id together. The list holds 14 rows across four tables: two ALMACENES, two
        /// PRODUCTOS, five CAUSASENTRADA and five CAUSASSALIDA, in that order.
        /// </summary>
        public static List<DatoDefecto> DatosDefecto()
        {
            List<DatoDefecto> Datos = new List<DatoDefecto>();

            // The warehouse names come from IDIOMAS.Diccionario, so these seed names depend on
            // what that dictionary holds when the list is built; the fourth value is empty for
            // both warehouses.
            DatoDefecto d = new DatoDefecto(1, IDIOMAS.Diccionario.AlmacenPrincipal, "ALMACENES", Funciones.CadenaVacia());
            Datos.Add(d);
            d = new DatoDefecto(2, IDIOMAS.Diccionario.AlmacenSecundario, "ALMACENES", Funciones.CadenaVacia());
            Datos.Add(d);

            // The two test products get only an id and a name here; none of the other PRODUCTOS
            // fields is part of the seed.
            d = new DatoDefecto(1, IDIOMAS.Diccionario.ProductoPrueba1, "PRODUCTOS", Funciones.CadenaVacia());
            Datos.Add(d);
            d = new DatoDefecto(2, IDIOMAS.Diccionario.ProductoPrueba2, "PRODUCTOS", Funciones.CadenaVacia());
            Datos.Add(d);

            // For entry causes, ids 1, 3 and 4 get "*" in the fourth place and ids 2 and 5 an
            // empty value; the exit causes below use the same pattern on the same ids.
            d = new DatoDefecto(1, IDIOMAS.Diccionario.Compra, "CAUSASENTRADA", "*");
            Datos.Add(d);
            d = new DatoDefecto(2, IDIOMAS.Diccionario.Fabricacion, "CAUSASENTRADA", Funciones.CadenaVacia());
            Datos.Add(d);
            d = new DatoDefecto(3, IDIOMAS.Diccionario.Traspaso, "CAUSASENTRADA", "*");
            Datos.Add(d);
            d = new DatoDefecto(4, IDIOMAS.Diccionario.Ajuste, "CAUSASENTRADA", "*");
            Datos.Add(d);
            d = new DatoDefecto(5, IDIOMAS.Diccionario.Inicializacion, "CAUSASENTRADA", Funciones.CadenaVacia());
            Datos.Add(d);

            // Exit-cause names are literal uppercase text rather than IDIOMAS.Diccionario entries,
            // so they come out the same whatever the dictionary holds; ids 3 and 4 carry TRASPASO
            // and AJUSTE, the same ids the entry causes give to Traspaso and Ajuste.
            d = new DatoDefecto(1, "VENTA", "CAUSASSALIDA", "*");
            Datos.Add(d);
            d = new DatoDefecto(2, "ROTURA", "CAUSASSALIDA", Funciones.CadenaVacia());
            Datos.Add(d);
            d = new DatoDefecto(3, "TRASPASO", "CAUSASSALIDA", "*");
            Datos.Add(d);
            d = new DatoDefecto(4, "AJUSTE", "CAUSASSALIDA", "*");
            Datos.Add(d);
            d = new DatoDefecto(5, "DEVOLUCIÓN", "CAUSASSALIDA", Funciones.CadenaVacia());
            Datos.Add(d);
            return Datos;
        }
        /// <summary>
        /// Builds the main menu as a flat list of NodoMenu records. The first two arguments are the
        /// node's own id and its parent id, with 0 marking a top-level entry, so each child names
        /// its parent by id. Top-level ids leave gaps (1, 5, 21, 31, 40, 51, 81) and each child
        /// takes ids just after its parent, for example 22 to 26 under 21.
        /// </summary>
        public static List<NodoMenu> EstructuraMenu()
        {
            List<NodoMenu> Datos = new List<NodoMenu>(); ;

            // Parent id 0 makes this a top-level entry; unlike the leaves below, it passes
            // IDIOMAS.Diccionario.No in the fourth and fifth places instead of a form name or
            // process.
            Datos.Add(new NodoMenu(1, 0, IDIOMAS.Diccionario.Archivo, IDIOMAS.Diccionario.No, IDIOMAS.Diccionario.No, true, 286));
            // Entries that open a screen pass a dotted form name such as Parametros.frmParametros
            // in the fifth argument; EstructuraMenuRapido reuses the same strings for the same
            // screens.
            Datos.Add(new NodoMenu(2, 1, IDIOMAS.Diccionario.ParametrosDeLaAplicacion, IDIOMAS.Diccionario.ParametrosDeLaAplicacion, "Parametros.frmParametros", true, 99, IDIOMAS.Diccionario.AccesoALosParametrosDeLaAplicacion));
            // A separator is written as "-" in all three text places and passes 1 in the seventh
            // argument; it still takes its own id and a parent id.
            Datos.Add(new NodoMenu(3, 1, "-", "-", "-", true, 1));
            // Salir passes -1 in the seventh argument and every report entry passes -3; no other
            // entry in this menu uses a negative value there.
            Datos.Add(new NodoMenu(4, 1, IDIOMAS.Diccionario.Salir, IDIOMAS.Diccionario.Salir, IDIOMAS.Diccionario.Salir, true, -1, IDIOMAS.Diccionario.SalirDeLaAplicacion));

            Datos.Add(new NodoMenu(5, 0, IDIOMAS.Diccionario.TablasAuxiliares, IDIOMAS.Diccionario.TablasAuxiliares, IDIOMAS.Diccionario.TablasAuxiliares, true, 290));
            Datos.Add(new NodoMenu(6, 5, IDIOMAS.Diccionario.CausasDeEntrada, IDIOMAS.Diccionario.CausasDeEntrada, "Auxiliares.frmCausasEntrada", true, 14, IDIOMAS.Diccionario.AccesoALasCausasDeEntradaDeProducto));
            // Report entries pass "Proceso" as the fifth argument and a numeric string in the
            // fourth, from "100" to "114" across the menu, each used once. These numbers are not
            // the listing ids from Listados: here "100" is the warehouse listing, while listing id
            // 100 below is the movements layout.
            Datos.Add(new NodoMenu(7, 5, IDIOMAS.Diccionario.ListadoDeCausasDeEntrada, "102", "Proceso", true, -3, IDIOMAS.Diccionario.AccesoAlListadoDeCausasDeEntradaDeProducto));
            Datos.Add(new NodoMenu(8, 5, "-", "-", "-", true, 1));
            Datos.Add(new NodoMenu(9, 5, IDIOMAS.Diccionario.CausasDeSalida, IDIOMAS.Diccionario.CausasDeSalida, "Auxiliares.frmCausasSalida", true, 17, IDIOMAS.Diccionario.AccesoDeLasCausasDeSalidadeProducto));
            Datos.Add(new NodoMenu(10, 5, IDIOMAS.Diccionario.ListadoDeCausasDeSalida, "103", "Proceso", true, -3, IDIOMAS.Diccionario.AccesoAlListadoDeCausasDeSalidaDeProducto));

            // The PARAMETROS row keyed "1" is read again for each optional block, so these entries
            // follow the flag values at the time the menu is built; a later change to a flag shows
            // only in a list built after it.
            if (Funciones.Datos.ValorCampo("PARAMETROS", "1", "NOUSARRESPONSABLES") != "*")
            {
                // Each optional block starts with its own separator, so when a flag hides the
                // block its separator goes too and no empty divider is left in the Tablas
                // Auxiliares group.
                Datos.Add(new NodoMenu(11, 5, "-", "-", "-", true, 1));
                Datos.Add(new NodoMenu(12, 5, IDIOMAS.Diccionario.Responsables, IDIOMAS.Diccionario.Responsables, "Auxiliares.frmResponsables", true, 394, IDIOMAS.Diccionario.AccesoALosResponsables));
                Datos.Add(new NodoMenu(13, 5, IDIOMAS.Diccionario.ListadoDeResponsables, "112", "Proceso", true, -3, IDIOMAS.Diccionario.AccesoAlListadoDeCausasDeSalidaDeProducto));
            }
            if (Funciones.Datos.ValorCampo("PARAMETROS", "1", "NOUSARFAMILIAS") != "*")
            {
                Datos.Add(new NodoMenu(13, 5, "-", "-", "-", true, 1));
                // Families have no entry of their own in EstructuraMenuRapido, so with
                // NOUSARFAMILIAS set this screen has no menu path at all.
                Datos.Add(new NodoMenu(14, 5, IDIOMAS.Diccionario.FamiliasDeProductos, IDIOMAS.Diccionario.FamiliasDeProductos, "Auxiliares.frmFamilias", true, 102, IDIOMAS.Diccionario.AccesoALaGestionDeFamiliasDeProductos));
                Datos.Add(new NodoMenu(15, 5, IDIOMAS.Diccionario.ListadoDeProductosPorFamilia, "109", "Proceso", true, -3, IDIOMAS.Diccionario.AccesoAlListadoDeFamiliasDeProductos));
            }
            
            if (Funciones.Datos.ValorCampo("PARAMETROS", "1", "NOUSARCLIENTESYPROVEEDORES") != "*")
            {
                // This whole top-level group, parent and five children, exists only when
                // NOUSARCLIENTESYPROVEEDORES is not "*"; EstructuraMenuRapido still lists
                // Proveedores and Clientes without checking that flag.
                Datos.Add(new NodoMenu(21, 0, IDIOMAS.Diccionario.ProveedoresYClientes, IDIOMAS.Diccionario.ProveedoresYClientes, IDIOMAS.Diccionario.GestionDeProveedoresYClientes, true, 1098));
                Datos.Add(new NodoMenu(22, 21, IDIOMAS.Diccionario.Proveedores, IDIOMAS.Diccionario.GestionDeProveedores, "Compras.frmProveedores", true, 1071, IDIOMAS.Diccionario.AccesoALosProveedores));
                Datos.Add(new NodoMenu(23, 21, IDIOMAS.Diccionario.ListadoDeProveedores, "110", "Proceso", true, -3, IDIOMAS.Diccionario.AccesoAlListadoDeProveedores));
                Datos.Add(new NodoMenu(24, 21, "-", "-", "-", true, 1));
                Datos.Add(new NodoMenu(25, 21, IDIOMAS.Diccionario.Clientes, IDIOMAS.Diccionario.GestionDeClientes, "Ventas.frmClientes", true, 1097, IDIOMAS.Diccionario.AccesoALosClientes));
                Datos.Add(new NodoMenu(26, 21, IDIOMAS.Diccionario.ListadoDeClientes, "111", "Proceso", true, -3, IDIOMAS.Diccionario.AccesoAlListadoDeClientes));
            }
            
            // From here on the four top-level groups Almacenes, Productos, Movimientos and
            // Informes are added with no flag check; only part of the Informes group is
            // conditional.
            Datos.Add(new NodoMenu(31, 0, IDIOMAS.Diccionario.Almacenes, IDIOMAS.Diccionario.Almacenes, IDIOMAS.Diccionario.GestionDeAlmacenes, true, 454));
            Datos.Add(new NodoMenu(32, 31, IDIOMAS.Diccionario.AccesoALosAlmacenes, IDIOMAS.Diccionario.GestionDeAlmacenes, "Almacenes.frmAlmacen", true, 454, IDIOMAS.Diccionario.AccesoALosAlmacenes));
            Datos.Add(new NodoMenu(33, 31, IDIOMAS.Diccionario.ListadoDeAlmacenes, "100", "Proceso", true, -3, IDIOMAS.Diccionario.ListadoDeAlmacenes));

            Datos.Add(new NodoMenu(40, 0, IDIOMAS.Diccionario.Productos, IDIOMAS.Diccionario.Productos, IDIOMAS.Diccionario.Productos, true, 89));
            Datos.Add(new NodoMenu(41, 40, IDIOMAS.Diccionario.IntroduccionRapida, IDIOMAS.Diccionario.IntroduccionRapida, "Productos.frmIntroduccionRapida", true, 237, IDIOMAS.Diccionario.AccesoALaIntroduccionRapidaDeProductos));
            Datos.Add(new NodoMenu(42, 40, IDIOMAS.Diccionario.GestionDeProductos, IDIOMAS.Diccionario.GestionDeProductos, "Productos.frmProductos", true, 89, IDIOMAS.Diccionario.AccesoALosProductos));
            Datos.Add(new NodoMenu(43, 40, IDIOMAS.Diccionario.ListadoDeProductos, "101", "Proceso", true, -3, IDIOMAS.Diccionario.AccesoAlListadoDeProductos));
            Datos.Add(new NodoMenu(44, 40, "-", "-", "-", true, 1));
            // Data initialization ("114") and product union ("113") are Proceso entries like the
            // listings, but pass 287 and 120 in the seventh argument instead of -3.
            Datos.Add(new NodoMenu(45, 40, IDIOMAS.Diccionario.InicializacionDeDatos, "114", "Proceso", true, 287, IDIOMAS.Diccionario.AccesoALaPantallaParaInicializarLaBaseDeDatos));
            Datos.Add(new NodoMenu(46, 40, IDIOMAS.Diccionario.ProcesoDeUnionDeProductos, "113", "Proceso", true, 120, IDIOMAS.Diccionario.AccesoALaPantallaParaUnirDosProductosEnUnoSolo));
            // The Excel import opens a form, ImportacionDatos.frmImportacion, rather than running
            // a Proceso entry.
            Datos.Add(new NodoMenu(47, 40, IDIOMAS.Diccionario.ImportarProductosDesdeExcel, IDIOMAS.Diccionario.ImportarProductosDesdeExcel, "ImportacionDatos.frmImportacion", true, 1015, IDIOMAS.Diccionario.AccesoALaPantallaDeImportacionDeDatos));

            // The movement group alternates a management form and its report for entries, exits,
            // adjustments and transfers, with a separator between each pair.
            Datos.Add(new NodoMenu(51, 0, IDIOMAS.Diccionario.MovimientosDeProducto, IDIOMAS.Diccionario.MovimientosDeProducto, IDIOMAS.Diccionario.MovimientosDeProducto, true, 90));
            Datos.Add(new NodoMenu(52, 51, IDIOMAS.Diccionario.GestionDeEntradas, IDIOMAS.Diccionario.GestionDeEntradas, "Entradas.frmEntradas", true, 90, IDIOMAS.Diccionario.AccesoALasEntradasDeProducto));
            Datos.Add(new NodoMenu(53, 51, IDIOMAS.Diccionario.InformeDeEntradas, "104", "Proceso", true, -3, IDIOMAS.Diccionario.AccesoAlInformeDeEntradasDeProducto));
            Datos.Add(new NodoMenu(54, 51, "-", "-", "-", true, 1));
            Datos.Add(new NodoMenu(55, 51, IDIOMAS.Diccionario.GestionDeSalidas, IDIOMAS.Diccionario.GestionDeSalidas, "Salidas.frmSalidas", true, 92, IDIOMAS.Diccionario.AccesoALasSalidasDeProducto));
            Datos.Add(new NodoMenu(56, 51, IDIOMAS.Diccionario.InformeDeSalidas, "105", "Proceso", true, -3, IDIOMAS.Diccionario.AccesoAlInformeDeSalidasDeProducto));
            Datos.Add(new NodoMenu(57, 51, "-", "-", "-", true, 1));
            Datos.Add(new NodoMenu(58, 51, IDIOMAS.Diccionario.AjustesDeAlmacen, IDIOMAS.Diccionario.AjustesDeAlmacen, "Ajustes.frmAjustes", true, 426, IDIOMAS.Diccionario.AccesoAlInformeDeSalidasDeProducto));
            Datos.Add(new NodoMenu(59, 51, IDIOMAS.Diccionario.InformeDeAjustes, "106", "Proceso", true, -3, IDIOMAS.Diccionario.AccesoAlInformeDeAjustesDeAlmacen));
            Datos.Add(new NodoMenu(60, 51, "-", "-", "-", true, 1));
            Datos.Add(new NodoMenu(61, 51, IDIOMAS.Diccionario.TraspasosEntreAlmacenes, IDIOMAS.Diccionario.TraspasosEntreAlmacenes, "Traspasos.frmTraspasos", true, 428, IDIOMAS.Diccionario.AccesoALosTraspasosEntreAlmacenes));
            Datos.Add(new NodoMenu(62, 51, IDIOMAS.Diccionario.InformeDeTraspasos, "107", "Proceso", true, -3, IDIOMAS.Diccionario.AccesoAlInformeDeTraspasosEntreAlmacenes));

            Datos.Add(new NodoMenu(81, 0, IDIOMAS.Diccionario.Informes, IDIOMAS.Diccionario.Informes, IDIOMAS.Diccionario.Informes, true, 360));
            Datos.Add(new NodoMenu(82, 81, IDIOMAS.Diccionario.InformeDeExistencias, IDIOMAS.Diccionario.InformeDeExistencias, "Informes.frmInformeStock", true, 360, IDIOMAS.Diccionario.AccesoAlInformeDeExistenciasDeProducto));
            Datos.Add(new NodoMenu(83, 81, IDIOMAS.Diccionario.InformeDeMovimientos, IDIOMAS.Diccionario.InformeDeMovimientos, "Informes.frmInformeMovimientos", true, 373, IDIOMAS.Diccionario.AccesoAlInformeDeMovimientosDeProducto));
            
            // Only the separator and the incidences entry depend on NOUSARSTOCKS; the stock and
            // movement reports above stay whatever the flag holds.
            if (Funciones.Datos.ValorCampo("PARAMETROS", "1", "NOUSARSTOCKS") != "*")
            {
                Datos.Add(new NodoMenu(84, 81, "-", "-", "-", true, 1));
                Datos.Add(new NodoMenu(85, 81, IDIOMAS.Diccionario.IncidenciasDeExistencias, IDIOMAS.Diccionario.IncidenciasDeExistencias, "Notificacion.frmNotificacion", true, 991, IDIOMAS.Diccionario.AccesoALasIncidenciasDeExistencias));
            }
            
            // The nodes returned by Funciones.Procesos.DevuelveUltimoMenu are appended after every
            // node built here, so in the list they come after the Informes group.
            Datos.AddRange(Funciones.Procesos.DevuelveUltimoMenu());
            return Datos;
        }
        /// <summary>
        /// Builds the quick-access bar as a flat ordered list with no parent ids. Each
        /// NodoMenuRapido takes a label, a tooltip text, a target and a number that matches the one
        /// given to the same form in EstructuraMenu, such as 1071 for Compras.frmProveedores.
        /// Nothing here reads PARAMETROS, so all twelve entries are returned whatever the NOUSAR
        /// flags hold.
        /// </summary>
        public static List<NodoMenuRapido> EstructuraMenuRapido()
        {
            List<NodoMenuRapido> Datos = new List<NodoMenuRapido>();

            // ComprarAhora comes first; its target is the numeric string "1006" rather than a form
            // name, as "1002" is for the suggestion entry at the end of the list.
            Datos.Add(new NodoMenuRapido(IDIOMAS.Diccionario.ComprarAhora, IDIOMAS.Diccionario.ComprarAhora, "1006", 250));

            Datos.Add(new NodoMenuRapido(IDIOMAS.Diccionario.Proveedores, IDIOMAS.Diccionario.GestionDeProveedores, "Compras.frmProveedores", 1071));
            Datos.Add(new NodoMenuRapido(IDIOMAS.Diccionario.Clientes, IDIOMAS.Diccionario.GestionDeClientes, "Ventas.frmClientes", 1097));
            Datos.Add(new NodoMenuRapido(IDIOMAS.Diccionario.Almacenes, IDIOMAS.Diccionario.GestionDeAlmacenes, "Almacenes.frmAlmacen", 454));
            Datos.Add(new NodoMenuRapido(IDIOMAS.Diccionario.Productos, IDIOMAS.Diccionario.GestionDeProductos, "Productos.frmProductos", 89));
            Datos.Add(new NodoMenuRapido(IDIOMAS.Diccionario.EntradasDeProducto, IDIOMAS.Diccionario.EntradasDeProducto, "Entradas.frmEntradas", 90));
            Datos.Add(new NodoMenuRapido(IDIOMAS.Diccionario.SalidasDeProducto, IDIOMAS.Diccionario.SalidasDeProducto, "Salidas.frmSalidas", 92));
            Datos.Add(new NodoMenuRapido(IDIOMAS.Diccionario.AjustesDeProducto, IDIOMAS.Diccionario.AjustesDeProducto, "Ajustes.frmAjustes", 426));
            Datos.Add(new NodoMenuRapido(IDIOMAS.Diccionario.TraspasosEntreAlmacenes, IDIOMAS.Diccionario.TraspasosEntreAlmacenes, "Traspasos.frmTraspasos", 428));
            Datos.Add(new NodoMenuRapido(IDIOMAS.Diccionario.InformeDeExistencias, IDIOMAS.Diccionario.InformeDeExistencias, "Informes.frmInformeStock", 360));
            Datos.Add(new NodoMenuRapido(IDIOMAS.Diccionario.InformeDeMovimientos, IDIOMAS.Diccionario.InformeDeMovimientos, "Informes.frmInformeMovimientos", 373));
            // The last entry, like the first, targets a numeric string instead of a dotted form
            // name.
            Datos.Add(new NodoMenuRapido(IDIOMAS.Diccionario.HacernosUnaSugerencia, IDIOMAS.Diccionario.HacernosUnaSugerencia, "1002", 651));
            return Datos;
        }
        /// <summary>
        /// Returns every report layout as an oListado with its columns. Inside this method the
        /// local list shadows the method's own name, so Listados means the list. Each layout is
        /// added and then filled through Listados[Listados.Count - 1], so columns always go to the
        /// layout added just before them, and a new layout must be added before its columns.
        /// Layouts built with true as the sixth argument have widths adding to more than 15.5,
        /// while the others add to exactly 15.5.
        /// </summary>
        public static List<oListado> Listados()
        {
            List<oListado> Listados = new List<oListado>();

            // With every optional column shown, listing 100's widths add to 24.2 (1.3 + 1.8 + 1.0
            // + 6.2 + 3.0 + 3.0 + 3.0 + 3.0 + 1.9); with NOUSARFAMILIAS, NOUSARRESPONSABLES and
            // NOUSARCLIENTESYPROVEEDORES all "*" the three optional 3.0 columns drop and the total
            // is 15.2, since the remaining widths are not stretched.
            Listados.Add(new oListado(100, IDIOMAS.Diccionario.ListadoDeMovimientos, typeof(Objetos.oMovimiento), "rptMovimientos", "*", true));
            // Every layout marks its first column with "*"; the Cantidad or Existencias column of
            // the movement and stock layouts carries "S" instead.
            Listados[Listados.Count - 1].Columnas.Add(new oColumnaListado("CodMovimiento", IDIOMAS.Diccionario.Id, 1.3, "*"));
            Listados[Listados.Count - 1].Columnas.Add(new oColumnaListado("FechaTexto", IDIOMAS.Diccionario.Fecha, 1.8));
            // This Producto column has an empty header from Funciones.CadenaVacia() and width 1.0,
            // next to ProductoTexto, which carries the Producto header.
            Listados[Listados.Count - 1].Columnas.Add(new oColumnaListado("Producto", Funciones.CadenaVacia(), 1.0));
            Listados[Listados.Count - 1].Columnas.Add(new oColumnaListado("ProductoTexto", IDIOMAS.Diccionario.Producto, 6.2));
            // Each flag check here is its own ValorCampo call on the same PARAMETROS row, so a
            // layout built after a flag change gets different columns from one built before it.
            if (Funciones.Datos.ValorCampo("PARAMETROS", "1", "NOUSARFAMILIAS") != "*")
            {
                Listados[Listados.Count - 1].Columnas.Add(new oColumnaListado("FamiliaTexto", IDIOMAS.Diccionario.Familia, 3.0));
            }
            Listados[Listados.Count - 1].Columnas.Add(new oColumnaListado("AlmacenTexto", IDIOMAS.Diccionario.Almacen, 3.0));
            if (Funciones.Datos.ValorCampo("PARAMETROS", "1", "NOUSARRESPONSABLES") != "*")
            {
                Listados[Listados.Count - 1].Columnas.Add(new oColumnaListado("ResponsableTexto", IDIOMAS.Diccionario.Responsable, 3.0));
            }
            if (Funciones.Datos.ValorCampo("PARAMETROS", "1", "NOUSARCLIENTESYPROVEEDORES") != "*")
            {
                // The movements layout uses one combined ClienteOProveedorTexto column, where the
                // entries and exits layouts below use ProveedorTexto and ClienteTexto.
                Listados[Listados.Count - 1].Columnas.Add(new oColumnaListado("ClienteOProveedorTexto", IDIOMAS.Diccionario.ClienteProveedor, 3.0));
            }
            Listados[Listados.Count - 1].Columnas.Add(new oColumnaListado("Cantidad", IDIOMAS.Diccionario.Cantidad, 1.9, "S"));

            // No client or supplier column here; with families and responsables shown the widths
            // add to 24.2 again, with 7.2 for the product name and 4.0 for the warehouse.
            Listados.Add(new oListado(5, IDIOMAS.Diccionario.ListadoDeAjustes, typeof(Objetos.oAjuste), "rptAjustes", "*", true));
            Listados[Listados.Count - 1].Columnas.Add(new oColumnaListado("Id", IDIOMAS.Diccionario.Id, 1.3, "*"));
            Listados[Listados.Count - 1].Columnas.Add(new oColumnaListado("FechaTexto", IDIOMAS.Diccionario.Fecha, 1.8));
            Listados[Listados.Count - 1].Columnas.Add(new oColumnaListado("Producto", Funciones.CadenaVacia(), 1.0));
            Listados[Listados.Count - 1].Columnas.Add(new oColumnaListado("ProductoTexto", IDIOMAS.Diccionario.Producto, 7.2));
            if (Funciones.Datos.ValorCampo("PARAMETROS", "1", "NOUSARFAMILIAS") != "*")
            {
                Listados[Listados.Count - 1].Columnas.Add(new oColumnaListado("FamiliaTexto", IDIOMAS.Diccionario.Familia, 3.5));
            }
            Listados[Listados.Count - 1].Columnas.Add(new oColumnaListado("AlmacenTexto", IDIOMAS.Diccionario.Almacen, 4.0));
            if (Funciones.Datos.ValorCampo("PARAMETROS", "1", "NOUSARRESPONSABLES") != "*")
            {
                Listados[Listados.Count - 1].Columnas.Add(new oColumnaListado("ResponsableTexto", IDIOMAS.Diccionario.Responsable, 3.5));
            }
            Listados[Listados.Count - 1].Columnas.Add(new oColumnaListado("Cantidad", IDIOMAS.Diccionario.Cantidad, 1.9, "S"));

            // Entries and exits use listing 100's widths exactly and differ only in the
            // ProveedorTexto or ClienteTexto column, which matches the PROVEEDOR and CLIENTE
            // fields of their tables.
            Listados.Add(new oListado(9, IDIOMAS.Diccionario.ListadoDeEntradas, typeof(Objetos.oEntrada), "rptEntradas", "*", true));
            Listados[Listados.Count - 1].Columnas.Add(new oColumnaListado("Id", IDIOMAS.Diccionario.Id, 1.3, "*"));
            Listados[Listados.Count - 1].Columnas.Add(new oColumnaListado("FechaTexto", IDIOMAS.Diccionario.Fecha, 1.8));
            Listados[Listados.Count - 1].Columnas.Add(new oColumnaListado("Producto", Funciones.CadenaVacia(), 1.0));
            Listados[Listados.Count - 1].Columnas.Add(new oColumnaListado("ProductoTexto", IDIOMAS.Diccionario.Producto, 6.2));
            if (Funciones.Datos.ValorCampo("PARAMETROS", "1", "NOUSARFAMILIAS") != "*")
            {
                Listados[Listados.Count - 1].Columnas.Add(new oColumnaListado("FamiliaTexto", IDIOMAS.Diccionario.Familia, 3.0));
            }
            Listados[Listados.Count - 1].Columnas.Add(new oColumnaListado("AlmacenTexto", IDIOMAS.Diccionario.Almacen, 3.0));
            if (Funciones.Datos.ValorCampo("PARAMETROS", "1", "NOUSARRESPONSABLES") != "*")
            {
                Listados[Listados.Count - 1].Columnas.Add(new oColumnaListado("ResponsableTexto", IDIOMAS.Diccionario.Responsable, 3.0));
            }
            if (Funciones.Datos.ValorCampo("PARAMETROS", "1", "NOUSARCLIENTESYPROVEEDORES") != "*")
            {
                Listados[Listados.Count - 1].Columnas.Add(new oColumnaListado("ProveedorTexto", IDIOMAS.Diccionario.Proveedor, 3.0));
            }
            Listados[Listados.Count - 1].Columnas.Add(new oColumnaListado("Cantidad", IDIOMAS.Diccionario.Cantidad, 1.9, "S"));

            Listados.Add(new oListado(15, IDIOMAS.Diccionario.ListadoDeSalidas, typeof(Objetos.oSalida), "rptSalidas", "*", true));
            Listados[Listados.Count - 1].Columnas.Add(new oColumnaListado("Id", IDIOMAS.Diccionario.Id, 1.3, "*"));
            Listados[Listados.Count - 1].Columnas.Add(new oColumnaListado("FechaTexto", IDIOMAS.Diccionario.Fecha, 1.8));
            Listados[Listados.Count - 1].Columnas.Add(new oColumnaListado("Producto", Funciones.CadenaVacia(), 1.0));
            Listados[Listados.Count - 1].Columnas.Add(new oColumnaListado("ProductoTexto", IDIOMAS.Diccionario.Producto, 6.2));
            if (Funciones.Datos.ValorCampo("PARAMETROS", "1", "NOUSARFAMILIAS") != "*")
            {
                Listados[Listados.Count - 1].Columnas.Add(new oColumnaListado("FamiliaTexto", IDIOMAS.Diccionario.Familia, 3.0));
            }
            Listados[Listados.Count - 1].Columnas.Add(new oColumnaListado("AlmacenTexto", IDIOMAS.Diccionario.Almacen, 3.0));
            if (Funciones.Datos.ValorCampo("PARAMETROS", "1", "NOUSARRESPONSABLES") != "*")
            {
                Listados[Listados.Count - 1].Columnas.Add(new oColumnaListado("ResponsableTexto", IDIOMAS.Diccionario.Responsable, 3.0));
            }
            if (Funciones.Datos.ValorCampo("PARAMETROS", "1", "NOUSARCLIENTESYPROVEEDORES") != "*")
            {
                Listados[Listados.Count - 1].Columnas.Add(new oColumnaListado("ClienteTexto", IDIOMAS.Diccionario.Cliente, 3.0));
            }
            Listados[Listados.Count - 1].Columnas.Add(new oColumnaListado("Cantidad", IDIOMAS.Diccionario.Cantidad, 1.9, "S"));

            // The cause listings pass no sixth argument and total 15.5 (1.25 + 14.25), like every
            // other two-column name listing in this method.
            Listados.Add(new oListado(32, IDIOMAS.Diccionario.ListadoDeCausasDeEntrada, typeof(Objetos.oCausaEntrada), "rptCausasEntrada", "*"));
            Listados[Listados.Count - 1].Columnas.Add(new oColumnaListado("Codigo", IDIOMAS.Diccionario.Id, 1.25, "*"));
            Listados[Listados.Count - 1].Columnas.Add(new oColumnaListado("Nombre", IDIOMAS.Diccionario.Nombre, 14.25));

            // Listings 35 and 36 have identical columns read from oProveedor and oCliente; their
            // widths add to 24.2 with no optional columns, so neither listing changes with the
            // NOUSAR flags.
            Listados.Add(new oListado(35, IDIOMAS.Diccionario.ListadoDeProveedores, typeof(Objetos.oProveedor), "rptProveedores", "*", true));
            Listados[Listados.Count - 1].Columnas.Add(new oColumnaListado("Id", IDIOMAS.Diccionario.Id, 1.2, "*"));
            Listados[Listados.Count - 1].Columnas.Add(new oColumnaListado("Nombre", IDIOMAS.Diccionario.Nombre, 4.5));
            Listados[Listados.Count - 1].Columnas.Add(new oColumnaListado("Nif", IDIOMAS.Diccionario.Nif, 2.0));
            Listados[Listados.Count - 1].Columnas.Add(new oColumnaListado("Telefonos", IDIOMAS.Diccionario.Telefonos, 3.0));
            Listados[Listados.Count - 1].Columnas.Add(new oColumnaListado("Fax", IDIOMAS.Diccionario.Fax, 2.0));
            Listados[Listados.Count - 1].Columnas.Add(new oColumnaListado("Contacto", IDIOMAS.Diccionario.Contacto, 2.5));
            Listados[Listados.Count - 1].Columnas.Add(new oColumnaListado("CorreoElectronico", IDIOMAS.Diccionario.Email, 4.00));
            Listados[Listados.Count - 1].Columnas.Add(new oColumnaListado("Provincia", IDIOMAS.Diccionario.Provincia, 2.5));
            Listados[Listados.Count - 1].Columnas.Add(new oColumnaListado("Poblacion", IDIOMAS.Diccionario.Poblacion, 2.50));

            Listados.Add(new oListado(36, IDIOMAS.Diccionario.ListadoDeClientes, typeof(Objetos.oCliente), "rptClientes", "*", true));
            Listados[Listados.Count - 1].Columnas.Add(new oColumnaListado("Id", IDIOMAS.Diccionario.Id, 1.2, "*"));
            Listados[Listados.Count - 1].Columnas.Add(new oColumnaListado("Nombre", IDIOMAS.Diccionario.Nombre, 4.5));
            Listados[Listados.Count - 1].Columnas.Add(new oColumnaListado("Nif", IDIOMAS.Diccionario.Nif, 2.0));
            Listados[Listados.Count - 1].Columnas.Add(new oColumnaListado("Telefonos", IDIOMAS.Diccionario.Telefonos, 3.0));
            Listados[Listados.Count - 1].Columnas.Add(new oColumnaListado("Fax", IDIOMAS.Diccionario.Fax, 2.0));
            Listados[Listados.Count - 1].Columnas.Add(new oColumnaListado("Contacto", IDIOMAS.Diccionario.Contacto, 2.5));
            Listados[Listados.Count - 1].Columnas.Add(new oColumnaListado("CorreoElectronico", IDIOMAS.Diccionario.Email, 4.00));
            Listados[Listados.Count - 1].Columnas.Add(new oColumnaListado("Provincia", IDIOMAS.Diccionario.Provincia, 2.5));
            Listados[Listados.Count - 1].Columnas.Add(new oColumnaListado("Poblacion", IDIOMAS.Diccionario.Poblacion, 2.50));

            Listados.Add(new oListado(33, IDIOMAS.Diccionario.ListadoDeCausasDeSalida, typeof(Objetos.oCausaSalida), "rptCausasSalida", "*"));
            Listados[Listados.Count - 1].Columnas.Add(new oColumnaListado("Codigo", IDIOMAS.Diccionario.Id, 1.25, "*"));
            Listados[Listados.Count - 1].Columnas.Add(new oColumnaListado("Nombre", IDIOMAS.Diccionario.Nombre, 14.25));

            // FamiliaNombre has width 0.00 and the flag "a", so it adds nothing to the 15.5 total;
            // no other layout uses a zero width or the "a" flag.
            Listados.Add(new oListado(34, IDIOMAS.Diccionario.ListadoDeProductosPorFamilia, typeof(Objetos.oProducto), "rptFamilias", "*"));
            Listados[Listados.Count - 1].Columnas.Add(new oColumnaListado("Codigo", IDIOMAS.Diccionario.Id, 1.25, "*"));
            Listados[Listados.Count - 1].Columnas.Add(new oColumnaListado("FamiliaNombre", IDIOMAS.Diccionario.Familia, 0.00, "a"));
            Listados[Listados.Count - 1].Columnas.Add(new oColumnaListado("Nombre", IDIOMAS.Diccionario.Nombre, 14.25));

            Listados.Add(new oListado(37, IDIOMAS.Diccionario.ListadoDeResponsables, typeof(Objetos.oCausaSalida), "rptResponsables", "*"));
            Listados[Listados.Count - 1].Columnas.Add(new oColumnaListado("Codigo", IDIOMAS.Diccionario.Id, 1.25, "*"));
            Listados[Listados.Count - 1].Columnas.Add(new oColumnaListado("Nombre", IDIOMAS.Diccionario.Nombre, 14.25));

            // The incidences layout is a single Descripcion column 15.5 wide, read from
            // oExistencia like the stock layout 25.
            Listados.Add(new oListado(14, IDIOMAS.Diccionario.IncidenciasDeExistencias, typeof(Objetos.oExistencia), "rptIncidenciasExistencias", "*"));
            Listados[Listados.Count - 1].Columnas.Add(new oColumnaListado("NOMBRE", IDIOMAS.Diccionario.Descripcion, 15.5, "*"));
            
            // Two warehouse columns replace the single AlmacenTexto of the other movement layouts;
            // with every optional column the widths add to 26.3 (1.3 + 1.8 + 1.0 + 7.2 + 3.5 + 3.0
            // + 3.0 + 3.5 + 2), and there is no client or supplier column to hide.
            Listados.Add(new oListado(20, IDIOMAS.Diccionario.ListadoDeTraspasos, typeof(Objetos.oTraspaso), "rptTraspasos", "*", true));
            Listados[Listados.Count - 1].Columnas.Add(new oColumnaListado("Id", IDIOMAS.Diccionario.Id, 1.3, "*"));
            Listados[Listados.Count - 1].Columnas.Add(new oColumnaListado("FechaTexto", IDIOMAS.Diccionario.Fecha, 1.8));
            Listados[Listados.Count - 1].Columnas.Add(new oColumnaListado("Producto", Funciones.CadenaVacia(), 1.0));
            Listados[Listados.Count - 1].Columnas.Add(new oColumnaListado("ProductoTexto", IDIOMAS.Diccionario.Producto, 7.2));
            if (Funciones.Datos.ValorCampo("PARAMETROS", "1", "NOUSARFAMILIAS") != "*")
            {
                Listados[Listados.Count - 1].Columnas.Add(new oColumnaListado("FamiliaTexto", IDIOMAS.Diccionario.Familia, 3.5));
            }
            Listados[Listados.Count - 1].Columnas.Add(new oColumnaListado("AlmacenTexto", IDIOMAS.Diccionario.AlmacenOrigen, 3.0));
            Listados[Listados.Count - 1].Columnas.Add(new oColumnaListado("AlmacenTexto2", IDIOMAS.Diccionario.AlmacenDestino, 3.0));
            if (Funciones.Datos.ValorCampo("PARAMETROS", "1", "NOUSARRESPONSABLES") != "*")
            {
                Listados[Listados.Count - 1].Columnas.Add(new oColumnaListado("ResponsableTexto", IDIOMAS.Diccionario.Responsable, 3.5));
            }
            Listados[Listados.Count - 1].Columnas.Add(new oColumnaListado("Cantidad", IDIOMAS.Diccionario.Cantidad, 2, "S"));

            // Stock widths are whole numbers: 2 + 8 + 6 + 8 + 2 = 26 with families shown, and 20
            // when NOUSARFAMILIAS is "*".
            Listados.Add(new oListado(25, IDIOMAS.Diccionario.InformeDeStock, typeof(Objetos.oExistencia), "rptStock", "*", true));
            Listados[Listados.Count - 1].Columnas.Add(new oColumnaListado("Id", IDIOMAS.Diccionario.Id, 2, "*"));
            Listados[Listados.Count - 1].Columnas.Add(new oColumnaListado("ProductoTexto", IDIOMAS.Diccionario.Producto, 8));
            if (Funciones.Datos.ValorCampo("PARAMETROS", "1", "NOUSARFAMILIAS") != "*")
            {
                Listados[Listados.Count - 1].Columnas.Add(new oColumnaListado("FamiliaTexto", IDIOMAS.Diccionario.Familia, 6));
            }
            Listados[Listados.Count - 1].Columnas.Add(new oColumnaListado("AlmacenTexto", IDIOMAS.Diccionario.Almacen, 8));            
            Listados[Listados.Count - 1].Columnas.Add(new oColumnaListado("Existencias", IDIOMAS.Diccionario.Existencias, 2, "S"));

            
            // Warehouses use the same two-column 15.5 layout as causes and products, reading
            // Codigo and Nombre from oAlmacen.
            Listados.Add(new oListado(30, IDIOMAS.Diccionario.ListadoDeAlmacenes, typeof(Objetos.oAlmacen), "rptAlmacenes", "*"));
            Listados[Listados.Count - 1].Columnas.Add(new oColumnaListado("Codigo", IDIOMAS.Diccionario.Id, 1.25, "*"));
            Listados[Listados.Count - 1].Columnas.Add(new oColumnaListado("Nombre", IDIOMAS.Diccionario.Nombre, 14.25));
            

            // oProducto is used here and by listings 34 and 29. This layout shows only Codigo and
            // Nombre, 15.5 in total.
            Listados.Add(new oListado(31, IDIOMAS.Diccionario.ListadoDeProductos, typeof(Objetos.oProducto), "rptProductos", "*"));
            Listados[Listados.Count - 1].Columnas.Add(new oColumnaListado("Codigo", IDIOMAS.Diccionario.Id, 1.25, "*"));
            Listados[Listados.Count - 1].Columnas.Add(new oColumnaListado("Nombre", IDIOMAS.Diccionario.Nombre, 14.25));

            // The product sheet: frmProductos passes the one product with its ExistenciasTotales.
            Listados.Add(new oListado(29, IDIOMAS.Diccionario.FichaDeProducto, typeof(Objetos.oProducto), "rptFichaProducto", "*"));
            // Nombre is 12.25 here, 2.0 less than in listing 31, which keeps the total at 15.5
            // once the 2.0 ExistenciasTotales column is added; that column carries no "S" flag,
            // unlike Existencias in listing 25.
            Listados[Listados.Count - 1].Columnas.Add(new oColumnaListado("Codigo", IDIOMAS.Diccionario.Id, 1.25, "*"));
            Listados[Listados.Count - 1].Columnas.Add(new oColumnaListado("Nombre", IDIOMAS.Diccionario.Nombre, 12.25));
            Listados[Listados.Count - 1].Columnas.Add(new oColumnaListado("ExistenciasTotales", IDIOMAS.Diccionario.Existencias, 2.0));
            return Listados;
        }
    }
}
