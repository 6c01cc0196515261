/*
 * Loads the first con_garmevia row into the editors and copies the editor values back into that
 * same entity object each time the form raises Leave. The constructor sets the order: build the
 * controls, replace their captions, load the data, set whether the tabs are enabled, then fill the
 * voucher-format list. chkHabilita turns the whole tab control on or off. The format lookup and
 * the image slider are kept in step in both directions through their change handlers.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using PuntoVentas.Common;
using PuntoVentas.Configuracion;
using PuntoVentas.Common.Modelos;
using PuntoVentas.Common.Util;
using PuntoVentas.EntidadesAccesoDatos;
using DevExpress.XtraEditors.Controls;

namespace PuntoVentas.Configuracion.UI.Secciones
{
    internal partial class Garmevia : SeccionConfiguracion
    {
        private static Garmevia instancia;
        private con_garmevia ctrlCredo;

        /// <summary>
        /// Every call builds a new form and overwrites the static field, so an earlier instance is
        /// never reused.
        /// </summary>
        public static Garmevia Instancia(CYLERIXEntities conexion)
        {
            instancia = new Garmevia(conexion);
            return instancia;
        }

        public Garmevia(CYLERIXEntities conexion)
            : base(conexion)
        {
            InitializeComponent();
            AsignarTextoControles();
            CargaDatos();
            HabilitaForm();
            CargaVouchers();
        }

        private void CargaDatos()
        {
            // Only the first con_garmevia row is read and later written back; if the table is
            // empty, ctrlCredo is null and the lines below throw.
            ctrlCredo = ConexionDB.con_garmevia.FirstOrDefault();

            // A null flag falls back to 0, so the box shows unchecked.
            chkHabilita.Checked = Convert.ToBoolean(ctrlCredo.crd_valida_tarjetas_credito_boo ?? 0);
            chkimpAuditoria.Checked = Convert.ToBoolean(ctrlCredo.crd_imprime_auditoria_ticket_boo ?? 0);
            // The merchant number is stored as a string and goes straight into the spin editor's
            // text. AlmacenaDatos reads it back through Value.
            SpnNumero.Text = ctrlCredo.crd_numero_comercio_nbr;
            txtElinea1.Text = ctrlCredo.crd_encabezado_voucher_1_nbr;
            txtElinea2.Text = ctrlCredo.crd_encabezado_voucher_2_nbr;
            txtElinea3.Text = ctrlCredo.crd_encabezado_voucher_3_nbr;

            txtPlinea1.Text = ctrlCredo.crd_pie_voucher_1_nbr;
            txtPlinea2.Text = ctrlCredo.crd_pie_voucher_2_nbr;
            txtPlinea3.Text = ctrlCredo.crd_pie_voucher_3_nbr;
            txtPlinea4.Text = ctrlCredo.crd_pie_voucher_4_nbr;
            // Setting EditValue here raises EditValueChanged, which moves the slider to the stored
            // format. This happens before CargaVouchers fills the lookup's list.
            glkeTipoVoucher.EditValue = ctrlCredo.crd_tipo_impresion_cte;
            chkCorta.Checked = Convert.ToBoolean((int)ctrlCredo.crd_corta_papel_boo);
            spnLineas.Value = ctrlCredo.crd_lineas_blanco_pie_cte;

            // The affiliate list is bound before EditValue is set, so the lookup can match the
            // caf_id_idt key and show that affiliate's name.
            bsAfiliados.DataSource = ConexionDB.con_afiliado.ToList();
            cmbAfiliadoDefecto.EditValue = ctrlCredo.caf_id_idt;
        }

        private void HabilitaForm()
        {
            // When unchecked, every editor on both tabs becomes unusable, but the values they hold
            // are still written back by AlmacenaDatos.
            TbcGarmevia.Enabled = (chkHabilita.Checked);
        }

        private void Garmevia_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void AsignarTextoControles()
        {
            // Runs after InitializeComponent, so these strings replace the captions set in the
            // designer.
            lblParametrosNoDisponibles.Text = StringFormsUtil._genParametrosNoDisponibles;
            chkHabilita.Text = StringFormsUtil._crdLblValidaTarjetas;
            chkHabilita.ToolTip = StringFormsUtil._crdTtHabilitaGarmevia;

            chkimpAuditoria.Text = StringFormsUtil._crdLblAuditoriaTicket;
            chkimpAuditoria.ToolTip = StringFormsUtil._crdTtAuditoriaTicket;

            lblNumeroComercio.Text = StringFormsUtil._crdLblNumeroCliente;
            SpnNumero.ToolTip = StringFormsUtil._crdTtNumeroCliente;

            cmbAfiliadoDefecto.ToolTip = StringFormsUtil._crdTtAfiliadoDefecto;

            lblE1.Text = StringFormsUtil._crdlblLinea1;
            txtElinea1.ToolTip = StringFormsUtil._crdTtLinea1;
            lblE2.Text = StringFormsUtil._crdlblLinea2;
            txtElinea2.ToolTip = StringFormsUtil._crdTtLinea2;
            lblE3.Text = StringFormsUtil._crdlblLinea3;
            txtElinea3.ToolTip = StringFormsUtil._crdTtLinea3;

            lblP1.Text = StringFormsUtil._crdPlblLinea1;
            txtPlinea1.ToolTip = StringFormsUtil._crdPTtLinea1;
            lblP2.Text = StringFormsUtil._crdPlblLinea2;
            txtPlinea2.ToolTip = StringFormsUtil._crdPTtLinea2;
            lblP3.Text = StringFormsUtil._crdPlblLinea3;
            txtPlinea3.ToolTip = StringFormsUtil._crdPTtLinea3;
            lblP4.Text = StringFormsUtil._crdPlblLinea4;
            txtPlinea4.ToolTip = StringFormsUtil._crdPTtLinea4;

            lblEncabezadoTicket.Text = StringFormsUtil._crdLblEncabezadoTicket;
            lblPieTicket.Text = StringFormsUtil._crdLblPieTicket;

            lblFormato.Text = StringFormsUtil._crdLblFormatoImpresion;
            glkeTipoVoucher.ToolTip = StringFormsUtil._crdTtFormatoImpresion;
            lblLineasPie.Text = StringFormsUtil._crdLblCantLineas;
            spnLineas.ToolTip = StringFormsUtil._crdTtCantLineas;
            chkCorta.Text = StringFormsUtil._crdLblCortaPapel;
            chkCorta.ToolTip = StringFormsUtil._crdTtCortaPapel;
        }

        private void labelControl3_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Writes every editor into ctrlCredo, the entity read by CargaDatos, field by field. This
        /// step only changes the object; nothing here saves it to the database.
        /// </summary>
        private void AlmacenaDatos()
        {
            // Booleans are stored as bytes: checked gives 1, unchecked gives 0.
            ctrlCredo.crd_valida_tarjetas_credito_boo = Convert.ToByte((chkHabilita.Checked) ? 1 : 0);
            ctrlCredo.crd_imprime_auditoria_ticket_boo = Convert.ToByte((chkimpAuditoria.Checked) ? 1 : 0);
            // The spin value goes back to text, for example a Value of 1234 becomes "1234".
            ctrlCredo.crd_numero_comercio_nbr = SpnNumero.Value.ToString();

            ctrlCredo.crd_encabezado_voucher_1_nbr = txtElinea1.Text;
            ctrlCredo.crd_encabezado_voucher_2_nbr = txtElinea2.Text;
            ctrlCredo.crd_encabezado_voucher_3_nbr = txtElinea3.Text;

            ctrlCredo.crd_pie_voucher_1_nbr = txtPlinea1.Text;
            ctrlCredo.crd_pie_voucher_2_nbr = txtPlinea2.Text;
            ctrlCredo.crd_pie_voucher_3_nbr = txtPlinea3.Text;
            ctrlCredo.crd_pie_voucher_4_nbr = txtPlinea4.Text;

            // If no format is chosen, EditValue is null and Convert.ToInt16 gives 0.
            ctrlCredo.crd_tipo_impresion_cte = Convert.ToInt16(glkeTipoVoucher.EditValue);
            ctrlCredo.crd_corta_papel_boo = Convert.ToByte(chkCorta.Checked ? 1 : 0);
            // The designer caps spnLineas at 9999, which fits in Int16.
            ctrlCredo.crd_lineas_blanco_pie_cte = Convert.ToInt16(spnLineas.Value);

            // The as cast yields null unless EditValue holds a boxed Guid, so a cleared lookup
            // stores no default affiliate.
            ctrlCredo.caf_id_idt = cmbAfiliadoDefecto.EditValue as Guid?;
        }

        private void CargaVouchers()
        {
            TipoVoucher tipos = new TipoVoucher();
            // Each TipoVoucher item shows its Tipo text and uses Valor as the lookup's value.
            tipoVoucherBindingSource.DataSource = tipos.ListaFormatos();

            ValidacionUtil.PintarLineas(viewVouchers);
        }

        private void SeleccionaImagen()
        {
            // A cleared lookup leaves the slider on its current image.
            if (glkeTipoVoucher.EditValue == null)
                return;

            // The format value is used directly as the slider index. For example, Valor 2 selects
            // the third of the three images added in the designer.
            int image = Convert.ToInt32(glkeTipoVoucher.EditValue);
            imgVoucher.SetCurrentImageIndex(image);
        }

        private void Garmevia_Leave(object sender, EventArgs e)
        {
            // Runs on every Leave, so the entity always holds the latest editor values whenever
            // the form loses focus.
            AlmacenaDatos();
        }

        private void chkHabilita_CheckedChanged(object sender, EventArgs e)
        {
            HabilitaForm();
        }

        private void labelControl2_Click(object sender, EventArgs e)
        {

        }

        private void glkeTipoVoucher_EditValueChanged(object sender, EventArgs e)
        {
            SeleccionaImagen();
        }

        private void imgVoucher_CurrentImageIndexChanged(object sender, ImageSliderCurrentImageIndexChangedEventArgs e)
        {
            // Setting EditValue below raises EditValueChanged, which calls SeleccionaImagen and
            // moves the slider again. Detaching this handler first stops that change from
            // re-entering it, and it is attached again after the assignment.
            imgVoucher.CurrentImageIndexChanged -= imgVoucher_CurrentImageIndexChanged;

            glkeTipoVoucher.EditValue = imgVoucher.CurrentImageIndex;

            imgVoucher.CurrentImageIndexChanged += new ImageSliderCurrentImageIndexChangedEventHandler(this.imgVoucher_CurrentImageIndexChanged);
        }

        private void TbpGeneral_Paint(object sender, PaintEventArgs e)
        {

        }
        protected override void Dispose(bool disposing)
        {
            // The components container holds the designer-created components; base.Dispose then
            // releases the form itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
