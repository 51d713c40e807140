/*
 * Drives the program's help and maintenance screens from xUnit tests. Every test first places a
 * fresh copy of the test database in the DATOS folder and points the global connection string at
 * it. It then opens a form, fills its fields and clicks its buttons through Pantallas.Campo, and
 * checks the database, files or shown texts afterwards. Clicks that may raise message boxes run
 * inside Dialogos.Durante, whose result the tests read as the texts shown. VariablesGlobales is
 * shared static state, so each test sets it again before any form is opened.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Controles;
using Controles.Componentes;
using Controles.Objetos;
using Xunit;

namespace NORTETIA.Tests
{
    public class AyudaTests
    {
        /// <summary>
        /// The help screens find the database as the program leaves it, DATOS\<name>.DAT in its
        /// folder: the new database is put there and opened.
        /// </summary>
        private static string BaseEnCarpetaDatos()
        {
            string archivo = BaseDatosPrueba.Nueva();
            // A random upper-case name gives each call its own file, so File.Copy, which throws
            // when the destination exists, never meets a copy left by an earlier test.
            VariablesGlobales.ArchivoBaseDatos = "AYUDA" + Guid.NewGuid().ToString("N").ToUpper();
            string destino = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DATOS", VariablesGlobales.ArchivoBaseDatos + ".DAT");
            // On a first run the DATOS folder may not exist yet; creating it when it is already
            // there does nothing.
            Directory.CreateDirectory(Path.GetDirectoryName(destino));
            File.Copy(archivo, destino);
            // The connection string is rebuilt from the copied file, so every later read and write
            // goes to that copy rather than the one BaseDatosPrueba.Nueva made.
            VariablesGlobales.CadenaConexion = Funciones.Datos.DevuelveCadenaConexionDinamica(true, destino, "");
            return destino;
        }

        [Fact]
        public void LaCopiaDeSeguridadRestauradaDevuelveLosDatos()
        {
            BaseEnCarpetaDatos();
            string copia = Path.Combine(Path.GetTempPath(), "copia-" + Guid.NewGuid().ToString("N") + ".dat");
            // The store's name is taken before the backup, so the restore can later be checked
            // against it.
            string almacen = Funciones.Datos.ValorCampo("ALMACENES", "1", "NOMBRE");

            var copiaSeguridad = new Controles.CopiasSeguridad.frmCopiasSeguridad();
            copiaSeguridad.Show();
            EntradaArchivo destino = Pantallas.Campo<EntradaArchivo>(copiaSeguridad, "ArchivoDestino");
            destino._AnchoEntrada = 150;
            Assert.Equal(150, destino._AnchoEntrada);
            destino._Valor = copia;
            // boton1 makes the backup; afterwards the file must exist and PARAMETROS gets a
            // last-copy stamp.
            Dialogos.Durante(() => Pantallas.Campo<Boton>(copiaSeguridad, "boton1").PerformClick());
            Assert.True(File.Exists(copia));
            Assert.NotEqual("", Funciones.Datos.ValorCampo("PARAMETROS", "1", "ULTIMACOPIA"));

            // The change is made after the backup, so only a restore that really rewrote the
            // database can bring the old name back.
            Funciones.Datos.AsignarCampo("ALMACENES", "1", "NOMBRE", "CAMBIADO");

            var restauracion = new Controles.CopiasSeguridad.frmRestauracionCopias();
            restauracion.Show();
            Pantallas.Campo<EntradaArchivo>(restauracion, "ArchivoDestino")._Valor = copia;
            // After the copy the program restarts to read it; the test's domain has no entry
            // assembly to restart, so the restart is refused here.
            Assert.Throws<NotSupportedException>(() => Dialogos.Durante(() => Pantallas.Campo<Boton>(restauracion, "boton1").PerformClick()));
            Assert.Equal(almacen, Funciones.Datos.ValorCampo("ALMACENES", "1", "NOMBRE"));
            // The stamp was empty inside the copy, since the copy was taken before it was written,
            // so an empty value proves the restored file is in use.
            Assert.Equal("", Funciones.Datos.ValorCampo("PARAMETROS", "1", "ULTIMACOPIA"));
        }

        [Fact]
        public void LaContrasenaDeUnUsuarioSeGuardaCifradaYNoCambiaAlVolverAGuardar()
        {
            BaseEnCarpetaDatos();
            // The form is handed the connection string of the copied database.
            var usuarios = new Controles.Usuarios.frmGestionUsuario { cadenaConexion = VariablesGlobales.CadenaConexion };
            usuarios.Show();
            Pantallas.Campo<Boton>(usuarios, "Nuevo").PerformClick();
            Pantallas.Campo<Entrada>(usuarios, "Usuario")._Valor = "ana";
            Pantallas.Campo<Entrada>(usuarios, "Contrasena")._Valor = "secreto";
            Dialogos.Durante(() => Pantallas.Campo<Boton>(usuarios, "Guardar").PerformClick());
            // The new user is expected to be stored with ID 2, the second row of the grid; the
            // local function reads the stored value again on each call.
            string guardada() => Funciones.Datos.ValorCampo("USUARIOS", "2", "CONTRASENA");
            string cifrada = guardada();
            // The stored value is not the plain text; ComparaContrasena checks the plain password
            // against it.
            Assert.True(Funciones.Encriptacion.ComparaContrasena("secreto", cifrada));

            // Selected again, the box holds what is stored: saving it as it is keeps the password.
            Pantallas.Campo<TablaListado>(usuarios, "Datos").Rows[1].Selected = true;
            Assert.Equal(cifrada, Pantallas.Campo<Entrada>(usuarios, "Contrasena")._Valor);
            Dialogos.Durante(() => Pantallas.Campo<Boton>(usuarios, "Guardar").PerformClick());
            Assert.Equal(cifrada, guardada());

            // The row is selected again so that Borrar acts on the new user.
            Pantallas.Campo<TablaListado>(usuarios, "Datos").Rows[1].Selected = true;
            Dialogos.Durante(() => Pantallas.Campo<Boton>(usuarios, "Borrar").PerformClick());
            Assert.False(Funciones.Datos.ExisteRegistro("USUARIOS", "2"));
        }

        [Fact]
        public void LaInformacionDeLaBaseDeDatosCuentaLosRegistrosYVaciaElLog()
        {
            string archivo = BaseEnCarpetaDatos();
            // One log entry is written so the LOG table counts exactly 1 before it is emptied.
            Funciones.Log.Inserta("USUARIO", "ALMACENES", "", "ALTA");

            var informacion = new Controles.Informacion.frmInformacionBD();
            informacion.Show();
            // The grid's DataSource is read anew on each call, so counts after a button click
            // reflect the refreshed list.
            Dictionary<string, int> registros() => ((List<Tabla>)Pantallas.Campo<TablaListado>(informacion, "tablaListado1").DataSource).ToDictionary(t => t.Nombre, t => t.NumeroRegistros);
            Assert.Equal(2, registros()["ALMACENES"]);
            Assert.Equal(2, registros()["PRODUCTOS"]);
            Assert.Equal(1, registros()["LOG"]);
            // The size label shows the file length followed by " bytes".
            Assert.Equal(new FileInfo(archivo).Length + " bytes", Pantallas.Campo<Label>(informacion, "lblTamano").Text);

            Dialogos.Durante(() => Pantallas.Campo<Boton>(informacion, "botonCerrarLog").PerformClick());
            Assert.Equal(0, registros()["LOG"]);

            var vistos = Dialogos.Durante(() => Pantallas.Campo<Boton>(informacion, "botonCompactar").PerformClick());
            Assert.Contains(Funciones.AMayusculas(IDIOMAS.Diccionario.CompactacionFinalizadaCorrectamente), vistos);
            // After compaction the file is measured again, so the label must show the new size.
            Assert.Equal(new FileInfo(archivo).Length + " bytes", Pantallas.Campo<Label>(informacion, "lblTamano").Text);
            informacion.Close();
        }

        [Fact]
        public void LaConsultaEnviadaLlegaAlServicioWeb()
        {
            BaseEnCarpetaDatos();
            // The web service call is expected to append a tab-separated line to this file, and
            // only its last line is checked.
            string log = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ServicioWeb.log");
            // A unique query text keeps a line left by an earlier run from passing the check.
            string texto = "Consulta " + Guid.NewGuid().ToString("N");

            var consulta = new Controles.Envios.frmEnvioConsulta();
            consulta.Show();
            Pantallas.Campo<TextBox>(consulta, "txtNombre").Text = "Ana";
            Pantallas.Campo<TextBox>(consulta, "txtCorreo").Text = "ana@ejemplo.com";
            Pantallas.Campo<TextBox>(consulta, "txtConsulta").Text = texto;
            var vistos = Dialogos.Durante(() => Pantallas.Campo<Boton>(consulta, "botonEnviar").PerformClick());

            Assert.Contains(Funciones.AMayusculas(IDIOMAS.Diccionario.ElMensajeSeHaEnviado), vistos);
            Assert.StartsWith("GuardaEnWeb\tAna\tana@ejemplo.com\t" + texto + "\t", File.ReadAllLines(log).Last());
        }

        [Fact]
        public void UnaClaveDeActivacionErroneaSeRechazaYLaAplicacionSigueEnDemo()
        {
            BaseEnCarpetaDatos();
            var activacion = new Controles.Activaciones.frmActivacion();
            // The short application name is set before Show so the form has it when it loads.
            activacion.nombrecortoaplicacion = "NORTETIA";
            activacion.Show();
            Pantallas.Campo<Entrada>(activacion, "entrada1")._Valor = "CLAVE-FALSA";
            var vistos = Dialogos.Durante(() => Pantallas.Campo<Boton>(activacion, "boton1").PerformClick());

            Assert.Contains(Funciones.AMayusculas(IDIOMAS.Diccionario.CodigoDeActivacionErroneoLaAplicacionSeCerrara), vistos);
            // A rejected key must leave the stored activation key empty.
            Assert.Equal("", Funciones.Datos.ValorCampo("PARAMETROS", "1", "CLAVEACTIVACION"));
            Assert.True(Funciones.Aplicacion.EsDemo());
        }

        [Fact]
        public void ComprarAhoraNoVendeNadaYLaAplicacionSigueEnDemo()
        {
            BaseEnCarpetaDatos();
            var compra = new Controles.ComprarAhora.frmComprarAhora();
            compra.Show();
            // boton2 neither closes the form nor changes the demo state.
            Pantallas.Campo<Boton>(compra, "boton2").PerformClick();
            Assert.True(compra.Visible);
            Assert.True(Funciones.Aplicacion.EsDemo());
            compra.Close();
        }

        [Fact]
        public void LosErroresSeVenYSeVacianSoloTrasConfirmar()
        {
            BaseEnCarpetaDatos();
            Funciones.Log.InsertarError("Prueba", "Fallo de prueba");

            // Process 1013 is expected to open the errors form, which is then found among the open
            // forms.
            Funciones.Procesos.RealizaProceso(1013, null);
            var errores = Application.OpenForms.OfType<Controles.Pantallas.frmErrores>().Single();
            // Column 3 of the first row holds the logged message.
            Assert.Equal("Fallo de prueba", Pantallas.Campo<TablaListado>(errores, "tablaListado1")[3, 0].Value);
            errores.Close();

            // The second argument is the answer given to the confirmation: refusing keeps the one
            // error, accepting empties the table.
            Dialogos.Durante(() => Funciones.Procesos.RealizaProceso(1014, null), false);
            Assert.Equal("1", Funciones.Datos.ValorConsulta("SELECT COUNT(ID) FROM ERRORES"));
            Dialogos.Durante(() => Funciones.Procesos.RealizaProceso(1014, null), true);
            Assert.Equal("0", Funciones.Datos.ValorConsulta("SELECT COUNT(ID) FROM ERRORES"));
        }
    }
}
