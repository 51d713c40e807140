/*
 * Binds the observations screen, with no reserved rows, to FAMILIAS.
 */
namespace NORTETIA.Auxiliares
{
    public class frmFamilias : frmAuxiliarObservaciones
    {
        public frmFamilias()
        {
            datos1._NombreTabla = "FAMILIAS";
        }
    }
}
