/*
 * Binds the observations screen, with no reserved rows, to RESPONSABLES.
 */
namespace NORTETIA.Auxiliares
{
    public class frmResponsables : frmAuxiliarObservaciones
    {
        public frmResponsables()
        {
            datos1._NombreTabla = "RESPONSABLES";
        }
    }
}
