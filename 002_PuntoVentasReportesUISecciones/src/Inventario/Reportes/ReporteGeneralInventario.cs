using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.Util;
using PuntoVentas.Reportes.UI.Secciones.Inventario.Buscadores;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Common.Reports;
using DevExpress.XtraEditors;
using PuntoVentas.Common.UI;

namespace PuntoVentas.Reportes.UI.Secciones.Inventario.Reportes
{
    public partial class ReporteGeneralInventario : FormularioUsuarioAutenticado
    {
        #region Constantes
        /// <summary>
        /// The path is relative to the working directory, not to the executable location.
        /// </summary>
        private const string REPORTE = @".\reportes\inv_General_Inventario_Por_Articulo.frx";
        #endregion Constantes

        #region Atributos

        /// <summary>
        /// Buscador de departamentos
        /// </summary>
        private BuscadorDepartamento buscadorDepartamento;

        /// <summary>
        /// Buscador de productos
        /// </summary>
        private BuscadorProducto buscadorProducto;

        /// <summary>
        /// Buscador de artículos
        /// </summary>
        private BuscadorArticulo buscadorArticulo;

        /// <summary>
        /// Buscador de unidades de medida
        /// </summary>
        private BuscadorUnidadMedida buscadorUM;

        /// <summary>
        /// Buscador de tallas
        /// </summary>
        private BuscadorTalla buscadorTalla;

        /// <summary>
        /// Buscador de colores
        /// </summary>
        private BuscadorColor buscadorColor;

        /// <summary>
        /// Id's de los departamentos seleccionados
        /// </summary>
        private Guid[] departamentos = new Guid[] { };

        /// <summary>
        /// Id's de los productos
        /// </summary>
        private Guid[] productos = new Guid[] { };

        /// <summary>
        /// Id's de los artículos
        /// </summary>
        private Guid[] articulos = new Guid[] { };

        /// <summary>
        /// Id's de las unidades de medida
        /// </summary>
        private Guid[] unidadesMedida = new Guid[] { };

        /// <summary>
        /// Id's de las tallas
        /// </summary>
        private Guid[] tallas = new Guid[] { };

        /// <summary>
        /// Id's de los colores
        /// </summary>
        private Guid[] colores = new Guid[] { };

        /// <summary>
        /// Indica si está emitiendo un reporte
        /// </summary>
        private bool emitiendoReporte = false;
        #endregion Atributos

        public ReporteGeneralInventario()
        {
            // This must run first, because every initializer below touches controls that it
            // creates.
            InitializeComponent();
            InicializarBuscadorDepartamento();
            InicializarBuscadorProductos();
            InicializarBuscadorArticulos();
            InicializarUnidadesMedida();
            InicializarBuscadorTallas();
            InicializarBuscadorColores();
            CargaListaPrecios();

            // These are the same defaults that ResetearFiltro restores, so a change here should be
            // made in both places.
            edtFechaVencimientoD.DateTime = DateTime.Now;
            edtFechaVencimientoH.DateTime = DateTime.Now;
            edtFechaIngresoD.DateTime = new DateTime(2000, 1, 1);
            edtFechaIngresoH.DateTime = DateTime.Now;

            AplicarEstiloControles();
            AsignarTextosAControles();
        }

        #region Metodos
        /// <summary>
        /// Only price lists with lpv_estado_boo equal to 1 are offered. A fixed list id is then
        /// preselected, and the report cast depends on that selection being a Guid.
        /// </summary>
        private void CargaListaPrecios()
        {
            ControladorGenerico<inv_libro_precio_venta> controlador = new ControladorGenerico<inv_libro_precio_venta>(true, true);
            invlibroprecioventaBindingSource.DataSource =
            controlador.GetFuenteDatos().Where(x => x.lpv_estado_boo == 1).ToList();
            // This only selects an entry if the id is among the active lists that were loaded.
            glkPrecios.EditValue = new Guid("787F38C0-0C68-45B7-B7BC-365E2123D8C5");
        }
        /// <summary>
        /// Aplica el estilo a los controles
        /// </summary>
        private void AplicarEstiloControles()
        {
            ValidacionUtil.AplicarEstiloCombobox(cbbCantidadStock);
            ValidacionUtil.AplicarEstiloCombobox(cbbEstado);
        }

        /// <summary>
        /// Asigna los textos a los controles
        /// </summary>
        private void AsignarTextosAControles()
        {
            btnImprimirReporte.ToolTip = StringFormsUtil._repToolTipImprimir;
            btnResetearFiltro.ToolTip = StringFormsUtil._repToolTipResetear;
            btnImprimirReporte.Text = StringFormsUtil._repImprimir;
            btnResetearFiltro.Text = StringFormsUtil._repResetear;

            btnBuscarDepartamento.ToolTip = StringFormsUtil._repToolTipBusqueda;
            btnBuscarProducto.ToolTip = StringFormsUtil._repToolTipBusqueda;
            btnBuscarArticulo.ToolTip = StringFormsUtil._repToolTipBusqueda;
            btnBuscarTalla.ToolTip = StringFormsUtil._repToolTipBusqueda;
            btnBuscarColor.ToolTip = StringFormsUtil._repToolTipBusqueda;
            btnBuscarUnidadMedida.ToolTip = StringFormsUtil._repToolTipBusqueda;

            btnLimpiarDepartamento.ToolTip = StringFormsUtil._repToolTipELiminaBusqueda;
            btnLimpiarProducto.ToolTip = StringFormsUtil._repToolTipELiminaBusqueda;
            btnLimpiarArticulo.ToolTip = StringFormsUtil._repToolTipELiminaBusqueda;
            btnLimpiarUnidadMedida.ToolTip = StringFormsUtil._repToolTipELiminaBusqueda;
            btnLimpiarTalla.ToolTip = StringFormsUtil._repToolTipELiminaBusqueda;
            btnLimpiarColor.ToolTip = StringFormsUtil._repToolTipELiminaBusqueda;

            lblDepartamento.Text = StringFormsUtil._repDepartamento;
            lblArticulo.Text = StringFormsUtil._repArticulo;
            lblProducto.Text = StringFormsUtil._repProducto;
            lblUnidadMedida.Text = StringFormsUtil._repUnidadMedida;
            lblTalla.Text = StringFormsUtil._repTalla;
            lblColor.Text = StringFormsUtil._repColor;
            lblCantidadStock.Text = StringFormsUtil._repCantidadStock;
            lblFechaIngreso.Text = StringFormsUtil._repFechaIngreso;
            lblFechaVencimiento.Text = StringFormsUtil._repFechaVencimiento;

            lblAlIngreso.Text = StringFormsUtil._repAl;
            lblAlVencimiento.Text = StringFormsUtil._repAl;

            chkEnConsignacion.Text = StringFormsUtil._repEnConsignacion;
            chkEnPromocion.Text = StringFormsUtil._repEnPromocion;
            lblEstado.Text = StringFormsUtil._repEstado;

            lblPrecio.Text = StringFormsUtil._repLblPrecio;
            glkPrecios.ToolTip = StringFormsUtil._repTTPreciosl;
            btnImprimirReporte.Text = StringFormsUtil._repImprimir;
            btnResetearFiltro.Text = StringFormsUtil._repResetear;
        }

        #region Inicializadores
        /// <summary>
        /// Inicaliza el buscador de productos
        /// </summary>
        private void InicializarBuscadorProductos()
        {
            buscadorProducto = new BuscadorProducto();
            buscadorProducto.EventoResultadoBusqueda += (ids, descripciones) =>
        {
            productos = ids;

            string aAgregar = "";

            foreach (string item in descripciones)
            {
                aAgregar += item + " , ";
            }

            edtProductos.Text = aAgregar;
        };
        }

        /// <summary>
        /// Inicaliza el buscador de colores
        /// </summary>
        private void InicializarBuscadorColores()
        {
            buscadorColor = new BuscadorColor();
            // Same contract as the other searchers: the ids replace the array, and the
            // descriptions go to the box separated by " , ".
            buscadorColor.EventoResultadoBusqueda += (ids, descripciones) =>
            {
                colores = ids;

                string aAgregar = "";

                foreach (string item in descripciones)
                {
                    aAgregar += item + " , ";
                }

                edtColor.Text = aAgregar;
            };
        }

        /// <summary>
        /// Inicaliza el buscador de tallas
        /// </summary>
        private void InicializarBuscadorTallas()
        {
            buscadorTalla = new BuscadorTalla();
            buscadorTalla.EventoResultadoBusqueda += (ids, descripciones) =>
            {
                tallas = ids;

                string aAgregar = "";

                foreach (string item in descripciones)
                {
                    aAgregar += item + " , ";
                }

                edtTallas.Text = aAgregar;
            };
        }

        /// <summary>
        /// Inicaliza el buscador de unidades de medida
        /// </summary>
        private void InicializarUnidadesMedida()
        {
            buscadorUM = new BuscadorUnidadMedida();
            buscadorUM.EventoResultadoBusqueda += (ids, descripciones) =>
            {
                unidadesMedida = ids;

                string aAgregar = "";

                foreach (string item in descripciones)
                {
                    aAgregar += item + " , ";
                }

                edtUnidadesMedida.Text = aAgregar;
            };
        }

        /// <summary>
        /// Inicaliza el buscador de artículos
        /// </summary>
        private void InicializarBuscadorArticulos()
        {
            buscadorArticulo = new BuscadorArticulo();
            buscadorArticulo.EventoResultadoBusqueda += (ids, descripciones) =>
        {
            articulos = ids;

            string aAgregar = "";

            foreach (string item in descripciones)
            {
                aAgregar += item + " , ";
            }

            edtArticulo.Text = aAgregar;
        };
        }

        /// <summary>
        /// Inicaliza el buscador de departamentos
        /// </summary>
        private void InicializarBuscadorDepartamento()
        {
            buscadorDepartamento = new BuscadorDepartamento();
            buscadorDepartamento.EventoResultadoBusqueda += (ids, descripciones) =>
        {
            departamentos = ids;

            string aAgregar = "";

            foreach (string item in descripciones)
            {
                aAgregar += item + " , ";
            }

            edtDepartamento.Text = aAgregar;
        };
        }
        #endregion Inicializadores

        /// <summary>
        /// Genera el reporte
        /// </summary>
        private async void GenerarReporte()
        {
            // Guards against a second click while a report is still being built. The flag is
            // cleared on both the success path and the catch path, so a failed run does not block
            // later runs.
            if (emitiendoReporte)
            {
                return;
            }

            try
            {
                emitiendoReporte = true;

                // The country is read before the background work starts and is passed to the
                // report as the "paisEjecutando" parameter.
                string paisEjecutando = PaisSistema.Pais.ToString();

                // The stored procedure call and its enumeration run on a worker thread so the form
                // stays responsive. The await resumes on the UI thread, and the binding and report
                // steps below depend on that.
                var informacionReporte = await Task.Run(() =>
                {
                    var DatoTracing = new TracingData
                    {
                        idFuncionabilidad = 1,
                        idPermiso = 1
                    };

                    string aDepartamentos = departamentos.Length == 0 ? "" : StringUtil.FormatearIdsParaSP(departamentos);
                    string aProducto = productos.Length == 0 ? "" : StringUtil.FormatearIdsParaSP(productos);
                    string aArticulos = articulos.Length == 0 ? "" : StringUtil.FormatearIdsParaSP(articulos);
                    string aUM = unidadesMedida.Length == 0 ? "" : StringUtil.FormatearIdsParaSP(unidadesMedida);
                    string aTallas = tallas.Length == 0 ? "" : StringUtil.FormatearIdsParaSP(tallas);
                    string aColores = colores.Length == 0 ? "" : StringUtil.FormatearIdsParaSP(colores);
                    // This needs a Guid in EditValue. CargaListaPrecios preselects one when the
                    // form opens, but the designer value is "".
                    Guid aListaPrecios = (Guid)glkPrecios.EditValue;
                    String uM = unidadesMedida.Length == 0 ? "" : StringUtil.FormatearIdsParaSP(unidadesMedida);

                    // Null is sent when a check box has no value, so that flag is not used as a
                    // filter. Otherwise the boxed Boolean is sent.
                    bool? promocion = null;
                    bool? consignacion = null;
                    bool? estado = null;

                    if (chkEnPromocion.EditValue != null)
                        promocion = (Boolean)chkEnPromocion.EditValue;

                    if (chkEnConsignacion.EditValue != null)
                        consignacion = (Boolean)chkEnConsignacion.EditValue;

                    switch (cbbEstado.SelectedIndex)
                    {
                        case 0:
                            estado = null;
                            break;
                        case 1:
                            estado = true;
                            break;
                        case 2:
                            estado = false;
                            break;

                    }
                    // The arguments are positional, so their order must match the stored procedure
                    // signature. Note that articles come before products here.
                    var resultado = DataBaseProvider.GetNewDBInstance(DatoTracing, true).sp_rep_GeneralInventario
                        (
                            aDepartamentos,
                            aArticulos,
                            aProducto,
                            edtFechaVencimientoD.DateTime,
                            edtFechaVencimientoH.DateTime,
                            uM,
                            aTallas,
                            aColores,
                            edtFechaIngresoD.DateTime,
                            edtFechaIngresoH.DateTime,
                            promocion,
                            consignacion,
                            estado,
                            aListaPrecios
                        );
                    // ToList materialises the whole result inside the worker, so the database is
                    // read there and not later when the report walks the binding source.
                    return resultado.ToList();
                });

                // The procedure takes no stock quantity, so the chosen comparison is applied to the
                // rows it returns: index 0 ("Más de ") keeps stock above the value, index 1
                // ("Menos de ") below it, and no selection keeps every row.
                switch (cbbCantidadStock.SelectedIndex)
                {
                    case 0:
                        informacionReporte = informacionReporte.Where(d => d.stock_articulo > sedtCantidadStock.Value).ToList();
                        break;
                    case 1:
                        informacionReporte = informacionReporte.Where(d => d.stock_articulo < sedtCantidadStock.Value).ToList();
                        break;
                }

                // The data must be bound before Load and Prepare. The report registers
                // reporteBindingSource under that name, and Prepare reads whatever the source
                // holds at that moment.
                reporteBindingSource.DataSource = informacionReporte;

                // The report definition is reloaded from disk on every run, replacing the one
                // embedded by the designer. The path is relative to the process working directory.
                reporteListadoGeneral.Load(REPORTE);

                reporteListadoGeneral.SetParameterValue("paisEjecutando", paisEjecutando);

                // The header text comes from the current state of the controls, not from the
                // values sent to the query.
                reporteListadoGeneral.CargarEncabezado("Reporte General de Inventario", ConseguirFiltroAplicado());
                reporteListadoGeneral.Prepare();
                reporteListadoGeneral.Show();

                emitiendoReporte = false;

            }
            catch (Exception ex)
            {
                emitiendoReporte = false;
                System.Windows.Forms.MessageBox.Show(this, StringFormsUtil._repMsjErrorGenerarReporte, "Reporte General de Inventario", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Consigue el filtro aplicado para mostrarlo en el reporte
        /// </summary>
        /// <returns>Filtro aplicado en formato de texto</returns>
        private string ConseguirFiltroAplicado()
        {
            List<string> filtroAplicado = new List<string>();
            filtroAplicado.Add("Departamento: " + (edtDepartamento.Text.Length > 0 ? edtDepartamento.Text : "Todos"));
            filtroAplicado.Add("Productos: " + (edtProductos.Text.Length > 0 ? edtProductos.Text : "Todos"));
            filtroAplicado.Add("Articulos: " + (edtArticulo.Text.Length > 0 ? edtArticulo.Text : "Todos"));
            filtroAplicado.Add("Unidad de medida: " + (edtUnidadesMedida.Text.Length > 0 ? edtUnidadesMedida.Text : "Todos"));
            filtroAplicado.Add("Talla: " + (edtTallas.Text.Length > 0 ? edtTallas.Text : "Todos"));
            filtroAplicado.Add("Color: " + (edtColor.Text.Length > 0 ? edtColor.Text : "Todos"));
            filtroAplicado.Add("Articulos: " + (edtArticulo.Text.Length > 0 ? edtArticulo.Text : "Todos"));

            string cantidadStock = "Cantidad stock: ";
            // SelectedIndex -1 means no comparison was chosen. The combo items already end in a
            // space, so the output looks like "Cantidad stock: Más de  10", with a double space.
            if (cbbCantidadStock.SelectedIndex > -1)
            {
                cantidadStock += string.Format("{0} {1}", cbbCantidadStock.Text, sedtCantidadStock.Text);
            }
            else
            {
                cantidadStock += "Todos";
            }

            filtroAplicado.Add(cantidadStock);

            string fechaDeIngreso = string.Format("Fecha ingreso: del {0} al {1}", edtFechaIngresoD.Text, edtFechaIngresoH.Text);
            filtroAplicado.Add(fechaDeIngreso);

            string fechaVencimiento = string.Format("Fecha vencimiento: del {0} al {1}", edtFechaVencimientoD.Text, edtFechaVencimientoH.Text);
            filtroAplicado.Add(fechaVencimiento);

            string enPromocion = "En promoción: ";
            switch (chkEnPromocion.CheckState)
            {
                case System.Windows.Forms.CheckState.Checked:
                    enPromocion += "Sí";
                    break;
                case System.Windows.Forms.CheckState.Indeterminate:
                    enPromocion += "Todos";
                    break;
                case System.Windows.Forms.CheckState.Unchecked:
                    enPromocion += "No";
                    break;

            }

            filtroAplicado.Add(enPromocion);

            string enConsignacion = "En consignación: ";
            switch (chkEnConsignacion.CheckState)
            {
                case System.Windows.Forms.CheckState.Checked:
                    enConsignacion += "Sí";
                    break;
                case System.Windows.Forms.CheckState.Indeterminate:
                    enConsignacion += "Todos";
                    break;
                case System.Windows.Forms.CheckState.Unchecked:
                    enConsignacion += "No";
                    break;

            }
            filtroAplicado.Add(enConsignacion);

            filtroAplicado.Add(string.Format("Estado: {0}", cbbEstado.Text));
            filtroAplicado.Add(StringFormsUtil._repTextoFiltroInvPrecio + glkPrecios.Text);

            string consolidadoFiltroAplicado = "";

            // A separator is added after every element except the last. With three elements this
            // gives "A || B || C".
            for (int i = 0; i < filtroAplicado.Count; i++)
            {
                consolidadoFiltroAplicado += filtroAplicado[i];
                if (i < filtroAplicado.Count - 1)
                {
                    consolidadoFiltroAplicado += " || ";
                }
            }

            return consolidadoFiltroAplicado;
        }
        #endregion Metodos

        #region EventosGUI

        /// <summary>
        /// Realiza una búsqueda dependiendo del filtro de departamento establecido
        /// </summary>
        /// <param name="sender">Objeto del cual proviene el evento</param>
        /// <param name="e">Argumentos del evento</param>
        private void btnBuscarDepartamento_Click(object sender, EventArgs e)
        {
            buscadorDepartamento.Buscar();

        }

        /// <summary>
        /// Resetea el filtro de departamentos
        /// </summary>
        /// <param name="sender">Objeto del cual proviene el evento</param>
        /// <param name="e">Argumentos del evento</param>
        private void btnLimpiarDepartamento_Click(object sender, EventArgs e)
        {
            // The array, the text box and the searcher selection are cleared together so that the
            // query, the header and the next search agree.
            departamentos = new Guid[] { };
            edtDepartamento.ResetText();
            buscadorDepartamento.LimpiarSeleccion();

        }

        /// <summary>
        /// Realiza una búsqueda dependiendo del filtro de articulo establecido
        /// </summary>
        /// <param name="sender">Objeto del cual proviene el evento</param>
        /// <param name="e">Argumentos del evento</param>
        private void btnBuscarArticulo_Click(object sender, EventArgs e)
        {
            buscadorArticulo.Buscar();

        }

        /// <summary>
        /// Resetea el filtro de artículos
        /// </summary>
        /// <param name="sender">Objeto del cual proviene el evento</param>
        /// <param name="e">Argumentos del evento</param>
        private void btnLimpiarArticulo_Click(object sender, EventArgs e)
        {
            articulos = new Guid[] { };
            edtArticulo.ResetText();
            buscadorArticulo.LimpiarSeleccion();
        }

        /// <summary>
        /// Llama el método para generar la impresión del reporte
        /// </summary>
        /// <param name="sender">Objeto del cual proviene el evento</param>
        /// <param name="e">Argumentos del evento</param>
        private void btnImprimirReporte_Click(object sender, EventArgs e)
        {
            GenerarReporte();
        }

        /// <summary>
        /// Realiza una búsqueda dependiendo del filtro de productos establecido
        /// </summary>
        /// <param name="sender">Objeto del cual proviene el evento</param>
        /// <param name="e">Argumentos del evento</param>
        private void btnBuscarProducto_Click(object sender, EventArgs e)
        {
            buscadorProducto.Buscar();
        }

        /// <summary>
        /// Realiza una búsqueda dependiendo del filtro de unidad de medida establecido
        /// </summary>
        /// <param name="sender">Objeto del cual proviene el evento</param>
        /// <param name="e">Argumentos del evento</param>
        private void btnBuscarUnidadMedida_Click(object sender, EventArgs e)
        {
            buscadorUM.Buscar();

        }

        /// <summary>
        /// Realiza una búsqueda dependiendo del filtro de tallas establecido
        /// </summary>
        /// <param name="sender">Objeto del cual proviene el evento</param>
        /// <param name="e">Argumentos del evento</param>
        private void btnBuscarTalla_Click(object sender, EventArgs e)
        {
            buscadorTalla.Buscar();

        }

        /// <summary>
        /// Resetea el filtro de talla
        /// </summary>
        /// <param name="sender">Objeto del cual proviene el evento</param>
        /// <param name="e">Argumentos del evento</param>
        private void btnLimpiarTalla_Click(object sender, EventArgs e)
        {
            tallas = new Guid[] { };
            edtTallas.ResetText();
            buscadorTalla.LimpiarSeleccion();

        }

        /// <summary>
        /// Resetea el filtro de unidad de medida
        /// </summary>
        /// <param name="sender">Objeto del cual proviene el evento</param>
        /// <param name="e">Argumentos del evento</param>
        private void btnLimpiarUnidadMedida_Click(object sender, EventArgs e)
        {
            unidadesMedida = new Guid[] { };
            edtUnidadesMedida.ResetText();
            buscadorUM.LimpiarSeleccion();
        }

        /// <summary>
        /// Realiza una búsqueda dependiendo del filtro de color establecido
        /// </summary>
        /// <param name="sender">Objeto del cual proviene el evento</param>
        /// <param name="e">Argumentos del evento</param>
        private void btnBuscarColor_Click(object sender, EventArgs e)
        {
            buscadorColor.Buscar();

        }

        /// <summary>
        /// Resetea el filtro de color
        /// </summary>
        /// <param name="sender">Objeto del cual proviene el evento</param>
        /// <param name="e">Argumentos del evento</param>
        private void btnLimpiarColor_Click(object sender, EventArgs e)
        {
            colores = new Guid[] { };
            edtColor.ResetText();
            buscadorColor.LimpiarSeleccion();
        }

        /// <summary>
        /// Resetea el filtro de producto
        /// </summary>
        /// <param name="sender">Objeto del cual proviene el evento</param>
        /// <param name="e">Argumentos del evento</param>
        private void btnLimpiarProducto_Click(object sender, EventArgs e)
        {
            productos = new Guid[] { };
            edtProductos.ResetText();
            buscadorProducto.LimpiarSeleccion();
        }

        /// <summary>
        /// Resetea el filtro aplicado
        /// </summary>
        /// <param name="sender">Objeto del cual proviene el evento</param>
        /// <param name="e">Argumentos del evento</param>
        private void btnResetearFiltro_Click(object sender, EventArgs e)
        {
            ResetearFiltro();
        }

        /// <summary>
        /// Resetea el filtro a su estado inicial
        /// </summary>
        private void ResetearFiltro()
        {
            // The click handlers are reused with null arguments. They do not read sender or e.
            btnLimpiarDepartamento_Click(null, null);
            btnLimpiarArticulo_Click(null, null);
            btnLimpiarProducto_Click(null, null);
            btnLimpiarTalla_Click(null, null);
            btnLimpiarColor_Click(null, null);
            btnLimpiarUnidadMedida_Click(null, null);

            cbbCantidadStock.SelectedIndex = -1;
            chkEnConsignacion.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            chkEnPromocion.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            cbbEstado.SelectedIndex = 0;

            edtFechaIngresoD.DateTime = new DateTime(2000, 1, 1);
            edtFechaIngresoH.DateTime = DateTime.Now;
            edtFechaVencimientoD.DateTime = DateTime.Now;
            edtFechaVencimientoH.DateTime = DateTime.Now;
        }
        #endregion EventosGUI
    }
}
