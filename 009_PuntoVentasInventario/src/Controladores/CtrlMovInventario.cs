using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using PuntoVentas.Common.Util;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Seguridad.Core;

namespace PuntoVentas.Inventario.Controladores
{
    /// <summary>
    /// Owns one context for its whole life and must be disposed. The context is stamped with the
    /// user who is logged in when this is built, so create a new instance after the user changes.
    /// </summary>
    public class CtrlMovInventario : IDisposable
    {
        /// <summary>
        /// Holds the count from the last filter query. It is only set by the two FiltraMovimientos
        /// methods.
        /// </summary>
        public int ultimaConsulta;
        private readonly CYLERIXEntities entidades;
        public CtrlMovInventario()
        {
            var gestion = new GestorCadenaConexion();
            entidades = new CYLERIXEntities(gestion.CrearCadenaConexion());
            // These three values are set on the context before any query runs, so every call from
            // this instance carries the same user, permission 1 and functionality 2.
            entidades.Id_usuario = GestorUsuarios.UsuarioLogeado.Id;
            entidades.Cod_permiso = 1;
            entidades.Cod_funcionalidad = 2;
        }

        public DateTime FechaMinima()
        {
           // The column is a non-nullable DateTime, so an empty table makes Min throw instead of
           // returning a default.
           return entidades.inv_movimiento_entradas_salidas.Select(d => d.fecha).Min();
            
        }


        /// <summary>
        /// Busca las bodegas a las que pertenece el usuario
        /// </summary>
        public List<seg_bodega_usuario> ListadeBodegas()
        {
            var usrlog = GestorUsuarios.UsuarioLogeado;
            return entidades.seg_bodega_usuario.Where(p => p.seg_usuario.usr_id_idt == usrlog.Id && p.tda_id_idt == usrlog.tienda.Id).ToList();
        }

        /// <summary>
        /// Obtine la decripcion de la bodega en base al movimeinto en el cual se encuenta cargadoe l movimiento
        /// </summary>
        public string BodegaMov(Guid idbodega)
        {
           return entidades.inv_bodega.Where(p => p.bod_id_idt == idbodega).Select(p => p.bod_descripcion_dsc).FirstOrDefault();
        }
        /// <summary>
        /// Obtiene el el Id de la bodega principal de la cual el usuario logueado pertence el usuario
        /// </summary>
        public Guid IdBodPrincUsrLogueado()
        {
            var usrlog = GestorUsuarios.UsuarioLogeado;
            // Returns Guid.Empty when the user has no warehouse flagged principal in the current
            // store. Callers can use that value to choose the DBS path over the DBP path.
            return entidades.seg_bodega_usuario.Where(p => p.seg_usuario.usr_id_idt == usrlog.Id && p.tda_id_idt == usrlog.tienda.Id && p.bus_principal_boo == 1).Select(p => p.bod_id_idt).FirstOrDefault();
        }
        /// <summary>
        /// Valida sis lo que esta en la cadena cuando se llame el SP esta vacio phpuede darnos problemas
        /// </summary>
        /// <param name="m">Cadena String</param>
        public string VacioNull(string m)
        {
            // Only the exact empty string becomes the text "null". Any other value, including
            // whitespace, is returned unchanged. A null argument throws, because Equals is called
            // on it.
            if(m.Equals(""))
            {
                m = "null";  
            }
            return m;
        }
        /// <summary>
        /// Consulta los movimientos en la base de datos que se manda a llamar cuando el usuario logueado no pertenece a una bodega principal
        /// </summary>
        public List<inv_movimiento_entradas_salidas> FiltraMovimientosDBS(DateTime? fechainicio, DateTime? fechafinal, Guid? idBodegaLog, int? tipoMov, Guid? idColor, Guid? idTalla, string nmbUser, string codArt, string serie, int? pageSize, int? pageNumber)
        {
            // Every filter starts as DBNull.Value, so a filter the caller omits reaches the
            // procedure as SQL NULL.
            object _fechainicio = DBNull.Value;
            object _fechafinal = DBNull.Value;
            object _idcolor = DBNull.Value;
            object _idtalla = DBNull.Value;
            object _usuario = DBNull.Value;
            object _serie = DBNull.Value;
            object _pageSize = DBNull.Value;
            object _pagenum = DBNull.Value;
            object _idBodegaLog = DBNull.Value;
            object _tipoMov = DBNull.Value;
            object _codArt = DBNull.Value;
            if (fechainicio.HasValue)
            {
                // The time of day is dropped, so the range starts at midnight of the start date.
                fechainicio = Convert.ToDateTime(fechainicio).Date;
                _fechainicio = fechainicio.Value;
            }
            if (fechafinal.HasValue)
            {
              fechafinal= Convert.ToDateTime(fechafinal).Date;
              // The end date is moved to 23:00 of its day. For example, an end date of any time on
              // a day becomes that day at 23:00:00.
              fechafinal = Convert.ToDateTime(fechafinal).AddHours(23);
              _fechafinal = fechafinal.Value;
            }
            if (idBodegaLog.HasValue)
            {
                _idBodegaLog = idBodegaLog.Value;
            }
            if (tipoMov.HasValue)
            {
                _tipoMov = tipoMov.Value;
            }
            if (idColor.HasValue)
            {
                _idcolor = idColor.Value;
            }
            if (idTalla.HasValue)
            {
                _idtalla = idTalla.Value;
            }
            if (pageSize .HasValue)
            {
                _pageSize = pageSize.Value;
            }
            if (pageNumber.HasValue)
            {
                _pagenum = pageNumber.Value;
            }
            if (nmbUser !=null)
	        {
                _usuario = nmbUser;
	        }
            if (serie !=null)
	        {
                _serie = serie;
	        }
            if (codArt !=null)
	        {
                _codArt = codArt;
	        }
            // The count procedure runs first and gets the same nine filters in the same order as
            // the page query, without page number and size. The parameters are positional, so
            // reordering them here without changing the procedure shifts every filter. The count
            // is stored before the page query runs. If the procedure returns no row,
            // FirstOrDefault stores 0.
            int ultimaConsul = entidades.Database.SqlQuery<int>("exec dbo.sp_Consulta_Paginacion_Movimientos {0},{1},{2},{3},{4},{5},{6},{7},{8}", _fechainicio, _fechafinal, _tipoMov, _idtalla, _idcolor, _idBodegaLog, _usuario, _codArt, _serie).FirstOrDefault();
            ultimaConsulta = ultimaConsul;

            // The page procedure takes the nine filters, then page number, then page size. Note
            // that pageNumber comes before pageSize here, although the method signature lists them
            // the other way round.
            return entidades.inv_movimiento_entradas_salidas.SqlQuery("exec dbo.sp_Consulta_Movimientos {0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10}", _fechainicio, _fechafinal, _tipoMov, _idtalla, _idcolor, _idBodegaLog, _usuario, _codArt, _serie, _pagenum, _pageSize).ToList();
        }
            /// <summary>
        /// Consulta los movimientos de inventario en la base de datos cuando el usuario logueado si pertenece a una bodega principal
        /// </summary>
        public List<inv_movimiento_entradas_salidas> FiltraMovimientosDBP(DateTime? fechainicio, DateTime? fechafinal, Guid? idBodegaLog, int? tipoMov, Guid? idColor, Guid? idTalla, string nmbUser, string codArt, string serie, int? pageSize, int? pageNumber)
        {
            object _fechainicio = DBNull.Value;
            object _fechafinal = DBNull.Value;
            object _idcolor = DBNull.Value;
            object _idtalla = DBNull.Value;
            object _usuario = DBNull.Value;
            object _serie = DBNull.Value;
            object _pageSize = DBNull.Value;
            object _pagenum = DBNull.Value;
            object _idBodegaLog = DBNull.Value;
            object _tipoMov = DBNull.Value;
            object _codArt = DBNull.Value;
            if (fechainicio.HasValue)
            {
                fechainicio = Convert.ToDateTime(fechainicio).Date;
                _fechainicio = fechainicio.Value;
            }
            if (fechafinal.HasValue)
            {
              fechafinal= Convert.ToDateTime(fechafinal).Date;
              fechafinal = Convert.ToDateTime(fechafinal).AddHours(23);
              _fechafinal = fechafinal.Value;
            }
            if (idBodegaLog.HasValue)
            {
                _idBodegaLog = idBodegaLog.Value;
            }
            if (tipoMov.HasValue)
            {
                _tipoMov = tipoMov.Value;
            }
            if (idColor.HasValue)
            {
                _idcolor = idColor.Value;
            }
            if (idTalla.HasValue)
            {
                _idtalla = idTalla.Value;
            }
            if (pageSize .HasValue)
            {
                _pageSize = pageSize.Value;
            }
            if (pageNumber.HasValue)
            {
                _pagenum = pageNumber.Value;
            }
            if (nmbUser !=null)
	        {
                _usuario = nmbUser;
	        }
            if (serie !=null)
	        {
                _serie = serie;
	        }
            if (codArt !=null)
	        {
                _codArt = codArt;
	        }
    
            // This works like the DBS path but calls the principal-warehouse procedures. Both
            // calls must keep the same positional parameter order.
            int ultimaConsul = entidades.Database.SqlQuery<int>("exec dbo.sp_Consulta_MovPrincipal {0},{1},{2},{3},{4},{5},{6},{7},{8}", _fechainicio, _fechafinal, _tipoMov, _idtalla, _idcolor, _idBodegaLog, _usuario, _codArt, _serie).FirstOrDefault();
            ultimaConsulta = ultimaConsul;


            // The page number comes before the page size, matching the DBS path.
            return entidades.inv_movimiento_entradas_salidas.SqlQuery("exec dbo.sp_Consulta_Movimientos_principal {0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10}", _fechainicio, _fechafinal, _tipoMov, _idtalla, _idcolor, _idBodegaLog, _usuario, _codArt, _serie, _pagenum, _pageSize).ToList();
        } 

        /// <summary>
        /// Devuelve lista con las series mapeadas al movimientos dado un id de un movimiento
        /// </summary>
        /// <param name="idMovimiento">Este parametro es el Id del movimiento que tiene series mapeadas</param>
        /// <returns>Retorna una lista de Series en String</returns>
        public List<string> ListadoSeries(Guid idMovimiento, string idArticulo)
        {
            // The movement id and the item SKU must both match, so series from other items in the
            // same movement are left out.
            return entidades.inv_movimiento_serie.Where(p => p.mar_id_idt == idMovimiento && p.inv_serie_articulo.inv_articulo.art_sku_cod == idArticulo)
                .Select(p => p.inv_serie_articulo.ser_numero_serie_nbr).ToList();
        }
        /// <summary>
        /// Devuelve el movimeinto Asociado por numeor de comprobante
        /// </summary>
        public inv_movimiento_articulo TraeConjunto(Guid idMovimiento)
        {
            // The voucher number of the given movement is read first. The paired movement is then
            // another row that has the same voucher and a type code of 9 or 10. The method returns
            // null when there is no such row.
            string comprobante = entidades.inv_movimiento_articulo.Where(p => p.mar_id_idt == idMovimiento).Select(p => p.mar_comprobante_cmp).FirstOrDefault();
            return entidades.inv_movimiento_articulo.Where(p => p.mar_comprobante_cmp == comprobante && p.mar_id_idt !=idMovimiento && (p.inv_tipo_moviento_articulo.tma_codigo_cte == (int)Common.Modelos.TiposMovimiento.EnviadoBodega || p.inv_tipo_moviento_articulo.tma_codigo_cte == (int)Common.Modelos.TiposMovimiento.RecibidoBodega)).FirstOrDefault();
        }
        /// <summary>
        /// Devuelve verdadero si el movimiento es un doble movimiento
        /// </summary>
        public bool EsMovimientoDoble(Guid idMovimiento)
        {
            // Type codes 9 and 10 are resolved to their ids on every call. If a code is missing,
            // its id becomes Guid.Empty.
            Guid enviado = entidades.inv_tipo_moviento_articulo.Where(p => p.tma_codigo_cte == (int)Common.Modelos.TiposMovimiento.EnviadoBodega).Select(p => p.tma_id_idt).FirstOrDefault();
            Guid recibido = entidades.inv_tipo_moviento_articulo.Where(p => p.tma_codigo_cte == (int)Common.Modelos.TiposMovimiento.RecibidoBodega).Select(p => p.tma_id_idt).FirstOrDefault();
            var movimientos = entidades.inv_movimiento_articulo.Where(p => p.mar_id_idt == idMovimiento && (p.tma_id_idt == enviado || p.tma_id_idt ==recibido)).FirstOrDefault();
            if (movimientos !=null)
	            {
                return true;
	            }
            return false;
        }
        /// <summary>
        /// Este metodo retorna lista de las series asociadas en un movimiento para poder actualizar el inf de serie con el estado correcto
        /// </summary>
        /// <returns>Retorna una lista con ids de series a evaluar</returns>
        public List<Guid> SeriesAsociadasMovimiento(Guid idMovimiento)
        {
            // This returns the ids of the movement-series link rows, not the ids of the series
            // themselves.
            return entidades.inv_movimiento_serie.Where(p => p.mar_id_idt == idMovimiento).Select(p => p.msr_id_idt).ToList();
        }

        /// <summary>
        /// Valida que el movimiento no se haya anulado
        /// </summary>
        /// <param name="idMovimiento">Id del movimiento a evaluar</param>
        /// <returns>Retorna True si no se ha anualdo caso contrario false</returns>
        public bool RevisaAnulando(Guid idMovimiento)
        {
            // The method returns false both when the movement does not exist and when it is
            // already voided. True means it exists and is not voided.
            var movimiento = entidades.inv_movimiento_articulo.Where(p => p.mar_id_idt == idMovimiento).FirstOrDefault();
            if (movimiento == null)
            {
                return false;
            }
            if (movimiento.mar_anulado_boo == 1)
	        {
                return false ;
	        }
            return true;
        }   
        /// <summary>
        /// evalua si fue anulado y manda a llamar el sp de anulacion
        /// </summary>
         public bool anulaMovimiento(Guid idMovimiento,out int codigo)
        {
           
             // The procedure fills this output parameter with its result code.
             ObjectParameter codigoDevuelto = new ObjectParameter("codigoDevuelto", typeof(int));
               
            try
	        {	        
                 entidades.sp_Anula_Entrada_Salida_Movs(idMovimiento, codigoDevuelto);
                 // The code is read only after the procedure returns without throwing.
                 codigo = Convert.ToInt32(codigoDevuelto.Value);
                 return true;
	        }
	        catch (Exception)
	        {
                 // When any exception is thrown, the result is false with codigo 0. The exception
                 // itself is not passed on to the caller.
                 codigo = 0;
                return false;
	        }
            
        }

        /// <summary>
        /// Carga listado detipo de movimientos
        /// </summary>
        public List<inv_tipo_moviento_articulo> TipoMovs()
        {
            List<inv_tipo_moviento_articulo> datos =  entidades.inv_tipo_moviento_articulo.Select(p => p).ToList();
            inv_tipo_moviento_articulo tipoComodin = new inv_tipo_moviento_articulo { tma_codigo_cte = 99, tma_nombre_nbr = "Todos" };
            datos.Add(tipoComodin);
            return datos.OrderBy(x => x.tma_nombre_nbr).ToList();
	    }
         /// <summary>
        /// Carga listado detipo de movimientos que solo involucran entradas y salidas de inventario
        /// </summary>
        public List<inv_tipo_moviento_articulo> MovimientosInvTipos()
        {
           // Only type codes 1, 2, 9, 10, 16 and 17 are listed, ordered by name.
           List<inv_tipo_moviento_articulo> datos = entidades.inv_tipo_moviento_articulo.Where(p => p.tma_codigo_cte == 1 || p.tma_codigo_cte == 2 || p.tma_codigo_cte == 9
                                                                                                 || p.tma_codigo_cte == 10 || p.tma_codigo_cte == 16 || p.tma_codigo_cte == 17).OrderBy(p =>p.tma_nombre_nbr).ToList();
            List<inv_tipo_moviento_articulo> tipos = new List<inv_tipo_moviento_articulo>();
            inv_tipo_moviento_articulo tipoComodin = new inv_tipo_moviento_articulo { tma_codigo_cte = 12, tma_nombre_nbr = "Todos" };
           tipos = new List<inv_tipo_moviento_articulo>(){tipoComodin};
           tipos.AddRange(datos);
           return tipos;

        }
        /// <summary>
        /// Carga los colores disponibles
        /// </summary>
        public List<inv_color> CargaColores()
        {
            return entidades.inv_color.Select(p => p).OrderBy(x => x.clr_nombre_nbr).ToList();
        }
        /// <summary>
        /// Carga las tallas disponibles
        /// </summary>
        public List<inv_talla> CargaTallas()
        {
           return entidades.inv_talla.Select(p => p).OrderBy(x => x.tll_nombre_nbr).ToList();
        }
        /// <summary>
        /// Refrescar los objetos a utilizar
        /// </summary>
        public void RefrescaContexto()
        {
            // Store values overwrite tracked entities, so any unsaved local changes are lost.
            RefrescaObjeto.RefreshAllEntites(entidades, RefreshMode.StoreWins);
        }
        /// <summary>
        /// Dispose de la variable entidades
        /// </summary>
        public void Dispose()
        {
           entidades.Dispose();
        }
        
    }
}
