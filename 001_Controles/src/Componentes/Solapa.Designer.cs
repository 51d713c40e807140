namespace Controles.Componentes
{
    partial class Solapa
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Solapa));
            this.SuspendLayout();
            // 
            // Solapa
            // 
            resources.ApplyResources(this, "$this");
            this.ControlAdded += new System.Windows.Forms.ControlEventHandler(this.Solapa_ControlAdded);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Solapa_KeyDown);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
