/*
 * Provides a small list editor: a ListBox of strings, a text box for the entry being edited, and
 * buttons to add, delete, move up, move down, save and cancel. Callers fill _Elementos and call
 * Redibuja to show it. Every edit changes the ListBox first, and CargaElementos then copies its
 * items into a fresh _Elementos. The field cabeceraactiva holds the index being edited, or -2 in
 * add mode, and Lista_Resize stretches the children as the control grows.
 */
using System.Windows.Forms;
using System.Collections.Generic;
using System;
using System.ComponentModel;
using System.Drawing;

namespace Controles.Componentes
{
    public class Lista : UserControl
    {
        public Lista()
        {
            InitializeComponent();
            _Elementos = new List<string>();
            elementos = new List<string>();

            label1.Text = IDIOMAS.Diccionario.Elemento + ":";
            etiqueta.Text = IDIOMAS.Diccionario.Titulo + ":";
        }

        private List<string> elementos;
        /// <summary>
        /// The list is replaced by a new one after every edit, so a reference taken earlier does
        /// not see later changes; read the property again instead.
        /// </summary>
        public List<string> _Elementos { get { return elementos; }
            set {elementos = value; } }
        public string _Titulo 
        {
            get { return etiqueta.Text; }
            set { etiqueta.Text = value; }
        }

        /// <summary>
        /// Holds the index of the entry shown in txtElemento, or -2 while a new entry is being
        /// added.
        /// </summary>
        private int cabeceraactiva = 0;
        private void Lista_Load(object sender, EventArgs e)
        {
            // Both lines set the same field, and a list assigned before Load is kept; only a
            // missing list is replaced by an empty one.
            _Elementos = _Elementos ?? new List<string>();
            elementos = elementos ?? new List<string>();
            Redibuja();
            // Called with null arguments only to lay the children out once; the handler does not
            // use sender or e.
            Lista_Resize(null, null);
        }

        /// <summary>
        /// Copies _Elementos into the ListBox and selects the first entry, which also fills the
        /// text box. A null _Elementos leaves the ListBox untouched, and an empty one leaves it
        /// empty with nothing selected.
        /// </summary>
        public void Redibuja()
        {
            if (_Elementos != null)
            {
                lstDatos.Items.Clear();

                for (int i=0;i<_Elementos.Count;i++)
                {
                    lstDatos.Items.Add(_Elementos[i]);
                }
            }

            if (lstDatos.Items.Count > 0)
            {
                lstDatos.SelectedIndex = 0;
                txtElemento.Text = Convert.ToString(lstDatos.Items[lstDatos.SelectedIndex]);
                cabeceraactiva = lstDatos.SelectedIndex;
            }
        }

        /// <summary>
        /// Moves the selected entry up by swapping it with the one above. For items a,b,c with c
        /// selected, the result is a,c,b with c still selected, now at index 1. Nothing moves when
        /// the first entry is selected or when nothing is selected.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            int selec = lstDatos.SelectedIndex;
            if (selec > 0)
            {
                string pri = Convert.ToString(lstDatos.Items[selec]);
                string sec = Convert.ToString(lstDatos.Items[selec - 1]);
                lstDatos.Items[selec] = sec;
                lstDatos.Items[selec - 1] = pri;
                lstDatos.SelectedIndex = lstDatos.SelectedIndex - 1;
                txtElemento.Text = Convert.ToString(lstDatos.Items[lstDatos.SelectedIndex]);
                cabeceraactiva = lstDatos.SelectedIndex;
            }
            CargaElementos();
        }

        /// <summary>
        /// Leaves add mode by selecting the last entry, whose index replaces -2 in cabeceraactiva.
        /// If the list is empty, cabeceraactiva stays -2, so a later save still appends.
        /// </summary>
        private void butCancelar_Click(object sender, EventArgs e)
        {
            txtElemento.Text = Funciones.CadenaVacia();
            butCancelar.Enabled = false;
            butAnadir.Enabled = true;
            butBorrar.Enabled = true;
            butSubir.Enabled = true;
            butBajar.Enabled = true;

            if (lstDatos.Items.Count > 0)
            {
                lstDatos.SelectedIndex = lstDatos.Items.Count - 1;
                cabeceraactiva = lstDatos.SelectedIndex;
                txtElemento.Text = Convert.ToString(lstDatos.Items[lstDatos.SelectedIndex]);
            }
        }

        private void CargaElementos()
        {
            _Elementos = new List<string>();
            for (int i = 0; i < lstDatos.Items.Count; i++)
            {
                _Elementos.Add(Convert.ToString(lstDatos.Items[i]));
            }
        }
        /// <summary>
        /// When cabeceraactiva is -2, the text box contents are appended, even if empty, and the
        /// new last entry is selected, which ends add mode. Otherwise the selected entry is
        /// overwritten in place.
        /// </summary>
        private void butGuardar_Click(object sender, EventArgs e)
        {
            if (cabeceraactiva == -2)
            {
                lstDatos.Items.Add(txtElemento.Text);
                if (lstDatos.Items.Count > 0)
                {
                    lstDatos.SelectedIndex = lstDatos.Items.Count - 1;
                    cabeceraactiva = lstDatos.SelectedIndex;
                }
                butCancelar.Enabled = false;
                butAnadir.Enabled = true;
                butBorrar.Enabled = true;
                butSubir.Enabled = true;
                butBajar.Enabled = true;
            }
            else if (lstDatos.SelectedIndex != -1)
            {
                lstDatos.Items[lstDatos.SelectedIndex] = txtElemento.Text;
                butCancelar.Enabled = false;
                butAnadir.Enabled = true;
                butBorrar.Enabled = true;
                butSubir.Enabled = true;
                butBajar.Enabled = true;
            }
            CargaElementos();
        }

        private void butCabecerasBorrar_Click(object sender, EventArgs e)
        {
            if (lstDatos.SelectedIndex != -1)
            {
                // After RemoveAt, the last remaining entry is selected. If no entries remain,
                // cabeceraactiva keeps the removed index and nothing is selected.
                lstDatos.Items.RemoveAt(lstDatos.SelectedIndex);
                txtElemento.Text = Funciones.CadenaVacia();

                if (lstDatos.Items.Count > 0)
                {
                    lstDatos.SelectedIndex = lstDatos.Items.Count - 1;
                    cabeceraactiva = lstDatos.SelectedIndex;
                }
            }
            CargaElementos();
        }

        /// <summary>
        /// Starts add mode, also when no entry is selected or the list is empty.
        /// </summary>
        private void butCabecerasAnadir_Click(object sender, EventArgs e)
        {
            // A second click while already in add mode does nothing. butGuardar stays enabled so
            // the new text can be saved, and butCancelar is the only other way out.
            if (cabeceraactiva != -2)
            {
                txtElemento.Text = Funciones.CadenaVacia();
                cabeceraactiva = -2;
                butCancelar.Enabled = true;
                butAnadir.Enabled = false;
                butBorrar.Enabled = false;
                butSubir.Enabled = false;
                butBajar.Enabled = false;
            }
        }

        /// <summary>
        /// Mirror of the move-up handler: the selected entry swaps with the one below, so a,b,c
        /// with a selected becomes b,a,c with a at index 1.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            int selec = lstDatos.SelectedIndex;
            if (selec < lstDatos.Items.Count-1)
            {
                string pri = Convert.ToString(lstDatos.Items[selec]);
                string sec = Convert.ToString(lstDatos.Items[selec + 1]);
                lstDatos.Items[selec] = sec;
                lstDatos.Items[selec + 1] = pri;
                lstDatos.SelectedIndex = lstDatos.SelectedIndex + 1;
                txtElemento.Text = Convert.ToString(lstDatos.Items[lstDatos.SelectedIndex]);
                cabeceraactiva = lstDatos.SelectedIndex;
            }
            CargaElementos();
        }

        /// <summary>
        /// Keeps the control at least 94 by 139, its designer size, and shifts or stretches the
        /// children by any growth beyond that. At 200 by 300 the growth is 106 by 161, so the
        /// ListBox becomes 178 by 249 and the side buttons move to x 178.
        /// </summary>
        private void Lista_Resize(object sender, EventArgs e)
        {
            int basewidth = 94;
            int baseheight = 139;
            if (Height < baseheight)
            {
                Height = baseheight;
            }
            if (Width < basewidth)
            {
                Width = basewidth;
            }
            int width = Width - basewidth;
            int height = Height - baseheight;
            int basewidthlistbox = 52;

            lstDatos.Height = 88 + height;
            lstDatos.Width = 72 + width;
            butAnadir.Left = 72 + width;
            butBorrar.Left = 72 + width;
            butSubir.Left = 72 + width;
            butBajar.Left = 72 + width;

            butGuardar.Left = basewidthlistbox + width;
            butCancelar.Left = 72 + width;
            label1.Top = 104 + height;
            butGuardar.Top = 117 + height;
            butCancelar.Top = 117 + height;
            txtElemento.Top = 118 + height;
            txtElemento.Width = 52 + width;
        }

        /// <summary>
        /// Keeps txtElemento and cabeceraactiva in step with the selection. An index of -1 is
        /// ignored, so the last values stay.
        /// </summary>
        private void lstDatos_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lstDatos.SelectedIndex!=-1)
            {
                cabeceraactiva = lstDatos.SelectedIndex;
                txtElemento.Text = Convert.ToString(lstDatos.Items[cabeceraactiva]);
            }
        }

        private IContainer components = null;
        private Button butCancelar;
        private Button butGuardar;
        private TextBox txtElemento;
        private Button butBorrar;
        private Button butAnadir;
        private ListBox lstDatos;
        private Button butSubir;
        private Button butBajar;
        private Label label1;
        private Label etiqueta;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays the children out for the 94 by 139 size that Lista_Resize uses as its base.
        /// button1_Click is wired to butSubir and button2_Click to butBajar.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtElemento = new TextBox();
            this.lstDatos = new ListBox();
            this.butBajar = new Button();
            this.butSubir = new Button();
            this.butCancelar = new Button();
            this.butGuardar = new Button();
            this.butBorrar = new Button();
            this.butAnadir = new Button();
            this.label1 = new Label();
            this.etiqueta = new Label();
            this.SuspendLayout();
            // 
            // txtElemento
            // 
            this.txtElemento.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtElemento.Location = new Point(0, 118);
            this.txtElemento.Name = "txtElemento";
            this.txtElemento.Size = new Size(52, 20);
            this.txtElemento.TabIndex = 23;
            // 
            // lstDatos
            // 
            this.lstDatos.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lstDatos.FormattingEnabled = true;
            this.lstDatos.ItemHeight = 14;
            this.lstDatos.Location = new Point(0, 15);
            this.lstDatos.Name = "lstDatos";
            this.lstDatos.Size = new Size(72, 88);
            this.lstDatos.TabIndex = 20;
            this.lstDatos.SelectedIndexChanged += new EventHandler(this.lstDatos_SelectedIndexChanged);
            // 
            // butBajar
            // 
            this.butBajar.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.butBajar.Image = Controles.Properties.Resources.down;
            this.butBajar.Location = new Point(72, 81);
            this.butBajar.Name = "butBajar";
            this.butBajar.Size = new Size(21, 23);
            this.butBajar.TabIndex = 27;
            this.butBajar.UseVisualStyleBackColor = true;
            this.butBajar.Click += new EventHandler(this.button2_Click);
            // 
            // butSubir
            // 
            this.butSubir.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.butSubir.Image = Controles.Properties.Resources.up;
            this.butSubir.Location = new Point(72, 59);
            this.butSubir.Name = "butSubir";
            this.butSubir.Size = new Size(21, 23);
            this.butSubir.TabIndex = 26;
            this.butSubir.UseVisualStyleBackColor = true;
            this.butSubir.Click += new EventHandler(this.button1_Click);
            // 
            // butCancelar
            // 
            this.butCancelar.Enabled = false;
            this.butCancelar.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.butCancelar.Image = Controles.Properties.Resources.delete;
            this.butCancelar.Location = new Point(72, 117);
            this.butCancelar.Name = "butCancelar";
            this.butCancelar.Size = new Size(21, 20);
            this.butCancelar.TabIndex = 25;
            this.butCancelar.UseVisualStyleBackColor = true;
            this.butCancelar.Click += new EventHandler(this.butCancelar_Click);
            // 
            // butGuardar
            // 
            this.butGuardar.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.butGuardar.Image = Controles.Properties.Resources.clear;
            this.butGuardar.Location = new Point(52, 117);
            this.butGuardar.Name = "butGuardar";
            this.butGuardar.Size = new Size(21, 20);
            this.butGuardar.TabIndex = 24;
            this.butGuardar.UseVisualStyleBackColor = true;
            this.butGuardar.Click += new EventHandler(this.butGuardar_Click);
            // 
            // butBorrar
            // 
            this.butBorrar.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.butBorrar.Image = Controles.Properties.Resources.minus;
            this.butBorrar.Location = new Point(72, 37);
            this.butBorrar.Name = "butBorrar";
            this.butBorrar.Size = new Size(21, 23);
            this.butBorrar.TabIndex = 22;
            this.butBorrar.UseVisualStyleBackColor = true;
            this.butBorrar.Click += new EventHandler(this.butCabecerasBorrar_Click);
            // 
            // butAnadir
            // 
            this.butAnadir.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.butAnadir.Image = Controles.Properties.Resources.export;
            this.butAnadir.Location = new Point(72, 15);
            this.butAnadir.Name = "butAnadir";
            this.butAnadir.Size = new Size(21, 23);
            this.butAnadir.TabIndex = 21;
            this.butAnadir.UseVisualStyleBackColor = true;
            this.butAnadir.Click += new EventHandler(this.butCabecerasAnadir_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Arial", 8.25F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(-1, 104);
            this.label1.Name = "label1";
            this.label1.Size = new Size(56, 14);
            this.label1.TabIndex = 28;
            this.label1.Text = "Elemento:";
            // 
            // etiqueta
            // 
            this.etiqueta.AutoSize = true;
            this.etiqueta.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.etiqueta.ForeColor = SystemColors.ActiveCaption;
            this.etiqueta.Location = new Point(-1, 0);
            this.etiqueta.Name = "etiqueta";
            this.etiqueta.Size = new Size(35, 14);
            this.etiqueta.TabIndex = 29;
            this.etiqueta.Text = "Título:";
            // 
            // Lista
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.LightSteelBlue;
            this.Controls.Add(this.etiqueta);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.butBajar);
            this.Controls.Add(this.butSubir);
            this.Controls.Add(this.butCancelar);
            this.Controls.Add(this.butGuardar);
            this.Controls.Add(this.txtElemento);
            this.Controls.Add(this.butBorrar);
            this.Controls.Add(this.butAnadir);
            this.Controls.Add(this.lstDatos);
            this.Name = "Lista";
            this.Size = new Size(94, 139);
            this.Load += new EventHandler(this.Lista_Load);
            this.Resize += new EventHandler(this.Lista_Resize);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
