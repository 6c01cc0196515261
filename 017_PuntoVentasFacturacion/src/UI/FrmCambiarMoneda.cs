/*
 * Lets the user choose a currency to convert into from the current one. The constructor loads
 * every exchange rate that involves the current currency once, and the search box shows a filtered
 * copy of that list in the grid. Aceptar copies the selected row into MontoCambiario,
 * IdMonedaExtranjera and NombreMoneda, then closes with OK. Those values are set only on OK, so
 * callers should check DialogResult first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PuntoVentas.Common.Util;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Facturacion.Models;

namespace PuntoVentas.Facturacion.UI
{
    internal partial class FrmCambiarMoneda : XtraForm
    {
        // Conexión con la base de datos
        private CYLERIXEntities conexion;

        // Almacena los tipos de cambios configurados
        private List<TipoCambio> tipoCambio;

        /// <summary>
        /// Obtiene el monto en la moneda elegida
        /// </summary>
        public decimal MontoCambiario
        {
            get
            {
                return montoCambiario;
            }
        }
        /// <summary>
        /// Stays 0 until btnAceptar_Click runs with a selected row.
        /// </summary>
        private decimal montoCambiario;

        /// <summary>
        /// Obtiene el nombre de la moneda elegida
        /// </summary>
        public string NombreMoneda
        {
            get;set;
        }

        /// <summary>
        /// Obtiene la moneda extranjera elegida
        /// </summary>
        public Guid IdMonedaExtranjera
        {
            get; internal set;
        }

        /// <summary>
        /// Crea una instancia del las opciones para el cambio de moneda
        /// </summary>
        /// <param name="conexion">Conexión activa</param>
        /// <param name="monedaActual">Id de la moneda actual</param>
        public FrmCambiarMoneda(CYLERIXEntities conexion,Guid monedaActual)
        {
            InitializeComponent();
            CargarTextoControles();

            this.conexion = conexion;
            // Runs with monedaActual as @id and orients each row so the current currency sits on
            // the principal side. Rows stored as current→other keep their rate. Rows stored as
            // other→current are included only when no current→other row exists for that pair, so a
            // pair stored both ways appears once, and their rate is inverted. Example: a row
            // Y→current at 0.5 with no reverse row becomes current→Y at 1/0.5 = 2. A rate of 0 or
            // less divides 1 by 1 and yields 1.
            this.tipoCambio = conexion.Database.SqlQuery<TipoCambio>
                    ("declare @id identificador = {0} "+
                    "select "+
                    " iif(vtc.tca_moneda_principal_idt = @id,vtc.tca_moneda_principal_idt,vtc.tca_moneda_cambiaria_idt)  as IdMonedaPrincipal,"+
                    " iif(vtc.tca_moneda_principal_idt = @id,pmon.mon_nombre_nbr,pmons.mon_nombre_nbr) as NombreMonedaPrincipal," +
                    " iif(vtc.tca_moneda_principal_idt = @id,vtc.tca_moneda_cambiaria_idt,vtc.tca_moneda_principal_idt) as IdMonedaCambiaria, "+
                    " iif(vtc.tca_moneda_principal_idt = @id,pmons.mon_nombre_nbr,pmon.mon_nombre_nbr) as NombreMonedaCambiaria, "+
                    " vtc.fecha as Fecha, "+
                    " iif(vtc.tca_moneda_principal_idt = @id,vtc.tca_monto_cambiario_imp, 1/iif(vtc.tca_monto_cambiario_imp>0,vtc.tca_monto_cambiario_imp,1)) as MontoCambiario "+
                    " from view_tipo_cambio vtc "+
                    " inner join par_moneda pmon on vtc.tca_moneda_principal_idt = pmon.mon_id_idt "+
                    " inner join par_moneda pmons on vtc.tca_moneda_cambiaria_idt = pmons.mon_id_idt "+
                    " where vtc.tca_moneda_principal_idt = @id OR (vtc.tca_moneda_cambiaria_idt = @id and  not EXISTS(select * from view_tipo_cambio v where v.tca_moneda_principal_idt = vtc.tca_moneda_cambiaria_idt "+
                    " and v.tca_moneda_cambiaria_idt = vtc.tca_moneda_principal_idt ) )",monedaActual).ToList();

            // The designer binds the grid to bsMonedas, so this fills it; the full list stays in
            // tipoCambio for the search.
            this.bsMonedas.DataSource = this.tipoCambio;
            MascarasUtil.AplicaMascaraImporte(this.repositoryItemTxtImporte, false);
        }

        private void CargarTextoControles()
        {
            this.Text = StringFormsUtil._facTipoMonedaTitulo;
            this.edtBusqueda.ToolTip = StringFormsUtil._facTipoMonedaTTBusqueda;
            this.btnAceptar.ToolTip = StringFormsUtil._facTipoMonedaTTAceptar;
            this.btnCancelar.ToolTip = StringFormsUtil._facTipoMonedaTTCancelar;
        }

        /// <summary>
        /// Realiza la búsqueda con los datos del text editar
        /// </summary>
        /// <param name="sender">Objeto invocador</param>
        /// <param name="e">Argumentos del objeto</param>
        private void edtBusqueda_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Always filters the full list, so deleting characters widens the results again,
                // and an empty box matches every row. Contains is case-sensitive.
                List<TipoCambio> lista = tipoCambio.Where(t => t.NombreMonedaCambiaria.Contains(edtBusqueda.Text)).ToList();

                this.bsMonedas.DataSource = lista;

            }catch(Exception ex)
            {
                throw ex;
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            TipoCambio cambio = (TipoCambio)this.bsMonedas.Current;
            if(cambio == null)
            {
                // Abort, not Cancel, reports that Aceptar was pressed with no current row, for
                // example after a search that matched nothing.
                this.DialogResult = System.Windows.Forms.DialogResult.Abort;
                this.Close();
                return;
            }

            // The rate already goes from the current currency to the chosen one, as oriented by
            // the constructor's query.
            this.montoCambiario = cambio.MontoCambiario;
            this.IdMonedaExtranjera = cambio.IdMonedaCambiaria;
            this.NombreMoneda = cambio.NombreMonedaCambiaria;

            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }
    }
}
