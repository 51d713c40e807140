namespace Controles.Componentes
{
    partial class Boton
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Boton));
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.button1 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "kded.png");
            this.imageList1.Images.SetKeyName(1, "edittrash.png");
            this.imageList1.Images.SetKeyName(2, "save_all.png");
            this.imageList1.Images.SetKeyName(3, "apply.png");
            this.imageList1.Images.SetKeyName(4, "button_cancel.png");
            this.imageList1.Images.SetKeyName(5, "edit.png");
            this.imageList1.Images.SetKeyName(6, "editcopy.png");
            this.imageList1.Images.SetKeyName(7, "editcut.png");
            this.imageList1.Images.SetKeyName(8, "filefind.png");
            this.imageList1.Images.SetKeyName(9, "zip.png");
            this.imageList1.Images.SetKeyName(10, "acroread.png");
            this.imageList1.Images.SetKeyName(11, "bmp.png");
            this.imageList1.Images.SetKeyName(12, "browser.png");
            this.imageList1.Images.SetKeyName(13, "calc.png");
            this.imageList1.Images.SetKeyName(14, "documents.png");
            this.imageList1.Images.SetKeyName(15, "edittrash.png");
            this.imageList1.Images.SetKeyName(16, "evolution-1.4.png");
            this.imageList1.Images.SetKeyName(17, "fileprint.png");
            this.imageList1.Images.SetKeyName(18, "hd.png");
            this.imageList1.Images.SetKeyName(19, "home.png");
            this.imageList1.Images.SetKeyName(20, "idea.png");
            this.imageList1.Images.SetKeyName(21, "info.png");
            this.imageList1.Images.SetKeyName(22, "kalarm.png");
            this.imageList1.Images.SetKeyName(23, "karbon.png");
            this.imageList1.Images.SetKeyName(24, "klipper.png");
            this.imageList1.Images.SetKeyName(25, "kontact_contacts.png");
            this.imageList1.Images.SetKeyName(26, "kontact_date.png");
            this.imageList1.Images.SetKeyName(27, "logout.png");
            this.imageList1.Images.SetKeyName(28, "mymac.png");
            this.imageList1.Images.SetKeyName(29, "package.png");
            this.imageList1.Images.SetKeyName(30, "package_wordprocessing.png");
            this.imageList1.Images.SetKeyName(31, "pencil.png");
            this.imageList1.Images.SetKeyName(32, "rar.png");
            this.imageList1.Images.SetKeyName(33, "txt.png");
            this.imageList1.Images.SetKeyName(34, "usb.png");
            // 
            // button1
            // 
            this.button1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button1.ImageKey = "kded.png";
            this.button1.ImageList = this.imageList1;
            this.button1.Location = new System.Drawing.Point(0, 0);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(90, 45);
            this.button1.TabIndex = 0;
            this.button1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // Boton
            // 
            this.Controls.Add(this.button1);
            this.ForeColor = System.Drawing.Color.Navy;
            this.Name = "Boton";
            this.Size = new System.Drawing.Size(90, 45);
            this.Resize += new System.EventHandler(this.Boton_Resize);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button button1;
        public System.Windows.Forms.ImageList imageList1;
    }
}
