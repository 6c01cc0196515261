namespace PuntoVentas.Reportes.UI.Secciones.Inventario.Buscadores
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Common.Core;
    using Common.Util;
    using EntidadesAccesoDatos;
    using Common.UI;
    using Modelos;

    /// <summary>
    /// Control para realizar una búsqueda de clientes.
    /// </summary>
    public class BuscadorCliente : Buscador
    {
        /// <summary>
        /// formulario de búsqueda
        /// </summary>
        private FormularioBusquedaGenerico<TextoSimpleCliente> formularioBusqueda;

        /// <summary>
        /// Gets or sets a value indicating whether excluye cliente contado.
        /// </summary>
        public bool ExcluyeClienteContado { get; set; }

        /// <summary>
        /// Inicializa una nueva instancia de la clase <see cref="BuscadorCliente"/>.
        /// </summary>
        public BuscadorCliente()
        {
            // The form starts already filled with the result of an empty criterion, i.e. every
            // client that passes the ExcluyeClienteContado filter as it stands at construction
            // time.
            this.formularioBusqueda = new FormularioBusquedaGenerico<TextoSimpleCliente>(
                this.BusquedaRequerida(string.Empty), true);
            this.formularioBusqueda.Text = StringFormsUtil._repTextoBuscadorCliente;
            // Delegate.Combine appends to any handler already attached instead of replacing it.
            this.formularioBusqueda.OnBusquedaRequerida =
                (FormularioBusquedaGenerico<TextoSimpleCliente>.EventoBusqueda)
                Delegate.Combine(this.formularioBusqueda.OnBusquedaRequerida, new FormularioBusquedaGenerico<TextoSimpleCliente>.EventoBusqueda(this.BusquedaRequerida));
            this.formularioBusqueda.OnElementosSeleccionados =
                (FormularioBusquedaGenerico<TextoSimpleCliente>.EventoElementosSeleccionados)
                Delegate.Combine(this.formularioBusqueda.OnElementosSeleccionados, new FormularioBusquedaGenerico<TextoSimpleCliente>.EventoElementosSeleccionados(this.ElementosSeleccionados));
        }

        /// <summary>
        /// Método para leer la selección del formulario de búsqueda.
        /// </summary>
        /// <param name="elementos">elementos que se regresan de la selección</param>
        /// <returns>regresa verdadero para que el formulario no se cierre.</returns>
        private bool ElementosSeleccionados(TextoSimpleCliente[] elementos)
        {
            // Ids are read from the form's IdsSeleccion rather than from the elementos argument.
            Guid[] lstclientes = this.formularioBusqueda.IdsSeleccion.ToArray();

            var clientes = new ControladorGenerico<cli_cliente>(false, true);
            // The display texts come from a fresh query, so their order follows the data source,
            // not the order of lstclientes; the two arrays need not line up one to one.
            var descripciones = (from x in clientes.GetFuenteDatos()
                                 where this.formularioBusqueda.IdsSeleccion.Contains(x.cli_id_idt)
                                 select x.cli_codigo_cod + " - " + x.cli_nombre_dsc).ToArray();


            if (this.EventoResultadoBusqueda != null)
            {
                this.EventoResultadoBusqueda(lstclientes, descripciones);
            }

            // Returning true keeps the search form open after a selection.
            return true;
        }

        /// <summary>
        /// Método para bsucar el criterio de texto
        /// </summary>
        /// <param name="criterioBusqueda">texto de búsqueda</param>
        /// <returns>regresa la lista de resultados de la búsqueda</returns>
        private List<TextoSimpleCliente> BusquedaRequerida(string criterioBusqueda)
        {
            try
            {
                var clientes = new ControladorGenerico<cli_cliente>(false, true);
                // The stored name and code are upper-cased, so the criterion is trimmed and
                // upper-cased before comparing.
                criterioBusqueda = criterioBusqueda.Trim().ToUpper();
                return (from x in clientes.GetFuenteDatos()
                        where (x.cli_nombre_dsc.ToUpper().Contains(criterioBusqueda) ||
                               x.cli_codigo_cod.ToUpper().Contains(criterioBusqueda)) && (ExcluyeClienteContado ? !x.cli_codigo_cod.Equals("0") : true)
                        orderby x.cli_nombre_dsc
                        select new TextoSimpleCliente
                        {
                            Id = x.cli_id_idt,
                            Texto = x.cli_nombre_dsc
                        }).ToList();
            }
            catch (Exception)
            {
                // Any failure while querying yields null rather than an empty list, so callers
                // must handle null.
                return null;
            }
        }

        /// <summary>
        /// Método que abre el control de busqueda
        /// </summary>
        public override void Buscar()
        {
            // The previous selection is cleared each time the search is opened, so results never
            // carry over between searches.
            this.formularioBusqueda.IdsSeleccion.Clear();
            this.formularioBusqueda.ShowDialog();
        }

        /// <summary>
        /// Método para limpiar la selección.
        /// </summary>
        public override void LimpiarSeleccion()
        {
            this.formularioBusqueda.LimpiarSeleccion();
        }
    }
}
