using System;
using System.Reflection;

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
    }
}
