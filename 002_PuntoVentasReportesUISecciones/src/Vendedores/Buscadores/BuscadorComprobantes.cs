/*
 * Lets the user pick invoices by voucher number through a generic search dialog and reports the
 * choice as parallel arrays of ids and voucher texts. Buscar clears the dialog's selected ids and
 * shows it. The dialog calls BusquedaRequerida to fill its list and ElementosSeleccionados on
 * confirmation, which reads the ids back from the dialog, looks up each voucher and raises
 * EventoResultadoBusqueda.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PuntoVentas.Common.UI;
using PuntoVentas.Reportes.UI.Secciones.Inventario.Buscadores;
using PuntoVentas.Reportes.UI.Secciones.Inventario.Buscadores.Modelos;
using PuntoVentas.Common.Util;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Common.Core;
namespace PuntoVentas.Reportes.UI.Secciones.Vendedores.Buscadores
{
    public class BuscadorComprobantes : Buscador
    {
        private FormularioBusquedaGenerico<TextoDobleComprobante> formularioBusqueda;
        public BuscadorComprobantes()
            : base()
        {
            formularioBusqueda = new FormularioBusquedaGenerico<TextoDobleComprobante>((List<TextoDobleComprobante>)null, true);
            formularioBusqueda.Text = StringFormsUtil._repTextoBuscadorComprobante;
            formularioBusqueda.OnBusquedaRequerida += new FormularioBusquedaGenerico<TextoDobleComprobante>.EventoBusqueda(BusquedaRequerida);
            formularioBusqueda.OnElementosSeleccionados += new FormularioBusquedaGenerico<TextoDobleComprobante>.EventoElementosSeleccionados(ElementosSeleccionados);
        }

        private bool ElementosSeleccionados(TextoDobleComprobante[] elementos)
        {
            // Reads the dialog's IdsSeleccion rather than the elements parameter, so the result
            // holds only this search's picks because Buscar clears that list first.
            Guid[] IdsSeleccionados = formularioBusqueda.IdsSeleccion.ToArray<Guid>();
            ControladorGenerico<fac_factura> contr = new ControladorGenerico<fac_factura>(false, true);
            //Busco los objetos
            var NombresPorId = contr.GetFuenteDatos().Where(x => formularioBusqueda.IdsSeleccion.Contains(x.fac_id_idt)).ToDictionary(x => x.fac_id_idt, x => x.fac_comprobante_cpb);
            // Keeps the order and length of the selection, and an id with no matching invoice gets
            // null; for example, ids [A, B] with only A found give names [A's voucher, null].
            String[] Nombres = IdsSeleccionados.Select(id => NombresPorId.ContainsKey(id) ? NombresPorId[id] : null).ToArray();


            // disparando los evento
            if (EventoResultadoBusqueda != null) { EventoResultadoBusqueda(IdsSeleccionados, Nombres); }
            return true;
        }

        private List<TextoDobleComprobante> BusquedaRequerida(string criterioBusqueda)
        {
            try
            {
                // Both sides are upper-cased, so matching ignores case: " f001 " becomes "F001"
                // and matches a voucher such as "f001-0005".
                criterioBusqueda = criterioBusqueda.ToUpper().Trim();
                ControladorGenerico<fac_factura> contr = new ControladorGenerico<fac_factura>(false, true);
                return contr.GetFuenteDatos().Where(d => d.fac_comprobante_cpb.ToUpper().Contains(criterioBusqueda)).Select(d => new TextoDobleComprobante { Id = d.fac_id_idt, Texto = d.fac_comprobante_cpb, Texto_2 = d.fac_comentario_dsl }).ToList();
            }
            catch (Exception)
            {
                // Any failure, such as a null criterion, returns null instead of a list.
                return null;
            }
        }




        public override void Buscar()
        {
            // limpiando las selecciones.
            formularioBusqueda.IdsSeleccion.Clear();
            // llamando al método de mostrar formulario.
            formularioBusqueda.ShowDialog();
        }

        public override void LimpiarSeleccion()
        {
            this.formularioBusqueda.LimpiarSeleccion();
        }

    }
}
