namespace Controles.Componentes
{
    partial class EntradaArchivo
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox Caja;
        private System.Windows.Forms.Label etiqueta;
        private System.Windows.Forms.Button boton;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.ToolTip toolTip1;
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
this.components = new System.ComponentModel.Container();
this.Caja = new System.Windows.Forms.TextBox();
this.etiqueta = new System.Windows.Forms.Label();
this.boton = new System.Windows.Forms.Button();
this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
this.SuspendLayout();
// 
// Caja
// 
this.Caja.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.Caja.Location = new System.Drawing.Point(0, 16);
this.Caja.Name = "Caja";
this.Caja.Size = new System.Drawing.Size(100, 20);
this.Caja.TabIndex = 2;
this.Caja.Leave += new System.EventHandler(this.Caja_Leave);
this.Caja.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Caja_KeyUp);
this.Caja.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Caja_KeyPress);
this.Caja.Enter += new System.EventHandler(this.Caja_Enter);

this.etiqueta.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.etiqueta.ForeColor = System.Drawing.Color.Navy;
this.etiqueta.Location = new System.Drawing.Point(0, 0);
this.etiqueta.Name = "etiqueta";
this.etiqueta.Size = new System.Drawing.Size(130, 16);
this.etiqueta.TabIndex = 3;
// 
// boton
// 
this.boton.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.boton.Location = new System.Drawing.Point(100, 16);
this.boton.Name = "boton";
this.boton.Size = new System.Drawing.Size(30, 20);
this.boton.TabIndex = 5;
this.boton.TabStop = false;
this.boton.Text = "...";
this.boton.UseVisualStyleBackColor = true;
this.boton.Click += new System.EventHandler(this.boton_Click);
// 
// openFileDialog1
// 
this.openFileDialog1.FileName = "openFileDialog1";
// 
// EntradaArchivo
// 
this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
this.BackColor = System.Drawing.Color.LightSteelBlue;
this.Controls.Add(this.boton);
this.Controls.Add(this.Caja);
this.Controls.Add(this.etiqueta);
this.Name = "EntradaArchivo";
this.Size = new System.Drawing.Size(130, 37);
this.Resize += new System.EventHandler(this.EntradaArchivo_Resize);
this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.EntradaArchivo_KeyPress);
this.ResumeLayout(false);
this.PerformLayout();

        }

        #endregion
    }
}
