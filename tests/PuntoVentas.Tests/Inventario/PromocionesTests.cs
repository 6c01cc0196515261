/*
 * Tests the promotions screen, FrmPromociones, and its controller, CtrlPromociones, against the
 * shared database. The tests store a first promotion through the screen's fields, refuse a save
 * that has no promotion type, load a stored promotion chosen in the list, and leave out an article
 * removed before saving. The first three tests run inside Ventanas.EnHiloUI, show the screen with
 * ComprasTests' Mostrar, and reach its private controls by name through Campo. Those three also
 * empty every promotion table first, the first one inline and the other two through
 * SinPromociones, so the screen opens on a new promotion. The last test builds its promotion
 * through the controller alone, with no screen. Names come from Unico so that a later lookup finds
 * only this run's rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Inventario.Controladores;
using PuntoVentas.Inventario.Models;
using PuntoVentas.Inventario.UI;
using PuntoVentas.Seguridad.Core;
using PuntoVentas.Seguridad.Modelos;
using PuntoVentas.Tests.Datos;
using PuntoVentas.Tests.UI;
using Xunit;
using static PuntoVentas.Tests.Compras.ComprasTests;

namespace PuntoVentas.Tests.Inventario
{
    /// <summary>
    /// Tests in the BaseDatos collection do not run in parallel with each other. That matters here,
    /// because these tests delete every promotion row.
    /// </summary>
    [Collection("BaseDatos")]
    public class PromocionesTests
    {
        /// <summary>Promociones with no promotion stored yet (a fresh install): a general promotion with an article as its activator and a 10% discount is stored.</summary>
        [Fact]
        public void TheFirstPromotionIsStoredWithItsTypeActivatorAndBenefit()
        {
            Ventanas.EnHiloUI(() =>
            {
                // Entrar runs before anything below reads GestorUsuarios.UsuarioLogeado.
                Entrar();
                // Unico makes the name distinct, so the Single lookup after saving matches only
                // the promotion this run stored.
                string nombre = "Promo " + Unico();
                Guid articulo, pais;
                using (var db = Contexto())
                {
                    // Benefit, detail and gift rows are removed before inv_promocion itself, and
                    // one SaveChanges applies all four removals. This leaves the screen to start
                    // as on a fresh install.
                    db.inv_promocion_beneficio.RemoveRange(db.inv_promocion_beneficio);
                    db.inv_promocion_detalle.RemoveRange(db.inv_promocion_detalle);
                    db.inv_promocion_articulo_regalia.RemoveRange(db.inv_promocion_articulo_regalia);
                    db.inv_promocion.RemoveRange(db.inv_promocion);
                    db.SaveChanges();
                    // Any article will do as the activator; the first one the query returns is
                    // used.
                    articulo = db.inv_articulo.Select(a => a.art_id_idt).First();
                    Guid tienda = GestorUsuarios.UsuarioLogeado.tienda.Id;
                    // The country is read from the logged-in user's store, so lkePais and
                    // lkeTienda get a matching pair.
                    pais = db.seg_tienda.Single(t => t.tda_id_idt == tienda).pas_id_pais_idt;
                }
                var pantalla = new FrmPromociones(new Modulo { Codigo = Modulo.PROMOCIONES });
                Mostrar(pantalla, () =>
                {
                    // Campo finds a private control by its field name, and this local function
                    // casts it to the editor type each line needs.
                    T Control<T>(string n) => (T)Campo(pantalla, n);
                    Control<LookUpEditBase>("lkePais").EditValue = pais;
                    Control<LookUpEditBase>("lkeTienda").EditValue = GestorUsuarios.UsuarioLogeado.tienda.Id;
                    Control<TextEdit>("txtNombrePromocion").Text = nombre;
                    // Type code "1" is the value compared with inv_promocion_tipo.prm_codigo_cod
                    // after saving.
                    Control<LookUpEditBase>("lkeTipoPromocion").EditValue = "1";
                    Control<CheckedComboBoxEdit>("cmbDiasEfectivos").CheckAll();
                    Control<DateEdit>("dtpfechaIni").EditValue = DateTime.Today;
                    Control<DateEdit>("dtpFechaFin").EditValue = DateTime.Today.AddDays(7);
                    // The start and end times are given as today's date at 08:00 and 20:00.
                    Control<TimeEdit>("tmeIni").EditValue = DateTime.Today.AddHours(8);
                    Control<TimeEdit>("tmeFin").EditValue = DateTime.Today.AddHours(20);
                    // The activator goes into ElementosAgregados as "Z-" plus the article's id,
                    // the same form the last test hands to EliminarDetalle. After saving it must
                    // come back as the promotion's only detail row.
                    pantalla.ElementosAgregados.Add(new Elemento { Id = "Z-" + articulo, Cantidad = 1 });
                    // A general discount as a percentage, with "10" typed below, should be stored
                    // as pbe_descuento_prc 10.
                    Control<CheckEdit>("chkDescGen").Checked = true;
                    Control<CheckEdit>("chkPorcentaje").Checked = true;
                    Control<TextEdit>("txtDescuento").Text = "10";
                    // The answer is registered before the click, so it is ready when a dialog
                    // opens during Guardar.
                    Responder("Aceptar");
                    Ventanas.Pulsar(pantalla, "btnGuardar");
                    // Closing asks no more about the screen's unsaved changes (nothing answers it here).
                    pantalla.contextos.Clear();
                });
                // The stored rows are read through a new context once Mostrar has returned.
                using (var db = Contexto())
                {
                    var guardada = db.inv_promocion.Single(p => p.prm_descripcion_dsc == nombre);
                    Assert.Equal("1", guardada.inv_promocion_tipo.prm_codigo_cod);
                    Assert.Equal(articulo, guardada.inv_promocion_detalle.Single().art_id_idt);
                    Assert.Equal(10m, guardada.inv_promocion_beneficio.Single().pbe_descuento_prc);
                }
            });
        }

        /// <summary>Empties the promotions list, so the screen opens on a new promotion.</summary>
        static void SinPromociones()
        {
            // Same removals and the same order as in the first test: child rows first, then the
            // promotions.
            using (var db = Contexto())
            {
                db.inv_promocion_beneficio.RemoveRange(db.inv_promocion_beneficio);
                db.inv_promocion_detalle.RemoveRange(db.inv_promocion_detalle);
                db.inv_promocion_articulo_regalia.RemoveRange(db.inv_promocion_articulo_regalia);
                db.inv_promocion.RemoveRange(db.inv_promocion);
                db.SaveChanges();
            }
        }

        /// <summary>Promociones with no promotion stored yet: Guardar before a promotion type is chosen shows the required-fields message; nothing is stored.</summary>
        [Fact]
        public void SavingWithoutAPromotionTypeAsksForTheRequiredFields()
        {
            Ventanas.EnHiloUI(() =>
            {
                Entrar();
                SinPromociones();
                string nombre = "Promo " + Unico();
                // The flag is set inside the dialog handler and checked after the screen has
                // closed.
                bool avisado = false;
                var pantalla = new FrmPromociones(new Modulo { Codigo = Modulo.PROMOCIONES });
                Mostrar(pantalla, () =>
                {
                    T Control<T>(string n) => (T)Campo(pantalla, n);
                    // Closing asks no more about the screen's unsaved changes (nothing answers it here).
                    pantalla.contextos.Clear();
                    // Only the name is filled in, so lkeTipoPromocion keeps no value when Guardar
                    // runs.
                    Control<TextEdit>("txtNombrePromocion").Text = nombre;
                    // The handler is registered before the click; it records that the message
                    // appeared and presses Aceptar so the save can return.
                    Ventanas.AlAbrirse<PuntoVentas.Common.UI.FrmDialogo>(d => { avisado = true; Ventanas.Pulsar(d, "Aceptar"); });
                    Ventanas.Pulsar(pantalla, "btnGuardar");
                });
                Assert.True(avisado);
                // The message alone is not enough to pass: no promotion with this name may have
                // been stored.
                using (var db = Contexto())
                    Assert.False(db.inv_promocion.Any(p => p.prm_descripcion_dsc == nombre));
            });
        }

        /// <summary>Promociones: a stored promotion with no benefit row (no discount, coupon or gift) is selected in the list and its fields load.</summary>
        [Fact]
        public void AStoredPromotionWithoutBenefitLoadsWhenSelected()
        {
            Ventanas.EnHiloUI(() =>
            {
                Entrar();
                SinPromociones();
                string nombre = "Promo " + Unico();
                var pantalla = new FrmPromociones(new Modulo { Codigo = Modulo.PROMOCIONES });
                Mostrar(pantalla, () =>
                {
                    T Control<T>(string n) => (T)Campo(pantalla, n);
                    pantalla.contextos.Clear();
                    // The promotion is stored through a CtrlPromociones of its own, apart from the
                    // screen, so the screen shows it only after its list is loaded again.
                    using (var ctrl = new CtrlPromociones())
                    {
                        var promo = ctrl.CreaPromocion();
                        ctrl.entidades.inv_promocion.Add(promo);
                        promo.tda_id_idt = GestorUsuarios.UsuarioLogeado.tienda.Id;
                        // ctrl.promo looks up the promotion type by its code, here "1", for its
                        // id.
                        promo.prt_id_idt = ctrl.promo("1").prt_id_idt;
                        promo.prm_descripcion_dsc = nombre;
                        // The effective days are kept as comma-separated text.
                        promo.prm_dias_csv = "1,3";
                        promo.prm_fecha_creacion_fch = promo.prm_fecha_inicio_fch = DateTime.Today;
                        promo.prm_fecha_final_fch = DateTime.Today.AddDays(7);
                        promo.prm_estado_boo = 1;
                        // No benefit row is added, so the promotion is stored without a discount,
                        // coupon or gift.
                        Assert.True(ctrl.GuardarPromocion(promo));
                    }
                    // Llamar runs the screen's CargaListaPromociones so that the list includes the
                    // promotion just stored.
                    Llamar(pantalla, "CargaListaPromociones");
                    var lista = Control<ListBoxControl>("lstPromociones");
                    // Selecting the entry whose text is exactly the name is what makes the screen
                    // load that promotion's fields.
                    lista.SelectedIndex = lista.FindStringExact(nombre);
                    Assert.Equal(nombre, Control<TextEdit>("txtNombrePromocion").Text);
                });
            });
        }

        /// <summary>Promociones: an article added to a new promotion and taken out again before Guardar is left out, and the promotion is stored.</summary>
        [Fact]
        public void AnArticleAddedAndTakenOutBeforeSavingIsLeftOut()
        {
            // This test needs no screen: it uses the controller the way the screen would.
            Entrar();
            Guid articulo;
            using (var db = Contexto())
                articulo = InventarioCajaTests.ArticuloEnBodega(db, 0).Item2;
            using (var ctrl = new CtrlPromociones())
            {
                // As the screen fills a new promotion, then applies the removals of its Elementos grid.
                var promo = ctrl.CreaPromocion();
                ctrl.entidades.inv_promocion.Add(promo);
                promo.tda_id_idt = GestorUsuarios.UsuarioLogeado.tienda.Id;
                promo.prt_id_idt = ctrl.promo("1").prt_id_idt;
                promo.prm_descripcion_dsc = "Promo " + Unico();
                promo.prm_fecha_creacion_fch = promo.prm_fecha_inicio_fch = DateTime.Today;
                promo.prm_fecha_final_fch = DateTime.Today.AddDays(7);
                promo.prm_estado_boo = 1;
                // The detail row is added to the promotion's collection, just as the screen adds a
                // row from its Elementos grid.
                var detalle = ctrl.CreaDetalle();
                detalle.art_id_idt = articulo;
                detalle.pmd_cantidad_ctd = 1;
                promo.inv_promocion_detalle.Add(detalle);
                // The Elemento's Id uses the same "Z-" plus article id form, so EliminarDetalle
                // can match it to the detail added above.
                ctrl.EliminarDetalle(new List<Elemento> { new Elemento { Id = "Z-" + articulo, Cantidad = 1 } }, promo);

                // The promotion must save even though its only detail row was removed.
                Assert.True(ctrl.GuardarPromocion(promo));
                using (var db = Contexto())
                {
                    Assert.True(db.inv_promocion.Any(p => p.prm_id_idt == promo.prm_id_idt));
                    // Because the article is new, any detail row that refers to it could only come
                    // from this promotion.
                    Assert.False(db.inv_promocion_detalle.Any(d => d.art_id_idt == articulo));
                }
            }
        }
    }
}
