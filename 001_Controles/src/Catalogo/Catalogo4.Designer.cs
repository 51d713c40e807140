namespace Controles.Catalogo {
    partial class Catalogo4 {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de componentes

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Catalogo4));
            this.Lista = new System.Windows.Forms.ImageList(this.components);
            this.SuspendLayout();
            // 
            // Lista
            // 
            this.Lista.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("Lista.ImageStream")));
            this.Lista.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // Catalogo4
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "Catalogo4";
            this.ResumeLayout(false);

        }
        public System.Windows.Forms.ImageList Lista;

        #endregion
    }
}
