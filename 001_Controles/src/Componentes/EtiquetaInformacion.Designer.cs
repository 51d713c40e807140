using Controles;
using System;
using System.Windows.Forms;

namespace Controles.Componentes
{
    public partial class EtiquetaInformacion
    {
		private void InitializeComponent()
		{
            this._Etiqueta = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // _Etiqueta
            // 
            this._Etiqueta.BackColor = System.Drawing.SystemColors.Info;
            this._Etiqueta.BorderStyle = BorderStyle.FixedSingle;
            this._Etiqueta.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Etiqueta.ForeColor = System.Drawing.Color.DimGray; 
            this._Etiqueta.Location = new System.Drawing.Point(0, 0);
            this._Etiqueta.Name = "_Etiqueta";
            this._Etiqueta.Size = new System.Drawing.Size(80, 16);
            this._Etiqueta.TabIndex = 0;
            // 
            // EtiquetaInformacion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this._Etiqueta);
            this.Name = "EtiquetaInformacion";
            this.Size = new System.Drawing.Size(80, 17);
            this.Load += new System.EventHandler(this.Etiqueta_Load);
            this.Resize += new System.EventHandler(this.Etiqueta_Resize);
            this.ResumeLayout(false);
		}
	}
}
