using PuntoVentas.Common.Core;
using PuntoVentas.Common.Reports;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.Configuracion.Core;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Reportes.UI.Secciones.Inventario.Buscadores;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
/// <summary>
/// Namespace que contiene todos los formularios relacionados con la seccion Cliente presentes en el modulo Reporte.
/// </summary>
namespace PuntoVentas.Reportes.UI.Secciones.Cliente
{
    using Configuracion = PuntoVentas.Configuracion;
    /// <summary>
    /// Clase que utiliza  <see cref="PuntoVentas.Common.UI.FormularioUsuarioAutenticado"/>
    /// <para> Responsable de emitir el formulario de reporte Antiguedad de Saldo <see cref="EntidadesAccesoDatos.view_antiguedad_saldos"/>. </para>
    /// </summary>
    /// <seealso cref="PuntoVentas.Common.UI.FormularioUsuarioAutenticado" />
    public partial class FrmReporteAntiguedadSaldo : FormularioUsuarioAutenticado
    {
        /// <summary>
        /// <para> Instancia del objeto encargado de Buscar el Cliente que representa en la base de datos que genera la consulta Antiguedad de Saldo en el reporte. </para>
        /// </summary>
        private BuscadorCliente buscadorCliente;
        /// <summary>
        /// <para> Instancia del objeto encargado de Buscar el Vendedor que representa en la base de datos que genera la consulta Antiguedad de Saldo en el reporte.</para>
        /// </summary>
        private BuscadorVendedor buscadorVendedor;
        /// <summary>
        /// Arreglo que almacena los identificadores únicos de los distintos Clientes que se puedan seleccionar en el reporte Antiguedad de Saldo.
        /// </summary>
        private Guid[] clientes = new Guid[] { };
        /// <summary>
        /// Arreglo que almacena los identificadores únicos de los distintos Vendedores que se puedan seleccionar en el reporte Antiguedad de Saldo.
        /// </summary>
        private Guid[] vendedores = new Guid[] { };
        /// <summary>
        /// Indica si el reporte Antiguedad de Saldo se está emitiendo.
        /// </summary>
        private bool emitiendoReporte;
        /// <summary>
        /// Reporte Antiguedad de Saldo  <see cref="EntidadesAccesoDatos.view_antiguedad_saldos"/>.
        /// </summary>
        private const string REPORTE = ".\\reportes\\cli_ReporteAntiguedadSaldos306090.frx";

        /// <summary>
        /// <para> Constructor del formulario donde se inicializan los diversos componentes del formulario. </para>
        /// </summary>
        public FrmReporteAntiguedadSaldo()
        {
            // The designer has to create the controls before their texts are set and before the
            // search callbacks that write to the edit boxes are hooked up.
            InitializeComponent();
            AsignarTextosAControles();
            InicializarBuscadorClientes();
            InicializarBuscadorVendedores();
        }
        /// <summary>
        /// Inicializa el buscador de vendedores.
        /// </summary>
        private void InicializarBuscadorVendedores()
        {
            buscadorVendedor = new BuscadorVendedor();
            // The search result replaces the whole selection. Each description is followed by " ,
            // ", so three names show as "A , B , C , " with the separator left at the end.
            buscadorVendedor.EventoResultadoBusqueda += (ids, descripciones) =>
            {
                vendedores = ids;
                var cadena = string.Empty;
                foreach (var descripcion in descripciones)
                {
                    cadena += descripcion + " , ";
                }
                edtVendedor.Text = cadena;
            };
        }
        /// <summary>
        /// Inicializa el buscador de clientes.
        /// </summary>
        private void InicializarBuscadorClientes()
        {
            // The cash-sale client is left out of the search, so it cannot be chosen as a filter.
            buscadorCliente = new BuscadorCliente { ExcluyeClienteContado = true };
            buscadorCliente.EventoResultadoBusqueda += (ids, descripciones) =>
            {
                clientes = ids;
                var cadena = string.Empty;
                foreach (var descripcion in descripciones)
                {
                    cadena += descripcion + " , ";
                }
                edtClientes.Text = cadena;
            };
        }
        /// <summary>
        /// <para> Se encarga de asignar los textos apropiados a los controles gráficos del formulario. </para>
        /// </summary>
        private void AsignarTextosAControles()
        {
            lblClientes.Text = StringFormsUtil._repTextoBuscadorCliente;
            btnBuscarClientes.ToolTip = StringFormsUtil._repToolTipBusqueda;
            btnResetearFiltro.Text = StringFormsUtil._repResetear;
            btnLimpiarClientes.ToolTip = StringFormsUtil._repToolTipELiminaBusqueda;
            lblVendedor.Text = StringFormsUtil._repTextoBuscadorVendedor;
            btnBuscarVendedores.ToolTip = StringFormsUtil._repToolTipBusqueda;
            btnLimpiarBuscadorVendedores.ToolTip = StringFormsUtil._repToolTipELiminaBusqueda;
        }
        /// <summary>
        /// <para> Se encarga de tomar el Cliente seleccionado y aplicarlo en el filtro de la consulta Antiguedad de Saldo. </para>
        /// </summary>
        private void btnBuscarClientes_Click(object sender, EventArgs e)
        {
            buscadorCliente.Buscar();
        }
        /// <summary>
        /// Se encarga de tomar el vendedor seleccionado y aplicarlo en el filtro de la consulta de Antiguedad de Saldo.
        /// </summary>
        private void btnBuscarVendedores_Click(object sender, EventArgs e)
        {
            buscadorVendedor.Buscar();
        }
        /// <summary>
        /// <para> Se encarga de limpiar el cliente de la selección. </para>
        /// </summary>
        private void btnLimpiarClientes_Click(object sender, EventArgs e)
        {
            // The list is reset to an empty array rather than null, because the query checks
            // Length to decide whether to filter.
            clientes = new Guid[] { };
            edtClientes.ResetText();
            // The search's own selection is also cleared, so opening it again does not bring back
            // the old choice.
            buscadorCliente.LimpiarSeleccion();
        }
        /// <summary>
        /// Se encarga de limpiar el buscado de vendedor.
        /// </summary>
        private void btnLimpiarBuscadorVendedores_Click(object sender, EventArgs e)
        {
            vendedores = new Guid[] { };
            edtVendedor.ResetText();
            buscadorVendedor.LimpiarSeleccion();
        }
        /// <summary>
        /// <para> Se encarga de emitir el reporte que posee la consulta donde se encuentra la data de Antiguedad de Saldo. </para>
        /// </summary>
        private void btnImprimirReporte_Click(object sender, EventArgs e)
        {
            ImprimirReporte();
        }
        /// <summary>
        /// Invoca al reporte Antiguedad de Saldo e imprime la información.
        /// </summary>
        private async void ImprimirReporte()
        {
            // Repeated clicks while a report is loading are ignored until the flag is cleared
            // below.
            if (emitiendoReporte)
            {
                return;
            }
            try
            {
                // Set before the await, so a second click arriving while the query runs returns at
                // the guard above.
                emitiendoReporte = true;
                // The arrays clientes and vendedores are read on a worker thread; the search and
                // clear handlers replace them with new arrays rather than editing them in place.
                var listado = await Task.Run(() =>
                {
                    var db = DataBaseProvider.GetNewDBInstance(default(TracingData), true);
                    // The base query applies no filter, so an empty client selection reports every
                    // row of the view. Ordering by Fecha then Comprobante fixes the row order the
                    // report receives.
                    var primerResultado = db.view_antiguedad_saldos.OrderBy(c => c.Fecha).ThenBy(c => c.Comprobante).Where(c => true);
                    if (clientes.Length > 0)
                    {
                        // A client selection replaces the base query instead of narrowing it; the
                        // sort order is repeated here so the result keeps it.
                        primerResultado = db.view_antiguedad_saldos.OrderBy(c => c.Fecha).ThenBy(c => c.Comprobante).Where(c => clientes.Contains(c.IdCliente));
                    }
                    if (vendedores.Length > 0)
                    {
                        // Applied after the client filter, so both selections combine as AND. Rows
                        // with a null IdVendedor are dropped whenever any salesperson is chosen,
                        // which means unassigned balances disappear from a filtered report.
                        primerResultado = primerResultado.Where(c => c.IdVendedor != null && vendedores.Contains((Guid)c.IdVendedor));
                    }
                    // ToList runs the query inside the background task, so the form thread
                    // receives materialized rows and does not touch the database context.
                    return primerResultado.ToList();
                });
                //Se asigna el listado de información a la fuente de datos del componente grafico del reporte Antiguedad de Saldos
                bsReporteAntiguedadSaldos.DataSource = listado;
                //Se carga el reporte y se le asigna el encabezado apropiado
                reportAntiguedadSaldos.Load(REPORTE);
                // The parameter name "simbolo" has to match the parameter defined in the .frx file
                // loaded just above.
                reportAntiguedadSaldos.SetParameterValue("simbolo",
                    Configuracion.Core.Configuracion.Instancia().Localizacion.MonedaPrincipal.SimboloMoneda);
                reportAntiguedadSaldos.CargarEncabezado(StringFormsUtil._repAntiguedadSaldos306090);
                //Se muestra el reporte despues de haber cargado la información en el.
                reportAntiguedadSaldos.Show();
                // The flag is cleared on success and in the catch, so any exception on the way
                // still lets the user print again.
                emitiendoReporte = false;
            }
            catch (Exception)
            {
                // Any failure in the query or the report load is shown to the user, and the flag
                // is reset so the button works again.
                emitiendoReporte = false;
                MessageBox.Show(this, StringFormsUtil._repMsjErrorGenerarReporte, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// <para> Se encarga de limpiar los filtros de búsqueda del cliente y del vendedor. </para>
        /// </summary>
        private void btnResetearFiltro_Click(object sender, EventArgs e)
        {
            // Clears the salespeople first and then the clients; the two steps are independent, so
            // their order does not matter.
            btnLimpiarBuscadorVendedores_Click(sender, e);
            btnLimpiarClientes_Click(sender, e);
        }
    }
}
