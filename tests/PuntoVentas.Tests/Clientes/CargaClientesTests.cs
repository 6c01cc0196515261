/*
 * Imports the same customer row twice through the customer-load screen and checks that its address
 * is not stored twice. Under a unique code it seeds an administrative zone, a geographic zone
 * named after the code, an address type when none exists, and the customer itself. Then, on each
 * of two passes, it fills the screen's private lists by reflection and calls CrearClientes through
 * Llamar, asserting that nothing failed. At the end it checks that the customer has exactly one
 * address.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using PuntoVentas.Clientes.IU;
using PuntoVentas.Clientes.Modelos;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Tests.UI;
using Xunit;
using static PuntoVentas.Tests.Compras.ComprasTests;

namespace PuntoVentas.Tests.Clientes
{
    [Collection("BaseDatos")]
    public class CargaClientesTests
    {
        /// <summary>Clientes > Carga de clientes, a row of a stored customer saved twice: each save updates the customer,
        /// and its address is stored once.</summary>
        [Fact]
        public void ImportingACustomerAgainAddsNoSecondAddress()
        {
            Ventanas.EnHiloUI(() =>
            {
                Entrar();
                string codigo = Unico();
                using (var db = Contexto())
                {
                    var pais = db.zon_pais.First().pas_id_idt;
                    var zona = new zon_zona_administrativa { zad_id_idt = Guid.NewGuid(), zad_descripcion_dsc = "Zona " + codigo, zad_nivel_cte = 1, pas_id_idt = pais };
                    db.zon_zona_administrativa.Add(zona);
                    db.zon_zona_geografica.Add(new zon_zona_geografica { zge_id_idt = Guid.NewGuid(), zge_descripcion_dsc = "Zona " + codigo, pas_id_idt = pais, zad_id_idt = zona.zad_id_idt, zge_codigo_cte = 1 });
                    // Added only when the table is empty, so at least one address type always
                    // exists.
                    if (!db.zon_tipo_direccion.Any())
                        db.zon_tipo_direccion.Add(new zon_tipo_direccion { tdr_id_idt = Guid.NewGuid(), tdr_descripcion_dsc = "Casa", tdr_estado_boo = 1 });
                    db.cli_cliente.Add(new cli_cliente { cli_id_idt = Guid.NewGuid(), tpe_id_idt = db.cli_tipo_persona.First().tpe_id_idt, cli_nombre_dsc = "Cliente " + codigo,
                                                         cli_codigo_cod = codigo, cli_estado_boo = 1, cli_fecha_alta_fch = DateTime.Today });
                    db.SaveChanges();
                }
                using (var pantalla = new FrmCargaClientes())
                {
                    for (int i = 0; i < 2; i++)
                    {
                        // ZonaGeografica names the geographic zone seeded above, and the row is
                        // built anew on each pass.
                        var fila = new CargaCliente { Codigo = codigo, Nombre = "Cliente " + codigo, TipoPersona = "Física", ZonaGeografica = "Zona " + codigo, OtraSena = "Del parque 100 m norte", LibroPrecio = "" };
                        // The input list and the failure list are non-public fields, so they are
                        // set by reflection. A fresh failure list on each pass keeps the first
                        // pass's result out of the second pass's check.
                        typeof(FrmCargaClientes).GetField("listaClientes", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(pantalla, new List<CargaCliente> { fila });
                        typeof(FrmCargaClientes).GetField("listaFallidos", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(pantalla, new List<CargaCliente>());
                        Llamar(pantalla, "CrearClientes");
                        Assert.Empty((List<CargaCliente>)Campo(pantalla, "listaFallidos"));
                    }
                }
                using (var db = Contexto())
                    Assert.Equal(1, db.cli_cliente_direccion.Count(d => d.cli_cliente.cli_codigo_cod == codigo));
            });
        }
    }
}
