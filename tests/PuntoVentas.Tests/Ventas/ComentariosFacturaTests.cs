/*
 * Exercises the invoice comments catalogue in two ways. First through its data provider: it
 * creates, validates, saves and deletes a comment with a unique code. Then through the comment
 * selection dialog, whose search box filters its binding source. Both tests sign in first, and
 * both use random codes so runs can repeat without clashes.
 */
using System;
using System.Linq;
using PuntoVentas.Common.UI;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Facturacion.UI;
using PuntoVentas.Seguridad.Core;
using PuntoVentas.Seguridad.Modelos;
using Xunit;

namespace PuntoVentas.Tests.Ventas
{
    /// <summary>Catálogo comentarios fac: the rule that a comment's code is unique, as the screen checks each row it leaves.</summary>
    [Collection("BaseDatos")]
    public class ComentariosFacturaTests
    {
        [Fact]
        public void SavedCommentStaysValidAndAnotherWithItsCodeIsRefused()
        {
            Usuario usuario;
            Assert.True(new GestorUsuarios().Login("admin", "admin", out usuario));
            GestorUsuarios.UsuarioLogeado = usuario;
            string codigo = "C" + Guid.NewGuid().ToString("N").Substring(0, 8);
            // The catalogue class is used only through IProveedorDatosGenerico, the same calls a
            // catalogue grid makes to create, check, delete and save rows.
            var proveedor = (IProveedorDatosGenerico<fac_comentario>)new facturacionCatalogosFacturas((int)Modulo.CATALOGO_COMENTARIOS_FAC, 2);
            var comentario = proveedor.CrearNuevaEntrada();
            comentario.cmt_codigo_cod = codigo;
            comentario.cmt_comentario_dsc = "Gracias por su compra";
            comentario.cmt_estado_boo = 1;
            Assert.True(proveedor.DatoValido(comentario));
            // Once saved, the comment is in the store, so the next validation must recognise it as
            // itself rather than as a duplicate.
            Assert.True(proveedor.GuardarCambios());

            // Leaving the saved row checks it again: it is no repeat of itself.
            Assert.True(proveedor.DatoValido(comentario));
            var otro = proveedor.CrearNuevaEntrada();
            otro.cmt_codigo_cod = codigo;
            otro.cmt_comentario_dsc = "Otro";
            // A second, unsaved entry with the same code must fail validation.
            Assert.False(proveedor.DatoValido(otro));

            // Both entries are removed and saved, so the catalogue ends the test as it began.
            proveedor.EliminarDato(otro);
            proveedor.EliminarDato(comentario);
            Assert.True(proveedor.GuardarCambios());
        }

        /// <summary>The invoice's comment dialog: typing in its search box keeps only the comments that hold the text.</summary>
        [Fact]
        public void CommentSearchKeepsTheMatchingComments()
        {
            PuntoVentas.Tests.UI.Ventanas.EnHiloUI(() =>
            {
                Compras.ComprasTests.Entrar();
                string texto = "Comentario " + Compras.ComprasTests.Unico();
                using (var db = Compras.ComprasTests.Contexto())
                {
                    // The comment is saved before the dialog is built, so the context handed to
                    // the dialog can already see it.
                    db.fac_comentario.Add(new fac_comentario { cmt_id_idt = Guid.NewGuid(), cmt_codigo_cod = Compras.ComprasTests.Unico(), cmt_comentario_dsc = texto, cmt_estado_boo = 1 });
                    db.SaveChanges();
                    var pantalla = new FrmSeleccionComentario(db, "");
                    Compras.ComprasTests.Mostrar(pantalla, () =>
                    {
                        ((DevExpress.XtraEditors.TextEdit)Compras.ComprasTests.Campo(pantalla, "edtBusquedaComentario")).Text = texto;
                        var fuente = (System.Windows.Forms.BindingSource)Compras.ComprasTests.Campo(pantalla, "bsComentarios");
                        // Setting Text filters at once, with no key press. Exactly one comment
                        // must remain because the search text carries a unique suffix.
                        Assert.Equal(texto, ((fac_comentario)fuente.Cast<object>().Single()).cmt_comentario_dsc);
                    });
                }
            });
        }
    }
}
