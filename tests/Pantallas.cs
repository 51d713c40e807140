using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Controles.Pantallas;

namespace NORTETIA.Tests
{
    internal static class Pantallas
    {
        /// <summary>
        /// A field of a screen or control by its name, in its class or a base class: the
        /// designer's controls are private fields.
        /// </summary>
        public static T Campo<T>(object objeto, string nombre)
        {
            for (Type tipo = objeto.GetType(); tipo != null; tipo = tipo.BaseType)
            {
                FieldInfo campo = tipo.GetField(nombre, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (campo != null)
                    return (T)campo.GetValue(objeto);
            }
            throw new MissingFieldException(objeto.GetType().Name, nombre);
        }

        /// <summary>The grid of the report viewer the action opens, read once Dialogos.Durante has closed it.</summary>
        public static DataGridView Informe(Action accion)
        {
            List<Form> cerradas = new List<Form>();
            Dialogos.Durante(accion, true, cerradas);
            return cerradas.OfType<frmInformeReportViewer>().Single().Controls.Find("reportViewer1", true).Single().Controls.OfType<DataGridView>().Single();
        }

        public static List<string> Columna(DataGridView tabla, string nombre)
        {
            return tabla.Rows.Cast<DataGridViewRow>().Select(f => Convert.ToString(f.Cells[nombre].Value)).ToList();
        }
    }
}
