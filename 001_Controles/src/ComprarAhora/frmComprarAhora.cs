/*
 * Shows the demo-version screen: it fills its labels from the localized dictionary, looks up the
 * price online when a connection exists, and offers a purchase link beside a button to keep using
 * the demo. The constructor sets the default texts and starts a one-second timer, and the Load
 * handler then replaces the price-dependent texts and the storage line. The continue button starts
 * disabled, and only the timer enables it, once the countdown in numerosegundos reaches zero, so
 * the user has to wait before closing the screen. Both the buy button and the hourglass picture
 * open the purchase page through Comprar.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using IDIOMAS;
using Controles.Componentes;

namespace Controles.ComprarAhora
{
    public class frmComprarAhora : Form
    {
        /// <summary>
        /// Seconds left in the countdown. The constructor sets it to 10, and each timer tick lowers
        /// it by one until it reaches zero.
        /// </summary>
        private int numerosegundos;

        /// <summary>
        /// Owns the timer, so disposing this container in Dispose also frees the timer.
        /// </summary>
        private IContainer components;
        private Boton boton1;
        private Boton boton2;
        private Timer timer1;
        private Label lblPrecio;
        private PictureBox picRelojArena;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label7;
        private OutlookPanelEx outlookPanelEx1;
        private OutlookPanelEx outlookPanelEx2;
        private Label label1;
        private Label label5;
        private BackgroundWorker backgroundWorker1;
        private Label lblFormasPago;
        private Label label11;
        private Label label10;
        private Label label9;
        private Label label8;
        private Label label6;
        private PictureBox picTransferencia;
        private PictureBox pìcWestern;
        private PictureBox picPaypal;
        private PictureBox picTarjeta;
        private PictureBox picBitcoin;
        private Label label12;
        private Label label13;
        private Label label14;
        private Label label15;

        public frmComprarAhora()
        {
            InitializeComponent();
            numerosegundos = 10;
            // Starts the countdown; the interval set in InitializeComponent is 1000 ms, so each
            // tick is one second.
            timer1.Enabled = true;
            string textoPago = Diccionario.ElPagoPuedeRealizarseDeManeraSeguraMediante;
            Funciones.Pantalla.AsociaAyudaContextual(picRelojArena, textoPago);
            Funciones.Pantalla.AsociaAyudaContextual(boton1, textoPago);
            Funciones.Pantalla.AsociaAyudaContextual(boton2, textoPago);

            label2.Text = Funciones.Concatenar(Diccionario.SiRealizaLaCompraRecibiraUnaClaveQueLePermitira, ":");
            label3.Text = Funciones.Concatenar("-", " ", Diccionario.NoTendraQueEsperar10SegundosAlIniciarLaAplicacion, ".");
            label4.Text = Funciones.Concatenar("- ", " ", Diccionario.PodraAlmacenarProductosIlimitados);
            label7.Text = Funciones.Concatenar(Diccionario.SiTieneAlgunaDudaPongaseEnContactoConNosotrosATravesDeNuestraDireccionDeEmail, ", ", Diccionario.CorreoFenveVan);
            label5.Text = Diccionario.SuAplicacionEsDemo;
            // Provisional price text; the Load handler clears it and then rebuilds it from the
            // online price, or hides the label.
            label1.Text = Funciones.Concatenar(Diccionario.Solo24, " ", Diccionario.Divisa);

            label12.Text = Funciones.Concatenar("-", " ", "Podrá disfrutar de todas las actualizaciones que se desarrollen", ".");
            label13.Text = Funciones.Concatenar("-", " ", "Nunca más tendrá que pagar por el producto", ".");
            label14.Text = Funciones.Concatenar("-", " ", "Tratamiento prioritario en consultas y sugerencias");
            label15.Text = Funciones.Concatenar("-", " ", "Garantía de devolución durante 30 días (a través de Paypal)", ".");

            boton1._TextoBoton= Diccionario.SeguirProbandoLaAplicacion;
            boton2._TextoBoton = Diccionario.ComprarAhora;
            boton2.Tag = Diccionario.ElPagoPuedeRealizarseDeManeraSeguraMediantePaypal;

            outlookPanelEx1.HeaderText = Diccionario.ComprarAhoraLaAplicacion;                
            label11.Text = Diccionario.Bitcoins;
            label10.Text = Diccionario.WesternUnion;
            label9.Text = Diccionario.TransferenciaBancaria;
            label8.Text = Diccionario.PaypalNoNecesitaRegistro;
            label6.Text = Diccionario.TarjetaDeCreditoODebito;
            lblFormasPago.Text = Funciones.Concatenar(Diccionario.FormasDePagoDisponibles, ":");
            outlookPanelEx2.HeaderText = Diccionario.ContinuarUsandoLaVersionDemo;

            this.Text = Diccionario.AccesoAVersionDemo;
        }

        private void frmComprarAhora_Load(object sender, EventArgs e)
        {
            boton2._TextoBoton = Diccionario.ComprarAhora;
            // Cleared before the lookup so that no default price text is left behind when no price
            // can be obtained.
            lblPrecio.Text = Funciones.CadenaVacia();
            label1.Text = Funciones.CadenaVacia();
            double precio = 0;
            // Without a connection the price stays 0, so the else branch hides label1 and
            // lblPrecio stays empty.
            if (Funciones.Internet.ExisteConexionInternet())
            {
                precio = Funciones.DevuelvePrecioAplicacion(VariablesGlobales.CodigoPrograma);
            }
            // A price of 0 or less, whether returned by the lookup or left from being offline, is
            // treated as unknown.
            if (precio>0)
            {
                lblPrecio.Text = Funciones.Valoraciones.FormatoImporte(precio, true);
                label1.Text = Funciones.Concatenar(Diccionario.Solo, Diccionario.Espacio, Funciones.Valoraciones.FormatoImporte(precio, true), Diccionario.Espacio, Diccionario.Divisa);
                // The buy button caption reuses the text already formatted into lblPrecio, so the
                // two always show the same amount.
                boton2._TextoBoton = Funciones.Concatenar(Diccionario.ComprarAhoraPor, Diccionario.Espacio, lblPrecio.Text,Diccionario.Espacio,Diccionario.Divisa);
            }
            else
            {
                label1.Visible = false;
            }

            // Rebuilds the second benefit line as the common prefix plus an item word chosen by
            // program code; codes other than 1, 101, 4 and 17 keep only the prefix.
            label4.Text = Funciones.Concatenar("- ", Diccionario.PodraAlmacenar);
            switch(VariablesGlobales.CodigoPrograma)
            {
                case 1:
                    label4.Text = Funciones.Concatenar(label4.Text, Diccionario.Espacio, Diccionario.ProductosIlimitados);
                    break;
                case 101:
                    label4.Text = Funciones.Concatenar(label4.Text, Diccionario.Espacio, Diccionario.InvitadosIlimitados);
                    break;
                case 4:
                    label4.Text = Funciones.Concatenar(label4.Text, Diccionario.Espacio, Diccionario.RecetasIlimitadas);
                    break;
                case 17:
                    label4.Text = Funciones.Concatenar(label4.Text, Diccionario.Espacio, Diccionario.MonedasIlimitadas);
                    break;

            }
                    
        }

        private void boton1___AlPulsar(object sender, EventArgs e)
        {
            this.Close();
        }

       
        private void boton2___AlPulsar(object sender, EventArgs e)
        {
            Comprar();            
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Starting from 10, ticks one to ten show 10 down to 1 and leave the count at 0. The
            // eleventh tick, about eleven seconds after the timer starts, restores the normal
            // caption, enables the button and stops the timer.
            if (numerosegundos>0)
            {
                boton1._TextoBoton = Funciones.Concatenar(Diccionario.CerrarParentesis.ToUpper(), Diccionario.Quedan,Diccionario.Espacio,Convert.ToString(numerosegundos),Diccionario.Espacio,Diccionario.Segundos,")");
                numerosegundos--;
            }
            else
            {
                boton1._TextoBoton = Diccionario.SeguirProbandoLaAplicacion;
                // boton1 is created disabled, and this is the only place that enables it, which is
                // what enforces the wait.
                boton1.Enabled = true;
                // Stopping the timer keeps later ticks from running this branch again.
                timer1.Enabled = false;
            }
        }
        /// <summary>
        /// Launches the purchase page with the program code appended to the base address. Both the
        /// buy button and the hourglass picture route here. Where the browser can't be started the
        /// error is logged, as the main menu does, and the screen stays open.
        /// </summary>
        private void Comprar()
        {
            System.Diagnostics.Process proceso = new System.Diagnostics.Process();
            proceso.StartInfo.FileName = "iexplore.exe";
            // The program code is appended straight after the page address with no separator, so
            // code 17 gives the address followed by 17.
            proceso.StartInfo.Arguments = Funciones.Concatenar(Diccionario.PaginaCompra, Convert.ToString(VariablesGlobales.CodigoPrograma));
            try
            {
                proceso.Start();
            }
            catch (Exception ex)
            {
                Funciones.Log.InsertarError("frmComprarAhora.Comprar", ex.Message);
            }
        }

        private void picRelojArena_Click(object sender, EventArgs e)
        {
            Comprar();
        }

        /// <summary>
        /// Disposes the component container, and the timer with it, before the base form releases
        /// its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates, styles and places every control, wires the tick, click and load handlers, and
        /// holds layout suspended until all controls are added. Most texts set here are defaults
        /// that the constructor or the Load handler then replace with dictionary strings.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.timer1 = new Timer(this.components);
            this.lblPrecio = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.label7 = new Label();
            this.label5 = new Label();
            this.backgroundWorker1 = new BackgroundWorker();
            this.label1 = new Label();
            this.label12 = new Label();
            this.label13 = new Label();
            this.label14 = new Label();
            this.label15 = new Label();
            this.boton1 = new Boton();
            this.boton2 = new Boton();
            this.outlookPanelEx1 = new OutlookPanelEx();
            this.label11 = new Label();
            this.label10 = new Label();
            this.label9 = new Label();
            this.label8 = new Label();
            this.label6 = new Label();
            this.picTransferencia = new PictureBox();
            this.pìcWestern = new PictureBox();
            this.picPaypal = new PictureBox();
            this.picTarjeta = new PictureBox();
            this.picBitcoin = new PictureBox();
            this.lblFormasPago = new Label();
            this.outlookPanelEx2 = new OutlookPanelEx();
            this.picRelojArena = new PictureBox();
            this.outlookPanelEx1.SuspendLayout();
            ((ISupportInitialize)(this.picTransferencia)).BeginInit();
            ((ISupportInitialize)(this.pìcWestern)).BeginInit();
            ((ISupportInitialize)(this.picPaypal)).BeginInit();
            ((ISupportInitialize)(this.picTarjeta)).BeginInit();
            ((ISupportInitialize)(this.picBitcoin)).BeginInit();
            this.outlookPanelEx2.SuspendLayout();
            ((ISupportInitialize)(this.picRelojArena)).BeginInit();
            this.SuspendLayout();

            this.timer1.Interval = 1000;
            this.timer1.Tick += new EventHandler(this.timer1_Tick);

            this.lblPrecio.BackColor = Color.White;
            this.lblPrecio.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblPrecio.ForeColor = Color.Red;
            this.lblPrecio.Location = new Point(581, 515);
            this.lblPrecio.Name = "lblPrecio";
            this.lblPrecio.Size = new Size(67, 55);
            this.lblPrecio.TabIndex = 29;
            this.lblPrecio.Text = "33";
            this.lblPrecio.TextAlign = ContentAlignment.TopCenter;

            this.label2.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = Color.Navy;
            this.label2.Location = new Point(12, 32);
            this.label2.Name = "label2";
            this.label2.Size = new Size(480, 18);
            this.label2.TabIndex = 31;
            this.label2.Text = "Si realiza la compra, recibirá una clave que le permitirá:";

            this.label3.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = Color.Navy;
            this.label3.Location = new Point(19, 53);
            this.label3.Name = "label3";
            this.label3.Size = new Size(501, 18);
            this.label3.TabIndex = 32;
            this.label3.Text = "- No tendrá que esperar 10 segundos al iniciar la aplicación.";

            this.label4.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = Color.Navy;
            this.label4.Location = new Point(19, 80);
            this.label4.Name = "label4";
            this.label4.Size = new Size(501, 18);
            this.label4.TabIndex = 33;
            this.label4.Text = "- Podrá almacenar productos ilimitados";

            this.label7.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = Color.Navy;
            this.label7.Location = new Point(29, 536);
            this.label7.Name = "label7";
            this.label7.Size = new Size(463, 39);
            this.label7.TabIndex = 36;
            this.label7.Text = "Si tiene alguna duda póngase en contacto con nosotros, a través de nuestra dirección de e-mail, info@tienda.example";
            this.label7.TextAlign = ContentAlignment.TopCenter;

            this.label5.Font = new Font("Arial Black", 14.25F, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = Color.Navy;
            this.label5.Location = new Point(12, 6);
            this.label5.Name = "label5";
            this.label5.Size = new Size(501, 28);
            this.label5.TabIndex = 41;
            this.label5.Text = "SU APLICACIÓN ES DEMO";
            this.label5.TextAlign = ContentAlignment.TopCenter;

            this.label1.BackColor = Color.FromArgb(224, 224, 224);
            this.label1.BorderStyle = BorderStyle.FixedSingle;
            this.label1.Font = new Font("Arial", 20.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = Color.Red;
            this.label1.Location = new Point(14, 427);
            this.label1.Name = "label1";
            this.label1.Size = new Size(256, 48);
            this.label1.TabIndex = 41;
            this.label1.Text = "SÓLO 24,00 €";
            this.label1.TextAlign = ContentAlignment.MiddleCenter;

            this.label12.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = Color.Navy;
            this.label12.Location = new Point(19, 107);
            this.label12.Name = "label12";
            this.label12.Size = new Size(501, 18);
            this.label12.TabIndex = 42;
            this.label12.Text = "- Podrá disfrutar de todas las actualizaciones que se desarrollen.";

            this.label13.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = Color.Navy;
            this.label13.Location = new Point(19, 134);
            this.label13.Name = "label13";
            this.label13.Size = new Size(501, 18);
            this.label13.TabIndex = 43;
            this.label13.Text = "- Nunca más tendrá que pagar por el producto.";

            this.label14.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = Color.Navy;
            this.label14.Location = new Point(19, 161);
            this.label14.Name = "label14";
            this.label14.Size = new Size(501, 18);
            this.label14.TabIndex = 44;
            this.label14.Text = "- Tratamiento prioritario en consultas y sugerencias";

            this.label15.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = Color.Navy;
            this.label15.Location = new Point(19, 188);
            this.label15.Name = "label15";
            this.label15.Size = new Size(501, 18);
            this.label15.TabIndex = 45;
            this.label15.Text = "- Garantía de devolución durante 30 días (a través de Paypal).";

            this.boton1._AyudaContextual = null;
            this.boton1._TextoBoton = "SEGUIR PROBANDO LA APLICACIÓN";
            this.boton1._TipoBoton = Boton.Tipo.CANCELAR;
            this.boton1.Enabled = false;
            this.boton1.ForeColor = Color.Navy;
            this.boton1.Location = new Point(273, 476);
            this.boton1.Name = "boton1";
            this.boton1.Size = new Size(256, 57);
            this.boton1.TabIndex = 25;
            this.boton1.__AlPulsar += new EventHandler(this.boton1___AlPulsar);

            this.boton2._AyudaContextual = null;
            this.boton2._TextoBoton = "COMPRAR AHORA";
            this.boton2._TipoBoton = Boton.Tipo.ACEPTAR;
            this.boton2.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.boton2.ForeColor = Color.Navy;
            this.boton2.Location = new Point(14, 476);
            this.boton2.Name = "boton2";
            this.boton2.Size = new Size(256, 57);
            this.boton2.TabIndex = 26;
            this.boton2.Tag = "El pago puede realizarse de manera segura mediante tarjeta bancaria (crédito o débito, indistintamente) a través de Paypal";
            this.boton2.__AlPulsar += new EventHandler(this.boton2___AlPulsar);

            this.outlookPanelEx1.BackColor = Color.LightSteelBlue;
            this.outlookPanelEx1.Controls.Add(this.label11);
            this.outlookPanelEx1.Controls.Add(this.label10);
            this.outlookPanelEx1.Controls.Add(this.label9);
            this.outlookPanelEx1.Controls.Add(this.label8);
            this.outlookPanelEx1.Controls.Add(this.label6);
            this.outlookPanelEx1.Controls.Add(this.picTransferencia);
            this.outlookPanelEx1.Controls.Add(this.pìcWestern);
            this.outlookPanelEx1.Controls.Add(this.picPaypal);
            this.outlookPanelEx1.Controls.Add(this.picTarjeta);
            this.outlookPanelEx1.Controls.Add(this.picBitcoin);
            this.outlookPanelEx1.Controls.Add(this.lblFormasPago);
            this.outlookPanelEx1.HeaderColor1 = Color.FromArgb(89, 135, 214);
            this.outlookPanelEx1.HeaderColor2 = Color.FromArgb(3, 56, 147);
            this.outlookPanelEx1.HeaderText = "Comprar ahora la aplicación";
            this.outlookPanelEx1.Icon = null;
            this.outlookPanelEx1.IconTransparentColor = Color.White;
            this.outlookPanelEx1.Location = new Point(14, 213);
            this.outlookPanelEx1.Margin = new Padding(5, 4, 5, 4);
            this.outlookPanelEx1.Name = "outlookPanelEx1";
            this.outlookPanelEx1.Padding = new Padding(5, 24, 5, 4);
            this.outlookPanelEx1.Size = new Size(256, 213);
            this.outlookPanelEx1.TabIndex = 39;

            this.label11.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = Color.Navy;
            this.label11.Location = new Point(39, 154);
            this.label11.Name = "label11";
            this.label11.Size = new Size(142, 21);
            this.label11.TabIndex = 62;
            this.label11.Text = "BITCOINS";

            this.label10.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = Color.Navy;
            this.label10.Location = new Point(39, 119);
            this.label10.Name = "label10";
            this.label10.Size = new Size(142, 21);
            this.label10.TabIndex = 61;
            this.label10.Text = "WESTERN UNION";

            this.label9.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = Color.Navy;
            this.label9.Location = new Point(39, 184);
            this.label9.Name = "label9";
            this.label9.Size = new Size(201, 21);
            this.label9.TabIndex = 60;
            this.label9.Text = "TRANSFERENCIA BANCARIA";

            this.label8.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = Color.Navy;
            this.label8.Location = new Point(39, 86);
            this.label8.Name = "label8";
            this.label8.Size = new Size(209, 21);
            this.label8.TabIndex = 59;
            this.label8.Text = "PAYPAL (NO NECESITA REGISTRO)";

            this.label6.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = Color.Navy;
            this.label6.Location = new Point(39, 53);
            this.label6.Name = "label6";
            this.label6.Size = new Size(201, 21);
            this.label6.TabIndex = 58;
            this.label6.Text = "TARJETA DE CRÉDITO O DÉBITO";

            this.picTransferencia.BackColor = Color.White;
            this.picTransferencia.BorderStyle = BorderStyle.FixedSingle;
            this.picTransferencia.Image = Controles.Properties.Resources.transferencia;
            this.picTransferencia.Location = new Point(3, 178);
            this.picTransferencia.Name = "picTransferencia";
            this.picTransferencia.Size = new Size(32, 32);
            this.picTransferencia.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picTransferencia.TabIndex = 57;
            this.picTransferencia.TabStop = false;

            this.pìcWestern.BackColor = Color.White;
            this.pìcWestern.BorderStyle = BorderStyle.FixedSingle;
            this.pìcWestern.Image = Controles.Properties.Resources.WESTERN3;
            this.pìcWestern.Location = new Point(3, 112);
            this.pìcWestern.Name = "pìcWestern";
            this.pìcWestern.Size = new Size(32, 32);
            this.pìcWestern.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pìcWestern.TabIndex = 56;
            this.pìcWestern.TabStop = false;

            this.picPaypal.BackColor = Color.White;
            this.picPaypal.BorderStyle = BorderStyle.FixedSingle;
            this.picPaypal.Image = Controles.Properties.Resources.PAYPAL2;
            this.picPaypal.Location = new Point(3, 79);
            this.picPaypal.Name = "picPaypal";
            this.picPaypal.Size = new Size(32, 32);
            this.picPaypal.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picPaypal.TabIndex = 55;
            this.picPaypal.TabStop = false;

            this.picTarjeta.BackColor = Color.White;
            this.picTarjeta.BorderStyle = BorderStyle.FixedSingle;
            this.picTarjeta.Image = Controles.Properties.Resources.tarjetas;
            this.picTarjeta.Location = new Point(3, 46);
            this.picTarjeta.Name = "picTarjeta";
            this.picTarjeta.Size = new Size(32, 32);
            this.picTarjeta.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picTarjeta.TabIndex = 54;
            this.picTarjeta.TabStop = false;

            this.picBitcoin.BackColor = Color.White;
            this.picBitcoin.BorderStyle = BorderStyle.FixedSingle;
            this.picBitcoin.Image = Controles.Properties.Resources.bitcoin2;
            this.picBitcoin.Location = new Point(3, 145);
            this.picBitcoin.Name = "picBitcoin";
            this.picBitcoin.Size = new Size(32, 32);
            this.picBitcoin.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picBitcoin.TabIndex = 53;
            this.picBitcoin.TabStop = false;

            this.lblFormasPago.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblFormasPago.ForeColor = Color.Navy;
            this.lblFormasPago.Location = new Point(4, 26);
            this.lblFormasPago.Name = "lblFormasPago";
            this.lblFormasPago.Size = new Size(216, 27);
            this.lblFormasPago.TabIndex = 47;
            this.lblFormasPago.Text = "Formas de pago disponibles:";

            this.outlookPanelEx2.BackColor = Color.LightSteelBlue;
            this.outlookPanelEx2.Controls.Add(this.picRelojArena);
            this.outlookPanelEx2.HeaderColor1 = Color.FromArgb(89, 135, 214);
            this.outlookPanelEx2.HeaderColor2 = Color.FromArgb(3, 56, 147);
            this.outlookPanelEx2.HeaderText = "Continuar usando la versión demo";
            this.outlookPanelEx2.Icon = null;
            this.outlookPanelEx2.IconTransparentColor = Color.White;
            this.outlookPanelEx2.Location = new Point(273, 213);
            this.outlookPanelEx2.Margin = new Padding(5, 4, 5, 4);
            this.outlookPanelEx2.Name = "outlookPanelEx2";
            this.outlookPanelEx2.Padding = new Padding(5, 24, 5, 4);
            this.outlookPanelEx2.Size = new Size(256, 262);
            this.outlookPanelEx2.TabIndex = 40;

            this.picRelojArena.BackColor = Color.White;
            this.picRelojArena.BorderStyle = BorderStyle.FixedSingle;
            this.picRelojArena.Image = Controles.Properties.Resources.reloj_arena_02;
            this.picRelojArena.Location = new Point(2, 22);
            this.picRelojArena.Name = "picRelojArena";
            this.picRelojArena.Size = new Size(252, 238);
            this.picRelojArena.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picRelojArena.TabIndex = 30;
            this.picRelojArena.TabStop = false;
            this.picRelojArena.Click += new EventHandler(this.picRelojArena_Click);

            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.LightSteelBlue;
            this.ClientSize = new Size(543, 573);
            this.ControlBox = false;
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.lblPrecio);
            this.Controls.Add(this.boton1);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.boton2);
            this.Controls.Add(this.outlookPanelEx1);
            this.Controls.Add(this.outlookPanelEx2);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmComprarAhora";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "ACCESO A VERSIÓN DEMO";
            this.Load += new EventHandler(this.frmComprarAhora_Load);
            this.outlookPanelEx1.ResumeLayout(false);
            ((ISupportInitialize)(this.picTransferencia)).EndInit();
            ((ISupportInitialize)(this.pìcWestern)).EndInit();
            ((ISupportInitialize)(this.picPaypal)).EndInit();
            ((ISupportInitialize)(this.picTarjeta)).EndInit();
            ((ISupportInitialize)(this.picBitcoin)).EndInit();
            this.outlookPanelEx2.ResumeLayout(false);
            ((ISupportInitialize)(this.picRelojArena)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
