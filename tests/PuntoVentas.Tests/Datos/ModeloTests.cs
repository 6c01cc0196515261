/*
 * Tests the data model and the generic controller against the shared database, using contexts
 * built from the same connection string the program uses. Each test opens its own context through
 * Contexto, which stamps a fixed user id; SavingWithoutAUserIsRefused shows that saving depends on
 * that id. The tests cover navigation from the admin user, audit rows written for an insert, an
 * update and a delete, keys made by the database, the controller's key lookup, delete, dispose,
 * paged list and failed save, a lookup list's entries, and a counting function import. Codes are
 * made from new GUIDs, so rows left by earlier runs never match the lookups.
 */
using System;
using System.Linq;
using System.Data.Entity;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.Util;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Seguridad.Core;
using Xunit;

namespace PuntoVentas.Tests.Datos
{
    /// <summary>
    /// CYLERIXEntities as the program builds it (GestorCadenaConexion), against the database that
    /// services.sh makes from database/.
    /// </summary>
    [Collection("BaseDatos")]
    public class ModeloTests
    {
        /// <summary>
        /// The user id every context from Contexto carries; without an Id_usuario the context
        /// refuses to save.
        /// </summary>
        static readonly Guid UsuarioSistema = new Guid("75825621-2925-4b98-ae7b-1d604453e071");

        static CYLERIXEntities Contexto()
        {
            // Each call builds a new context, so a test that opens several sees only what earlier
            // contexts saved, never their tracked objects.
            return new CYLERIXEntities(new GestorCadenaConexion().CrearCadenaConexion()) { Id_usuario = UsuarioSistema };
        }

        [Fact]
        public void AdministratorReachesHisProfileAndStoreThroughNavigation()
        {
            using (var db = Contexto())
            {
                var admin = db.seg_usuario.Single(u => u.usr_usuario_cre == "admin");
                var put = admin.seg_perfil_usuario_tienda.First();
                Assert.False(string.IsNullOrEmpty(put.seg_perfil.pfl_nombre_nbr));
                Assert.False(string.IsNullOrEmpty(put.seg_tienda.tda_nombre_nbr));
                Assert.NotEmpty(put.seg_permiso_usuario_tienda);
            }
        }

        [Fact]
        public void InsertUpdateAndDeleteAreSavedWithTheirAuditRecords()
        {
            // 'T' plus the first 8 hex digits of a new GUID gives a 9-character code of this run
            // alone, which keeps the Single lookups below to one row.
            string codigo = "T" + Guid.NewGuid().ToString("N").Substring(0, 8);
            long antes;
            using (var db = Contexto())
            {
                // Counted before the three saves: the insert, the update and the delete must each
                // add exactly one audit row, and tests in this collection run one after another.
                antes = db.bit_bitacora_trazabilidad.LongCount();
                db.fac_comentario.Add(new fac_comentario { cmt_codigo_cod = codigo, cmt_comentario_dsc = "Prueba", cmt_estado_boo = 1 });
                Assert.True(db.SaveChanges() > 0);
            }
            using (var db = Contexto())
            {
                var c = db.fac_comentario.Single(x => x.cmt_codigo_cod == codigo);
                Assert.NotEqual(Guid.Empty, c.cmt_id_idt);
                c.cmt_comentario_dsc = "Cambiado";
                db.SaveChanges();
            }
            using (var db = Contexto())
            {
                var c = db.fac_comentario.Single(x => x.cmt_codigo_cod == codigo);
                Assert.Equal("Cambiado", c.cmt_comentario_dsc);
                db.fac_comentario.Remove(c);
                db.SaveChanges();
                Assert.False(db.fac_comentario.Any(x => x.cmt_codigo_cod == codigo));
                // Only the three newest fac_comentario audit rows are read, and the test checks
                // that one of them is the insert's.
                var tipos = db.bit_bitacora_trazabilidad.Where(b => b.bit_tabla_sys == "fac_comentario").OrderByDescending(b => b.bit_fecha_hora_tmp).Take(3).Select(b => b.bit_tipo_movimiento_chr).ToList();
                Assert.Equal(antes + 3, db.bit_bitacora_trazabilidad.LongCount());
                Assert.Contains("I", tipos);
            }
        }

        [Fact]
        public void KeysTheProgramNeverSetsAreMadeByTheDatabase()
        {
            // As Proveedores > Agregar saves a supplier: CrearEntrada, no key set, AceptarCambios.
            string codigo = "T" + Guid.NewGuid().ToString("N").Substring(0, 8);
            // Two suppliers, with codes codigo+"0" and codigo+"1", are saved through separate
            // controllers and contexts; two different non-empty keys show that the save makes the
            // key and CrearEntrada does not.
            var llaves = new Guid[2];
            for (int i = 0; i < 2; i++)
            {
                var controlador = new ControladorGenerico<com_proveedor>(Contexto());
                string mensaje;
                var proveedor = controlador.CrearEntrada(out mensaje);
                proveedor.pro_codigo_cod = codigo + i;
                proveedor.pro_nombre_nbr = "Proveedor " + codigo + i;
                proveedor.pro_fecha_alta_fch = DateTime.Now;
                proveedor.pro_estado_boo = 1;
                Assert.True(controlador.AceptarCambios(out mensaje), mensaje);
                // Read after AceptarCambios, because the key exists only once the save has filled
                // it back into the entity.
                llaves[i] = proveedor.pro_id_idt;
            }
            Assert.NotEqual(Guid.Empty, llaves[0]);
            Assert.NotEqual(llaves[0], llaves[1]);
            // StartsWith(codigo) matches both suppliers, because each code is codigo followed by
            // its index.
            using (var db = Contexto())
                Assert.Equal(2, db.com_proveedor.Count(p => p.pro_codigo_cod.StartsWith(codigo)));
        }

        [Fact]
        public void SavingWithoutAUserIsRefused()
        {
            using (var db = new CYLERIXEntities(new GestorCadenaConexion().CrearCadenaConexion()))
            {
                db.fac_comentario.Add(new fac_comentario { cmt_codigo_cod = "X", cmt_comentario_dsc = "X" });
                // Assert.Throws<Exception> passes only when the thrown type is exactly Exception,
                // not a subclass of it.
                Assert.Throws<Exception>(() => db.SaveChanges());
            }
        }

        [Fact]
        public void GenericMaintenanceDeletesARecordByItsPrimaryKey()
        {
            string codigo = "T" + Guid.NewGuid().ToString("N").Substring(0, 8);
            using (var db = Contexto())
            {
                var c = new fac_comentario { cmt_codigo_cod = codigo, cmt_comentario_dsc = "Prueba", cmt_estado_boo = 1 };
                db.fac_comentario.Add(c);
                db.SaveChanges();
                // The name returned here is passed to EliminarObjeto as the column to delete by,
                // together with the table name and the key as text.
                string llave = new ControladorGenerico<fac_comentario>(db).NombrePrimaryKey();
                Assert.Equal("cmt_id_idt", llave);
                Assert.True(EliminaObjeto.EliminarObjeto("fac_comentario", c.cmt_id_idt.ToString(), llave));
                // The delete went through EliminaObjeto and not through db, so c is still tracked
                // here; the check queries the table without tracking its results.
                Assert.False(db.fac_comentario.AsNoTracking().Any(x => x.cmt_codigo_cod == codigo));
            }
        }

        [Fact]
        public void DisposingAControllerLeavesTheCallersContextOpen()
        {
            using (var db = Contexto())
            {
                // The controller is given the caller's context, and the query after Dispose shows
                // that the context still works.
                new ControladorGenerico<fac_comentario>(db).Dispose();
                Assert.True(db.seg_usuario.Any(u => u.usr_usuario_cre == "admin"));
            }
        }

        [Fact]
        public void APagedListWithoutAFilterCountsEveryRow()
        {
            using (var db = Contexto())
            {
                int cantidad;
                // With a null filter, cantidad must equal the table's full count even though
                // pagina holds only one page.
                var pagina = new ControladorGenerico<seg_usuario>(db).ListarEntradasComplejas(out cantidad, null, u => u.usr_usuario_cre, null, 10, 1);
                Assert.NotEmpty(pagina);
                Assert.Equal(db.seg_usuario.Count(), cantidad);
            }
        }

        [Fact]
        public void AFailedSaveIsNotReportedAsSaved()
        {
            using (var db = Contexto())
            {
                // A detail whose parent key comes from a new GUID: AceptarCambios must report the
                // failure as false, with its fixed message, instead of throwing.
                db.par_multiproposito_detalle.Add(new par_multiproposito_detalle { mul_id_idt = Guid.NewGuid(), mud_valor_dsc = "1", mud_texto_dsl = "Uno" });
                string mensaje;
                Assert.False(new ControladorGenerico<par_multiproposito_detalle>(db).AceptarCambios(out mensaje));
                Assert.Equal("Se ha producido un error al guardar los cambios", mensaje);
            }
        }

        [Fact]
        public void ALookupListReachesEveryOneOfItsEntries()
        {
            string descripcion = "T" + Guid.NewGuid().ToString("N").Substring(0, 8);
            using (var db = Contexto())
            {
                // The details link to the list by navigation property, not by key, so one
                // SaveChanges stores the list and fills in their parent key.
                var lista = new par_multiproposito { mul_descripcion_dsc = descripcion };
                db.par_multiproposito.Add(lista);
                db.par_multiproposito_detalle.Add(new par_multiproposito_detalle { par_multiproposito = lista, mud_valor_dsc = "1", mud_texto_dsl = "Uno" });
                db.par_multiproposito_detalle.Add(new par_multiproposito_detalle { par_multiproposito = lista, mud_valor_dsc = "2", mud_texto_dsl = "Dos" });
                db.SaveChanges();
            }
            using (var db = Contexto())
            {
                var lista = db.par_multiproposito.Include(m => m.par_multiproposito_detalle).Single(m => m.mul_descripcion_dsc == descripcion);
                // Sorting makes the check independent of the collection's order: "Dos" sorts
                // before "Uno".
                Assert.Equal(new[] { "Dos", "Uno" }, lista.par_multiproposito_detalle.Select(d => d.mud_texto_dsl).OrderBy(t => t));
            }
        }

        [Fact]
        public void AuditConsecutiveFunctionImportCountsUp()
        {
            using (var db = Contexto())
            {
                // Two calls on one context; the second result is the first plus one only when
                // nothing else calls the function in between.
                long primero = db.sp_aumenta_consecutivo_bitacora().First().Value;
                long segundo = db.sp_aumenta_consecutivo_bitacora().First().Value;
                Assert.Equal(primero + 1, segundo);
            }
        }
    }
}
