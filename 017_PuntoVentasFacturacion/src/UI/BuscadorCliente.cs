/*
 * Drives the customer picker. The constructor fills a cache of active customers and reads whether
 * the logged-in user may add customers. Buscar can ask for confirmation first, then opens a
 * generic search form wired to BusquedaRequerida and DatoSeleccionado; users with that permission
 * also get a Crear button that registers a customer and selects it straight away. Each search
 * reloads the cache from the database and filters it in memory, and every selection is passed on
 * to onelementoseleccionado.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Seguridad.Modelos;
using PuntoVentas.Seguridad.Core;

namespace PuntoVentas.Facturacion.UI
{
    /// <summary>
    /// Clase para encapsular la funcionalidad de busqueda de cliente
    /// </summary>
    internal class BuscadorCliente
    {
        private CYLERIXEntities ConexionDatos;
        /// <summary>
        /// En caso de desear una accion al cliquear un cliente, se puede instanciar un delegate, para ejecutarse luego de la selección del cliente.
        /// </summary>
        public ElementoSeleccionado onelementoseleccionado { get; set; }

        FormularioBusquedaGenerico<Cliente> FormularioBusqueda;
        /// <summary>
        /// Cache of active customers; each successful load replaces it, and a failed load keeps it
        /// as it was, or empty if nothing was loaded yet.
        /// </summary>
        List<Cliente> clientes;
        private bool _permisoCrearCliente;

        #region Constructores

        /// <summary>
        /// Inicializa una nueva instancia de la clase PuntoVentas.Facturacion.UI.BuscadorCliente utilizando 
        /// la conexión a la base de datos entregada por parametro.
        /// </summary>
        public BuscadorCliente(CYLERIXEntities ConexionDatos)
        {
            this.ConexionDatos = ConexionDatos;
            // Fills the cache before Buscar hands it to the search form as the initial rows.
            BusquedaRequerida("");
            _permisoCrearCliente = GestorUsuarios.UsuarioLogeado.AgregarClientes();
        }

        #endregion

        #region Metodos Publicos - Buscar

        /// <summary>
        /// Muestra el buscador de clientes.
        /// </summary>
        public void Buscar(bool preguntar)
        {
            // With preguntar true, any answer other than Yes cancels the search.
            if (preguntar && new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._facMsjSelectCliente,
                       Common.UI.FrmDialogo.ImagenDialogo.preguntar, FrmDialogo.BotonDialogo.btnSiNo) !=
                System.Windows.Forms.DialogResult.Yes)
            {
                return;
            }

            FormularioBusqueda = new FormularioBusquedaGenerico<Cliente>(clientes,false);
            FormularioBusqueda.PresionarEnterParaBuscar = false;
            FormularioBusqueda.Text = StringFormsUtil._facMsjSelectcliente;
            FormularioBusqueda.OnBusquedaRequerida += BusquedaRequerida;
            FormularioBusqueda.OnDatoSeleccionado += DatoSeleccionado;

            // The Crear button is offered only when the permission read in the constructor allows
            // adding customers.
            if (_permisoCrearCliente)
            {
                FormularioBusqueda.FuncionExtra = new FuncionExtra() { TextoBoton = "Crear" };
                FormularioBusqueda.FuncionExtra.OnAccion += CrearCliente;
            }

            FormularioBusqueda.ShowDialog();
        }

        private void CrearCliente()
        {
            PuntoVentas.Clientes.IU.FrmClientesPrincipal frmClientesPrincipal = new Clientes.IU.FrmClientesPrincipal(new Modulo() { Codigo = 51 });
            if (frmClientesPrincipal.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                if (frmClientesPrincipal.clienteActual != null)
                {
                    DatoSeleccionado(new Cliente() { Codigo = frmClientesPrincipal.clienteActual.cli_codigo_cod, Id = frmClientesPrincipal.clienteActual.cli_id_idt, Nombre = frmClientesPrincipal.clienteActual.cli_nombre_dsc });
                }
                // After an OK from the client form, the search form is closed with OK, even when
                // no customer came back.
                FormularioBusqueda.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }
        #endregion

        #region Eventos

        /// <summary>
        /// Passes the choice to the delegate and ignores its return value, so a customer selection
        /// is never refused.
        /// </summary>
        private bool DatoSeleccionado(Cliente seleccionado)
        {

            if (onelementoseleccionado != null)
            {
                onelementoseleccionado(((Cliente)seleccionado).Id,
                                            ((Cliente)seleccionado).Nombre, seleccionado);
            }
            return true;
        }

        private List<Cliente> BusquedaRequerida(string criterioBusqueda)
        {
            try
            {
                // Reloads all active customers (estado 1), ordered by name, on every call whatever
                // the criterion.
                List<Cliente> carga = (from c in ConexionDatos.cli_cliente.OrderBy(fv => fv.cli_nombre_dsc)
                                       where (c.cli_estado_boo == 1)
                                       select new Cliente() {Id = c.cli_id_idt, Nombre = c.cli_nombre_dsc, Codigo = c.cli_codigo_cod }).ToList();
                if (carga != null)
                {
                    clientes = carga;
                }
                else if (clientes == null)
                        clientes = new List<Cliente>();
            }
            catch
            {
                if (clientes == null)
                    clientes = new List<Cliente>();
            }

            // Filters in memory by a case-insensitive substring of the name or the code; an empty
            // criterion, as the constructor uses, matches every customer.
            return clientes.Where(c =>
                      {
                          return c.Nombre.ToUpper().Contains(criterioBusqueda.ToUpper()) || c.Codigo.ToUpper().Contains(criterioBusqueda.ToUpper());
                      }).ToList();
        }
        #endregion

        public class Cliente
        {
            public Guid Id { get; set; }
            /// <summary>
            /// Index 2, with Nombre at index 1, places the name column before the code column.
            /// </summary>
            [ColumnaGrid(Index = 2, TituloColumna = "Código", Tootip = "Código del cliente", AnchoColumna = 230)]
            public string Codigo { get; set; }
            [ColumnaGrid(Index = 1, TituloColumna = "Nombre", Tootip = "Nombre del cliente")]
            public string Nombre { get; set; }
            public string Identificacion { get; set; }
        }
    }
}
