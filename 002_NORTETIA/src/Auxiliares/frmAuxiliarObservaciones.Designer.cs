namespace NORTETIA.Auxiliares
{
    partial class frmAuxiliarObservaciones
    {
        #region "Código generado por el Diseñador de Windows Forms"

        private void InitializeComponent()
        {
            this.entObservaciones = new Controles.Componentes.Entrada();
            this.tabPage1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tablaListado1
            // 
            this.tablaListado1.Size = new System.Drawing.Size(702, 257);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.entObservaciones);
            // 
            // icoBlo
            // 
            this.icoBlo.Visible = false;
            // 
            // labelBlo
            // 
            this.labelBlo.Visible = false;
            // 
            // etiqueta2
            // 
            this.etiqueta2.Location = new System.Drawing.Point(0, 274);
            // 
            // entId
            // 
            this.entId.Location = new System.Drawing.Point(2, 296);
            // 
            // entrada4
            // 
            this.entrada4.Location = new System.Drawing.Point(53, 296);
            // 
            // entObservaciones
            // 
            this.entObservaciones._Ancho = 0;
            this.entObservaciones._AyudaContextual = null;
            this.entObservaciones._ColorFondo = System.Drawing.Color.LightSteelBlue;
            this.entObservaciones._ColorFondoTabla = System.Drawing.Color.Empty;
            this.entObservaciones._Columna = "OBSERVACIONES";
            this.entObservaciones._Decimales = 0;
            this.entObservaciones._EsPorcentaje = false;
            this.entObservaciones._Fuente = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.entObservaciones._Imagen1 = null;
            this.entObservaciones._Imagen2 = null;
            this.entObservaciones._IndiceBarraDetalle = 0;
            this.entObservaciones._MaxCaracteres = 32767;
            this.entObservaciones._Multilinea = true;
            this.entObservaciones._Pdf = null;
            this.entObservaciones._RealNegativo = false;
            this.entObservaciones._TablaAncho = 0;
            this.entObservaciones._TablaCentrado = false;
            this.entObservaciones._TablaDerecha = false;
            this.entObservaciones._TablaIzquierda = false;
            this.entObservaciones._TablaNegrita = false;
            this.entObservaciones._TablaVisible = false;
            this.entObservaciones._TextoBloqueo = null;
            this.entObservaciones._TieneIconoAyuda = null;
            this.entObservaciones._Tipo = Controles.Componentes.Entrada.Tipo.MAESTRO;
            this.entObservaciones._TipoDato = Controles.Componentes.Entrada.TipoDato.MEMO;
            this.entObservaciones._Titulo = "OBSERVACIONES";
            this.entObservaciones._ValorInicial = null;
            this.entObservaciones._ValorPorDefecto = null;
            this.entObservaciones.BackColor = System.Drawing.Color.LightSteelBlue;
            this.entObservaciones.Location = new System.Drawing.Point(2, 334);
            this.entObservaciones.Name = "entObservaciones";
            this.entObservaciones.Size = new System.Drawing.Size(698, 60);
            this.entObservaciones.TabIndex = 2;
            // 
            // frmAuxiliarObservaciones
            // 
            this.Name = "frmAuxiliarObservaciones";
            this.tabPage1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Controles.Componentes.Entrada entObservaciones;
    }
}
