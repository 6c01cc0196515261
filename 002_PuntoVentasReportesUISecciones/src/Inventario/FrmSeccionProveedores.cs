/*
 * Hosts the supplier report section: the left list names six reports, and picking one embeds the
 * matching report form in the right panel. The selection handler closes whatever form is current
 * and maps the list index to a Mostrar method. Each of those methods checks access for the user's
 * first profile before it creates, embeds and shows its form. Indexes 1 to 4 reuse one report form
 * class and differ only in the module id they check and the report type they write into
 * moduloCargado.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.Reportes.UI.Secciones.Cliente;
using PuntoVentas.Reportes.UI.Secciones.Inventario.Reportes;
using PuntoVentas.Reportes.UI.Secciones.Proveedores;
using PuntoVentas.Reportes.Util;
using PuntoVentas.Seguridad.Modelos;

namespace PuntoVentas.Reportes.UI.Secciones.Inventario
{
    public partial class FrmSeccionProveedores : XtraForm
    {
        /// <summary>
        /// Report form embedded in pnlReportes. It is null before the first successful selection,
        /// and each new form replaces it.
        /// </summary>
        private Form currentForm;
        /// <summary>
        /// User passed in by the caller. Only its Perfiles[0] is read, by every access check.
        /// </summary>
        private Usuario usuarioLogeado;

        public FrmSeccionProveedores(Usuario usuario)
        {
            InitializeComponent();
            ListaEstilo.EstiloLinea(lstReportes);
            usuarioLogeado = usuario;
        }

        private void lstReportes_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Closing comes first, so at most one report form stays in pnlReportes. This also
            // happens when the new choice is then denied, which leaves the panel empty.
            if (currentForm != null)
            {
                currentForm.Close();
            }

            // Cases follow the Designer item order: 0 general, 1 summary, 2 detail, 3 statement, 4
            // credit notes, 5 aging. Reordering the items without changing this switch would open
            // the wrong report. An index of -1 or above 5 shows nothing.
            var seleccion = lstReportes.SelectedIndex;
            switch (seleccion)
            {
                case 0:
                    MostrarReporteProveedores();
                    break;
                case 1:
                    MostrarReporteResumenCuentasPagar();
                    break;
                case 2:
                    MostrarReporteDetalleCuentasPagar();
                    break;
                case 3:
                    MostrarReporteEstadoCuentasPagar();
                    break;
                case 4:
                    MostrarReporteListadoNotasCredito();
                    break;
                case 5:
                    MostrarReporteAntiguedadSaldos();
                    break;
            }
        }

        private void MostrarReporteProveedores()
        {
            // 093 is the decimal literal 93. C# has no octal literals, so the leading zero has no
            // effect.
            if (Util.Util.ComprobarAccesoModulo(usuarioLogeado.Perfiles[0], 093))
            {
                var form = new ReporteGeneralProveedores();
                IncrustarFormulario.InscrustarEnPanel(form, pnlReportes);

                form.Show();
                currentForm = form;
            }
            else
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._repMsjPermisoDenegado, FrmDialogo.ImagenDialogo.Alerta, FrmDialogo.BotonDialogo.btnAceptar);
        }

        private void MostrarReporteResumenCuentasPagar()
        {
            // Each of the four accounts-payable views checks its own id, 123 to 126, paired with
            // the report type set on the form.
            if (Util.Util.ComprobarAccesoModulo(usuarioLogeado.Perfiles[0], 123))
            {
                var form = new ReporteCuentasProveedores();
                // moduloCargado tells the shared ReporteCuentasProveedores which of its report
                // types to run. It is assigned before Show, the call that raises the form's Load
                // event.
                form.moduloCargado = (int)ReporteCuentasProveedores.ReporteCuentasProveedoresTipo.REP_PROV_RESCTAPAGAR;
                IncrustarFormulario.InscrustarEnPanel(form, pnlReportes);

                form.Show();
                currentForm = form;
            }
            else
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._repMsjPermisoDenegado, FrmDialogo.ImagenDialogo.Alerta, FrmDialogo.BotonDialogo.btnAceptar);
        }

        private void MostrarReporteDetalleCuentasPagar()
        {
            if (Util.Util.ComprobarAccesoModulo(usuarioLogeado.Perfiles[0], 124))
            {
                var form = new ReporteCuentasProveedores();
                // Same class as the summary view; REP_PROV_DETCTAPAGAR selects the detail variant.
                form.moduloCargado = (int)ReporteCuentasProveedores.ReporteCuentasProveedoresTipo.REP_PROV_DETCTAPAGAR;
                IncrustarFormulario.InscrustarEnPanel(form, pnlReportes);

                form.Show();
                currentForm = form;
            }
            else
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._repMsjPermisoDenegado, FrmDialogo.ImagenDialogo.Alerta, FrmDialogo.BotonDialogo.btnAceptar);
        }
        private void MostrarReporteEstadoCuentasPagar()
        {
            if (Util.Util.ComprobarAccesoModulo(usuarioLogeado.Perfiles[0], 125))
            {
                var form = new ReporteCuentasProveedores();
                form.moduloCargado = (int)ReporteCuentasProveedores.ReporteCuentasProveedoresTipo.REP_PROV_ESTADOCTA;
                IncrustarFormulario.InscrustarEnPanel(form, pnlReportes);

                form.Show();
                currentForm = form;
            }
            else
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._repMsjPermisoDenegado, FrmDialogo.ImagenDialogo.Alerta, FrmDialogo.BotonDialogo.btnAceptar);
        }
        private void MostrarReporteListadoNotasCredito()
        {
            if (Util.Util.ComprobarAccesoModulo(usuarioLogeado.Perfiles[0], 126))
            {
                var form = new ReporteCuentasProveedores();
                // Credit notes also reuse the accounts-payable form, selected by
                // REP_PROV_LISTNOTCRED.
                form.moduloCargado = (int)ReporteCuentasProveedores.ReporteCuentasProveedoresTipo.REP_PROV_LISTNOTCRED;
                IncrustarFormulario.InscrustarEnPanel(form, pnlReportes);

                form.Show();
                currentForm = form;
            }
            else
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._repMsjPermisoDenegado, FrmDialogo.ImagenDialogo.Alerta, FrmDialogo.BotonDialogo.btnAceptar);
        }

        private void MostrarReporteAntiguedadSaldos()
        {
            // Unlike most cases here, this check uses a named Modulo constant and opens a separate
            // aging form class.
            if (Util.Util.ComprobarAccesoModulo(usuarioLogeado.Perfiles[0], Modulo.ANTIGUEDAD_SALDOS_PROVEEDOR))
            {
                var form = new FrmReporteAntiguedadSaldoProv();
                IncrustarFormulario.InscrustarEnPanel(form, pnlReportes);

                form.Show();
                currentForm = form;
            }
            else
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._repMsjPermisoDenegado, FrmDialogo.ImagenDialogo.Alerta, FrmDialogo.BotonDialogo.btnAceptar);
        }
    }
}
