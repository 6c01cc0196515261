/*
 * Supports breaking composite articles down into their parts within a warehouse. It loads
 * warehouses, colors, sizes and candidate composite articles, filters candidates for selection,
 * reads unit data through a stored procedure, and finally runs the decomposition procedure. The
 * constructor opens a context tied to the logged-in user, turns off lazy loading and caches
 * listaAsignados, the ids that CargaCompuestos and FiltraCompuesto use to restrict candidates.
 * That list is read once, so composite details created later are not seen by the same instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PuntoVentas.Seguridad.Core;
using PuntoVentas.EntidadesAccesoDatos;

namespace PuntoVentas.Inventario.Controladores
{
    public class CtrlComposicion
    {
        CYLERIXEntities entidades;
        /// <summary>
        /// Holds sku_id_parte_compuesto_idt from detail rows whose article either reserves
        /// composite stock or is a presentation, each flag equal to 1; ids may repeat.
        /// </summary>
        List<Guid> listaAsignados = new List<Guid>();

        public CtrlComposicion()
        {
            entidades = new CYLERIXEntities(new GestorCadenaConexion().CrearCadenaConexion());
            entidades.Id_usuario = GestorUsuarios.UsuarioLogeado.Id;
            entidades.Cod_permiso = 1;
            entidades.Cod_funcionalidad = 2;

            // With lazy loading off, navigation properties of returned entities are not fetched on
            // access; filters on them inside these queries still run in the database.
            entidades.Configuration.LazyLoadingEnabled = false;

            listaAsignados = entidades.inv_compuesto_detalle
                .Where(p => p.inv_articulo.art_compuesto_reserva_stock_boo == 1 || p.inv_articulo.art_presentacion_boo == 1)
                .Select(p => p.sku_id_parte_compuesto_idt)
                .ToList();
        }

        public List<inv_bodega> CargaBodegas()
        {
            // Returns only warehouses with bod_estado_boo equal to 1, ordered by description.
            return entidades.inv_bodega.Where(p => p.bod_estado_boo == 1).OrderBy(x=>x.bod_descripcion_dsc)
            .ToList();
        }

        public inv_bodega BodegaPrincipal(Guid idusuario)
        {
            // Returns the warehouse marked principal for the given user, or null when there is
            // none.
            return entidades.seg_bodega_usuario.Where(p => p.seg_usuario.usr_id_idt == idusuario && p.bus_principal_boo == 1).Select(p => p.inv_bodega)
                .FirstOrDefault();
        }

        public List<inv_bodega> CargaBodegas(string criterio)
        {
            // Unlike the overload above, this also returns warehouses whose state flag is not 1.
            return entidades.inv_bodega.Where(p => p.bod_descripcion_dsc.ToUpper().Contains(criterio.ToUpper())).OrderBy(x=>x.bod_descripcion_dsc).ToList();
        }

        public List<inv_color> CargaColores()
        {
            return entidades.inv_color.Select(p => p).OrderBy(x=>x.clr_nombre_nbr).ToList();
        }

        public List<inv_talla> CargaTallas()
        {
            return entidades.inv_talla.Select(p => p).OrderBy(x => x.tll_nombre_nbr).ToList();
        }

        public List<inv_articulo> CargaCompuestos()
        {
            // listaAsignados is sent to the database as the set of ids to match.
            return entidades.inv_articulo.Where(p => listaAsignados.Select(x => x).Contains(p.art_id_idt)).OrderBy(x=>x.art_nombre_nbr).ToList();
        }

        public List<sp_obtiene_und_art_descomp_Result> CargaUnidades(Guid id, Guid bodId)
        {
            List<sp_obtiene_und_art_descomp_Result> resultado = new List<sp_obtiene_und_art_descomp_Result>();
            // Runs sp_obtiene_und_art_descomp for the article and warehouse; any exception is
            // rethrown to the caller.
            try { resultado = entidades.sp_obtiene_und_art_descomp(id, bodId).ToList(); }
            catch (Exception ex) { throw ex; }
            return resultado;
        }

        public List<inv_articulo> FiltraCompuesto(List<Guid> ids, string criterio, Guid bodega, Guid? color, Guid? talla)
        {
            // Filter value meaning none: passing it as color or talla selects articles without a
            // color or size, while null skips that filter.
            Guid ninguno = new Guid("11111111-1111-1111-1111-111111111111");

            // Example: color null, talla equal to ninguno and criterio "ab" give stock rows in
            // this warehouse for cached ids whose article has no size and whose name or SKU
            // contains "AB" in upper case. After ToList, articles already listed in ids are
            // removed in memory.
            return entidades.inv_stock_articulo_bodega.
                Where(x => listaAsignados.Select(p => p).Contains(x.art_id_idt)
                    && x.bod_id_idt == bodega
                    && (color != null ? (color == ninguno ? x.inv_articulo.inv_color == null : x.inv_articulo.inv_color.clr_id_idt == color ? true : false) : true)
                    && (talla != null ? (talla == ninguno ? x.inv_articulo.inv_talla == null : x.inv_articulo.inv_talla.tll_id_idt == talla ? true : false) : true)
                    && (criterio != string.Empty ? (x.inv_articulo.art_nombre_nbr.ToUpper().Contains(criterio.ToUpper()) || x.inv_articulo.art_sku_cod.ToUpper().Contains(criterio.ToUpper()) ? true : false) : true)
                ).Select(x => x.inv_articulo).OrderBy(x => x.art_nombre_nbr).ToList().Where(x => !ids.Contains(x.art_id_idt)).ToList();
        }

        /// <summary>
        /// The article looked up by idCompuesto must exist, and its art_compuesto_boo flag equal to
        /// 1 selects sp_descomp_art_Compuesto. Both procedures receive the same arguments plus the
        /// logged-in user's id and store id.
        /// </summary>
        public void Descompone(Guid? idDescompone, Guid? idCompuesto, decimal? cantidad, Guid idBodega)
        {
            // 1.- Verifica Articulo si es compuesto de artículos.
            if (entidades.inv_articulo.Where(p => p.art_id_idt == idCompuesto).FirstOrDefault().art_compuesto_boo == 1)
            {
                // Desternylla artículo Compuesto
                entidades.sp_descomp_art_Compuesto(idDescompone, idCompuesto, cantidad, idBodega, GestorUsuarios.UsuarioLogeado.Id, GestorUsuarios.UsuarioLogeado.tienda.Id);
            }
            else
            {
                // Desternylla Artículo.
                entidades.sp_descomp_art(idDescompone, idCompuesto, cantidad, idBodega, GestorUsuarios.UsuarioLogeado.Id, GestorUsuarios.UsuarioLogeado.tienda.Id);
            }
        }
    }
}
