/*
 * Manages promotions through one Entity Framework context created in the constructor and shared by
 * every method. It loads catalogs (countries, stores, promotion types), builds pick lists of
 * families, products and articles that leave out what the user already added, queues removal of
 * detail and gift lines, and saves or deletes promotions. Pick-list entries carry ids prefixed
 * "X-" (family), "Y-" (product) or "Z-" (article); ElementosTotal writes these prefixes and the
 * Lista* and EliminarDetalle methods strip them with Substring(2). Entities made by the Crea*
 * methods and removals queued by the Eliminar* methods stay in the shared change tracker and reach
 * the database only when GuardarPromocion or EliminarPromocion calls SaveChanges.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Seguridad.Core;
using PuntoVentas.Inventario.Models;


namespace PuntoVentas.Inventario.Controladores
{ 
    /// <summary>
    /// Clase de controlador para Promociones.
    /// </summary>
    public class CtrlPromociones : IDisposable
    {
        #region Entidades       
            /// <summary>
            /// The one context behind every query, Create and SaveChanges in this class; Dispose
            /// releases it, so the controller must not be used after disposal.
            /// </summary>
            public CYLERIXEntities entidades;                    
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor para la clase CtrlPromociones.
        /// </summary>
        public CtrlPromociones()
        {
            // The connection string comes from GestorCadenaConexion. The context also carries the
            // logged-in user's id and fixed permission and functionality codes, so a user must
            // already be logged in when the controller is built.
            entidades = new CYLERIXEntities(new GestorCadenaConexion().CrearCadenaConexion());
            entidades.Id_usuario = GestorUsuarios.UsuarioLogeado.Id;
            entidades.Cod_permiso = 1;
            entidades.Cod_funcionalidad = 2;

        }        
        #endregion

        #region Carga Inicial

        /// <summary>
        /// Subrutina para cargar lista de Paises
        /// </summary>
        public List<zon_pais> CargaPais()
        {
            // Only countries whose status flag equals 1 are returned, ordered by name.
            return entidades.zon_pais.Where(p => p.pas_estado_boo == 1).OrderBy(x => x.pas_nombre_nbr).ToList();
        }

        /// <summary>
        /// Funcion para cargar la lista de tiendas.
        /// </summary>        
        public List<seg_tienda> CargaTiendas(Guid idPais)
        {
            // Stores are filtered only by country, with no status check, and ordered by name.
            return entidades.seg_tienda.Where(p => p.pas_id_pais_idt == idPais).OrderBy(x=>x.tda_nombre_nbr).ToList();
        }

        /// <summary>
        /// Funcion para obtener la lista de tipos de promociones disponibles.
        /// </summary>
        public List<inv_promocion_tipo> CargaTiposPromo()
        {
            // Only promotion types whose status flag equals 1 are returned, ordered by name.
            return entidades.inv_promocion_tipo.Where(p=>p.prm_estado_boo == 1).OrderBy(x=>x.prm_nombre_nbr).ToList();
        }

        /// <summary>
        /// Funcion para obtener un Tipo de promocion en especifico.
        /// </summary>        
        public inv_promocion_tipo promo(string codigo)
        {
            // Returns null when no type has the given code.
            return entidades.inv_promocion_tipo.Where(p=>p.prm_codigo_cod == codigo).FirstOrDefault();
        }
        
        /// <summary>
        /// Funcion para obtener lista de Promociones
        /// </summary>        
        public List<inv_promocion> ListaPromociones(string criterio)
        {
            List<inv_promocion> lista = new List<inv_promocion>();
            // A null criterio returns every promotion. Otherwise the match is a case-insensitive
            // substring: "navidad" matches "Promo NAVIDAD". An empty string also matches every
            // row.
            if (criterio != null)
            {
                lista = entidades.inv_promocion.Where(p => p.prm_descripcion_dsc.ToUpper().Contains(criterio.ToUpper())).OrderBy(x => x.prm_descripcion_dsc).ToList();
            }
            else
            { 
               lista = entidades.inv_promocion.Select(p=>p).OrderBy(x=>x.prm_descripcion_dsc).ToList();
            }
            return lista;
        }

        /// <summary>
        /// Funcion LINQ para lista de Familias
        /// </summary>        
        public List<inv_familia> ListaFamilias(List<Elemento> agregados)
        {
            // Collects ids of families to hide because they, or something inside them, are already
            // in the promotion.
            List<Guid> eliminar = new List<Guid>();            
            List<inv_familia> lista = new List<inv_familia>();

            if (agregados != null)
            {
                foreach (Elemento id in agregados)
                {
                    // A GUID's text holds only hex digits and hyphens, so the letter can only come
                    // from the "X-" prefix.
                    if (id.Id.ToUpper().Contains("X"))
                    {
                        // Substring(2) drops the two-character prefix, leaving the GUID text.
                        Guid familiaID = new Guid(id.Id.Substring(2));
                        eliminar.Add(familiaID);
                    }

                    if (id.Id.ToUpper().Contains("Y"))
                    {
                        Guid productoID = new Guid(id.Id.Substring(2));
                        // An added product hides its own family. If the product is not found,
                        // familia is null and nothing is added.
                        inv_familia familia = entidades.inv_producto.Where(p => p.prd_id_idt == productoID).Select(p => p.inv_familia).FirstOrDefault();
                        Guid familiaID = familia != null ? familia.fam_id_idt : Guid.Empty;
                        if (familiaID != Guid.Empty)
                        {
                            eliminar.Add(familiaID);
                        }
                    }

                    if (id.Id.ToUpper().Contains("Z"))
                    {
                        // An added article hides the family of the product it belongs to.
                        Guid articuloID = new Guid(id.Id.Substring(2));
                        inv_producto producto = entidades.inv_articulo.Where(p => p.art_id_idt == articuloID).Select(p => p.inv_producto).FirstOrDefault();
                        Guid familiaID = producto.inv_familia != null ? producto.inv_familia.fam_id_idt : Guid.Empty;
                        if (familiaID != Guid.Empty)
                        {
                            eliminar.Add(familiaID);
                        }
                    }
                }

                // Contains on a local list becomes an IN filter in the database query.
                lista = entidades.inv_familia.Where(p => !eliminar.Select(x => x).Contains(p.fam_id_idt)).ToList();                
            }
            else
            {
                // With nothing added, every family is returned, unsorted.
                lista = entidades.inv_familia.Select(p => p).ToList();                
            }

            return lista;
        }

        /// <summary>
        /// Funcion para actualizar lista de productos.
        /// </summary>        
        public List<inv_producto> ListaProductos(List<Elemento> agregados)
        {
            // Family ids and product ids are kept apart because the two are applied against
            // different columns.
            List<Guid> eliminarFam = new List<Guid>();
            List<Guid> eliminarProd = new List<Guid>();
            List<inv_producto> lista = new List<inv_producto>();

            if (agregados != null)
            {
                foreach (Elemento id in agregados)
                {
                    if (id.Id.ToUpper().Contains("X"))
                    {
                        Guid familiaID = new Guid(id.Id.Substring(2));                           
                        eliminarFam.Add(familiaID);
                    }

                    if (id.Id.ToUpper().Contains("Y"))
                    {
                        Guid productoID = new Guid(id.Id.Substring(2));
                        eliminarProd.Add(productoID);                            
                    }

                    if (id.Id.ToUpper().Contains("Z"))
                    {
                        Guid articuloID = new Guid(id.Id.Substring(2));
                        // An article id maps to its product id, so every article of a product
                        // hides that product. An unknown article gives Guid.Empty, which excludes
                        // no product.
                        Guid productoID = entidades.inv_articulo.Where(p => p.art_id_idt == articuloID).Select(p => p.prd_id_idt).FirstOrDefault();                            
                        eliminarProd.Add(productoID);                            
                    }
                }

                // The family filter runs in the database and the product filter runs in memory on
                // that result. For example, with "X-f1" and "Z-a1", where a1 belongs to product
                // p1, every product of family f1 and the product p1 are left out.
                lista = entidades.inv_producto.Where(p => !eliminarFam.Select(x => x).Contains(p.inv_familia.fam_id_idt)).ToList();

                lista = lista.Where(z => !eliminarProd.Select(r => r).Contains(z.prd_id_idt)).ToList();
            }
            else
            {
                lista = entidades.inv_producto.Select(p => p).ToList();
            }

            return lista;
        }

        /// <summary>
        /// Funcion para actualizar lista de Articulos.
        /// </summary>        
        public List<inv_articulo> ListaArticulos(List<Elemento> agregados)
        {
            // Hides articles at all three levels: by family of the article's product, by product,
            // and by the article itself.
            List<Guid> eliminarFam = new List<Guid>();
            List<Guid> eliminarProd = new List<Guid>();
            List<Guid> eliminarArt = new List<Guid>();            
            List<inv_articulo> lista = new List<inv_articulo>();

            if (agregados != null)
            {
                foreach (Elemento id in agregados)
                {
                    if (id.Id.ToUpper().Contains("X"))
                    {
                        Guid familiaID = new Guid(id.Id.Substring(2));
                        eliminarFam.Add(familiaID);
                    }

                    if (id.Id.ToUpper().Contains("Y"))
                    {
                        Guid productoID = new Guid(id.Id.Substring(2));
                        eliminarProd.Add(productoID);
                    }

                    if (id.Id.ToUpper().Contains("Z"))
                    {
                        Guid articuloID = new Guid(id.Id.Substring(2));
                        eliminarArt.Add(articuloID);
                    }
                }

                // The family filter runs in the database, then the product and article filters run
                // in memory on the loaded list.
                lista = entidades.inv_articulo.Where(p => !eliminarFam.Select(x => x).Contains(p.inv_producto.inv_familia.fam_id_idt)).ToList();

                lista = lista.Where(z => !eliminarProd.Select(r => r).Contains(z.inv_producto.prd_id_idt)).ToList();

                lista = lista.Where(q => !eliminarArt.Select(y => y).Contains(q.art_id_idt)).ToList();
            }
            else
            {
                lista = entidades.inv_articulo.Select(p => p).ToList();
            }

            return lista;
        }

        /// <summary>
        /// Funcion para obtener la lista total de elementos.
        /// </summary>        
        public List<Elemento> ElementosTotal(string id, List<Elemento> agregados)
        {
            // id is read as a set of digits: "1" adds families, "2" adds products and "3" adds
            // articles. For example, "13" returns families followed by articles, each list already
            // stripped of what agregados covers.
            List<Elemento> elementosTotal = new List<Elemento>();

            //Agregar Familias a lista total.
            if (id.Contains("1"))
            {

                List<inv_familia> familias = this.ListaFamilias(agregados);

                foreach (inv_familia fam in familias)
                {
                    // Each pick-list entry starts with quantity 1 and Agregativo 0, and its Id is
                    // built with the prefix that the Lista* methods parse back.
                    Elemento familia = new Elemento()
                    {
                        Id = "X-" + (fam.fam_id_idt).ToString(),
                        Cantidad = 1,
                        Codigo = fam.fam_codigo_cod,
                        Descripcion = fam.fam_nombre_nbr,
                        Agregativo = 0
                    };

                    elementosTotal.Add(familia);
                }

            }

            //Agregar Productos.
            if (id.Contains("2"))
            {
                // Product entries use the barcode as their Codigo.
                List<inv_producto> productos = this.ListaProductos(agregados);

                foreach (inv_producto prod in productos)
                {
                    Elemento producto = new Elemento()
                    {
                        Id = "Y-" + (prod.prd_id_idt).ToString(),
                        Cantidad = 1,
                        Codigo = prod.prd_codigo_barras_cod,
                        Descripcion = prod.prd_nombre_dsc,
                        Agregativo = 0
                    };
                    elementosTotal.Add(producto);
                }
            }

            //Agregar Articulos.
            if (id.Contains("3"))
            {
                // Article entries use the SKU as their Codigo.
                List<inv_articulo> articulos = this.ListaArticulos(agregados);

                foreach (inv_articulo art in articulos)
                {
                    Elemento articulo = new Elemento()
                    {
                        Id = "Z-" + (art.art_id_idt).ToString(),
                        Cantidad = 1,
                        Codigo = art.art_sku_cod,
                        Descripcion = art.art_nombre_nbr,
                        Agregativo = 0
                    };
                    elementosTotal.Add(articulo);
                }
            }
            
            return elementosTotal;
        }

        /// <summary>
        /// Funcion para listar todos los articulos de las regalias.
        /// </summary>
        public List<Regalia> ListaTotalRegalia(List<Regalia> agregados)
        { 
           // agregados must not be null, since it is iterated directly. The method returns every
           // article not already in the gift list, each with quantity 1 and discount 0.
           List<Regalia> lista = new List<Regalia>();
           List<Guid> eliminarID = new List<Guid>();

           foreach (Regalia artAgregado in agregados)
           {
               eliminarID.Add(artAgregado.art_id_idt);
           }

           // The exclusion runs in the database, and only the remaining articles are loaded.
           foreach (inv_articulo art in entidades.inv_articulo.Where(p => !eliminarID.Select(k => k).Contains(p.art_id_idt)).ToList())
           {
               Regalia articulo = new Regalia()
               {
                   artNombre = art.art_nombre_nbr,
                   prr_cantidad_ctd = 1,
                   prr_descuento_prc = 0,
                   codigo = art.art_sku_cod,
                   art_id_idt = art.art_id_idt
               };

               lista.Add(articulo);
           }

           return lista;             
        }        
         
        /// <summary>
        /// Funcion para crear un nuevo beneficio.
        /// </summary>        
        public inv_promocion_beneficio CreaBeneficio()
        {
            // Create builds a new entity without adding it to the set, so it is saved only after
            // it is attached, for example by adding it to a promotion's collection before
            // GuardarPromocion.
            return entidades.inv_promocion_beneficio.Create();
        }

        /// <summary>
        /// Funcion para crear un articulo de regalia.
        /// </summary>        
        public inv_promocion_articulo_regalia CreaArtRegalia()
        {
            return entidades.inv_promocion_articulo_regalia.Create();
        }

        /// <summary>
        /// Funcion para crear un detalle de promocion
        /// </summary>        
        public inv_promocion_detalle CreaDetalle()
        {
            return entidades.inv_promocion_detalle.Create();
        }

        /// <summary>
        /// Funcion para crear una nueva promocion.
        /// </summary>        
        public inv_promocion CreaPromocion()
        {
            return entidades.inv_promocion.Create();            
        }

        /// <summary>
        /// Funcion para eliminar artículos del detalle.
        /// </summary>        
        public void EliminarDetalle(List<Elemento> detalle, inv_promocion promo)
        {   
            // Nothing is saved here; the deletions are queued in the context until the next
            // SaveChanges.
            foreach (Elemento item in detalle)
            {
                // The id is matched against the product, article and family columns, because a
                // detail line points to exactly one of those kinds.
                Guid ID = new Guid(item.Id.Substring(2));
                // Handles lines that already exist in the database, found through their detail id
                // pmdID.
                inv_promocion_detalle promoD = entidades.inv_promocion_detalle.Where(p => p.pmd_id_idt == item.pmdID && (p.prd_id_idt == ID || p.art_id_idt == ID || p.fam_id_idt == ID)).FirstOrDefault();
                
                if (promoD != null)
                {
                    entidades.inv_promocion_detalle.Remove(promoD);
                    entidades.Entry(promoD).State = System.Data.Entity.EntityState.Deleted;
                }
                else
                {
                    // When no stored line matches, the line was added in memory only, so it is
                    // searched in the promotion's collection instead.
                    inv_promocion_detalle pmdNuevo = promo.inv_promocion_detalle.Where(x => x.art_id_idt == ID || x.fam_id_idt == ID || x.prd_id_idt == ID).FirstOrDefault();
                    if (pmdNuevo != null)
                    {
                        entidades.inv_promocion_detalle.Remove(pmdNuevo);
                        promo.inv_promocion_detalle.Remove(pmdNuevo);
                        // Removing an entity that was only added detaches it. Setting Deleted on a
                        // detached entity would attach it and make SaveChanges try to delete a row
                        // that does not exist, so the state is changed only while the entity is
                        // still tracked.
                        if (entidades.Entry(pmdNuevo).State != System.Data.Entity.EntityState.Detached)
                            entidades.Entry(pmdNuevo).State = System.Data.Entity.EntityState.Deleted;
                    }
                }
            }
        }

        /// <summary>
        /// Funcion para eliminar articulos de la regalia.
        /// </summary>        
        public void EliminarRegalia(List<Regalia> regalia, inv_promocion promo)
        {
            foreach (Regalia item in regalia)
            {
                // Stored gift lines are found by promotion id plus article id. Like
                // EliminarDetalle, the method only queues removals.
                inv_promocion_articulo_regalia regaliaArt = entidades.inv_promocion_articulo_regalia.Where(p => p.prm_id_idt == item.prm_id_idt && p.art_id_idt == item.art_id_idt).FirstOrDefault();
                if (regaliaArt != null)
                {
                    entidades.inv_promocion_articulo_regalia.Remove(regaliaArt);
                }
                else
                {
                    // A gift line added in memory is found by article id in the promotion's
                    // collection and removed from both the set and the collection.
                    inv_promocion_articulo_regalia nuevaRegalia = promo.inv_promocion_articulo_regalia.Where(p => p.art_id_idt == item.art_id_idt).FirstOrDefault();
                    if (nuevaRegalia != null)
                    {
                        entidades.inv_promocion_articulo_regalia.Remove(nuevaRegalia);
                        promo.inv_promocion_articulo_regalia.Remove(nuevaRegalia);
                        // Same reason as in EliminarDetalle: only an entity the context still
                        // tracks is marked Deleted.
                        if (entidades.Entry(nuevaRegalia).State != System.Data.Entity.EntityState.Detached)
                            entidades.Entry(nuevaRegalia).State = System.Data.Entity.EntityState.Deleted;
                    }
                }
            }
        }
       
        /// <summary>
        /// Funcion para guardar o modificar una promocion.
        /// </summary>        
        public bool GuardarPromocion(inv_promocion promocion)
        {
            bool guardado;
            // A promotion that already exists was loaded through this context, so its changes are
            // already tracked and SaveChanges alone persists them. A new one must first be added
            // to the set.
            int existe = entidades.inv_promocion.Where(p => p.prm_id_idt == promocion.prm_id_idt).ToList().Count;

            if (existe != 0)
            {
                try
                {
                    entidades.SaveChanges();
                    guardado = true;
                }
                catch (System.Data.Entity.Validation.DbEntityValidationException ex)
                {
                    // Each validation error is wrapped around the previous exception. With two
                    // errors, the thrown exception carries the second message, its InnerException
                    // carries the first, and the innermost is the original
                    // DbEntityValidationException.
                    Exception exceptionToThrow = ex;
                    foreach (var entityValidationErrors in ex.EntityValidationErrors)
                    {
                        foreach (var validationError in entityValidationErrors.ValidationErrors)
                        {
                            exceptionToThrow = new InvalidOperationException(String.Format("{0}:{1}", entityValidationErrors.Entry.Entity.ToString(), validationError.ErrorMessage), exceptionToThrow);
                        }
                    }
                    // Other exceptions are not caught, so the method either returns true or
                    // throws.
                    throw exceptionToThrow;
                }
            }
            else
            {
                try
                {
                    entidades.inv_promocion.Add(promocion);
                    entidades.SaveChanges();
                    guardado = true;
                }
                catch (System.Data.Entity.Validation.DbEntityValidationException ex)
                {
                    Exception exceptionToThrow = ex;
                    foreach (var entityValidationErrors in ex.EntityValidationErrors)
                    {
                        foreach (var validationError in entityValidationErrors.ValidationErrors)
                        {
                            exceptionToThrow = new InvalidOperationException(String.Format("{0}:{1}", entityValidationErrors.Entry.Entity.ToString(), validationError.ErrorMessage), exceptionToThrow);
                        }
                    }
                    // Same error chaining as in the update branch, for a newly added promotion.
                    throw exceptionToThrow;
                }
            }
            return guardado;
        }
                        
        /// <summary>
        /// Funcion para verificar si existe la promocion.
        /// </summary>        
        public bool ExistePromoDb(inv_promocion promo)
        {
            // Looks only at the database by id and ignores any unsaved changes to the promotion's
            // other fields.
            if (entidades.inv_promocion.Where(p => p.prm_id_idt == promo.prm_id_idt).FirstOrDefault() != null)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
             
        /// <summary>
        /// Funcion para eliminar una promoción.
        /// </summary>        
        public bool EliminarPromocion(inv_promocion promo)
        {
            bool eliminado;
            // Deletion is allowed only when the discount, coupon and gift flags are all 0.
            // Otherwise the method returns false without touching the context.
            if (promo.prm_descuento_boo == 0 && promo.prm_cupon_boo == 0 && promo.prm_regalia_boo == 0)
            {
                try
                {
                    // Only the first benefit row is removed before the promotion itself. Any
                    // exception during removal or saving makes the method return false.
                    entidades.inv_promocion_beneficio.Remove(promo.inv_promocion_beneficio.FirstOrDefault());
                    entidades.inv_promocion.Remove(promo);
                    entidades.SaveChanges();
                    eliminado = true;
                }
                catch
                {
                    eliminado = false;
                }
            }
            else
            {
                return false;
            }
            return eliminado;
        }

        /// <summary>
        /// Funcion para verificar si un nombre de promocion ya existe.
        /// </summary>        
        public bool ExisteNombre(string criterio)
        {
            // An exact, case-insensitive comparison with the whole description, unlike the
            // substring match in ListaPromociones.
            if (entidades.inv_promocion.Where(p => p.prm_descripcion_dsc.ToUpper() == criterio.ToUpper()).FirstOrDefault() != null)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        #endregion

        #region IDisposable

        public void Dispose()
        {
            // Releases the shared context, which ends every query and queued change of this
            // controller.
            entidades.Dispose();
        }
        #endregion

    }
}
