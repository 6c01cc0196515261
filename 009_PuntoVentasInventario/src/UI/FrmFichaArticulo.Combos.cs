/*
 * Fills the article form's lookup controls with catalog data. Each catalog is read on a
 * thread-pool task through a generic controller, filtered to records whose status field equals 1
 * where the query asks for it, sorted by name or description, and turned into a list before the
 * controller is disposed. The tasks are awaited one after another, so the queries run in sequence
 * and never overlap. All controls are assigned together only after every list has arrived. The
 * method returns void and cannot be awaited, so callers can see the controls still empty just
 * after calling it.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using PuntoVentas.EntidadesAccesoDatos;
using System.Data.SqlTypes;
using System.Transactions;
using PuntoVentas.Common.UI;
using PuntoVentas.Bitacora;
using System.Windows;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.Util;
using System.Threading.Tasks;
using PuntoVentas.Inventario.Models;
using PuntoVentas.Licencia;
using PuntoVentas.Seguridad.Core;

#endregion

namespace PuntoVentas.Inventario.UI
{
    public partial class FrmFichaArticulo : FormularioUsuarioAutenticado
    {
        private async void LlenaCombos()
        {
            var listaTallas =
                await
                    Task.Run(() =>
                    {
                        // ToList runs the query before Dispose, so the returned list no longer
                        // depends on the controller. The same create, query, dispose pattern
                        // repeats for each catalog below.
                        var controlador = new ControladorGenerico<inv_familia_talla>(true, true);
                        var listaModelo = controlador.GetFuenteDatos().Where(t => t.fmt_estado_boo == 1).OrderBy(t => t.fmt_descripcion_dsc).ToList();
                        controlador.Dispose();
                        return listaModelo;
                    });

            var listaColor =
                await
                    Task.Run(() =>
                    {
                        var controlador = new ControladorGenerico<inv_familia_color>(true, true);
                        var listaModelo = controlador.GetFuenteDatos().Where(c => c.fmc_estado_boo == 1).OrderBy(c => c.fmc_descripcion_dsc).ToList();
                        controlador.Dispose();
                        return listaModelo;

                    });

            var listaFamilia =
                    await
                        Task.Run(() =>
                        {
                            var controlador = new ControladorGenerico<inv_familia>(true, true);
                            var listaModelo = controlador.GetFuenteDatos().Where(c => c.fam_estado_boo == 1).OrderBy(c => c.fam_nombre_nbr).ToList();
                            controlador.Dispose();
                            return listaModelo;

                        });

            var listaUbicacion =
                await
                    Task.Run(() =>
                    {
                        var controlador = new ControladorGenerico<inv_ubicacion>(true, true);
                        var listaModelo = controlador.GetFuenteDatos().Where(u => u.ubi_estado_boo == 1).OrderBy(u => u.ubi_descripcion_dsc).ToList();
                        controlador.Dispose();
                        return listaModelo;

                    });

            // Warehouses come from a shared data call and are used as returned, with no filter or
            // sort here.
            var listaBodega = await Task.Run(() => Datos.Maestros.Bodega());

            var listaImpuesto =
                await
                    Task.Run(() =>
                    {
                        var controlador = new ControladorGenerico<par_impuesto>(true, true);
                        // Taxes have no status filter: every tax record is listed.
                        var listaModelo = controlador.GetFuenteDatos().OrderBy(i => i.imp_nombre_dsc).ToList();
                        controlador.Dispose();
                        return listaModelo;
                    });

            var listaUM =
                await
                    Task.Run(() =>
                    {
                        var controlador = new ControladorGenerico<inv_unidad_medida>(true, true);
                        var listaModelo = controlador.GetFuenteDatos().Where(u => u.ume_estado_boo == 1).OrderBy(u => u.ume_descripcion_dsc).ToList();
                        controlador.Dispose();
                        return listaModelo;

                    });

            var listaLibro =
                await
                    Task.Run(() =>
                    {
                        var controlador = new ControladorGenerico<inv_libro_precio_venta>(true, true);
                        // The main price book is found by code 1 without checking its status. It
                        // is only used in the Moda license branch.
                        var precioPrincipal = controlador.GetFuenteDatos().Where(p => p.lpv_codigo_cte == 1).FirstOrDefault();
                        // In the Moda license only the active book with the main book's id is
                        // listed. For example, if the code 1 book is inactive, the status filter
                        // removes it and the list is empty. If no code 1 book exists, an empty
                        // list is returned directly. Other licenses list every active book.
                        var listaModelo = VersionPV7.VersionLic == Versiones.Moda ?
                                          (precioPrincipal == null ? new List<inv_libro_precio_venta>() :
                                          controlador.GetFuenteDatos().Where(p => p.lpv_estado_boo == 1 && p.lpv_id_idt == precioPrincipal.lpv_id_idt)
                                                                      .OrderBy(p => p.lpv_nombre_nbr).ToList()) :
                                          controlador.GetFuenteDatos().Where(p => p.lpv_estado_boo == 1).OrderBy(p => p.lpv_nombre_nbr).ToList();
                        controlador.Dispose();
                        return listaModelo;

                    });

            var listaTipoCalculoPrecio =
                await
                    Task.Run(() =>
                    {
                        var controlador = new ControladorGenerico<inv_tipo_calculo_precio>(true, true);
                        // Under Moda only calculation type code 2 is offered. Other licenses get
                        // every type, with no status filter.
                        var listaModelo = VersionPV7.VersionLic == Versiones.Moda ?
                                          controlador.GetFuenteDatos().Where(tp => tp.tcp_codigo_cte == 2).OrderBy(t => t.tcp_nombre_nbr).ToList() :
                                          controlador.GetFuenteDatos().OrderBy(t => t.tcp_nombre_nbr).ToList();
                        controlador.Dispose();
                        return listaModelo;
                    });

            // These assignments come after the awaits, so they run on the context that called the
            // method. When it is started from the UI thread, that is the thread the controls
            // require. Some lists go to a control's own DataSource and others to a designer
            // binding source.
            cmbFamilaTallas.Properties.DataSource = listaTallas;
            cmbFamiliaColores.Properties.DataSource = listaColor;
            cmbFamilia.Properties.DataSource = listaFamilia;
            cmbUbicacion.DataSource = listaUbicacion;
            invbodegaBindingSource.DataSource = listaBodega;
            parimpuestoBindingSource.DataSource = listaImpuesto;
            cmbUnidadMedida.Properties.DataSource = listaUM;
            invlibroprecioventaBindingSource.DataSource = listaLibro;
            invtipocalculoprecioBindingSource.DataSource = listaTipoCalculoPrecio;

            // These calls come after the data sources are assigned and are applied only to the
            // family, size, color and unit lookups. Location, warehouse, tax, price book and
            // calculation type are left as loaded.
            GridLookUpUtil.AgregaOpcionNula<inv_familia>(cmbFamilia);
            GridLookUpUtil.AgregaOpcionNula<inv_familia_talla>(cmbFamilaTallas);
            GridLookUpUtil.AgregaOpcionNula<inv_familia_color>(cmbFamiliaColores);
            GridLookUpUtil.AgregaOpcionNula<inv_unidad_medida>(cmbUnidadMedida);

            // The expiry filter choices are built in memory rather than read from the database:
            // all lots, expired and not expired, each pairing display text with its enum value.
            var listaOpcionesVerVencimiento = new List<VistaLotesVencimiento> { new VistaLotesVencimiento(StringFormsUtil._invTextOpcTodosLotes, TipoVistaLoteVencimiento.Todo),
                                                                   new VistaLotesVencimiento(StringFormsUtil._invTextOpcLotesVencidos, TipoVistaLoteVencimiento.Vencidos),
                                                                   new VistaLotesVencimiento(StringFormsUtil._invTextOpcLotesNoVencidos, TipoVistaLoteVencimiento.NoVencidos) };

            cmbVerVencimiento.Properties.DataSource = listaOpcionesVerVencimiento;
        }
    }
}
