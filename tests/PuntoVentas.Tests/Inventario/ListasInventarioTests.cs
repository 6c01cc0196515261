using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Inventario.UI;
using PuntoVentas.Seguridad.Modelos;
using PuntoVentas.Tests.UI;
using Xunit;
using static PuntoVentas.Tests.Compras.ComprasTests;

namespace PuntoVentas.Tests.Inventario
{
    /// <summary>The inventory lists: Catálogo artículos and Inventario productos.</summary>
    [Collection("BaseDatos")]
    public class ListasInventarioTests
    {
        /// <summary>
        /// Pumps the message loop with Application.DoEvents until the condition holds or 90 s pass;
        /// it never fails by itself, so a timeout shows up in the assertion that follows.
        /// </summary>
        static void Esperar(Func<bool> hecho)
        {
            for (var fin = DateTime.Now.AddSeconds(90); !hecho() && DateTime.Now < fin;) Application.DoEvents();
        }

        /// <summary>An article priced on its sheet after the list was opened shows that price once Ver todos lists it.</summary>
        [Fact]
        public void VerTodosShowsEachArticlesSalePrice()
        {
            Ventanas.EnHiloUI(() =>
            {
                Entrar();
                var pantalla = new FrmInventarioPrincipal(new Modulo { Codigo = Modulo.CATALOGO_ARTICULOS });
                var articulos = (BindingSource)Campo(pantalla, "invarticuloBindingSource");
                Mostrar(pantalla, () =>
                {
                    Esperar(() => articulos.DataSource is System.Collections.IList && !(bool)Campo(pantalla, "ejecutandoFiltro"));
                    // A code that sorts before the others keeps the article on the first page.
                    var articulo = new inv_articulo { art_id_idt = Guid.NewGuid(), art_sku_cod = "00" + Unico(), art_nombre_nbr = "Artículo precio", art_fecha_ingreso_tmp = DateTime.Now, art_estado_boo = 1 };
                    using (var db = Contexto())
                    {
                        var producto = new inv_producto { prd_id_idt = Guid.NewGuid(), prd_nombre_dsc = "Producto precio", prd_fecha_ingreso_tmp = DateTime.Now, prd_estado_boo = 1 };
                        articulo.prd_id_idt = producto.prd_id_idt;
                        db.inv_producto.Add(producto);
                        db.inv_articulo.Add(articulo);
                        // The price uses the first list of con_avanzada_inventario and the first
                        // price calculation type; base 1000 and final 1130 differ, so the check
                        // can tell them apart.
                        db.inv_precio_venta.Add(new inv_precio_venta { prv_id_idt = Guid.NewGuid(), art_id_idt = articulo.art_id_idt, lpv_id_idt = db.con_avanzada_inventario.First().lpv_id_idt,
                                                                        tcp_id_idt = db.inv_tipo_calculo_precio.First().tcp_id_idt, prv_precio_base_imp = 1000, prv_precio_final_imp = 1130 });
                        db.SaveChanges();
                    }

                    Ventanas.Pulsar(pantalla, "btnVerTodos");
                    Esperar(() => articulos.Cast<inv_articulo>().Any(a => a.art_id_idt == articulo.art_id_idt) && !(bool)Campo(pantalla, "ejecutandoFiltro"));
                    // The expected 1130 is the stored final price, not the 1000 base.
                    Assert.Equal(1130m, articulos.Cast<inv_articulo>().Single(a => a.art_id_idt == articulo.art_id_idt).PrecioVentaDefecto);
                });
            });
        }

        /// <summary>The department tree lists the departments; a click on one, then Filtrar, lists that department's products.</summary>
        [Fact]
        public void DepartmentTreeListsDepartmentsAndFiltersTheirProducts()
        {
            Ventanas.EnHiloUI(() =>
            {
                Entrar();
                var departamento = new inv_familia { fam_id_idt = Guid.NewGuid(), fam_nombre_nbr = "Departamento " + Unico(), fam_codigo_cod = Unico(), fam_estado_boo = 1 };
                var producto = new inv_producto { prd_id_idt = Guid.NewGuid(), prd_nombre_dsc = "Producto", prd_codigo_barras_cod = Unico(), prd_fecha_ingreso_tmp = DateTime.Now, prd_estado_boo = 1, fam_id_familia_idt = departamento.fam_id_idt };
                // Both rows are stored before the screen is built, so its first load already
                // includes them.
                using (var db = Contexto())
                {
                    db.inv_familia.Add(departamento);
                    db.inv_producto.Add(producto);
                    db.SaveChanges();
                }
                var pantalla = new FrmInventarioProductos(new Modulo { Codigo = Modulo.INVENTARIO_PRODUCTOS });
                Mostrar(pantalla, () =>
                {
                    Esperar(() => !(bool)Campo(pantalla, "ejecutandoFiltro"));
                    var arbol = (TreeList)Campo(pantalla, "trlArbolFamilia");
                    // TreeList.Nodes holds only the top-level nodes, and FirstOrDefault returns
                    // null when no node has the department's name, which the next line rejects.
                    var nodo = arbol.Nodes.FirstOrDefault(n => n.Text == departamento.fam_nombre_nbr);
                    Assert.NotNull(nodo);

                    // Selecting the node must move invfamiliaBindingSource's Current to the same
                    // department.
                    arbol.SelectedNode = nodo;
                    Assert.Equal(departamento.fam_id_idt, ((inv_familia)((BindingSource)Campo(pantalla, "invfamiliaBindingSource")).Current).fam_id_idt);
                    Ventanas.Pulsar(pantalla, "btnFiltrar");
                    var productos = (BindingSource)Campo(pantalla, "invproductoBindingSource");
                    // Only this product belongs to the new department, so the wait ends once the
                    // list has exactly one row.
                    Esperar(() => !(bool)Campo(pantalla, "ejecutandoFiltro") && productos.Count == 1);
                    Assert.Equal(producto.prd_id_idt, ((inv_producto)productos[0]).prd_id_idt);
                });
            });
        }
    }
}
