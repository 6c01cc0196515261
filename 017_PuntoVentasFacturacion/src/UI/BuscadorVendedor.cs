/*
 * Lets the user pick an active seller from a generic search dialog, optionally after a yes/no
 * question. The seller list is loaded in the constructor and reloaded from the database on every
 * search request, then filtered in memory by name; the cached list seeds each new dialog and is
 * kept when a load fails. The chosen seller goes to the OnElementoSeleccionado callback with its
 * Id and Nombre.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.EntidadesAccesoDatos;
using System.Linq;

namespace PuntoVentas.Facturacion.UI
{
    public class BuscadorVendedor
    {
        private CYLERIXEntities conexionDatos;
        private FormularioBusquedaGenerico<Vendedor> formularioBusqueda;
        /// <summary>
        /// Last successfully loaded list of active sellers, used as the starting rows of each
        /// dialog.
        /// </summary>
        private List<Vendedor> vendedores;

        public ElementoSeleccionado OnElementoSeleccionado { get; set; }

        public BuscadorVendedor(CYLERIXEntities conexionDatos)
        {
            this.conexionDatos = conexionDatos;

            // Loads the cache up front, so the first dialog opens already listing the active
            // sellers.
            BusquedaRequerida("");
        }

        /// <summary>
        /// With preguntar true the dialog opens only if the user answers Yes; a No shows nothing
        /// and selects no seller.
        /// </summary>
        public void Buscar(Boolean preguntar)
        {

            if (preguntar)
            {
                if (new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._facMsjSelecVendedor, FrmDialogo.ImagenDialogo.question, FrmDialogo.BotonDialogo.YesNo) == System.Windows.Forms.DialogResult.Yes)
                {
                    // A new form is built on every call, so handlers from earlier dialogs are not
                    // attached to it.
                    formularioBusqueda = new FormularioBusquedaGenerico<Vendedor>(vendedores, false);
                    formularioBusqueda.PresionarEnterParaBuscar = false;
                    formularioBusqueda.Text = StringFormsUtil._facMsjSelecVendedorComprobante;
                    formularioBusqueda.OnBusquedaRequerida += BusquedaRequerida;
                    formularioBusqueda.OnDatoSeleccionado += DatoSeleccionado;
                    formularioBusqueda.ShowDialog();
                }
            }
            else
            {
                formularioBusqueda = new FormularioBusquedaGenerico<Vendedor>(vendedores, false);
                formularioBusqueda.PresionarEnterParaBuscar = false;
                formularioBusqueda.Text = StringFormsUtil._facMsjSelecVendedorComprobante;
                formularioBusqueda.OnBusquedaRequerida += BusquedaRequerida;
                formularioBusqueda.OnDatoSeleccionado += DatoSeleccionado;
                formularioBusqueda.ShowDialog();
            }
        }

        private Boolean DatoSeleccionado(Vendedor seleccionado)
        {
            if (OnElementoSeleccionado != null)
                OnElementoSeleccionado(seleccionado.Id, seleccionado.Nombre, seleccionado);

            return true;
        }

        /// <summary>
        /// Queries the database again on every call, so sellers activated or renamed since the last
        /// search show up. Only rows with vnd_estado_boo equal to 1 are kept, ordered by name.
        /// </summary>
        internal List<Vendedor> BusquedaRequerida(string criterioBusqueda)
        {
            try
            {
                
                var data = (from fv in conexionDatos.fac_vendedor
                            where fv.vnd_estado_boo == 1     // Vendedores Activos
                            orderby fv.vnd_nombre_nbr
                            select new Vendedor() { Id = fv.vnd_id_idt, Nombre = fv.vnd_nombre_nbr,PorcentajeComision=fv.vnd_comision_prc}).ToList();

                // On a failed query the previous list stays in use; it is replaced by an empty
                // list only when nothing has been loaded yet.
                if (data != null) vendedores = data;
                else if (vendedores == null) vendedores = new List<Vendedor>();
            }
            catch
            {
                if (vendedores == null) vendedores = new List<Vendedor>();
            }




            // Both sides are upper-cased, so "ana" matches "MARIANA"; an empty text matches every
            // name.
            return (from v in vendedores
                    where v.Nombre.ToUpper().Contains(criterioBusqueda.ToUpper())
                    select v).ToList();
        }

        public class Vendedor
        {
            public Guid Id { get; set; }

            [ColumnaGrid(TituloColumna = "Vendedor", Index = 1, Tootip = "Vendedor del sistema")]
            public String Nombre { get; set; }

            public Decimal PorcentajeComision { get; set; }

        }
    }
}
