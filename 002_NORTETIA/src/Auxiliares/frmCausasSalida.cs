namespace NORTETIA.Auxiliares
{
    /// <summary>
    /// Causes of exit: the causes-of-entry screen bound to CAUSASSALIDA, with the same rule for
    /// reserved rows (BLO = "*").
    /// </summary>
    public class frmCausasSalida : frmCausasEntrada
    {
        public frmCausasSalida()
        {
            datos1._NombreTabla = "CAUSASSALIDA";
        }
    }
}
