/*
 * Shows and edits the point of sale's personalization record: whether a background image is used,
 * whether it is stretched, the image itself, and how many decimals amounts and quantities show.
 * The constructor loads the first con_personalizar row, or creates one when none exists, and
 * copies it into the controls while their change handlers are detached. After that, each checkbox,
 * combo or image change calls AsignaValoresGuardado, which copies the whole control state back
 * into that same entity. The two decimal fields are registered as observed, and a change to them
 * shows a restart prompt.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.Util;
using PuntoVentas.Common.UI;


namespace PuntoVentas.Configuracion.UI.Secciones
{
    internal partial class Personalizacion : SeccionConfiguracion
    {

        #region implementacion de singleton

        /// <summary>
        /// Holds the form most recently built by Instancia; each call replaces it.
        /// </summary>
        private static Personalizacion instancia;
        /// <summary>
        /// Entity the controls read from and write to; it is null after the query only when the
        /// table has no rows, until AsignaValoresIncio creates an entry.
        /// </summary>
        private PuntoVentas.EntidadesAccesoDatos.con_personalizar ctrlGen;


        /// <summary>
        /// Builds a new form on every call and stores it in instancia before returning it.
        /// </summary>
        public static Personalizacion Instancia(CYLERIXEntities conexion)
        {
            instancia = new Personalizacion(conexion);
            return instancia;
        }

        #endregion
      
        public Personalizacion(CYLERIXEntities conexion)
            : base(conexion)
        {
            InitializeComponent();
            this.EstiloCombo();
            AsignaTextoControles();
            // FirstOrDefault takes only the first row, so any further rows are ignored.
            this.ctrlGen = new ControladorGenerico<con_personalizar>(this.ConexionDB).GetFuenteDatos().FirstOrDefault();
            ConexionDB.AgregarEntidadObservada(this.ctrlGen, "psl_decimales_cantidad_cte");
            ConexionDB.AgregarEntidadObservada(this.ctrlGen, "psl_decimales_monto_cte");
            this.ConexionDB.OnCambiosEnObservados += new EventHandler<EntidadCambiadaEventArg>(ConexionDB_OnCambiosEnObservados);
            AsignaValoresIncio();
            ValidaChekc();
        }

        /// <summary>
        /// Shows a restart prompt when an observed decimal setting changes; the button the user
        /// picks is not used.
        /// </summary>
        void ConexionDB_OnCambiosEnObservados(object sender, EntidadCambiadaEventArg e)
        {
            var msgf = new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._genMsjRequerirReinicio, FrmDialogo.ImagenDialogo.Question, FrmDialogo.BotonDialogo.AceptarCancelar);
        }


        private void EstiloCombo()
        {
            ValidacionUtil.AplicarEstiloCombobox(this.cmbCantidades);
            ValidacionUtil.AplicarEstiloCombobox(this.cmbMontos);
        }


        /// <summary>
        /// Hides the form and cancels the close, so the form and its controls survive and can be
        /// shown again.
        /// </summary>
        private void Personalizacion_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.Hide();
            e.Cancel = true;
        }

        /// <summary>
        /// Passing 1 attaches the four change handlers and any other value detaches them. Attaching
        /// twice makes each change save twice, so calls must alternate 0 then 1.
        /// chkFondo_CheckedChanged is left attached, so toggling chkFondo still updates the enabled
        /// state while values load.
        /// </summary>
        private void EventOff(int pulso)
        {
            if (pulso == 1)
            {
                this.chkEstirada.CheckStateChanged += new EventHandler(chkFondo_CheckStateChanged);
                this.chkFondo.CheckStateChanged += new EventHandler(chkFondo_CheckStateChanged);
                this.cmbCantidades.SelectedValueChanged += new EventHandler(cmbCantidades_SelectedValueChanged);
                this.cmbMontos.SelectedValueChanged += new EventHandler(cmbCantidades_SelectedValueChanged);
            }
            else
            {
                this.chkEstirada.CheckStateChanged -= new EventHandler(chkFondo_CheckStateChanged);
                this.chkFondo.CheckStateChanged -= new EventHandler(chkFondo_CheckStateChanged);
                this.cmbCantidades.SelectedValueChanged -= new EventHandler(cmbCantidades_SelectedValueChanged);
                this.cmbMontos.SelectedValueChanged -= new EventHandler(cmbCantidades_SelectedValueChanged);
            }

        }

        private void AsignaTextoControles()
        { 
            chkFondo.Text = StringFormsUtil._conflblimgFondo;
            chkEstirada.Text = StringFormsUtil._conflblimgStretch;
            chkFondo.ToolTip = StringFormsUtil._confTooltipFond;
            chkEstirada.ToolTip = StringFormsUtil._confTooltipStretch;
            btnAgregaImagen.ToolTip = StringFormsUtil._confTooltipAgregar;
            btnLimpiarImagen.ToolTip = StringFormsUtil._confTooltipBorrar;
            lblCantidades.Text = StringFormsUtil._conflblcantidades;
            lblMontos.Text = StringFormsUtil._conflblmontos;
            cmbCantidades.ToolTip = StringFormsUtil._confcmbCantidades;
            cmbMontos.ToolTip = StringFormsUtil._confcmbMontos;
        }

        private void AsignaValoresIncio()
        {
            // Detach the checkbox and combo handlers while loading stored values, otherwise setting
            // EditValue would fire their change events and write the half-loaded controls back into
            // the record.
            EventOff(0);
            if (this.ctrlGen != null)
            { 
                // Only a stored value of 1 counts as checked; 0 or any other byte leaves the box
                // unchecked.
                chkEstirada.EditValue = this.ctrlGen.psl_imagen_estirada_boo == 1 ? true : false;
                chkFondo.EditValue = this.ctrlGen.psl_utiliza_imagen_fondo_boo == 1 ? true : false;
                cmbCantidades.EditValue = this.ctrlGen.psl_decimales_cantidad_cte;
                cmbMontos.EditValue = this.ctrlGen.psl_decimales_monto_cte;
                if (this.ctrlGen.psl_imagen_img != null)
                {
                    imgImagen.Images.Add(ImageByteConverter.ByteArrayToImage(this.ctrlGen.psl_imagen_img));
                }
            }
            else
            {
                // With no existing row a new entry is created and the controls keep their designer
                // defaults; the message from CrearEntrada is not read.
                string msg = "";
                ctrlGen = (new ControladorGenerico<con_personalizar>(this.ConexionDB)).CrearEntrada(out msg);               
            }
            EventOff(1);
        }

        /// <summary>
        /// Copies every control into ctrlGen, not just the one that changed; this method only
        /// assigns properties of the entity.
        /// </summary>
        private void AsignaValoresGuardado()
        {
            ctrlGen.psl_imagen_estirada_boo = Convert.ToByte(chkEstirada.Checked ? 1 : 0);
            ctrlGen.psl_utiliza_imagen_fondo_boo = Convert.ToByte(chkFondo.Checked ? 1 : 0);
            // Convert.ToInt16 turns the selected item text, for example "4", into 4, and a null
            // EditValue gives 0.
            ctrlGen.psl_decimales_monto_cte = Convert.ToInt16(cmbMontos.EditValue);
            ctrlGen.psl_decimales_cantidad_cte = Convert.ToInt16(cmbCantidades.EditValue);
            if (imgImagen.CurrentImage != null)
            {
                //grabo la nueva imagen de fondo
                byte[] img_bytea = ImageByteConverter.ImageToByteArray(imgImagen.CurrentImage);
                // If the conversion yields null, the previously stored bytes are kept.
                if (img_bytea != null)
                {
                    ctrlGen.psl_imagen_img = img_bytea;                    
                }
            }
            else
            {//Si existia una imagen de fondo y se esta removiendo, la remuevo
                ctrlGen.psl_imagen_img = null;
            }
        }

        private void btnAgregaImagen_Click(object sender, EventArgs e)
        {
            if (ofdSeleccionImagen.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {                

                System.IO.Stream fileStream = ofdSeleccionImagen.OpenFile();

                // Uses integer division in thousands: a 513,000-byte file gives 513 and is
                // rejected, while 512,999 bytes gives 512 and is accepted.
                if ((fileStream.Length / 1000) > 512)
                {
                    var msgf = new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._genMsjInfoRestriccionTamanoImgPerfil, FrmDialogo.ImagenDialogo.Info, FrmDialogo.BotonDialogo.AceptarCancelar);
                    return;
                }
                try {
                    // Image.FromStream throws for data that is not a readable image, which lands
                    // in the catch below and leaves the slider unchanged.
                    Image img = Image.FromStream(fileStream);
                    // Clearing first keeps a single image, so CurrentImage is the one just loaded
                    // when the values are saved.
                    imgImagen.Images.Clear();
                    imgImagen.Images.Add(img);
                    this.AsignaValoresGuardado();                
                }
                catch {
                    var msgf = new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._genMsjAlertFormatoIncorrecto, FrmDialogo.ImagenDialogo.Question, FrmDialogo.BotonDialogo.AceptarCancelar);
                }


            }
        }

        /// <summary>
        /// Shared by both checkboxes; the whole state is copied back, whichever one changed.
        /// </summary>
        private void chkFondo_CheckStateChanged(object sender, EventArgs e)
        {         
                this.AsignaValoresGuardado();
           
        }

        /// <summary>
        /// A value of 1 enables the stretch option and both image buttons, and any other value
        /// disables them; chkFondo itself stays enabled.
        /// </summary>
        private void Habilita(int habilita)
        {
            if (habilita == 1)
            {
                chkEstirada.Enabled = true;
                btnAgregaImagen.Enabled = true;                
                btnLimpiarImagen.Enabled = true;

            }
            else 
            {
                chkEstirada.Enabled = false;
                btnAgregaImagen.Enabled = false;                
                btnLimpiarImagen.Enabled = false;

            }
        }

        /// <summary>
        /// Only a Yes answer removes the image; with the slider empty, AsignaValoresGuardado sets
        /// psl_imagen_img to null.
        /// </summary>
        private void btnLimpiarImagen_Click(object sender, EventArgs e)
        {
            var msgf = new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._confMsjELiminarImagen, FrmDialogo.ImagenDialogo.Alerta, FrmDialogo.BotonDialogo.SiNo);
            if (msgf == System.Windows.Forms.DialogResult.Yes)
            {
                imgImagen.Images.Clear();
                this.AsignaValoresGuardado();            
            }
        }

        /// <summary>
        /// Ties the image controls to the background flag, both at construction and on every
        /// chkFondo change.
        /// </summary>
        private void ValidaChekc()
        {
            if (chkFondo.Checked)
            {
                Habilita(1);
            }
            else 
            {
                Habilita(0);
            }
        
        }

        private void chkFondo_CheckedChanged(object sender, EventArgs e)
        {
            this.ValidaChekc();
        }

        /// <summary>
        /// Handles both decimal combos, since the designer and EventOff wire cmbMontos to this
        /// method as well.
        /// </summary>
        private void cmbCantidades_SelectedValueChanged(object sender, EventArgs e)
        {
            this.AsignaValoresGuardado();
        }      
    }
}
