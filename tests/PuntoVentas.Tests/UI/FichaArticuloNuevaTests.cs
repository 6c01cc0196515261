using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using PuntoVentas.Common.UI;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Inventario.UI;
using PuntoVentas.Seguridad.Core;
using PuntoVentas.Tests.Compras;
using PuntoVentas.Tests.Datos;
using Xunit;

namespace PuntoVentas.Tests.UI
{
    [Collection("BaseDatos")]
    public class FichaArticuloNuevaTests
    {
        /// <summary>
        /// A check editor starts unchecked (false), so the new article's code setting its checks
        /// to false changes nothing and raises no EditValueChanging: the presentation check's
        /// handler, which refuses a product of one article, is not asked while the form opens.
        /// </summary>
        [Fact]
        public void NewArticleOpensWithNoMessage()
        {
            Ventanas.EnHiloUI(() =>
            {
                PuntoVentas.Seguridad.Modelos.Usuario usuario;
                Assert.True(new GestorUsuarios().Login("admin", "admin", out usuario));
                usuario.tienda = usuario.Perfiles.First().Tienda;
                GestorUsuarios.UsuarioLogeado = usuario;

                // Every message shown while the form opens is noted and closed. Once it shows, the user
                // cancels it, confirms and does not keep the new article.
                var mensajes = new List<string>();
                bool abierta = false;
                var timer = new Timer { Interval = 100 };
                timer.Tick += (s, e) =>
                {
                    foreach (var d in Application.OpenForms.OfType<FrmDialogo>().Where(f => f.Visible).ToList())
                    {
                        if (!abierta) mensajes.Add(string.Join(" ", d.Controls.OfType<Label>().Select(l => l.Text)));
                        var respuesta = Ventanas.Buscar(d, c => c is Button && (c.Text == "Sí" || c.Text == "No guardar"));
                        if (respuesta != null) ((Button)respuesta).PerformClick(); else d.Close();
                    }
                };
                timer.Start();
                var ficha = new FrmFichaArticulo(false);
                ficha.Shown += (s, e) => { abierta = true; ficha.BeginInvoke((MethodInvoker)(() => Ventanas.Pulsar(ficha, "Cancelar"))); };
                ficha.ShowDialog();
                timer.Dispose();

                Assert.Empty(mensajes);
            });
        }

        /// <summary>Deleting a stored variant without stock while another variant of the product is shown deletes the
        /// variant asked for (the shown one was deleted).</summary>
        [Fact]
        public void DeletingAVariantDeletesThatVariant()
        {
            Ventanas.EnHiloUI(() =>
            {
                ComprasTests.Entrar();
                var producto = new inv_producto { prd_id_idt = Guid.NewGuid(), prd_nombre_dsc = "Producto " + ComprasTests.Unico(), prd_fecha_ingreso_tmp = DateTime.Now, prd_estado_boo = 1 };
                var variantes = Enumerable.Range(0, 2).Select(i => new inv_articulo { art_id_idt = Guid.NewGuid(), art_sku_cod = ComprasTests.Unico(), art_nombre_nbr = "Variante " + ComprasTests.Unico(),
                                                                                     prd_id_idt = producto.prd_id_idt, art_fecha_ingreso_tmp = DateTime.Now, art_estado_boo = 1 }).ToList();
                using (var db = ComprasTests.Contexto())
                {
                    db.inv_producto.Add(producto);
                    db.inv_articulo.AddRange(variantes);
                    db.SaveChanges();
                }
                var ficha = new FrmFichaArticulo(producto.prd_id_idt, true);
                ComprasTests.Mostrar(ficha, () =>
                {
                    ficha.articulo = ficha.articulos.Single(a => a.art_id_idt == variantes[0].art_id_idt);
                    Assert.True((bool)ComprasTests.Llamar(ficha, "eliminarArticulo", ficha.articulos.Single(a => a.art_id_idt == variantes[1].art_id_idt)));
                    ComprasTests.Responder("No guardar");
                });
                using (var db = ComprasTests.Contexto())
                {
                    Assert.NotNull(db.inv_articulo.Find(variantes[0].art_id_idt));
                    Assert.Null(db.inv_articulo.Find(variantes[1].art_id_idt));
                }
            });
        }

        /// <summary>A new article given the Código 1 of one stored article is refused as a repeated code (one stored match was
        /// taken for the article itself).</summary>
        [Fact]
        public void NewArticleWithAStoredCodeIsRefused()
        {
            Ventanas.EnHiloUI(() =>
            {
                ComprasTests.Entrar();
                string codigo;
                using (var db = ComprasTests.Contexto())
                    codigo = db.inv_articulo.Find(InventarioCajaTests.ArticuloEnBodega(db, 0).Item2).art_sku_cod;
                var ficha = new FrmFichaArticulo(false);
                ComprasTests.Mostrar(ficha, () =>
                {
                    ficha.producto.prd_nombre_dsc = ficha.producto.prd_codigo_barras_cod = ComprasTests.Unico();
                    ficha.articulo.art_nombre_nbr = ComprasTests.Unico();
                    ficha.articulo.art_codigo_2_cod = ficha.articulo.art_codigo_3_cod = "";
                    ficha.articulo.art_sku_cod = codigo;
                    // The error is accepted, and the question on closing answered No guardar.
                    var timer = new Timer { Interval = 100 };
                    Ventanas.Esperas.Add(timer);
                    timer.Tick += (s, e) =>
                    {
                        foreach (var d in Application.OpenForms.OfType<FrmDialogo>().Where(f => f.Visible).ToList())
                            Ventanas.Pulsar(d, Ventanas.Buscar(d, c => c.Text == "No guardar") != null ? "No guardar" : "Aceptar");
                    };
                    timer.Start();
                    Assert.True((bool)ComprasTests.Llamar(ficha, "violacionValoresUnicos"));
                });
            });
        }
    }
}
