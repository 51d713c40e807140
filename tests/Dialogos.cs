using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace NORTETIA.Tests
{
    /// <summary>
    /// Runs an action and closes each modal window it opens (messages, the buy-now and first-use
    /// screens...), answering yes or no where a message asks. Returns the texts that were shown.
    /// </summary>
    internal static class Dialogos
    {
        public static List<string> Durante(Action accion, bool respuesta = true, List<Form> cerradas = null)
        {
            List<string> textos = new List<string>();
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    textos.Add(Convert.ToString(f.GetType().GetField("mensaje")?.GetValue(f) ?? f.GetType().Name));
                    cerradas?.Add(f);
                    f.GetType().GetField("_Respuesta")?.SetValue(f, respuesta);
                    f.Close();
                }
            };
            timer.Start();
            try
            {
                accion();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            return textos;
        }
    }
}
