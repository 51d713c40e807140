/*
 * Declares three classes with no members; only Modulo is marked serializable.
 */
namespace Controles.Objetos
{
    public class Palabra
    {
    }

    public class oMensaje
    {
    }

    [System.Serializable()]
    public class Modulo
    {
    }
}
