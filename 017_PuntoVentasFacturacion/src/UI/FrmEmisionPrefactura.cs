/*
 * Shows a read-only summary of a prefactura: client, number, total and due date. When the
 * configuration allows printing prefacturas, it also offers a choice between main and secondary
 * currency, which callers read through ImpresionSegundaMoneda. The constructor fills the value
 * labels, styles and captions them, then hides the choice if printing is disabled.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Configuracion.Core;
using PuntoVentas.Common.Properties;

namespace PuntoVentas.Facturacion.UI
{
	public partial class FrmEmisionPrefactura : DevExpress.XtraEditors.XtraForm
	{
	

		public bool ImpresionSegundaMoneda
		{
			get
			{
				// Item values are the ints 0 and 1 set in the designer. A hidden choice keeps its
				// initial 0, so this returns false.
				return (int)this.radioMoneda.EditValue == 1;
			}
		}

		public FrmEmisionPrefactura(fac_prefactura prefactura)
		{


			InitializeComponent();

			this.lblCliente.Text = prefactura.cli_cliente.cli_nombre_dsc;
			this.lblFechaVencimiento.Text = prefactura.pre_fecha_vencimiento_fch.ToShortDateString();
			this.lblMontoTotal.Text = PuntoVentas.Common.Util.MascarasUtil.ToMaskedString(prefactura.pre_importe_total_imp.ToString(), "", "C5");
			this.lblNumeroPrefactura.Text = prefactura.pre_comprobante_cpb;

			AsignarTextosControles();

			this.Icon = Resources.PV7;

			VerificaParametros();
		}

		private void VerificaParametros()
		{
			if (!Configuracion.Core.Configuracion.Instancia(false).Impresion.ImprimePrefacturas)
			{
				// Shrinking by the group's height removes the gap; the bottom-anchored button
				// moves up with the form.
				this.Height -= this.radioMoneda.Height;
				this.radioMoneda.Visible = false;
			}
		}

		private void AsignarTextosControles()
		{
			// Built from lblCliente's original font before any label changes, then shared by the
			// four value labels.
			var fuenteNegrita = new System.Drawing.Font(lblCliente.Font, FontStyle.Bold);

			lblCliente.Font = fuenteNegrita;
			lblFechaVencimiento.Font = fuenteNegrita;
			lblMontoTotal.Font = fuenteNegrita;
			lblNumeroPrefactura.Font = fuenteNegrita;

			DisenoLabels.asignaPropiedadLabel(lblTextCliente);
			DisenoLabels.asignaPropiedadLabel(lblTextFechaVencimiento);
			DisenoLabels.asignaPropiedadLabel(lblTextMontoTotal);
			DisenoLabels.asignaPropiedadLabel(lblTextNumeroPrefactura);

			this.lblTextCliente.Text = StringFormsUtil._ApartadoCtextCliente;
			this.lblTextFechaVencimiento.Text = StringFormsUtil._facEmiPreTextFechaVencimiento;
			this.lblTextMontoTotal.Text = StringFormsUtil._ApartadoCtextMontoTotal;
			this.lblTextNumeroPrefactura.Text =StringFormsUtil._facEmiPreTextNumeroPrefactura;


			this.Text = StringFormsUtil._facEmiPreTextForm;
			// Replaces the designer captions with a prefix plus each currency's configured name.
			this.radioMoneda.Properties.Items[0].Description = StringFormsUtil._fpaTextRbuImprimeMonPrincipal + Configuracion.Core.Configuracion.Instancia(false).Localizacion.MonedaPrincipal.Nombre;
			this.radioMoneda.Properties.Items[1].Description = StringFormsUtil._fpaTextRbuImprimeMonSecunda + Configuracion.Core.Configuracion.Instancia(false).Localizacion.MonedaSecundaria.Nombre;
		}
	}
}
