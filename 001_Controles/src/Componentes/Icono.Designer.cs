namespace Controles.Componentes
{
    partial class Icono
    {
        /// <summary>
        /// Designer variable used to keep track of non-visual components.
        /// </summary>
        private System.ComponentModel.IContainer components;
        public System.Windows.Forms.ImageList Lista2;
        public System.Windows.Forms.ImageList Lista;
        private System.Windows.Forms.PictureBox pic;

        /// <summary>
        /// Disposes resources used by the control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Icono));
            this.Lista2 = new System.Windows.Forms.ImageList(this.components);
            this.Lista = new System.Windows.Forms.ImageList(this.components);
            this.pic = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pic)).BeginInit();
            this.SuspendLayout();
            //
            // Lista2
            //
            this.Lista2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("Lista2.ImageStream")));
            this.Lista2.TransparentColor = System.Drawing.Color.Transparent;
            this.Lista2.Images.SetKeyName(0, "kded.png");
            this.Lista2.Images.SetKeyName(1, "edittrash.png");
            this.Lista2.Images.SetKeyName(2, "save_all.png");
            this.Lista2.Images.SetKeyName(3, "apply.png");
            this.Lista2.Images.SetKeyName(4, "button_cancel.png");
            this.Lista2.Images.SetKeyName(5, "edit.png");
            this.Lista2.Images.SetKeyName(6, "editcopy.png");
            this.Lista2.Images.SetKeyName(7, "editcut.png");
            this.Lista2.Images.SetKeyName(8, "filefind.png");
            this.Lista2.Images.SetKeyName(9, "zip.png");
            this.Lista2.Images.SetKeyName(10, "acroread.png");
            this.Lista2.Images.SetKeyName(11, "bmp.png");
            this.Lista2.Images.SetKeyName(12, "browser.png");
            this.Lista2.Images.SetKeyName(13, "calc.png");
            this.Lista2.Images.SetKeyName(14, "documents.png");
            this.Lista2.Images.SetKeyName(15, "edittrash.png");
            this.Lista2.Images.SetKeyName(16, "evolution-1.4.png");
            this.Lista2.Images.SetKeyName(17, "fileprint.png");
            this.Lista2.Images.SetKeyName(18, "hd.png");
            this.Lista2.Images.SetKeyName(19, "home.png");
            this.Lista2.Images.SetKeyName(20, "idea.png");
            this.Lista2.Images.SetKeyName(21, "info.png");
            this.Lista2.Images.SetKeyName(22, "kalarm.png");
            this.Lista2.Images.SetKeyName(23, "karbon.png");
            this.Lista2.Images.SetKeyName(24, "klipper.png");
            this.Lista2.Images.SetKeyName(25, "kontact_contacts.png");
            this.Lista2.Images.SetKeyName(26, "kontact_date.png");
            this.Lista2.Images.SetKeyName(27, "logout.png");
            this.Lista2.Images.SetKeyName(28, "mymac.png");
            this.Lista2.Images.SetKeyName(29, "package.png");
            this.Lista2.Images.SetKeyName(30, "package_wordprocessing.png");
            this.Lista2.Images.SetKeyName(31, "pencil.png");
            this.Lista2.Images.SetKeyName(32, "rar.png");
            this.Lista2.Images.SetKeyName(33, "txt.png");
            this.Lista2.Images.SetKeyName(34, "usb.png");
            //
            // Lista
            //
            this.Lista.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("Lista.ImageStream")));
            this.Lista.TransparentColor = System.Drawing.Color.Transparent;
            this.Lista.Images.SetKeyName(0, "1downarrow.png");
            this.Lista.Images.SetKeyName(1, "1leftarrow.png");
            this.Lista.Images.SetKeyName(2, "1rightarrow.png");
            this.Lista.Images.SetKeyName(3, "zip_unmount.png");
            this.Lista.Images.SetKeyName(4, "1uparrow.png");
            this.Lista.Images.SetKeyName(5, "2downarrow.png");
            this.Lista.Images.SetKeyName(6, "2leftarrow.png");
            this.Lista.Images.SetKeyName(7, "2rightarrow.png");
            this.Lista.Images.SetKeyName(8, "2uparrow.png");
            this.Lista.Images.SetKeyName(9, "3floppy_mount1.png");
            this.Lista.Images.SetKeyName(10, "3floppy_unmount1.png");
            //
            // pic
            //
            this.pic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pic.Location = new System.Drawing.Point(0, 0);
            this.pic.Name = "pic";
            this.pic.Size = new System.Drawing.Size(32, 32);
            this.pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pic.TabIndex = 0;
            this.pic.TabStop = false;
            this.pic.Click += new System.EventHandler(this.pic_Click);
            //
            // Icono
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pic);
            this.Name = "Icono";
            this.Size = new System.Drawing.Size(32, 32);
            ((System.ComponentModel.ISupportInitialize)(this.pic)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
