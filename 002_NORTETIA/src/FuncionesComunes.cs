/*
 * Keeps product stock in a SQLite database. It reads the master lists, inserts and lists entries
 * and exits, and lists adjustments and transfers. Stock is the sum of entries minus the sum of
 * exits, per warehouse or overall. CargaIncidencias compares those stocks with each product's
 * minimum and maximum limits to build alerts. DevuelveMovimientosProducto merges the two detailed
 * readers, which prefix codes with Diccionario.S and Diccionario.E; AccedeASalida and
 * AccedeAEntrada strip those prefixes when a grid row opens its form. List readers log errors and
 * return what they read, while inserts let exceptions propagate.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SQLite;

using Controles;
using Controles.Componentes;
using Controles.Pantallas;

using IDIOMAS;

using NORTETIA.Productos;
using NORTETIA.Entradas;
using NORTETIA.Salidas;
using NORTETIA.Ajustes;
using NORTETIA.Traspasos;
using NORTETIA.Objetos;

namespace NORTETIA
{
    /// <summary>
    /// Holds only static methods and no fields. The methods that query directly each open their own
    /// connection from VariablesGlobales.CadenaConexion, so they can be called in any order without
    /// setup beyond that connection string.
    /// </summary>
    public class FuncionesComunes
    {
        // Carga las incidencias de existencias fuera de los límites establecidos
        public static List<oIncidencia> CargaIncidencias(string _infrastockglobal, string _sobresstockglobal, string _infrastockalmacen, string _sobresstockalmacen)
        {
            // Each of the four string flags turns its check on only when it equals "*"; any other
            // value, null included, skips that check. Incidence code "1" is total below minimum,
            // "2" total above maximum, "3" warehouse below minimum and "4" warehouse above
            // maximum. The total checks give one alert per product; the warehouse checks give one
            // per product and warehouse. Example: a minimum total of 10 with 7 units in stock
            // gives code "1", while exactly 10 gives nothing because the tests are strict.
            List<oIncidencia> incidencias = new List<oIncidencia>();
            double existencias, minimoalmacen, minimototal, maximoalmacen, maximototal;
            // Warehouses are read once before the loop and reused for every product.
            List<oAlmacen> almacenes = DevuelveAlmacenes();
            // Products marked in NOCUENTASTOCK are left out, so they never raise an alert; no
            // family filter is applied.
            List<oProducto> productos = DevuelveProductos(true, 0);
            for (int i = 0; i < productos.Count; i++)
            {
                int codigo = productos[i].Codigo;
                // The global figure counts every movement regardless of date, while the
                // per-warehouse figure below is cut at today's date, so a future-dated movement
                // counts in one and not the other. Each stock call runs two SUM queries. With 100
                // products and 3 warehouses the loop runs 100 × (2 + 3 × 2) = 800 queries.
                existencias = DevuelveExistenciasProducto(codigo);
                // A limit stored as 0 is compared like any other value. A maximum of 0 flags any
                // positive stock, and a minimum of 0 flags only negative stock.
                minimoalmacen = productos[i].ExistenciasMinimasAlmacen;
                minimototal = productos[i].ExistenciasMinimasTotal;
                maximoalmacen = productos[i].ExistenciasMaximasAlmacen;
                maximototal = productos[i].ExistenciasMaximasTotal;

                // The message joins the dictionary label, the product code and the product name.
                // The text that follows the opening parenthesis comes from Diccionario.
                if (_infrastockglobal == "*" && existencias < minimototal)
                {
                    incidencias.Add(new oIncidencia("1",
                        Diccionario.Producto + Convert.ToString(productos[i].Codigo) + " (" + productos[i].Nombre + Diccionario.PorDebajoDelStockMinimoGlobal,
                        Funciones.Pantalla.CargaImagen(549)));
                }
                // This check is independent of the minimum check above. A product whose maximum is
                // below its minimum, with stock between the two, raises both code "1" and code
                // "2".
                if (_sobresstockglobal == "*" && existencias > maximototal)
                {
                    incidencias.Add(new oIncidencia("2",
                        Diccionario.Producto + Convert.ToString(productos[i].Codigo) + " (" + productos[i].Nombre + Diccionario.PorEncimaDelStockMaximoGlobal,
                        Funciones.Pantalla.CargaImagen(548)));
                }
                for (int j = 0; j < almacenes.Count; j++)
                {
                    // The same per-warehouse minimum and maximum apply to every warehouse, because
                    // a product holds only one pair of per-warehouse limits.
                    double existenciasalmacen = DevuelveExistenciasProductoAlmacen(codigo, almacenes[j].Codigo, Funciones.Fechas.FechaHoyEntero());
                    if (_infrastockalmacen == "*" && existenciasalmacen < minimoalmacen)
                    {
                        incidencias.Add(new oIncidencia("3",
                            Diccionario.Producto + Convert.ToString(productos[i].Codigo) + " (" + productos[i].Nombre + Diccionario.PorDebajoDelStockMinimoEnElAlmacen
                            + Convert.ToString(almacenes[j].Codigo) + " (" + almacenes[j].Nombre + ")",
                            Funciones.Pantalla.CargaImagen(969)));
                    }
                    if (_sobresstockalmacen == "*" && existenciasalmacen > maximoalmacen)
                    {
                        incidencias.Add(new oIncidencia("4",
                            Diccionario.Producto + Convert.ToString(productos[i].Codigo) + " (" + productos[i].Nombre + Diccionario.PorEncimaDelStockMaximoEnElAlmacen
                            + Convert.ToString(almacenes[j].Codigo) + " (" + almacenes[j].Nombre + ")",
                            Funciones.Pantalla.CargaImagen(968)));
                    }
                }
            }
            // The list is empty when every flag is off, when there are no products, or when the
            // product read failed and was logged.
            return incidencias;
        }
        // Devuelve los almacenes
        public static List<oAlmacen> DevuelveAlmacenes(int codigoAlmacen)
        {
            // A positive code narrows the query to that single warehouse ID; zero or a negative
            // code returns every row. The code is an int, so only digits are appended to the SQL
            // text.
            List<oAlmacen> almacenes = new List<oAlmacen>();

            SQLiteConnection conexion = new SQLiteConnection(VariablesGlobales.CadenaConexion);
            string consultaLectura = "SELECT ID,NOMBRE FROM ALMACENES";
            if (codigoAlmacen > 0) 
                consultaLectura += " WHERE ID=" + Convert.ToString(codigoAlmacen);
            try
            {
                // If Open or the query throws, the catch logs under this method's name and returns
                // the rows added before the failure, possibly none. A caller cannot tell a failure
                // from an empty table.
                conexion.Open();

                SQLiteCommand comando = new SQLiteCommand(consultaLectura, conexion);

                SQLiteDataReader lector = comando.ExecuteReader();
                while (lector.Read())
                {
                    almacenes.Add(new oAlmacen(Funciones.Valoraciones.Valorar(lector["ID"]), Funciones.Valoraciones.ATexto(lector["NOMBRE"])));
                }
                // The connection is closed here and again in finally, which also runs on both
                // return paths.
                conexion.Close();

                return almacenes;
            }
            catch (Exception error)
            {
                Funciones.Log.InsertarError("FuncionesComunes.DevuelveAlmacenes", error.Message);
                return almacenes;
            }
            finally
            {
                conexion.Close();
            }
        }
        public static List<oAlmacen> DevuelveAlmacenes() 
        {
            // Zero means no filter, so this returns every warehouse.
            return DevuelveAlmacenes(0);
        }
        // Devuelve los productos
        public static List<oProducto> DevuelveProductos()
        {
            // Includes products marked in NOCUENTASTOCK and products of every family.
            return DevuelveProductos(false, 0);
        }
        public static List<oProducto> DevuelveProductos(bool excluirmarcastock, int familia)
        {
            // Builds an optional filter from two independent switches. The stock mark and the
            // family each add their own condition. The condition text is appended to the SELECT
            // only when at least one of them was added, so (false, 0) reads the whole table.
            List<oProducto> productos = new List<oProducto>();

            SQLiteConnection conexion = new SQLiteConnection(VariablesGlobales.CadenaConexion);
            string consultaLectura = "SELECT ID,NOMBRE,STOCKMINIMOTOTAL,STOCKMAXIMOTOTAL,STOCKMINIMOALMACEN,STOCKMAXIMOALMACEN,FAMILIA,IMAGEN,OBSERVACIONES,NOCUENTASTOCK FROM PRODUCTOS";
            string condicion = Funciones.CadenaVacia();
            if (excluirmarcastock)
            {
                // An empty, single-space or NULL NOCUENTASTOCK counts as "counts stock"; any other
                // value, such as a mark character, excludes the product.
                condicion = " WHERE (NOCUENTASTOCK='' OR NOCUENTASTOCK=' ' OR NOCUENTASTOCK IS NULL)";
            }
            if (familia > 0)
                condicion += ((condicion != Funciones.CadenaVacia()) ? " AND FAMILIA=" : " WHERE FAMILIA=") + Funciones.Valoraciones.ATexto(familia);

            if(condicion!=Funciones.CadenaVacia())
                consultaLectura+=condicion;


            try
            {
                conexion.Open();

                SQLiteCommand comando = new SQLiteCommand(consultaLectura, conexion);

                SQLiteDataReader lector = comando.ExecuteReader();
                while (lector.Read())
                {
                    // Each row first adds a bare product with code and name. The fields below are
                    // then filled in on that last element through index u.
                    int codigo = Funciones.Valoraciones.Valorar(lector["ID"]);
                    string nombre = Funciones.Valoraciones.ATexto(lector["NOMBRE"]);

                    productos.Add(new oProducto(codigo, nombre));

                    // The familia parameter is reused to hold this row's family. The filter was
                    // already built into the SQL, so overwriting it does not change the query.
                    familia = Funciones.Valoraciones.Valorar(lector["FAMILIA"]);
                    // The family name comes from a separate lookup per row through
                    // Funciones.Datos.ValorCampo, keyed by the family code as text.
                    string familianombre = Funciones.Datos.ValorCampo("FAMILIAS", Convert.ToString(familia), "NOMBRE");

                    // The limits are read with Valorar, the same converter that yields int IDs
                    // above, and widened to double. The single-limit getters further down read the
                    // same columns with ValorarReal instead.
                    double stockmintotal = Funciones.Valoraciones.Valorar(lector["STOCKMINIMOTOTAL"]);
                    double stockmaxtotal = Funciones.Valoraciones.Valorar(lector["STOCKMAXIMOTOTAL"]);
                    double stockminalmacen = Funciones.Valoraciones.Valorar(lector["STOCKMINIMOALMACEN"]);
                    double stockmaxalmacen = Funciones.Valoraciones.Valorar(lector["STOCKMAXIMOALMACEN"]);

                    string nocuentastock = Funciones.Valoraciones.ATexto(lector["NOCUENTASTOCK"]);

                    int u=productos.Count-1;
                    productos[u].ExistenciasMaximasAlmacen = stockmaxalmacen;
                    productos[u].ExistenciasMinimasAlmacen = stockminalmacen;
                    productos[u].ExistenciasMaximasTotal = stockmaxtotal;
                    productos[u].ExistenciasMinimasTotal = stockmintotal;
                    productos[u].Familia = familia;
                    productos[u].FamiliaNombre = familianombre;
                    productos[u].Observaciones = Funciones.Valoraciones.ATexto(lector["OBSERVACIONES"]);
                    productos[u].NoCuentaStock = nocuentastock;
                }
                // Images are loaded in a second pass, after the reader has been fully consumed,
                // with one LeeCampoImagen call per product.
                for (int i = 0; i < productos.Count; i++)
                {
                    productos[i].Imagen = Funciones.Datos.LeeCampoImagen("PRODUCTOS", "IMAGEN", productos[i].Codigo);
                }
                conexion.Close();

                return productos;
            }
            catch (Exception error)
            {
                // If the error happens during the image pass, the returned list holds every
                // product, but some of them have no image loaded.
                Funciones.Log.InsertarError("FuncionesComunes.DevuelveProductos", error.Message);
                return productos;
            }
            finally
            {
                conexion.Close();
            }
        }
        // Carga todos los responsables
        public static List<oResponsable> DevuelveResponsables()
        {
            // Reads every row of RESPONSABLES with no filter and no ORDER BY, so the order is
            // whatever SQLite returns. Errors are logged and the rows read so far are returned.
            List<oResponsable> responsables = new List<oResponsable>();

            SQLiteConnection conexion = new SQLiteConnection(VariablesGlobales.CadenaConexion);
            try
            {
                conexion.Open();

                SQLiteCommand comando = new SQLiteCommand("SELECT ID,NOMBRE FROM RESPONSABLES", conexion);

                SQLiteDataReader lector = comando.ExecuteReader();
                while (lector.Read())
                {
                    responsables.Add(new oResponsable(Funciones.Valoraciones.Valorar(lector["ID"]), Funciones.Valoraciones.ATexto(lector["NOMBRE"])));
                }
                conexion.Close();

                return responsables;
            }
            catch (Exception error)
            {
                Funciones.Log.InsertarError("FuncionesComunes.DevuelveResponsables", error.Message);
                return responsables;
            }
            finally
            {
                conexion.Close();
            }
        }
        // Carga todas las causas de entrada
        public static List<oCausaEntrada> DevuelveCausasEntrada()
        {
            // Same read-all pattern as DevuelveResponsables, over CAUSASENTRADA.
            List<oCausaEntrada> causasentrada = new List<oCausaEntrada>();

            SQLiteConnection conexion = new SQLiteConnection(VariablesGlobales.CadenaConexion);
            try
            {
                conexion.Open();

                SQLiteCommand comando = new SQLiteCommand("SELECT ID,NOMBRE FROM CAUSASENTRADA", conexion);

                SQLiteDataReader lector = comando.ExecuteReader();
                while (lector.Read())
                {
                    causasentrada.Add(new oCausaEntrada(Funciones.Valoraciones.Valorar(lector["ID"]), Funciones.Valoraciones.ATexto(lector["NOMBRE"])));
                }
                conexion.Close();

                return causasentrada;
            }
            catch (Exception error)
            {
                Funciones.Log.InsertarError("FuncionesComunes.DevuelveCausasEntrada", error.Message);
                return causasentrada;
            }
            finally
            {
                conexion.Close();
            }
        }
        // Carga todas las causas de salida
        public static List<oCausaSalida> DevuelveCausasSalida()
        {
            // Same read-all pattern, over CAUSASSALIDA.
            List<oCausaSalida> causassalida = new List<oCausaSalida>();

            SQLiteConnection conexion = new SQLiteConnection(VariablesGlobales.CadenaConexion);
            try
            {
                conexion.Open();

                SQLiteCommand comando = new SQLiteCommand("SELECT ID,NOMBRE FROM CAUSASSALIDA", conexion);

                SQLiteDataReader lector = comando.ExecuteReader();
                while (lector.Read())
                {
                    causassalida.Add(new oCausaSalida(Funciones.Valoraciones.Valorar(lector["ID"]), Funciones.Valoraciones.ATexto(lector["NOMBRE"])));
                }
                conexion.Close();

                return causassalida;
            }
            catch (Exception error)
            {
                Funciones.Log.InsertarError("FuncionesComunes.DevuelveCausasSalida", error.Message);
                return causassalida;
            }
            finally
            {
                conexion.Close();
            }
        }
        // Carga todas las familias
        public static List<oFamilia> DevuelveFamilias()
        {
            // Unlike the other master lists, the family ID is passed to oFamilia as text through
            // ATexto rather than as an integer.
            List<oFamilia> familias = new List<oFamilia>();

            SQLiteConnection conexion = new SQLiteConnection(VariablesGlobales.CadenaConexion);
            try
            {
                conexion.Open();

                SQLiteCommand comando = new SQLiteCommand("SELECT ID,NOMBRE FROM FAMILIAS", conexion);

                SQLiteDataReader lector = comando.ExecuteReader();
                while (lector.Read())
                {
                    familias.Add(new oFamilia(Funciones.Valoraciones.ATexto(lector["ID"]), Funciones.Valoraciones.ATexto(lector["NOMBRE"])));
                }
                conexion.Close();

                return familias;
            }
            catch (Exception error)
            {
                Funciones.Log.InsertarError("FuncionesComunes.DevuelveFamilias", error.Message);
                return familias;
            }
            finally
            {
                conexion.Close();
            }
        }
        // Inicializa la base de datos
        public static void InicializaBaseDatos(
            bool Parametros,
            bool Almacenes,
            bool Productos,
            bool Responsables,
            bool ClientesYProveedores,
            bool Movimientos)
        {
            // Each flag acts on its own, in this fixed order, and passing every flag as false does
            // nothing. In the parameter row with ID 1, eight option fields are set to an empty
            // string.
            if (Parametros)
            {
                Funciones.Datos.AsignarCampo("PARAMETROS", "1", "MOSTRARPARAMETROSINICIO", string.Empty);
                Funciones.Datos.AsignarCampo("PARAMETROS", "1", "NOUSARSTOCKS", string.Empty);
                Funciones.Datos.AsignarCampo("PARAMETROS", "1", "NOUSARIMAGENES", string.Empty);
                Funciones.Datos.AsignarCampo("PARAMETROS", "1", "NOUSARFAMILIAS", string.Empty);
                Funciones.Datos.AsignarCampo("PARAMETROS", "1", "NOUSARRESPONSABLES", string.Empty);
                Funciones.Datos.AsignarCampo("PARAMETROS", "1", "NOUSARCLIENTESYPROVEEDORES", string.Empty);
                Funciones.Datos.AsignarCampo("PARAMETROS", "1", "NOUSARMENURAPIDO", string.Empty);
                Funciones.Datos.AsignarCampo("PARAMETROS", "1", "NOUSARPRECIOS", string.Empty);
            }
            // Each delete keeps rows whose ID is 0 or less, so a row stored at ID 0 survives every
            // reset.
            if (Almacenes)
                Funciones.Datos.EjecutaProceso("DELETE FROM ALMACENES WHERE ID>0");
            if (Responsables)
                Funciones.Datos.EjecutaProceso("DELETE FROM RESPONSABLES WHERE ID>0");
            if (ClientesYProveedores)
            {
                Funciones.Datos.EjecutaProceso("DELETE FROM PROVEEDORES WHERE ID>0");
                Funciones.Datos.EjecutaProceso("DELETE FROM CLIENTES WHERE ID>0");
            }
            // Products and families are cleared together. Without Movimientos, movement rows keep
            // their old product codes; the list readers use LEFT JOIN, so such rows still come
            // back with null product and family columns.
            if (Productos)
            {
                Funciones.Datos.EjecutaProceso("DELETE FROM PRODUCTOS WHERE ID>0");
                Funciones.Datos.EjecutaProceso("DELETE FROM FAMILIAS WHERE ID>0");
            }
            // Removes all four kinds of movement, which leaves every stock sum built from ENTRADAS
            // and SALIDAS with no rows to add.
            if (Movimientos)
            {
                Funciones.Datos.EjecutaProceso("DELETE FROM ENTRADAS WHERE ID>0");
                Funciones.Datos.EjecutaProceso("DELETE FROM SALIDAS WHERE ID>0");
                Funciones.Datos.EjecutaProceso("DELETE FROM AJUSTES WHERE ID>0");
                Funciones.Datos.EjecutaProceso("DELETE FROM TRASPASOS WHERE ID>0");
            }
        }
        // Devuelve el nombre del producto
        public static string DevuelveNombreProducto(int CodigoProducto)
        {
            // Reads NOMBRE from PRODUCTOS for that ID through ValorCampo. What comes back for a
            // missing product is decided by that helper.
            return Funciones.Datos.ValorCampo("PRODUCTOS", Convert.ToString(CodigoProducto), "NOMBRE");
        }
        // Devuelve el nombre de la provincia
        public static string DevuelveNombreProvincia(string CodigoPostal)
        {
            // Uses the leading digits of a Spanish postal code, where 01 to 52 identify the
            // provinces. Example: "28001" has a trimmed length of 5, so "28" becomes 28 and the
            // Madrid case is taken. A trimmed length other than 4 or 5 leaves codigonumero at 0.
            string provincia=string.Empty;
            int codigonumero=0;
            int tamano = CodigoPostal.Trim().Length;
            switch (tamano)
            {
                case 5:
                    codigonumero = Funciones.Valoraciones.Valorar(CodigoPostal.Substring(0, 2));
                    break;
                case 4:
                    // A 4-character code has lost its leading zero, so the first character is the province.
                    codigonumero = Funciones.Valoraciones.Valorar(CodigoPostal.Substring(0, 1));
                    break;
            }
            // A number outside 1 to 52, including the 0 left by an unrecognised length, matches no
            // case and leaves provincia empty.
            switch (codigonumero)
            {
                case 1: provincia = "Araba";
                    break;
                case 2: provincia = "Albacete";
                    break;
                case 3: provincia = "Alicante";
                    break;
                case 4: provincia = "Almería";
                    break;
                case 5: provincia = "Ávila";
                    break;
                case 6: provincia = "Badajoz";
                    break;
                case 7: provincia = "Illes Balears";
                    break;
                case 8: provincia = "Barcelona";
                    break;
                case 9: provincia = "Burgos";
                    break;
                case 10: provincia = "Cáceres";
                    break;
                case 11: provincia = "Cádiz";
                    break;
                case 12: provincia = "Castellón";
                    break;
                case 13: provincia = "Ciudad Real";
                    break;
                case 14: provincia = "Córdoba";
                    break;
                case 15: provincia = "A Coruña";
                    break;
                case 16: provincia = "Cuenca";
                    break;
                case 17: provincia = "Girona";
                    break;
                case 18: provincia = "Granada";
                    break;
                case 19: provincia = "Guadalajara";
                    break;
                case 20: provincia = "Gipuzkoa";
                    break;
                case 21: provincia = "Huelva";
                    break;
                case 22: provincia = "Huesca";
                    break;
                case 23: provincia = "Jaén";
                    break;
                case 24: provincia = "León";
                    break;
                case 25: provincia = "Lleida";
                    break;
                case 26: provincia = "La Rioja";
                    break;
                case 27: provincia = "Lugo";
                    break;
                case 28: provincia = "Madrid";
                    break;
                case 29: provincia = "Málaga";
                    break;
                case 30: provincia = "Murcia";
                    break;
                case 31: provincia = "Navarra";
                    break;
                case 32: provincia = "Ourense";
                    break;
                case 33: provincia = "Asturias";
                    break; 
                case 34: provincia = "Palencia";
                    break; 
                case 35: provincia = "Las Palmas";
                    break;
                case 36: provincia = "Pontevedra";
                    break; 
                case 37: provincia = "Salamanca";
                    break; 
                case 38: provincia = "S.C. Tenerife";
                    break;
                case 39: provincia = "Cantabria";
                    break; 
                case 40: provincia = "Segovia";
                    break;
                case 41: provincia = "Sevilla";
                    break; 
                case 42: provincia = "Soria";
                    break; 
                case 43: provincia = "Tarragona";
                    break;
                case 44: provincia = "Teruel";
                    break; 
                case 45: provincia = "Toledo";
                    break;
                case 46: provincia = "Valencia";
                    break;
                case 47: provincia = "Valladolid";
                    break;
                case 48: provincia = "Bizkaia";
                    break;
                case 49: provincia = "Zamora";
                    break; 
                case 50: provincia = "Zaragoza";
                    break;
                case 51: provincia = "Ceuta";
                    break; 
                case 52: provincia = "Melilla";
                    break;
            }
            // The result passes through Funciones.AMayusculas before it is returned; an unmatched
            // code sends the empty provincia through it.
            return Funciones.AMayusculas(provincia);
        }
        // Devuelve los movimientos del producto
        public static List<oMovimiento> DevuelveMovimientosProducto(
            int Producto,
            int Almacen,
            int FechaInicio,
            int FechaFinal,
            int CodigoOrden,
            string Ordenacion,
            int Proveedor,
            int Cliente,
            int Responsable,
            int Familia)
        {
            // Merges the two lists into one. Exits come first, with negated quantities and
            // S-prefixed codes, then entries with E-prefixed codes. The Proveedor filter reaches
            // only the entry query and the Cliente filter only the exit query, so filtering by a
            // client still returns every entry that matches the other filters.
            List<oMovimiento> movimientos = new List<oMovimiento>();

            movimientos.AddRange(DevuelveSalidasProductoDetallado(Producto, Almacen, FechaInicio, FechaFinal, Cliente, Responsable, Familia));
            movimientos.AddRange(DevuelveEntradasProductoDetallado(Producto, Almacen, FechaInicio, FechaFinal, Proveedor, Responsable, Familia));

            // Fills the shared ClienteOProveedorTexto column: an exit row takes its client name
            // and an entry row its supplier name. If a row had both names set, the supplier would
            // win because it is assigned second.
            for (int i = 0; i < movimientos.Count; i++)
            {
                if (movimientos[i].ClienteTexto != Funciones.CadenaVacia())
                    movimientos[i].ClienteOProveedorTexto = movimientos[i].ClienteTexto;
                if (!String.IsNullOrEmpty(movimientos[i].ProveedorTexto))
                    movimientos[i].ClienteOProveedorTexto = movimientos[i].ProveedorTexto;
            }

            // CodigoOrden picks the field, 0 to 13 as labelled on each case. Ordenacion picks the
            // direction: only the exact text "ASC" sorts ascending, and any other value, including
            // "asc" or null, sorts descending.
            Comparison<oMovimiento> comparador = null;
            switch (CodigoOrden)
            {
                case 0: // Por fecha
                    comparador = (Ordenacion == "ASC") ? 
                        new Comparison<oMovimiento>(oMovimiento.OrdenaPorFechaAscendente)
                        :new Comparison<oMovimiento>(oMovimiento.OrdenaPorFechaDescendente);
                    break;
                case 1: // código de producto
                    comparador = (Ordenacion == "ASC") ?
                        new Comparison<oMovimiento>(oMovimiento.OrdenaPorCodigoProductoAscendente)
                        : new Comparison<oMovimiento>(oMovimiento.OrdenaPorCodigoProductoDescendente);
                    break;
                case 2: // Nombre
                    comparador = (Ordenacion == "ASC") ?
                        new Comparison<oMovimiento>(oMovimiento.OrdenaPorNombreProductoAscendente)
                        : new Comparison<oMovimiento>(oMovimiento.OrdenaPorNombreProductoDescendente);
                    break;
                case 3: // Código de almacén
                    comparador = (Ordenacion == "ASC") ?
                        new Comparison<oMovimiento>(oMovimiento.OrdenaPorCodigoAlmacenAscendente)
                        : new Comparison<oMovimiento>(oMovimiento.OrdenaPorCodigoAlmacenDescendente);
                    break;
                case 4: // Nombre de almacén
                    comparador = (Ordenacion == "ASC") ?
                        new Comparison<oMovimiento>(oMovimiento.OrdenaPorNombreAlmacenAscendente)
                        : new Comparison<oMovimiento>(oMovimiento.OrdenaPorNombreAlmacenDescendente);
                    break;
                case 5: // Cantidad
                    comparador = (Ordenacion == "ASC") ?
                        new Comparison<oMovimiento>(oMovimiento.OrdenaPorCantidadAscendente)
                        : new Comparison<oMovimiento>(oMovimiento.OrdenaPorCantidadDescendente);
                    break;
                case 6: // Código de responsable
                    comparador = (Ordenacion == "ASC") ?
                        new Comparison<oMovimiento>(oMovimiento.OrdenaPorCodigoResponsableAscendente)
                        : new Comparison<oMovimiento>(oMovimiento.OrdenaPorCodigoResponsableDescendente);
                    break;
                case 7: // Nombre de responsable
                    comparador = (Ordenacion == "ASC") ?
                        new Comparison<oMovimiento>(oMovimiento.OrdenaPorNombreResponsableAscendente)
                        : new Comparison<oMovimiento>(oMovimiento.OrdenaPorNombreResponsableDescendente);
                    break;
                case 8: // Código de cliente
                    comparador = (Ordenacion == "ASC") ?
                        new Comparison<oMovimiento>(oMovimiento.OrdenaPorCodigoClienteAscendente)
                        : new Comparison<oMovimiento>(oMovimiento.OrdenaPorCodigoClienteDescendente);
                    break;
                case 9: // Nombre de cliente
                    comparador = (Ordenacion == "ASC") ?
                        new Comparison<oMovimiento>(oMovimiento.OrdenaPorNombreClienteAscendente)
                        : new Comparison<oMovimiento>(oMovimiento.OrdenaPorNombreClienteDescendente);
                    break;
                case 10: // Código de proveedor
                    comparador = (Ordenacion == "ASC") ?
                        new Comparison<oMovimiento>(oMovimiento.OrdenaPorCodigoProveedorAscendente)
                        : new Comparison<oMovimiento>(oMovimiento.OrdenaPorCodigoProveedorDescendente);
                    break;
                case 11: // Nombre de proveedor
                    comparador = (Ordenacion == "ASC") ?
                        new Comparison<oMovimiento>(oMovimiento.OrdenaPorNombreProveedorAscendente)
                        : new Comparison<oMovimiento>(oMovimiento.OrdenaPorNombreProveedorDescendente);
                    break;
                case 12: // Código de familia
                    comparador = (Ordenacion == "ASC") ?
                        new Comparison<oMovimiento>(oMovimiento.OrdenaPorCodigoFamiliaAscendente)
                        : new Comparison<oMovimiento>(oMovimiento.OrdenaPorCodigoFamiliaDescendente);
                    break;
                case 13: // Nombre de familia
                    comparador = (Ordenacion == "ASC") ?
                        new Comparison<oMovimiento>(oMovimiento.OrdenaPorNombreFamiliaAscendente)
                        : new Comparison<oMovimiento>(oMovimiento.OrdenaPorNombreFamiliaDescendente);
                    break;
            }
            // For a CodigoOrden outside 0 to 13 the comparer stays null, and the list keeps its
            // merged order of exits then entries. List.Sort is not stable, so rows that compare
            // equal may change their relative order.
            if (comparador != null) movimientos.Sort(comparador);
            return movimientos;
        }
        // Devuelve la existencia mínima permitida para un almacén
        public static double DevuelveExistenciasMinimasAlmacen(int CodigoProducto)
        {
            // Reads STOCKMINIMOALMACEN for the product as text through ValorCampo and converts it
            // with ValorarReal. Each of these four getters runs its own lookup, so filling all
            // four limits costs four lookups.
            return Funciones.Valoraciones.ValorarReal(
                Funciones.Datos.ValorCampo("PRODUCTOS", Convert.ToString(CodigoProducto), "STOCKMINIMOALMACEN"));
        }
        // Devuelve la existencia máxima permitida para un almacén
        public static double DevuelveExistenciasMaximasAlmacen(int CodigoProducto)
        {
            return Funciones.Valoraciones.ValorarReal(
                Funciones.Datos.ValorCampo("PRODUCTOS", Convert.ToString(CodigoProducto), "STOCKMAXIMOALMACEN"));
        }
        // Devuelve la existencia mínima permitida en total
        public static double DevuelveExistenciasMinimasTotal(int CodigoProducto)
        {
            // The total limits apply to the sum over all warehouses; CargaIncidencias compares
            // them with DevuelveExistenciasProducto.
            return Funciones.Valoraciones.ValorarReal(
                Funciones.Datos.ValorCampo("PRODUCTOS", Convert.ToString(CodigoProducto), "STOCKMINIMOTOTAL"));
        }
        // Devuelve la existencia máxima permitida en total
        public static double DevuelveExistenciasMaximasTotal(int CodigoProducto)
        {
            return Funciones.Valoraciones.ValorarReal(
                Funciones.Datos.ValorCampo("PRODUCTOS", Convert.ToString(CodigoProducto), "STOCKMAXIMOTOTAL"));
        }
        // Cálculo de las existencias de un producto en un almacén
        public static double DevuelveExistenciasProductoAlmacen(
            int CodigoProducto,
            int Almacen,
            int Fecha)
        {
            // Stock is the product's entries minus its exits in that warehouse, both cut at the
            // same date. Example: 50 units entered and 20 taken out up to Fecha gives 30. A
            // product code of 0 or less returns 0 without a query. A warehouse of 0 or less makes
            // both sums 0. A Fecha of 0 or less counts every date.
            double existenciasproductoalmacen = 0;
            if (CodigoProducto > 0)
            {
                existenciasproductoalmacen =
                    DevuelveEntradasProductoAlmacen(CodigoProducto, Almacen, Fecha) -
                    DevuelveSalidasProductoAlmacen(CodigoProducto, Almacen, Fecha);
            }
            return existenciasproductoalmacen;
        }
        // Cálculo de las existencias de un producto en el total de almacenes
        public static double DevuelveExistenciasProducto(int CodigoProducto, string FechaFinal)
        {
            // Same subtraction over all warehouses, cut at FechaFinal given as text. A FechaFinal
            // equal to Funciones.CadenaVacia() makes both sums return 0, so the result is 0 rather
            // than the stock over all dates.
            double existenciasproducto = 0;
            if (CodigoProducto > 0)
            {
                existenciasproducto =
                    DevuelveEntradasProducto(CodigoProducto, FechaFinal) -
                    DevuelveSalidasProducto(CodigoProducto, FechaFinal);
            }
            return existenciasproducto;
        }
        public static double DevuelveExistenciasProducto(int CodigoProducto)
        {
            // Counts every movement of the product in every warehouse, regardless of date.
            double existenciasproducto = 0;
            if (CodigoProducto > 0)
            {
                existenciasproducto =
                    DevuelveEntradasProducto(CodigoProducto) -
                    DevuelveSalidasProducto(CodigoProducto);
            }
            return existenciasproducto;
        }
        // Obtiene las existencias por almacen
        public static List<oExistencia> DevuelveExistenciasAlmacen(int Almacen)
        {
            // Builds one row per product, including products marked NOCUENTASTOCK, with its stock
            // in the given warehouse at today's date. A warehouse code of 0 or less returns an
            // empty list. Each product costs two SUM queries, while the limits are copied from the
            // product list already loaded.
            List<oExistencia> existencias = new List<oExistencia>();
            if (Almacen > 0)
            {
                oExistencia existencia;
                List<oProducto> productos = DevuelveProductos();
                for (int i = 0; i < productos.Count; i++)
                {
                    oExistencia ex = new oExistencia();
                    ex.Codigo = Convert.ToString(productos[i].Codigo);
                    ex.ProductoTexto = productos[i].Nombre;
                    // Today's date is converted with FormatoFecha into the integer date that
                    // DevuelveExistenciasProductoAlmacen takes. AlmacenTexto is not set in these
                    // rows.
                    ex.Existencias =
                        DevuelveExistenciasProductoAlmacen(
                        Funciones.Valoraciones.Valorar(productos[i].Codigo),
                        Almacen,
                        Funciones.Fechas.FormatoFecha(Funciones.Fechas.FechaHoy()));
                    ex.ExistenciasMaximasAlmacen = productos[i].ExistenciasMaximasAlmacen;
                    ex.ExistenciasMaximasTotal = productos[i].ExistenciasMaximasTotal;
                    ex.ExistenciasMinimasAlmacen = productos[i].ExistenciasMinimasAlmacen;
                    ex.ExistenciasMinimasTotal = productos[i].ExistenciasMinimasTotal;
                    existencia=ex;
                    existencias.Add(existencia);
                }
            }
            return existencias;
        }
        // Obtiene las existencias por producto
        public static List<oExistencia> DevuelveExistenciasPorProducto(int Producto)
        {
            // Builds one row per warehouse for a single product, each holding that warehouse's
            // stock at today's date. A product code of 0 or less returns an empty list. The name
            // and the four limits are the same on every row but are looked up again on each pass.
            // That is five field lookups plus two SUM queries per warehouse, so 4 warehouses cost
            // 28 calls plus the warehouse list.
            List<oExistencia> existencias = new List<oExistencia>();

            if (Producto > 0)
            {
                oExistencia existencia;
                List<oAlmacen> almacenes = DevuelveAlmacenes();

                for (int i = 0; i < almacenes.Count; i++)
                {
                    oExistencia ex = new oExistencia();
                    ex.AlmacenTexto = almacenes[i].Nombre;
                    ex.Codigo = Convert.ToString(Producto);
                    ex.ProductoTexto = DevuelveNombreProducto(Producto);
                    ex.Existencias = DevuelveExistenciasProductoAlmacen(
                                            Producto,
                                            Funciones.Valoraciones.Valorar(almacenes[i].Codigo),
                                            Funciones.Fechas.FormatoFecha(Funciones.Fechas.FechaHoy()));
                    ex.ExistenciasMaximasAlmacen = DevuelveExistenciasMaximasAlmacen(Producto);
                    ex.ExistenciasMaximasTotal = DevuelveExistenciasMaximasTotal(Producto);
                    ex.ExistenciasMinimasAlmacen = DevuelveExistenciasMinimasAlmacen(Producto);
                    ex.ExistenciasMinimasTotal = DevuelveExistenciasMinimasTotal(Producto);
                    existencia = ex;
                    existencias.Add(existencia);
                }
            }
            return existencias;
        }
        // Acceso a la entrada seleccionada
        public static void AccedeAEntrada(TablaConsulta tabla)
        {
            // Shows frmVisibilidad without blocking, then lets the message loop run once so that
            // window paints before the entry form loads. It is closed and disposed only after the
            // modal form returns. At least one row must be selected, since SelectedRows[0] throws
            // otherwise.
            frmVisibilidad visibilidad = new frmVisibilidad();
            visibilidad.Show();
            Application.DoEvents();

            // The first cell holds a code built by DevuelveEntradasProductoDetallado as
            // Diccionario.E followed by the entry ID. Skipping as many characters as the prefix
            // has leaves the ID. A cell shorter than the prefix makes Substring throw.
            int valorclave = Funciones.Valoraciones.Valorar(Convert.ToString(tabla.SelectedRows[0].Cells[0].Value).Substring(Diccionario.E.Length));
            frmEntradas pantalla = new frmEntradas();
            pantalla.Text = "GESTIÓN DE ENTRADAS";
            pantalla.Icon = Funciones.Pantalla.ConvierteImagenAIcono(Funciones.Pantalla.CargaImagen(90), 32, true);
            pantalla.AbrirDirectamente = valorclave;
            pantalla.ShowDialog();
            pantalla.Dispose();

            visibilidad.Close();
            visibilidad.Dispose();
        }
        // Inserta una entrada
        public static void InsertaEntrada(oEntrada entrada)
        {
            // Inserts one ENTRADAS row with named parameters. There is no try/catch, so an SQL or
            // conversion error propagates to the caller; the using block disposes the connection
            // either way.
            using (SQLiteConnection conexionlocal = new SQLiteConnection(VariablesGlobales.CadenaConexion))
            {
                SQLiteCommand comando =
                    new SQLiteCommand("INSERT INTO ENTRADAS(ID,ALMACEN,FECHA,PRODUCTO,CANTIDAD,CAUSA,OBSERVACIONES,AJUSTE,TRASPASO,PROVEEDOR,RESPONSABLE) VALUES(@ID,@ALMACEN,@FECHA,@PRODUCTO,@CANTIDAD,@CAUSA,@OBSERVACIONES,@AJUSTE,@TRASPASO,@PROVEEDOR,@RESPONSABLE)", conexionlocal);
                conexionlocal.Open();

                // The new ID is whatever Funciones.Datos.UltimoIndice returns for ENTRADAS,
                // fetched before the insert. Any ID on the oEntrada object is not used.
                Funciones.Datos.AnadeParametroSql(comando, "ID", Funciones.Datos.UltimoIndice("ENTRADAS"));
                Funciones.Datos.AnadeParametroSql(comando, "ALMACEN", entrada.Almacen);
                // The date is stored from FechaTexto through FechaASqlite, the same conversion the
                // stock sums apply to their date bounds. Stored text and filters are therefore
                // compared in one representation.
                Funciones.Datos.AnadeParametroSql(comando, "FECHA", Funciones.Fechas.FechaASqlite(entrada.FechaTexto));
                Funciones.Datos.AnadeParametroSql(comando, "PRODUCTO", entrada.Producto);
                Funciones.Datos.AnadeParametroSql(comando, "CANTIDAD", entrada.Cantidad);
                Funciones.Datos.AnadeParametroSql(comando, "CAUSA", entrada.Causa);
                Funciones.Datos.AnadeParametroSql(comando, "OBSERVACIONES", entrada.Observaciones);
                Funciones.Datos.AnadeParametroSql(comando, "AJUSTE", entrada.Ajuste);
                Funciones.Datos.AnadeParametroSql(comando, "TRASPASO", entrada.Traspaso);
                Funciones.Datos.AnadeParametroSql(comando, "PROVEEDOR", entrada.Proveedor);
                Funciones.Datos.AnadeParametroSql(comando, "RESPONSABLE", entrada.Responsable);

                comando.ExecuteNonQuery();
            }
        }
        // Carga las entradas según los filtros especificados
        public static List<oEntrada> DevuelveEntradas(
            int CodigoEntrada,
            int CodigoAlmacen,
            int FechaInicial,
            int FechaFinal,
            int CodigoProducto,
            int CodigoCausa,
            string Orden,
            int CodigoProveedor,
            int CodigoResponsable,
            int CodigoFamilia)
        {
            // Each filter is on when its value is not 0, so negative values also filter. Each
            // condition adds a numbered placeholder, and the matching block below adds a parameter
            // of the same name under the same test. A condition and its parameter must be changed
            // together.
            List<oEntrada> entradas = new List<oEntrada>();

            using (SQLiteConnection conexionlocal = new SQLiteConnection(VariablesGlobales.CadenaConexion))
            {
                try
                {
                    conexionlocal.Open();

                    // The LEFT JOINs keep an entry even when its product, cause, warehouse,
                    // supplier, responsable or family row is missing. The family is reached
                    // through the product, which is why the family filter is on PRODUCTOS.FAMILIA.
                    string ConsultaSql =
                        "SELECT ENTRADAS.ID,ENTRADAS.FECHA,ENTRADAS.PRODUCTO,ENTRADAS.CANTIDAD,ENTRADAS.ALMACEN,ENTRADAS.CAUSA,PRODUCTOS.NOMBRE AS PRODUCTONOMBRE,ALMACENES.NOMBRE AS ALMACENNOMBRE,CAUSASENTRADA.NOMBRE AS CAUSANOMBRE,ENTRADAS.AJUSTE AS AJUSTEID,ENTRADAS.TRASPASO AS TRASPASOID,ENTRADAS.OBSERVACIONES,ENTRADAS.PROVEEDOR AS CODPROVEEDOR,PROVEEDORES.NOMBRE AS NOMPROVEEDOR,ENTRADAS.RESPONSABLE AS ENTRADARESPONSABLE,RESPONSABLES.NOMBRE AS NOMBRERESPONSABLE,FAMILIAS.ID AS FAMILIAID,FAMILIAS.NOMBRE AS FAMILIANOMBRE FROM ENTRADAS"
                        +" LEFT JOIN PRODUCTOS ON ENTRADAS.PRODUCTO=PRODUCTOS.ID"
                        +" LEFT JOIN CAUSASENTRADA ON ENTRADAS.CAUSA=CAUSASENTRADA.ID"
                        +" LEFT JOIN ALMACENES ON ENTRADAS.ALMACEN=ALMACENES.ID"
                        +" LEFT JOIN PROVEEDORES ON ENTRADAS.PROVEEDOR=PROVEEDORES.ID"
                        +" LEFT JOIN RESPONSABLES ON ENTRADAS.RESPONSABLE=RESPONSABLES.ID"
                        +" LEFT JOIN FAMILIAS ON PRODUCTOS.FAMILIA=FAMILIAS.ID";
                    string condicion = Funciones.CadenaVacia();
                    if (CodigoEntrada != 0) condicion = Funciones.Datos.AnadeFiltroSql(condicion, "ENTRADAS.ID=@VALORCLAVE2");
                    if (CodigoAlmacen != 0) condicion = Funciones.Datos.AnadeFiltroSql(condicion, "ENTRADAS.ALMACEN=@VALORCLAVE3");
                    if (FechaInicial != 0) condicion = Funciones.Datos.AnadeFiltroSql(condicion, "ENTRADAS.FECHA>=@VALORCLAVE4");
                    if (FechaFinal != 0) condicion = Funciones.Datos.AnadeFiltroSql(condicion, "ENTRADAS.FECHA<=@VALORCLAVE5");
                    if (CodigoProducto != 0) condicion = Funciones.Datos.AnadeFiltroSql(condicion, "ENTRADAS.PRODUCTO=@VALORCLAVE6");
                    if (CodigoCausa != 0) condicion = Funciones.Datos.AnadeFiltroSql(condicion, "ENTRADAS.CAUSA=@VALORCLAVE7");
                    if (CodigoProveedor != 0) condicion = Funciones.Datos.AnadeFiltroSql(condicion, "ENTRADAS.PROVEEDOR=@VALORCLAVE8");
                    if (CodigoResponsable != 0) condicion = Funciones.Datos.AnadeFiltroSql(condicion, "ENTRADAS.RESPONSABLE=@VALORCLAVE9");
                    if (CodigoFamilia != 0) condicion = Funciones.Datos.AnadeFiltroSql(condicion, "PRODUCTOS.FAMILIA=@VALORCLAVE10");
                    if (condicion != Funciones.CadenaVacia()) ConsultaSql += condicion;
                    // Orden is appended after ORDER BY exactly as given, so it must be a valid
                    // ordering for this query, such as "ENTRADAS.FECHA DESC". When it equals
                    // CadenaVacia, the rows come ordered by ID ascending.
                    ConsultaSql +=
                        (Orden != Funciones.CadenaVacia())
                            ? " ORDER BY " + Orden
                            : " ORDER BY ENTRADAS.ID ASC";

                    SQLiteCommand comando = new SQLiteCommand(ConsultaSql, conexionlocal);
                    if (CodigoEntrada != 0) Funciones.Datos.AnadeParametroSql(comando, "VALORCLAVE2", CodigoEntrada);
                    if (CodigoAlmacen != 0) Funciones.Datos.AnadeParametroSql(comando, "VALORCLAVE3", CodigoAlmacen);
                    // Date bounds are bound after conversion with FechaASqlite, matching what
                    // InsertaEntrada stores. Both bounds are inclusive.
                    if (FechaInicial != 0)
                    {
                        SQLiteParameter parametrofechainicio = new SQLiteParameter();
                        parametrofechainicio.ParameterName = "VALORCLAVE4";
                        parametrofechainicio.Value=Funciones.Fechas.FechaASqlite(FechaInicial);
                        comando.Parameters.Add(parametrofechainicio);
                    }
                    if (FechaFinal != 0)
                    {
                        SQLiteParameter parametrofechafinal = new SQLiteParameter();
                        parametrofechafinal.ParameterName = "VALORCLAVE5";
                        parametrofechafinal.Value=Funciones.Fechas.FechaASqlite(FechaFinal);
                        comando.Parameters.Add(parametrofechafinal);
                    }
                    if (CodigoProducto != 0)
                    {
                        SQLiteParameter parametroproducto = new SQLiteParameter();
                        parametroproducto.ParameterName = "VALORCLAVE6";
                        parametroproducto.Value=CodigoProducto;
                        comando.Parameters.Add(parametroproducto);
                    }
                    if (CodigoCausa != 0)
                    {
                        SQLiteParameter parametrocausa = new SQLiteParameter();
                        parametrocausa.ParameterName = "VALORCLAVE7";
                        parametrocausa.Value = CodigoCausa;
                        comando.Parameters.Add(parametrocausa);
                    }
                    if (CodigoProveedor != 0)
                    {
                        SQLiteParameter parametroproveedor = new SQLiteParameter();
                        parametroproveedor.ParameterName = "VALORCLAVE8";
                        parametroproveedor.Value=CodigoProveedor;
                        comando.Parameters.Add(parametroproveedor);
                    }
                    if (CodigoResponsable != 0)
                    {
                        SQLiteParameter parametroresponsable = new SQLiteParameter();
                        parametroresponsable.ParameterName = "VALORCLAVE9";
                        parametroresponsable.Value=CodigoResponsable;
                        comando.Parameters.Add(parametroresponsable);
                    }
                    if (CodigoFamilia != 0)
                    {
                        SQLiteParameter parametrofamilia = new SQLiteParameter();
                        parametrofamilia.ParameterName = "VALORCLAVE10";
                        parametrofamilia.Value = CodigoFamilia;
                        comando.Parameters.Add(parametrofamilia);
                    }

                    SQLiteDataReader lector = comando.ExecuteReader();
                    while (lector.Read())
                    {
                        // The joined names are read by their aliases. The ajuste and traspaso IDs
                        // link the entry through the same columns that EliminaEntradasDeAjuste and
                        // EliminaEntradasDeTraspaso delete by.
                        int id=Funciones.Valoraciones.Valorar(lector["ID"]);
                        string fecha=Funciones.Valoraciones.ATexto(lector["FECHA"]);
                        int producto=Funciones.Valoraciones.Valorar(lector["PRODUCTO"]);
                        double cantidad=Funciones.Valoraciones.ValorarReal(lector["CANTIDAD"]);
                        int almacen=Funciones.Valoraciones.Valorar(lector["ALMACEN"]);
                        int causa=Funciones.Valoraciones.Valorar(lector["CAUSA"]);
                        int responsable=Funciones.Valoraciones.Valorar(lector["ENTRADARESPONSABLE"]);
                        int familia=Funciones.Valoraciones.Valorar(lector["FAMILIAID"]);

                        string nomalmacen=Funciones.Valoraciones.ATexto(lector["ALMACENNOMBRE"]);
                        string nomproducto=Funciones.Valoraciones.ATexto(lector["PRODUCTONOMBRE"]);
                        string nomcausa=Funciones.Valoraciones.ATexto(lector["CAUSANOMBRE"]);
                        string nomproveedor=Funciones.Valoraciones.ATexto(lector["NOMPROVEEDOR"]);
                        string nomresponsable=Funciones.Valoraciones.ATexto(lector["NOMBRERESPONSABLE"]);
                        string nomfamilia=Funciones.Valoraciones.ATexto(lector["FAMILIANOMBRE"]);

                        int ajusteid=Funciones.Valoraciones.Valorar(lector["AJUSTEID"]);
                        int traspasoid=Funciones.Valoraciones.Valorar(lector["TRASPASOID"]);
                        int codproveedor=Funciones.Valoraciones.Valorar(lector["CODPROVEEDOR"]);
                        string observaciones=Funciones.Valoraciones.ATexto(lector["OBSERVACIONES"]);

                        // The stored date text goes through FormatoFecha, the same conversion the
                        // detailed movement reader uses for its Fecha field.
                        entradas.Add(new oEntrada(id, Funciones.Fechas.FormatoFecha(fecha), producto, cantidad, almacen, causa, nomalmacen, nomproducto,
                            nomcausa, observaciones, ajusteid, traspasoid, codproveedor, nomproveedor, responsable, nomresponsable, familia, nomfamilia));
                    }
                    conexionlocal.Close();

                    return entradas;
                }
                catch (Exception error)
                {
                    // The query runs inside the try, so an invalid Orden text ends here. The error
                    // is logged and the list is returned as filled so far, which is empty if the
                    // query itself failed.
                    Funciones.Log.InsertarError("FuncionesComunes.DevuelveEntradas", error.Message);
                    return entradas;
                }
                finally
                {
                    conexionlocal.Close();
                }
            }
        }
        // Calcula las entradas de un producto en un almacén
        public static double DevuelveEntradasProductoAlmacen(int CodigoProducto, int Almacen, int Fecha)
        {
            // Both codes must be positive; otherwise the result is 0 without a query. The codes
            // are ints, so the SQL gets only digits. With Fecha above 0, entries dated up to and
            // including that date count; otherwise every date counts.
            double entradasproductoalmacen = 0;
            if (CodigoProducto > 0 && Almacen > 0)
            {
                string sql =
                    "SELECT SUM(ENTRADAS.CANTIDAD) FROM ENTRADAS " +
                    "WHERE ENTRADAS.ALMACEN=" + Convert.ToString(Almacen) +
                    " AND ENTRADAS.PRODUCTO=" + Convert.ToString(CodigoProducto);
                if (Fecha > 0)
                {
                    sql += " AND ENTRADAS.FECHA<='" + Funciones.Fechas.FechaASqlite(Fecha) + "'";
                }
                // SQL SUM yields NULL when no entry matches. The scalar then goes through
                // ValorarReal to become the returned double.
                entradasproductoalmacen = Funciones.Valoraciones.ValorarReal(Funciones.Datos.ValorConsulta(sql));
            }
            return entradasproductoalmacen;
        }
        // Calcula las entradas de un producto en el total de almacenes
        public static double DevuelveEntradasProducto(int CodigoProducto, string FechaFinal)
        {
            // Needs a positive product and a date other than CadenaVacia. The date text goes
            // through FechaASqlite, and the comparison includes that date.
            double entradasproducto = 0;
            if (CodigoProducto > 0 && FechaFinal != Funciones.CadenaVacia())
            {
                string sql =
                    "SELECT SUM(ENTRADAS.CANTIDAD) FROM ENTRADAS " +
                    "WHERE ENTRADAS.PRODUCTO=" + Convert.ToString(CodigoProducto) +
                    " AND ENTRADAS.FECHA<='" + Funciones.Fechas.FechaASqlite(FechaFinal) + "'";
                entradasproducto = Funciones.Valoraciones.ValorarReal(Funciones.Datos.ValorConsulta(sql));
            }
            return entradasproducto;
        }
        public static double DevuelveEntradasProducto(int CodigoProducto)
        {
            // Sums every entry of the product in all warehouses, with no date limit.
            double entradasproducto = 0;
            if (CodigoProducto > 0)
            {
                string sql =
                    "SELECT SUM(ENTRADAS.CANTIDAD) FROM ENTRADAS " +
                    "WHERE ENTRADAS.PRODUCTO=" + Convert.ToString(CodigoProducto);
                entradasproducto = Funciones.Valoraciones.ValorarReal(Funciones.Datos.ValorConsulta(sql));
            }
            return entradasproducto;
        }
        // Devuelve los movimientos de entradas del producto
        public static List<oMovimiento> DevuelveEntradasProductoDetallado(
            int CodigoProducto,
            int Almacen,
            int FechaInicio,
            int FechaFinal,
            int CodigoProveedor,
            int Responsable,
            int Familia)
        {
            // Each filter applies only when its value is above 0. Codes are bound as parameters.
            // Dates are converted with FormatoFecha and then FechaASqlite and written into the SQL
            // as quoted literals. No ORDER BY is added, since DevuelveMovimientosProducto sorts
            // the merged list afterwards.
            List<oMovimiento> movimientos = new List<oMovimiento>();
            SQLiteConnection conexionlocal = new SQLiteConnection(VariablesGlobales.CadenaConexion);
            try
            {
                conexionlocal.Open();

                // Some columns are read by position below: 0 is FECHA, 1 CANTIDAD, 2 the warehouse
                // name and 4 the product name. The order of the first five selected columns must
                // therefore not change.
                string ConsultaSql =
                    "SELECT ENTRADAS.FECHA,ENTRADAS.CANTIDAD,ALMACENES.NOMBRE,ENTRADAS.ALMACEN,PRODUCTOS.NOMBRE,PRODUCTOS.ID AS CODPRODUCTO,ALMACENES.ID AS CODALMACEN," +
                    "ENTRADAS.ID AS CODMOVIMIENTO,ENTRADAS.PROVEEDOR AS CODPROVEEDOR,PROVEEDORES.NOMBRE AS NOMPROVEEDOR,RESPONSABLES.ID AS RESPONSABLEID,RESPONSABLES.NOMBRE AS RESPONSABLENOMBRE,FAMILIAS.ID AS FAMILIAID,FAMILIAS.NOMBRE AS FAMILIANOMBRE FROM ENTRADAS" +
                    " LEFT JOIN ALMACENES ON ALMACENES.ID=ENTRADAS.ALMACEN" +
                    " LEFT JOIN PRODUCTOS ON PRODUCTOS.ID=ENTRADAS.PRODUCTO"+
                    " LEFT JOIN PROVEEDORES ON PROVEEDORES.ID=ENTRADAS.PROVEEDOR"+
                    " LEFT JOIN RESPONSABLES ON ENTRADAS.RESPONSABLE=RESPONSABLES.ID"+
                    " LEFT JOIN FAMILIAS ON FAMILIAS.ID=PRODUCTOS.FAMILIA";
                string condicion=Funciones.CadenaVacia();
                if (CodigoProducto > 0) condicion = Funciones.Datos.AnadeFiltroSql(condicion, "ENTRADAS.PRODUCTO=@parametroproducto");
                if (Almacen > 0) condicion = Funciones.Datos.AnadeFiltroSql(condicion, "ENTRADAS.ALMACEN=@parametroalmacen");
                if (CodigoProveedor > 0) condicion = Funciones.Datos.AnadeFiltroSql(condicion, "ENTRADAS.PROVEEDOR=@parametroproveedor");
                if (FechaInicio > 0) condicion = Funciones.Datos.AnadeFiltroSql(condicion, "ENTRADAS.FECHA>='"
                    + Funciones.Fechas.FechaASqlite(Funciones.Fechas.FormatoFecha(FechaInicio)) + "'");
                if (FechaFinal > 0) condicion = Funciones.Datos.AnadeFiltroSql(condicion, "ENTRADAS.FECHA<='"
                    + Funciones.Fechas.FechaASqlite(Funciones.Fechas.FormatoFecha(FechaFinal)) + "'");
                if (Responsable > 0) condicion = Funciones.Datos.AnadeFiltroSql(condicion, "ENTRADAS.RESPONSABLE=@parametroresponsable");
                if (Familia > 0) condicion = Funciones.Datos.AnadeFiltroSql(condicion, "PRODUCTOS.FAMILIA=@parametrofamilia");
                if (condicion != Funciones.CadenaVacia()) ConsultaSql += condicion;

                SQLiteCommand comando = new SQLiteCommand(ConsultaSql, conexionlocal);
                // Each parameter is added under the same condition that added its placeholder, so
                // the two must stay paired.
                if (CodigoProducto > 0) comando.Parameters.Add(new SQLiteParameter("parametroproducto", CodigoProducto));
                if (CodigoProveedor > 0) comando.Parameters.Add(new SQLiteParameter("parametroproveedor", CodigoProveedor));
                if (Almacen > 0) comando.Parameters.Add(new SQLiteParameter("parametroalmacen", Almacen));
                if (Responsable > 0) comando.Parameters.Add(new SQLiteParameter("parametroresponsable", Responsable));
                if (Familia > 0) comando.Parameters.Add(new SQLiteParameter("parametrofamilia", Familia));
                SQLiteDataReader lector = comando.ExecuteReader();
                while (lector.Read())
                {
                    string fecha = Funciones.Valoraciones.ATexto(lector[0]);
                    oMovimiento movimiento = new oMovimiento();
                    // The code is Diccionario.E plus the entry ID, which tells entries from exits
                    // in the merged list. AccedeAEntrada strips this prefix to recover the ID.
                    movimiento.CodMovimiento = Diccionario.E + Funciones.Valoraciones.ATexto(lector["CODMOVIMIENTO"]);
                    movimiento.AlmacenTexto = Funciones.Valoraciones.ATexto(lector[2]);
                    movimiento.Almacen = Funciones.Valoraciones.Valorar(lector["CODALMACEN"]);
                    movimiento.Producto = Funciones.Valoraciones.Valorar(lector["CODPRODUCTO"]);
                    // Entry quantities stay as stored, while the exit reader negates its own. In
                    // the merged list the sign therefore gives the direction.
                    movimiento.Cantidad = Funciones.Valoraciones.ValorarReal(lector[1]);
                    movimiento.Fecha = Funciones.Fechas.FormatoFecha(fecha);
                    movimiento.FechaTexto = Funciones.Fechas.FechaDeSqlite(fecha);
                    movimiento.ProductoTexto = Funciones.Valoraciones.ATexto(lector[4]);
                    // Only supplier fields are filled for entries; the client fields keep the
                    // defaults of a new oMovimiento.
                    movimiento.Proveedor = Funciones.Valoraciones.Valorar(lector["CODPROVEEDOR"]);
                    movimiento.ProveedorTexto = Funciones.Valoraciones.ATexto(lector["NOMPROVEEDOR"]);
                    movimiento.Responsable = Funciones.Valoraciones.Valorar(lector["RESPONSABLEID"]);
                    movimiento.ResponsableTexto = Funciones.Valoraciones.ATexto(lector["RESPONSABLENOMBRE"]);
                    movimiento.Familia = Funciones.Valoraciones.Valorar(lector["FAMILIAID"]);
                    movimiento.FamiliaTexto = Funciones.Valoraciones.ATexto(lector["FAMILIANOMBRE"]);
                    movimientos.Add(movimiento);
                }
                conexionlocal.Close();

                return movimientos;
            }
            catch (Exception error)
            {
                Funciones.Log.InsertarError("FuncionesComunes.DevuelveEntradasProductoDetallado", error.Message);
                return movimientos;
            }
            finally
            {
                conexionlocal.Close();
            }
        }
        // Une dos productos pasando los movimientos del segundo al primero
        public static void UnirProductos(int codigoProducto1, int codigoProducto2)
        {
            // Asks the user first; on No, nothing changes and a cancellation message is shown. On
            // Yes, every entry, exit, transfer and adjustment of codigoProducto2 is reassigned to
            // codigoProducto1, and then product 2 is deleted. Example: (5, 9) moves all movements
            // of 9 onto 5, so 5's stock becomes the sum of both, and removes product 9.
            if (Funciones.Pantalla.MuestraMensajeSiNo(Diccionario.RecuerdeQueElProducto + Funciones.Valoraciones.ATexto(codigoProducto2) + Diccionario.CederaTodosSusMovimientosAlProducto + Funciones.Valoraciones.ATexto(codigoProducto1) + Diccionario.YDespuesSeraBorradoContinuar))
            {
                // The four updates and the delete are separate EjecutaProceso calls, run in this
                // order. The product row is removed only after its movements have been moved.
                Funciones.Datos.EjecutaProceso(
                    "UPDATE ENTRADAS SET PRODUCTO=" + Funciones.Valoraciones.ATexto(codigoProducto1) +
                        " WHERE PRODUCTO=" + Funciones.Valoraciones.ATexto(codigoProducto2));
                Funciones.Datos.EjecutaProceso(
                    "UPDATE SALIDAS SET PRODUCTO=" + Funciones.Valoraciones.ATexto(codigoProducto1) +
                        " WHERE PRODUCTO=" + Funciones.Valoraciones.ATexto(codigoProducto2));
                Funciones.Datos.EjecutaProceso(
                    "UPDATE TRASPASOS SET PRODUCTO=" + Funciones.Valoraciones.ATexto(codigoProducto1) +
                        " WHERE PRODUCTO=" + Funciones.Valoraciones.ATexto(codigoProducto2));
                Funciones.Datos.EjecutaProceso(
                    "UPDATE AJUSTES SET PRODUCTO=" + Funciones.Valoraciones.ATexto(codigoProducto1) +
                        " WHERE PRODUCTO=" + Funciones.Valoraciones.ATexto(codigoProducto2));
                // Deletes only the PRODUCTOS row of product 2. The limits, family and image of
                // product 1 are left as they were.
                Funciones.Datos.BorrarRegistro("PRODUCTOS", "ID", Funciones.Valoraciones.ATexto(codigoProducto2));
                // The return of EjecutaProceso is not checked, so this message appears whatever
                // number of rows each update changed.
                Funciones.Pantalla.MuestraMensaje(Diccionario.ProcesoDeUnionDeProductosFinalizadoCorrectamente);
            }
            else
            {
                Funciones.Pantalla.MuestraMensaje(Diccionario.ElUsuarioCanceloElProcesoNoSeRealizoNingunaOperacion);                
            }
        }
        // Inserta un producto
        public static void InsertaProducto(oProducto producto)
        {
            // A Codigo of 0 means the ID comes from UltimoIndice; any other value is inserted as
            // the ID as given. Example: Codigo 15 inserts ID 15, and Codigo 0 inserts the value
            // UltimoIndice returns for PRODUCTOS. Errors propagate to the caller.
            using (SQLiteConnection conexionlocal = new SQLiteConnection(VariablesGlobales.CadenaConexion))
            {
                SQLiteCommand comando =
                    new SQLiteCommand("INSERT INTO PRODUCTOS(ID,NOMBRE,STOCKMINIMOTOTAL,STOCKMAXIMOTOTAL,STOCKMINIMOALMACEN,STOCKMAXIMOALMACEN,FAMILIA,OBSERVACIONES,NOCUENTASTOCK) VALUES(@ID,@NOMBRE,@STOCKMINIMOTOTAL,@STOCKMAXIMOTOTAL,@STOCKMINIMOALMACEN,@STOCKMAXIMOALMACEN,@FAMILIA,@OBSERVACIONES,@NOCUENTASTOCK)", conexionlocal);
                conexionlocal.Open();
                int codigoAInsertar= Funciones.Valoraciones.Valorar( Funciones.Datos.UltimoIndice("PRODUCTOS"));
                if(producto.Codigo!=0) codigoAInsertar=producto.Codigo;
                Funciones.Datos.AnadeParametroSql(comando, "ID", codigoAInsertar);
                Funciones.Datos.AnadeParametroSql(comando, "NOMBRE", producto.Nombre);
                Funciones.Datos.AnadeParametroSql(comando, "STOCKMINIMOTOTAL", producto.ExistenciasMinimasTotal);
                Funciones.Datos.AnadeParametroSql(comando, "STOCKMAXIMOTOTAL", producto.ExistenciasMaximasTotal);
                Funciones.Datos.AnadeParametroSql(comando, "STOCKMINIMOALMACEN", producto.ExistenciasMinimasAlmacen);
                Funciones.Datos.AnadeParametroSql(comando, "STOCKMAXIMOALMACEN", producto.ExistenciasMaximasAlmacen);
                Funciones.Datos.AnadeParametroSql(comando, "FAMILIA", producto.Familia);
                Funciones.Datos.AnadeParametroSql(comando, "OBSERVACIONES", producto.Observaciones);
                Funciones.Datos.AnadeParametroSql(comando, "NOCUENTASTOCK", producto.NoCuentaStock);
                comando.ExecuteNonQuery();

                // The image is not part of the INSERT. It is stored afterwards through
                // GuardaCampoImagen under the same code the row received, and only when there is
                // image data to store.
                if (producto.Imagen!=null && producto.Imagen.Length>0)
                {
                    Funciones.Datos.GuardaCampoImagen("PRODUCTOS", "IMAGEN", codigoAInsertar, producto.Imagen);
                }
            }
        }
        // Acceso a un producto
        public static void AccedeAProducto(TablaConsulta tabla)
        {
            // Unlike entries and exits, the grid's first cell holds the plain product code, so it
            // is converted directly without stripping a prefix. A selected row is required, since
            // SelectedRows[0] throws otherwise.
            frmVisibilidad visibilidad = new frmVisibilidad();
            visibilidad.Show();
            Application.DoEvents();

            int valorclave = Funciones.Valoraciones.Valorar(tabla.SelectedRows[0].Cells[0].Value);
            frmProductos pantalla = new frmProductos();
            pantalla.Text = Diccionario.GestionDeProductos;
            pantalla.Icon = Funciones.Pantalla.ConvierteImagenAIcono(Funciones.Pantalla.CargaImagen(89), 32, true);
            pantalla.AbrirDirectamente=valorclave;
            pantalla.ShowDialog();
            pantalla.Dispose();

            visibilidad.Close();
            visibilidad.Dispose();
        }
        // Acceso a un traspaso
        public static void AccedeATraspaso(int traspaso)
        {
            // Takes the transfer ID directly instead of reading a grid. It wraps the modal
            // frmTraspasos in the same frmVisibilidad sequence of show, DoEvents, close and
            // dispose as the other Accede methods.
            frmVisibilidad visibilidad = new frmVisibilidad();
            visibilidad.Show();
            Application.DoEvents();
            frmTraspasos pantalla = new frmTraspasos();
            pantalla.Text = Diccionario.TraspasosEntreAlmacenes;
            pantalla.Icon = Funciones.Pantalla.ConvierteImagenAIcono(Funciones.Pantalla.CargaImagen(428), 32, true);
            pantalla.AbrirDirectamente = traspaso;
            pantalla.ShowDialog();
            pantalla.Dispose();

            visibilidad.Close();
            visibilidad.Dispose();
        }
        // Acceso a un ajuste
        public static void AccedeAAjuste(int ajuste)
        {
            // Same sequence as AccedeATraspaso, opening frmAjustes on the given adjustment ID.
            frmVisibilidad visibilidad = new frmVisibilidad();
            visibilidad.Show();
            Application.DoEvents();
            frmAjustes pantalla = new frmAjustes();
            pantalla.Text = Diccionario.AjustesDeAlmacen;
            pantalla.Icon = Funciones.Pantalla.ConvierteImagenAIcono(Funciones.Pantalla.CargaImagen(426), 32, true);
            pantalla.AbrirDirectamente = ajuste;
            pantalla.ShowDialog();
            pantalla.Dispose();

            visibilidad.Close();
            visibilidad.Dispose();
        }
        // Acceso a una salida
        public static void AccedeASalida(TablaConsulta tabla)
        {
            // Mirrors AccedeAEntrada with Diccionario.S, the prefix that
            // DevuelveSalidasProductoDetallado puts before each exit ID.
            frmVisibilidad visibilidad = new frmVisibilidad();
            visibilidad.Show();
            Application.DoEvents();

            int valorclave = Funciones.Valoraciones.Valorar(Convert.ToString(tabla.SelectedRows[0].Cells[0].Value).Substring(Diccionario.S.Length));
            frmSalidas pantalla = new frmSalidas();
            pantalla.Text = Diccionario.GestionDeSalidas;
            pantalla.Icon = Funciones.Pantalla.ConvierteImagenAIcono(Funciones.Pantalla.CargaImagen(92), 32, true);
            pantalla.AbrirDirectamente=valorclave;
            pantalla.ShowDialog();
            pantalla.Dispose();

            visibilidad.Close();
            visibilidad.Dispose();
        }
        // Inserta una salida
        public static void InsertaSalidas(oSalida salida)
        {
            // Same shape as InsertaEntrada but for exits, storing a client instead of a supplier.
            // SQLite table names are case-insensitive, so the lower-case salidas in the SQL names
            // the same table that UltimoIndice is asked about.
            using (SQLiteConnection conexionlocal = new SQLiteConnection(VariablesGlobales.CadenaConexion))
            {
                SQLiteCommand comando =
                    new SQLiteCommand("INSERT INTO salidas(ID,ALMACEN,FECHA,PRODUCTO,CANTIDAD,CAUSA,OBSERVACIONES,AJUSTE,TRASPASO,CLIENTE,RESPONSABLE) VALUES(@ID,@ALMACEN,@FECHA,@PRODUCTO,@CANTIDAD,@CAUSA,@OBSERVACIONES,@AJUSTE,@TRASPASO,@CLIENTE,@RESPONSABLE)", conexionlocal);
                conexionlocal.Open();
                // Entry and exit IDs each come from their own table. In the merged movement list,
                // only the E and S prefixes keep them apart.
                Funciones.Datos.AnadeParametroSql(comando, "ID", Funciones.Datos.UltimoIndice("SALIDAS"));
                Funciones.Datos.AnadeParametroSql(comando, "ALMACEN", salida.Almacen);
                Funciones.Datos.AnadeParametroSql(comando, "FECHA", Funciones.Fechas.FechaASqlite(salida.FechaTexto));
                Funciones.Datos.AnadeParametroSql(comando, "PRODUCTO", salida.Producto);
                Funciones.Datos.AnadeParametroSql(comando, "CANTIDAD", salida.Cantidad);
                Funciones.Datos.AnadeParametroSql(comando, "CAUSA", salida.Causa);
                Funciones.Datos.AnadeParametroSql(comando, "OBSERVACIONES", salida.Observaciones);
                Funciones.Datos.AnadeParametroSql(comando, "AJUSTE", salida.Ajuste);
                Funciones.Datos.AnadeParametroSql(comando, "TRASPASO", salida.Traspaso);
                Funciones.Datos.AnadeParametroSql(comando, "CLIENTE", salida.Cliente);
                Funciones.Datos.AnadeParametroSql(comando, "RESPONSABLE", salida.Responsable);
                comando.ExecuteNonQuery();
            }
        }
        // Carga las salidas según los filtros especificados
        public static List<oSalida> DevuelveSalidas(
            int CodigoSalida,
            int CodigoAlmacen,
            int FechaInicial,
            int FechaFinal,
            int CodigoProducto,
            int CodigoCausa,
            string Orden,
            int CodigoCliente,
            int CodigoResponsable,
            int CodigoFamilia)
        {
            // Same filter and placeholder scheme as DevuelveEntradas, with a client filter in
            // place of the supplier filter. Here every parameter goes through AnadeParametroSql,
            // and dates go through FechaASqlite first.
            List<oSalida> salidas = new List<oSalida>();

            using (SQLiteConnection conexionlocal = new SQLiteConnection(VariablesGlobales.CadenaConexion))
            {
                try
                {
                    conexionlocal.Open();

                    string ConsultaSql =
                        "SELECT SALIDAS.ID,SALIDAS.FECHA,SALIDAS.PRODUCTO,SALIDAS.CANTIDAD,SALIDAS.ALMACEN,SALIDAS.CAUSA,PRODUCTOS.NOMBRE AS PRODUCTONOMBRE,ALMACENES.NOMBRE AS ALMACENNOMBRE,CAUSASSALIDA.NOMBRE AS CAUSANOMBRE,SALIDAS.TRASPASO AS TRASPASOID,SALIDAS.AJUSTE AS AJUSTEID,SALIDAS.OBSERVACIONES,SALIDAS.CLIENTE AS CLIENTEID,CLIENTES.NOMBRE AS CLIENTENOMBRE,SALIDAS.RESPONSABLE AS SALIDARESPONSABLE,RESPONSABLES.NOMBRE AS NOMBRERESPONSABLE,FAMILIAS.ID AS FAMILIAID,FAMILIAS.NOMBRE AS FAMILIANOMBRE FROM SALIDAS"
                        +" LEFT JOIN PRODUCTOS ON SALIDAS.PRODUCTO=PRODUCTOS.ID"
                        +" LEFT JOIN CAUSASSALIDA ON SALIDAS.CAUSA=CAUSASSALIDA.ID"
                        +" LEFT JOIN ALMACENES ON SALIDAS.ALMACEN=ALMACENES.ID"
                        +" LEFT JOIN CLIENTES ON SALIDAS.CLIENTE=CLIENTES.ID"
                        +" LEFT JOIN RESPONSABLES ON RESPONSABLES.ID=SALIDAS.RESPONSABLE"
                        +" LEFT JOIN FAMILIAS ON FAMILIAS.ID=PRODUCTOS.FAMILIA";
                    string condicion = Funciones.CadenaVacia();
                    if (CodigoSalida != 0) condicion = Funciones.Datos.AnadeFiltroSql(condicion, "SALIDAS.ID=@VALORCLAVE2");
                    if (CodigoAlmacen != 0) condicion = Funciones.Datos.AnadeFiltroSql(condicion, "SALIDAS.ALMACEN=@VALORCLAVE3");
                    if (FechaInicial != 0) condicion = Funciones.Datos.AnadeFiltroSql(condicion, "SALIDAS.FECHA>=@VALORCLAVE4");
                    if (FechaFinal != 0) condicion = Funciones.Datos.AnadeFiltroSql(condicion, "SALIDAS.FECHA<=@VALORCLAVE5");
                    if (CodigoProducto != 0) condicion = Funciones.Datos.AnadeFiltroSql(condicion, "SALIDAS.PRODUCTO=@VALORCLAVE6");
                    if (CodigoCausa != 0) condicion = Funciones.Datos.AnadeFiltroSql(condicion, "SALIDAS.CAUSA=@VALORCLAVE7");
                    if (CodigoCliente != 0) condicion = Funciones.Datos.AnadeFiltroSql(condicion, "SALIDAS.CLIENTE=@VALORCLAVE8");
                    if (CodigoResponsable != 0) condicion = Funciones.Datos.AnadeFiltroSql(condicion, "SALIDAS.RESPONSABLE=@VALORCLAVE9");
                    if (CodigoFamilia != 0) condicion = Funciones.Datos.AnadeFiltroSql(condicion, "PRODUCTOS.FAMILIA=@VALORCLAVE10");
                    if (condicion != Funciones.CadenaVacia()) ConsultaSql += condicion;

                    // Orden is appended verbatim after ORDER BY. When it equals CadenaVacia, the
                    // exits come ordered by ID ascending.
                    ConsultaSql +=
                        ((Orden != Funciones.CadenaVacia())
                            ? " ORDER BY " + Orden
                            : " ORDER BY SALIDAS.ID ASC");

                    SQLiteCommand comando = new SQLiteCommand(ConsultaSql, conexionlocal);
                    if (CodigoSalida != 0) Funciones.Datos.AnadeParametroSql(comando, "VALORCLAVE2",  CodigoSalida);
                    if (CodigoAlmacen != 0) Funciones.Datos.AnadeParametroSql(comando, "VALORCLAVE3",  CodigoAlmacen);
                    if (FechaInicial != 0) Funciones.Datos.AnadeParametroSql(comando, "VALORCLAVE4",  Funciones.Fechas.FechaASqlite(FechaInicial));
                    if (FechaFinal != 0) Funciones.Datos.AnadeParametroSql(comando, "VALORCLAVE5",  Funciones.Fechas.FechaASqlite(FechaFinal));
                    if (CodigoProducto != 0) Funciones.Datos.AnadeParametroSql(comando, "VALORCLAVE6",  CodigoProducto);
                    if (CodigoCausa != 0) Funciones.Datos.AnadeParametroSql(comando, "VALORCLAVE7",  CodigoCausa);
                    if (CodigoCliente != 0) Funciones.Datos.AnadeParametroSql(comando, "VALORCLAVE8",  CodigoCliente);
                    if (CodigoResponsable != 0) Funciones.Datos.AnadeParametroSql(comando, "VALORCLAVE9",  CodigoResponsable);
                    if (CodigoFamilia != 0) Funciones.Datos.AnadeParametroSql(comando, "VALORCLAVE10",  CodigoFamilia);

                    SQLiteDataReader lector = comando.ExecuteReader();
                    while (lector.Read())
                    {
                        int id = Funciones.Valoraciones.Valorar(lector["ID"]);
                        string fecha = Funciones.Valoraciones.ATexto(lector["FECHA"]);
                        int producto = Funciones.Valoraciones.Valorar(lector["PRODUCTO"]);
                        double cantidad = Funciones.Valoraciones.ValorarReal(lector["CANTIDAD"]);
                        int almacen = Funciones.Valoraciones.Valorar(lector["ALMACEN"]);
                        int causa = Funciones.Valoraciones.Valorar(lector["CAUSA"]);
                        int cliente = Funciones.Valoraciones.Valorar(lector["CLIENTEID"]);
                        int responsable = Funciones.Valoraciones.Valorar(lector["SALIDARESPONSABLE"]);
                        int familia=Funciones.Valoraciones.Valorar(lector["FAMILIAID"]);

                        string nomalmacen = Funciones.Valoraciones.ATexto(lector["ALMACENNOMBRE"]);
                        string nomproducto = Funciones.Valoraciones.ATexto(lector["PRODUCTONOMBRE"]);
                        string nomcausa = Funciones.Valoraciones.ATexto(lector["CAUSANOMBRE"]);
                        string nomcliente = Funciones.Valoraciones.ATexto(lector["CLIENTENOMBRE"]);
                        string nomresponsable = Funciones.Valoraciones.ATexto(lector["NOMBRERESPONSABLE"]);
                        string nomfamilia=Funciones.Valoraciones.ATexto(lector["FAMILIANOMBRE"]);

                        int ajusteid = Funciones.Valoraciones.Valorar(lector["AJUSTEID"]);
                        int traspasoid = Funciones.Valoraciones.Valorar(lector["TRASPASOID"]);
                        string observaciones = Funciones.Valoraciones.ATexto(lector["OBSERVACIONES"]);

                        // Quantities are returned as stored; only the detailed movement reader
                        // negates exits.
                        salidas.Add(new oSalida(id, Funciones.Fechas.FormatoFecha(fecha), producto, cantidad, almacen, causa, nomalmacen, nomproducto,
                            nomcausa, observaciones, ajusteid, traspasoid, cliente, nomcliente, responsable, nomresponsable,  familia, nomfamilia));
                    }
                    conexionlocal.Close();

                    return salidas;
                }
                catch (Exception error)
                {
                    Funciones.Log.InsertarError("FuncionesComunes.DevuelveSalidas", error.Message);
                    return salidas;
                }
                finally
                {
                    conexionlocal.Close();
                }
            }
        }
        // Calcula las salidas de un producto en un almacén
        public static double DevuelveSalidasProductoAlmacen(
            int CodigoProducto,
            int Almacen,
            int Fecha)
        {
            // Mirrors DevuelveEntradasProductoAlmacen over SALIDAS.
            // DevuelveExistenciasProductoAlmacen subtracts this result from the entry sum, so both
            // must keep the same filters and the same inclusive date bound for the stock to
            // balance.
            double salidasproductoalmacen = 0;
            if (CodigoProducto > 0 && Almacen > 0)
            {
                string sql =
                    "SELECT SUM(SALIDAS.CANTIDAD) FROM SALIDAS " +
                    "WHERE SALIDAS.ALMACEN=" + Convert.ToString(Almacen) +
                    " AND SALIDAS.PRODUCTO=" + Convert.ToString(CodigoProducto);
                if (Fecha > 0)
                {
                    sql += " AND SALIDAS.FECHA<='" + Funciones.Fechas.FechaASqlite(Fecha) + "'";
                }
                salidasproductoalmacen = Funciones.Valoraciones.ValorarReal(Funciones.Datos.ValorConsulta(sql));
            }
            return salidasproductoalmacen;
        }
        // Calcula las salidas de un producto en el total de almacenes
        public static double DevuelveSalidasProducto(int CodigoProducto)
        {
            // Sums all exits of the product in every warehouse, at any date. It pairs with the
            // undated entry sum in DevuelveExistenciasProducto(int).
            double salidasproducto = 0;
            if (CodigoProducto > 0)
            {
                string sql =
                    "SELECT SUM(SALIDAS.CANTIDAD) FROM SALIDAS " +
                    "WHERE SALIDAS.PRODUCTO=" + Convert.ToString(CodigoProducto);
                salidasproducto = Funciones.Valoraciones.ValorarReal(Funciones.Datos.ValorConsulta(sql));
            }
            return salidasproducto;
        }
        public static double DevuelveSalidasProducto(int CodigoProducto, string FechaFinal)
        {
            // The dated exit sum that pairs with DevuelveEntradasProducto(int, string). A date
            // equal to CadenaVacia gives 0 here too.
            double salidasproducto = 0;
            if (CodigoProducto > 0 && FechaFinal != Funciones.CadenaVacia())
            {
                string sql =
                    "SELECT SUM(SALIDAS.CANTIDAD) FROM SALIDAS " +
                    "WHERE SALIDAS.PRODUCTO=" + Convert.ToString(CodigoProducto) +
                    " AND SALIDAS.FECHA<='" + Funciones.Fechas.FechaASqlite(FechaFinal) + "'";
                salidasproducto = Funciones.Valoraciones.ValorarReal(Funciones.Datos.ValorConsulta(sql));
            }
            return salidasproducto;
        }
        // Devuelve los movimientos de salidas del producto
        public static List<oMovimiento> DevuelveSalidasProductoDetallado(
            int CodigoProducto,
            int Almacen,
            int FechaInicio,
            int FechaFinal,
            int CodigoCliente,
            int Responsable,
            int Familia)
        {
            // Same query shape as the entry reader, with clients instead of suppliers. Here every
            // filter value, codes and dates alike, is written into the SQL text rather than bound.
            // The codes are ints, so they add only digits.
            List<oMovimiento> movimientos = new List<oMovimiento>();
            SQLiteConnection conexionlocal = new SQLiteConnection(VariablesGlobales.CadenaConexion);
            try
            {
                conexionlocal.Open();

                string ConsultaSql =
                    "SELECT SALIDAS.FECHA,SALIDAS.CANTIDAD,ALMACENES.NOMBRE,SALIDAS.ALMACEN,PRODUCTOS.NOMBRE,PRODUCTOS.ID AS CODPRODUCTO,ALMACENES.ID AS CODALMACEN,"+
                    "SALIDAS.ID AS CODMOVIMIENTO,SALIDAS.CLIENTE AS CODCLIENTE,CLIENTES.NOMBRE AS NOMCLIENTE,RESPONSABLES.ID AS RESPONSABLEID,RESPONSABLES.NOMBRE AS RESPONSABLENOMBRE,FAMILIAS.ID AS FAMILIAID,FAMILIAS.NOMBRE AS FAMILIANOMBRE FROM SALIDAS" +
                    " LEFT JOIN ALMACENES ON ALMACENES.ID=SALIDAS.ALMACEN" +
                    " LEFT JOIN PRODUCTOS ON PRODUCTOS.ID=SALIDAS.PRODUCTO"+
                    " LEFT JOIN CLIENTES ON CLIENTES.ID=SALIDAS.CLIENTE"+
                    " LEFT JOIN RESPONSABLES ON SALIDAS.RESPONSABLE=RESPONSABLES.ID" +
                    " LEFT JOIN FAMILIAS ON FAMILIAS.ID=PRODUCTOS.FAMILIA";
                string condicion=Funciones.CadenaVacia();
                if (CodigoProducto > 0) condicion = Funciones.Datos.AnadeFiltroSql(condicion, "SALIDAS.PRODUCTO=" + Convert.ToString(CodigoProducto));
                if (Almacen > 0) condicion = Funciones.Datos.AnadeFiltroSql(condicion, "SALIDAS.ALMACEN=" + Convert.ToString(Almacen));
                if (CodigoCliente > 0) condicion = Funciones.Datos.AnadeFiltroSql(condicion, "SALIDAS.CLIENTE=" + Convert.ToString(CodigoCliente));
                if (FechaInicio > 0) condicion = Funciones.Datos.AnadeFiltroSql(condicion, "SALIDAS.FECHA>='"
                    + Funciones.Fechas.FechaASqlite(Funciones.Fechas.FormatoFecha(FechaInicio)) + "'");
                if (FechaFinal > 0) condicion = Funciones.Datos.AnadeFiltroSql(condicion, "SALIDAS.FECHA<='"
                    + Funciones.Fechas.FechaASqlite(Funciones.Fechas.FormatoFecha(FechaFinal)) + "'");
                if (Responsable > 0) condicion = Funciones.Datos.AnadeFiltroSql(condicion, "SALIDAS.RESPONSABLE=" + Convert.ToString(Responsable));
                if (Familia > 0) condicion = Funciones.Datos.AnadeFiltroSql(condicion, "PRODUCTOS.FAMILIA=" + Convert.ToString(Familia));
                if (condicion != Funciones.CadenaVacia()) ConsultaSql += condicion;

                SQLiteCommand comando = new SQLiteCommand(ConsultaSql, conexionlocal);
                SQLiteDataReader lector = comando.ExecuteReader();
                while (lector.Read())
                {
                    // The positional reads again depend on the first five selected columns keeping
                    // their order.
                    string fecha = Funciones.Valoraciones.ATexto(lector[0]);
                    oMovimiento movimiento = new oMovimiento();
                    // The code is Diccionario.S plus the exit ID; AccedeASalida removes this
                    // prefix.
                    movimiento.CodMovimiento = Diccionario.S + Funciones.Valoraciones.ATexto(lector["CODMOVIMIENTO"]);
                    movimiento.AlmacenTexto = Funciones.Valoraciones.ATexto(lector[2]);
                    movimiento.Almacen = Funciones.Valoraciones.Valorar(lector["CODALMACEN"]);
                    movimiento.Producto = Funciones.Valoraciones.Valorar(lector["CODPRODUCTO"]);
                    // Exits are negated so that in the merged list a positive quantity is an entry
                    // and a negative one an exit. Example: an exit of 5 units appears as -5, and
                    // adding up a product's rows gives its net movement over the filtered range.
                    movimiento.Cantidad = Funciones.Valoraciones.ValorarReal(lector[1]) * -1;
                    movimiento.FechaTexto = Funciones.Fechas.FechaDeSqlite(fecha);
                    movimiento.Fecha = Funciones.Fechas.FormatoFecha(fecha);
                    movimiento.ProductoTexto = Funciones.Valoraciones.ATexto(lector[4]);
                    movimiento.Cliente = Funciones.Valoraciones.Valorar(lector["CODCLIENTE"]);
                    movimiento.ClienteTexto = Funciones.Valoraciones.ATexto(lector["NOMCLIENTE"]);
                    movimiento.Responsable = Funciones.Valoraciones.Valorar(lector["RESPONSABLEID"]);
                    movimiento.ResponsableTexto = Funciones.Valoraciones.ATexto(lector["RESPONSABLENOMBRE"]);
                    movimiento.Familia = Funciones.Valoraciones.Valorar(lector["FAMILIAID"]);
                    movimiento.FamiliaTexto = Funciones.Valoraciones.ATexto(lector["FAMILIANOMBRE"]);
                    movimientos.Add(movimiento);
                }
                conexionlocal.Close();

                return movimientos;
            }
            catch (Exception error)
            {
                Funciones.Log.InsertarError("FuncionesComunes.DevuelveSalidasProductoDetallado", error.Message);
                return movimientos;
            }
            finally
            {
                conexionlocal.Close();
            }
        }
        // Elimina las entradas del ajuste seleccionado
        public static void EliminaEntradasDeAjuste(int ajuste)
        {
            // Deletes every entry whose AJUSTE column holds this code. Exits linked to the same
            // adjustment are removed separately by EliminaSalidasDeAjuste, so clearing both sides
            // takes both calls.
            Funciones.Datos.EjecutaProceso("DELETE FROM ENTRADAS WHERE AJUSTE="+Convert.ToString(ajuste));
        }
        // Elimina las salidas del ajuste seleccionado
        public static void EliminaSalidasDeAjuste(int ajuste)
        {
            Funciones.Datos.EjecutaProceso("DELETE FROM SALIDAS WHERE AJUSTE=" + Convert.ToString(ajuste));
        }
        // Carga los ajustes según los filtros especificados
        public static List<oAjuste> DevuelveAjustes(
            int CodigoEntrada,
            int CodigoAlmacen, 
            int FechaInicial, 
            int FechaFinal,
            int CodigoProducto,
            string Orden,
            int Responsable,
            int Familia)
        {
            // CodigoEntrada filters AJUSTES.ID here. Filters apply only for values above 0, and
            // their placeholders VALORCLAVE2 to VALORCLAVE8 are bound under the same tests. Only
            // product, warehouse, responsable and family are joined.
            List<oAjuste> ajustes = new List<oAjuste>();
            using (SQLiteConnection conexionlocal = new SQLiteConnection(VariablesGlobales.CadenaConexion))
            {
                try
                {
                    conexionlocal.Open();

                    string ConsultaSql =
                        "SELECT AJUSTES.ID,AJUSTES.FECHA,AJUSTES.PRODUCTO,AJUSTES.CANTIDAD,AJUSTES.ALMACEN,PRODUCTOS.NOMBRE AS PRODUCTONOMBRE,ALMACENES.NOMBRE AS ALMACENNOMBRE,AJUSTES.RESPONSABLE AS AJUSTERESPONSABLE,RESPONSABLES.NOMBRE AS NOMBRERESPONSABLE,FAMILIAS.ID AS FAMILIAID,FAMILIAS.NOMBRE AS FAMILIANOMBRE FROM AJUSTES"
                        +" LEFT JOIN PRODUCTOS ON AJUSTES.PRODUCTO=PRODUCTOS.ID"
                        +" LEFT JOIN ALMACENES ON AJUSTES.ALMACEN=ALMACENES.ID"
                        +" LEFT JOIN RESPONSABLES ON RESPONSABLES.ID=AJUSTES.RESPONSABLE"
                        +" LEFT JOIN FAMILIAS ON FAMILIAS.ID=PRODUCTOS.FAMILIA";
                    string condicion = Funciones.CadenaVacia();
                    if (CodigoEntrada > 0) condicion = Funciones.Datos.AnadeFiltroSql(condicion, "AJUSTES.ID=@VALORCLAVE2");
                    if (CodigoAlmacen > 0) condicion = Funciones.Datos.AnadeFiltroSql(condicion, "AJUSTES.ALMACEN=@VALORCLAVE3");
                    if (FechaInicial > 0) condicion = Funciones.Datos.AnadeFiltroSql(condicion, "AJUSTES.FECHA>=@VALORCLAVE4");
                    if (FechaFinal > 0) condicion = Funciones.Datos.AnadeFiltroSql(condicion, "AJUSTES.FECHA<=@VALORCLAVE5");
                    if (CodigoProducto > 0) condicion = Funciones.Datos.AnadeFiltroSql(condicion, "AJUSTES.PRODUCTO=@VALORCLAVE6");
                    if (Responsable > 0) condicion = Funciones.Datos.AnadeFiltroSql(condicion, "AJUSTES.RESPONSABLE=@VALORCLAVE7");
                    if (Familia > 0) condicion = Funciones.Datos.AnadeFiltroSql(condicion, "PRODUCTOS.FAMILIA=@VALORCLAVE8");
                    if (condicion != Funciones.CadenaVacia()) ConsultaSql += condicion;

                    // Orden is appended verbatim; the default order is AJUSTES.ID ascending.
                    ConsultaSql +=
                        ((Orden != Funciones.CadenaVacia())
                            ? " ORDER BY " + Orden
                            : " ORDER BY AJUSTES.ID ASC");

                    SQLiteCommand comando = new SQLiteCommand(ConsultaSql, conexionlocal);
                    if (CodigoEntrada > 0) Funciones.Datos.AnadeParametroSql(comando, "VALORCLAVE2",  CodigoEntrada);
                    if (CodigoAlmacen > 0) Funciones.Datos.AnadeParametroSql(comando, "VALORCLAVE3",  CodigoAlmacen);
                    if (FechaInicial > 0) Funciones.Datos.AnadeParametroSql(comando, "VALORCLAVE4",  Funciones.Fechas.FechaASqlite(FechaInicial));
                    if (FechaFinal > 0)  Funciones.Datos.AnadeParametroSql(comando, "VALORCLAVE5",Funciones.Fechas.FechaASqlite(FechaFinal));
                    if (CodigoProducto > 0) Funciones.Datos.AnadeParametroSql(comando, "VALORCLAVE6",  CodigoProducto);
                    if (Responsable > 0) Funciones.Datos.AnadeParametroSql(comando, "VALORCLAVE7", Responsable);
                    if (Familia > 0)  Funciones.Datos.AnadeParametroSql(comando, "VALORCLAVE8", Familia);

                    SQLiteDataReader lector = comando.ExecuteReader();
                    while (lector.Read())
                    {
                        int id = Funciones.Valoraciones.Valorar(lector["ID"]);
                        string fecha = Funciones.Valoraciones.ATexto(lector["FECHA"]);
                        int producto = Funciones.Valoraciones.Valorar(lector["PRODUCTO"]);
                        double cantidad = Funciones.Valoraciones.ValorarReal(lector["CANTIDAD"]);
                        int almacen = Funciones.Valoraciones.Valorar(lector["ALMACEN"]);
                        int responsable = Funciones.Valoraciones.Valorar(lector["AJUSTERESPONSABLE"]);
                        int familia = Funciones.Valoraciones.Valorar(lector["FAMILIAID"]);

                        string nomalmacen = Funciones.Valoraciones.ATexto(lector["ALMACENNOMBRE"]);
                        string nomproducto = Funciones.Valoraciones.ATexto(lector["PRODUCTONOMBRE"]);
                        string nomresponsable = Funciones.Valoraciones.ATexto(lector["NOMBRERESPONSABLE"]);
                        string nomfamilia=Funciones.Valoraciones.ATexto(lector["FAMILIANOMBRE"]);

                        ajustes.Add(new oAjuste(id, Funciones.Fechas.FormatoFecha(fecha), producto, cantidad, almacen, nomalmacen, nomproducto, responsable, nomresponsable, familia, nomfamilia));
                    }
                    conexionlocal.Close();

                    return ajustes;
                }
                catch (Exception error)
                {
                    Funciones.Log.InsertarError("FuncionesComunes.DevuelveAjustes", error.Message);
                    return ajustes;
                }
                finally
                {
                    conexionlocal.Close();
                }
            }
        }
        // Elimina las entradas del traspaso seleccionado
        public static void EliminaEntradasDeTraspaso(int traspaso)
        {
            // Deletes the entries linked to this transfer through the TRASPASO column.
            // EliminaSalidasDeTraspaso does the same for exits, so both calls are needed to clear
            // both sides.
            Funciones.Datos.EjecutaProceso("DELETE FROM ENTRADAS WHERE TRASPASO=" + Convert.ToString(traspaso));
        }
        // Elimina las salidas del traspaso seleccionado
        public static void EliminaSalidasDeTraspaso(int traspaso)
        {
            Funciones.Datos.EjecutaProceso("DELETE FROM SALIDAS WHERE TRASPASO=" + Convert.ToString(traspaso));
        }
        // Carga los traspasos según los filtros especificados
        public static List<oTraspaso> DevuelveTraspasos(
            int CodigoEntrada,
            int CodigoAlmacen, 
            int CodigoAlmacen2,
            int FechaInicial, 
            int FechaFinal,
            int CodigoProducto,
            string Orden,
            int CodigoResponsable,
            int CodigoFamilia)
        {
            // ALMACENES is joined twice, as A on the origin and B on the destination, so both
            // names come back in one row as ANOMBRE and BNOMBRE. CodigoAlmacen filters the origin
            // and CodigoAlmacen2 the destination. Giving both returns only transfers between that
            // pair in that direction.
            List<oTraspaso> traspasos = new List<oTraspaso>();

            using (SQLiteConnection conexionlocal = new SQLiteConnection(VariablesGlobales.CadenaConexion))
            {
                try
                {
                    conexionlocal.Open();

                    string ConsultaSql =
                        "SELECT TRASPASOS.ID,TRASPASOS.FECHA,TRASPASOS.PRODUCTO,TRASPASOS.CANTIDAD,TRASPASOS.ALMACENORIGEN,TRASPASOS.ALMACENDESTINO,A.NOMBRE AS ANOMBRE, B.NOMBRE AS BNOMBRE,PRODUCTOS.NOMBRE AS PRODUCTONOMBRE, TRASPASOS.RESPONSABLE AS TRASPASORESPONSABLE, RESPONSABLES.NOMBRE AS NOMBRERESPONSABLE,FAMILIAS.ID AS FAMILIAID,FAMILIAS.NOMBRE AS FAMILIANOMBRE FROM TRASPASOS"
                        +" LEFT JOIN PRODUCTOS ON TRASPASOS.PRODUCTO=PRODUCTOS.ID"
                        +" LEFT JOIN ALMACENES A ON TRASPASOS.ALMACENORIGEN=A.ID"
                        +" LEFT JOIN ALMACENES B ON TRASPASOS.ALMACENDESTINO=B.ID"
                        +" LEFT JOIN RESPONSABLES ON TRASPASOS.RESPONSABLE=RESPONSABLES.ID"
                        +" LEFT JOIN FAMILIAS ON PRODUCTOS.FAMILIA=FAMILIAS.ID";
                    string condicion = Funciones.CadenaVacia();
                    // Each condition is added only for a value above 0.
                    if (CodigoEntrada > 0) condicion = Funciones.Datos.AnadeFiltroSql(condicion, "TRASPASOS.ID=@VALORCLAVE2");
                    if (CodigoAlmacen > 0) condicion = Funciones.Datos.AnadeFiltroSql(condicion, "TRASPASOS.ALMACENORIGEN=@VALORCLAVE3");
                    if (FechaInicial > 0) condicion = Funciones.Datos.AnadeFiltroSql(condicion, "TRASPASOS.FECHA>=@VALORCLAVE4");
                    if (FechaFinal > 0) condicion = Funciones.Datos.AnadeFiltroSql(condicion, "TRASPASOS.FECHA<=@VALORCLAVE5");
                    if (CodigoProducto > 0) condicion = Funciones.Datos.AnadeFiltroSql(condicion, "TRASPASOS.PRODUCTO=@VALORCLAVE6");
                    if (CodigoAlmacen2 > 0) condicion = Funciones.Datos.AnadeFiltroSql(condicion, "TRASPASOS.ALMACENDESTINO=@VALORCLAVE7");
                    if (CodigoResponsable > 0) condicion = Funciones.Datos.AnadeFiltroSql(condicion, "TRASPASOS.RESPONSABLE=@VALORCLAVE8");
                    if (CodigoFamilia > 0) condicion = Funciones.Datos.AnadeFiltroSql(condicion, "PRODUCTOS.FAMILIA=@VALORCLAVE9");
                    if (condicion != Funciones.CadenaVacia()) ConsultaSql += condicion;

                    // Orden is appended verbatim and may use the A and B aliases; the default
                    // order is TRASPASOS.ID ascending.
                    ConsultaSql +=
                        ((Orden != Funciones.CadenaVacia())
                            ? " ORDER BY " + Orden
                            : " ORDER BY TRASPASOS.ID ASC");

                    SQLiteCommand comando = new SQLiteCommand(ConsultaSql, conexionlocal);
                    if (CodigoEntrada > 0) Funciones.Datos.AnadeParametroSql(comando, "VALORCLAVE2",  CodigoEntrada);
                    if (CodigoAlmacen != 0) Funciones.Datos.AnadeParametroSql(comando, "VALORCLAVE3",  CodigoAlmacen);
                    if (FechaInicial != 0) Funciones.Datos.AnadeParametroSql(comando, "VALORCLAVE4",  Funciones.Fechas.FechaASqlite(FechaInicial));
                    if (FechaFinal != 0) Funciones.Datos.AnadeParametroSql(comando, "VALORCLAVE5",  Funciones.Fechas.FechaASqlite(FechaFinal));
                    if (CodigoProducto != 0) Funciones.Datos.AnadeParametroSql(comando, "VALORCLAVE6",  CodigoProducto);
                    if (CodigoAlmacen2 != 0) Funciones.Datos.AnadeParametroSql(comando, "VALORCLAVE7",  CodigoAlmacen2);
                    if (CodigoResponsable != 0) Funciones.Datos.AnadeParametroSql(comando, "VALORCLAVE8",  CodigoResponsable);
                    if (CodigoFamilia != 0) Funciones.Datos.AnadeParametroSql(comando, "VALORCLAVE9",  CodigoFamilia);

                    SQLiteDataReader lector = comando.ExecuteReader();
                    while (lector.Read())
                    {
                        int id = Funciones.Valoraciones.Valorar(lector["ID"]);
                        string fecha = Funciones.Valoraciones.ATexto(lector["FECHA"]);
                        int producto = Funciones.Valoraciones.Valorar(lector["PRODUCTO"]);
                        double cantidad = Funciones.Valoraciones.ValorarReal(lector["CANTIDAD"]);
                        int almacenorigen = Funciones.Valoraciones.Valorar(lector["ALMACENORIGEN"]);
                        int almacendestino = Funciones.Valoraciones.Valorar(lector["ALMACENDESTINO"]);
                        int responsable=Funciones.Valoraciones.Valorar(lector["TRASPASORESPONSABLE"]);
                        int familia=Funciones.Valoraciones.Valorar(lector["FAMILIAID"]);

                        string nomalmacenorigen = Funciones.Valoraciones.ATexto(lector["ANOMBRE"]);
                        string nomalmacendestino = Funciones.Valoraciones.ATexto(lector["BNOMBRE"]);
                        string nomproducto = Funciones.Valoraciones.ATexto(lector["PRODUCTONOMBRE"]);
                        string nomresponsable=Funciones.Valoraciones.ATexto(lector["NOMBRERESPONSABLE"]);
                        string nomfamilia=Funciones.Valoraciones.ATexto(lector["FAMILIANOMBRE"]);

                        traspasos.Add(new oTraspaso(id, Funciones.Fechas.FormatoFecha(fecha), producto, cantidad, almacenorigen, almacendestino,
                            nomalmacenorigen, nomalmacendestino, nomproducto, responsable, nomresponsable, familia, nomfamilia));
                    }
                    conexionlocal.Close();

                    return traspasos;
                }
                catch (Exception error)
                {
                    Funciones.Log.InsertarError("FuncionesComunes.DevuelveTraspasos", error.Message);
                    return traspasos;
                }
                finally
                {
                    conexionlocal.Close();
                }
            }
        }
        // Carga todos los proveedores
        public static List<oProveedor> DevuelveProveedores()
        {
            // Reads every supplier with all twelve columns and passes them to oProveedor by
            // position, so the argument order must follow that constructor. No ORDER BY is
            // applied.
            List<oProveedor> proveedores = new List<oProveedor>();

            SQLiteConnection conexionlocal = new SQLiteConnection(VariablesGlobales.CadenaConexion);
            try
            {
                conexionlocal.Open();

                SQLiteCommand comando = new SQLiteCommand("SELECT ID,NOMBRE,NIF,TELEFONOS,FAX,CONTACTO,CORREOELECTRONICO,DOMICILIO,POSTAL,POBLACION,PROVINCIA,OBSERVACIONES FROM PROVEEDORES", conexionlocal);

                SQLiteDataReader lector = comando.ExecuteReader();
                while (lector.Read())
                {
                    proveedores.Add(new oProveedor(
                        Funciones.Valoraciones.Valorar(lector["ID"]),
                        Funciones.Valoraciones.ATexto(lector["NOMBRE"]), Funciones.Valoraciones.ATexto(lector["NIF"]),
                        Funciones.Valoraciones.ATexto(lector["TELEFONOS"]), Funciones.Valoraciones.ATexto(lector["FAX"]),
                        Funciones.Valoraciones.ATexto(lector["CONTACTO"]), Funciones.Valoraciones.ATexto(lector["CORREOELECTRONICO"]),
                        Funciones.Valoraciones.ATexto(lector["DOMICILIO"]), Funciones.Valoraciones.ATexto(lector["POSTAL"]),
                        Funciones.Valoraciones.ATexto(lector["POBLACION"]), Funciones.Valoraciones.ATexto(lector["PROVINCIA"]),
                        Funciones.Valoraciones.ATexto(lector["OBSERVACIONES"])));
                }
                conexionlocal.Close();

                return proveedores;
            }
            catch (Exception error)
            {
                Funciones.Log.InsertarError("FuncionesComunes.DevuelveProveedores", error.Message);
                return proveedores;
            }
            finally
            {
                conexionlocal.Close();
            }
        } 
        // Carga todos los clientes
        public static List<oCliente> DevuelveClientes()
        {
            // Same as DevuelveProveedores but over CLIENTES, building oCliente objects.
            List<oCliente> clientes = new List<oCliente>();

            SQLiteConnection conexionlocal = new SQLiteConnection(VariablesGlobales.CadenaConexion);
            try
            {
                conexionlocal.Open();

                SQLiteCommand comando = new SQLiteCommand("SELECT ID,NOMBRE,NIF,TELEFONOS,FAX,CONTACTO,CORREOELECTRONICO,DOMICILIO,POSTAL,POBLACION,PROVINCIA,OBSERVACIONES FROM CLIENTES", conexionlocal);

                SQLiteDataReader lector = comando.ExecuteReader();
                while (lector.Read())
                {
                    clientes.Add(new oCliente(
                        Funciones.Valoraciones.Valorar(lector["ID"]),
                        Funciones.Valoraciones.ATexto(lector["NOMBRE"]), Funciones.Valoraciones.ATexto(lector["NIF"]),
                        Funciones.Valoraciones.ATexto(lector["TELEFONOS"]), Funciones.Valoraciones.ATexto(lector["FAX"]),
                        Funciones.Valoraciones.ATexto(lector["CONTACTO"]), Funciones.Valoraciones.ATexto(lector["CORREOELECTRONICO"]),
                        Funciones.Valoraciones.ATexto(lector["DOMICILIO"]), Funciones.Valoraciones.ATexto(lector["POSTAL"]),
                        Funciones.Valoraciones.ATexto(lector["POBLACION"]), Funciones.Valoraciones.ATexto(lector["PROVINCIA"]),
                        Funciones.Valoraciones.ATexto(lector["OBSERVACIONES"])));
                }
                conexionlocal.Close();

                return clientes;
            }
            catch (Exception error)
            {
                Funciones.Log.InsertarError("FuncionesComunes.DevuelveClientes", error.Message);
                return clientes;
            }
            finally
            {
                conexionlocal.Close();
            }
        }
    }
}
