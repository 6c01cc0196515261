/*
 * Part of the client form, adjusting the layout to the licensed edition and releasing designer
 * components. The Standard edition only hides the accounts-payable tab. The free edition also
 * hides the credit and opening-balance controls, then moves the remaining tax, exemption,
 * institution and discount fields up to fill the gap.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PuntoVentas.Common;
using PuntoVentas.Common.UI;
using PuntoVentas.Licencia;
using DevExpress.XtraEditors.Controls;

namespace PuntoVentas.Clientes.IU
{
	public partial class FrmClientesPrincipal : FormularioUsuarioAutenticado {
	    /// <summary>
	    /// The two version checks are independent, and any edition other than these two keeps every
	    /// control visible.
	    /// </summary>
	    void OcultarTabs()
        {
		    if ( VersionPV7.VersionLic == Versiones.Standard )
		    {
		        tabCuentasPorPagar.PageVisible = false;
		    }
		    if(VersionPV7.VersionLic == Versiones.Gratis)
		    {
                tabCuentasPorPagar.PageVisible = false;
                chkVentasCredito.Visible = false;
                chkSinLimite.Visible = false;
                lblLimiteCredito.Visible = false;
                edtLimiteCredito.Visible = false;
                lblDiasCredito.Visible = false;
                edtDiasCredito.Visible = false;
                panelControl2.Visible = false;
                lblSaldoInicial.Visible = false;
                edtSaldoInicial.Visible = false;
                lblFechaVenceSaldoInicial.Visible = false;
                dtpFechaVenceSaldo.Visible = false;
                panelControl3.Visible = false;

                // The exempt checkbox takes the Y position of the now-hidden credit checkbox, and
                // every later move builds on it.
                chkExentoImpuestos.Location = new Point(chkExentoImpuestos.Location.X, chkVentasCredito.Location.Y);

		        // Each position comes from a control already moved, so the order of these lines
		        // matters. For example, if the checkbox ends up at Y=100, this label goes to 133,
		        // the editor to 129 and lblOficio to 170.
		        lblImpuestoVentas.Location = new Point(lblImpuestoVentas.Location.X, chkExentoImpuestos.Location.Y + 33);
		        edtImpuestoVentas.Location = new Point(edtImpuestoVentas.Location.X, chkExentoImpuestos.Location.Y + 29);
		        lblOficio.Location = new Point(lblOficio.Location.X-4, lblImpuestoVentas.Location.Y + 37);
		        edtOficio.Location = new Point(edtOficio.Location.X, edtImpuestoVentas.Location.Y + 37);

		        // The exemption column uses the same offsets as the tax column, so the two stay
		        // side by side.
		        lblExencion.Location = new Point(lblExencion.Location.X, chkExentoImpuestos.Location.Y + 33);
		        glkExencion.Location = new Point(glkExencion.Location.X, chkExentoImpuestos.Location.Y + 29);
		        lblFechaEmision.Location = new Point(lblFechaEmision.Location.X, lblExencion.Location.Y + 37);
		        dtpEmisionExento.Location = new Point(dtpEmisionExento.Location.X, glkExencion.Location.Y + 37);

                
                // Uses the Oficio positions set above, so it must run after them.
                lblInstitucion.Location = new Point(lblInstitucion.Location.X, lblOficio.Location.Y + 32);
                edtInstitucion.Location = new Point(edtInstitucion.Location.X, edtOficio.Location.Y + 32);

                chkManejoImpuestos.Location = new Point(chkManejoImpuestos.Location.X, lblInstitucion.Location.Y + 23);
                lblRestriccionDescuento.Location = new Point(lblRestriccionDescuento.Location.X, chkManejoImpuestos.Location.Y + 29);
                edtRestriccionDescuento.Location = new Point(edtRestriccionDescuento.Location.X, chkManejoImpuestos.Location.Y + 25);

                lblDescuentoDefecto.Location = new Point(lblDescuentoDefecto.Location.X, lblRestriccionDescuento.Location.Y + 32);
                edtDescuentoDefecto.Location = new Point(edtDescuentoDefecto.Location.X,edtRestriccionDescuento.Location.Y + 32);

            } 
            
        }

        void MarcarCheckCuentasSaldosPendientes()
        {
            chkMostarPorCobrar.Checked = true;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
			// The components container is disposed only on an explicit Dispose call, and only when
			// the designer created it.
			if (disposing && (components != null)) {
			    components.Dispose();
			}

		    base.Dispose(disposing);
		}

	}
}
