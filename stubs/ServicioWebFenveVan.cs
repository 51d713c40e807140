// Stand-in for the maker's web service, which can't be had here: every call is kept as one line
// in ServicioWeb.log in the program's folder; no newer version is published and nothing is sold.
using System;
using System.IO;

namespace Controles.ServicioWeb
{
    public class ServicioWebFenveVan
    {
        public string DevuelveVersionAplicacion(int Aplicacion)
        {
            Anota("DevuelveVersionAplicacion", Aplicacion);
            return string.Empty;
        }

        public double DevuelvePrecioAplicacion(int CodigoAplicacion)
        {
            Anota("DevuelvePrecioAplicacion", CodigoAplicacion);
            return 0;
        }

        public void InsertaUsosAsync(string Mail, int Usos, string Version, int Aplicacion, int Registros, string SistemaOperativo)
        {
            Anota("InsertaUsosAsync", Mail, Usos, Version, Aplicacion, Registros, SistemaOperativo);
        }

        public void InsertaOpinion(int CodigoPrograma, int Nota, string Observaciones, string Mail, string Version, string SistemaOperativo)
        {
            Anota("InsertaOpinion", CodigoPrograma, Nota, Observaciones, Mail, Version, SistemaOperativo);
        }

        public void GuardaEnWeb(string Nombre, string Mail, string Texto, int Aplicacion, string Tipo, bool Publicidad,
            string Version, string Portal, string SistemaOperativo)
        {
            Anota("GuardaEnWeb", Nombre, Mail, Texto, Aplicacion, Tipo, Publicidad, Version, Portal, SistemaOperativo);
        }

        private static void Anota(string Metodo, params object[] Valores)
        {
            string linea = Metodo;
            foreach (object valor in Valores)
                linea += "\t" + Convert.ToString(valor).Replace("\r", " ").Replace("\n", " ").Replace("\t", " ");
            File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ServicioWeb.log"), linea + Environment.NewLine);
        }
    }
}
