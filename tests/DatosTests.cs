using System.Collections.Generic;
using System.IO;
using Controles;
using Controles.Objetos;
using Xunit;

namespace NORTETIA.Tests
{
    public class DatosTests
    {
        private static Tabla TablaCausas()
        {
            Tabla tabla = new Tabla("CAUSAS");
            tabla.AñadirCampo(new Campo2("ID", true, Campo2.Tipo.Codigo, 0));
            tabla.AñadirCampo(new Campo2("NOMBRE", false, Campo2.Tipo.Texto, 40));
            tabla.AñadirCampo(new Campo2("BLO", false, Campo2.Tipo.Logico, 1));
            return tabla;
        }

        [Fact]
        public void CreaLaTablaSiembraSusDatosYGuardaUnValor()
        {
            string archivo = BaseDatosPrueba.Nueva();
            Funciones.Datos.CreacionTabla(TablaCausas());
            Funciones.Datos.InsercionDatos(new DatoDefecto(1, "COMPRA", "CAUSAS", "*"));
            Funciones.Datos.InsercionDatos(new DatoDefecto(2, "DEVOLUCIÓN", "CAUSAS", ""));

            Assert.True(File.Exists(archivo));
            Assert.True(Funciones.Datos.ExisteTabla("CAUSAS"));
            Assert.Equal("COMPRA", Funciones.Datos.ValorCampo("CAUSAS", "1", "NOMBRE"));
            Assert.Equal("*", Funciones.Datos.ValorCampo("CAUSAS", "1", "BLO"));
            Assert.Equal("", Funciones.Datos.ValorCampo("CAUSAS", "2", "BLO"));

            Funciones.Datos.AsignarCampo("CAUSAS", "2", "NOMBRE", "REGALO");
            Assert.Equal("REGALO", Funciones.Datos.ValorCampo("CAUSAS", "2", "NOMBRE"));
            Funciones.Datos.BorrarRegistro("CAUSAS", "ID", "2");
            Assert.False(Funciones.Datos.ExisteRegistro("CAUSAS", "2"));
        }

        [Fact]
        public void UnCampoNuevoSeAnadeALaTablaExistente()
        {
            BaseDatosPrueba.Nueva();
            Funciones.Datos.CreacionTabla(TablaCausas());
            Assert.False(Funciones.Datos.ExisteCampo("CAUSAS", "PRECIO"));
            Funciones.Datos.CreacionCampo("CAUSAS", new Campo2("PRECIO", false, Campo2.Tipo.Numero, 0));
            Assert.True(Funciones.Datos.ExisteCampo("CAUSAS", "PRECIO"));
        }

        [Fact]
        public void UnRegistroQueNoExisteDevuelveVacio()
        {
            BaseDatosPrueba.Nueva();
            Funciones.Datos.CreacionTabla(TablaCausas());
            Assert.Equal("", Funciones.Datos.ValorCampo("CAUSAS", "7", "NOMBRE"));
            Assert.Equal("", Funciones.Datos.ValorCampo("CAUSAS", "ID", "7", "NOMBRE"));
        }

        [Fact]
        public void SinClaveDeActivacionLaAplicacionSigueEnDemo()
        {
            BaseDatosPrueba.Nueva();
            Tabla parametros = new Tabla("PARAMETROS");
            parametros.AñadirCampo(new Campo2("ID", true, Campo2.Tipo.Codigo, 0));
            parametros.AñadirCampo(new Campo2("CLAVEACTIVACION", false, Campo2.Tipo.Texto, 50));
            Funciones.Datos.CreacionTabla(parametros);
            Funciones.Datos.InsertarRegistro("PARAMETROS", "1");
            Assert.True(Funciones.Aplicacion.EsDemo());
            Funciones.Datos.AsignarCampo("PARAMETROS", "1", "CLAVEACTIVACION", "CLAVE-FALSA");
            Assert.True(Funciones.Aplicacion.EsDemo());
        }
    }
}
