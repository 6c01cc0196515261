using System;
using System.Linq;
using System.Windows.Forms;
using PuntoVentas.Clientes.IU;
using PuntoVentas.Common.Util;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Seguridad.Modelos;
using PuntoVentas.Tests.UI;
using Xunit;
using static PuntoVentas.Tests.Compras.ComprasTests;

namespace PuntoVentas.Tests.Clientes
{
    [Collection("BaseDatos")]
    public class ClientesTests
    {
        /// <summary>Nuevo, the customer's name, code and person type, Guardar; returns once the list is loaded again
        /// (on a worker thread).</summary>
        static void GuardarNuevo(FrmClientesPrincipal pantalla, string codigo)
        {
            Ventanas.Pulsar(pantalla, "btnAgregarNuevoCliente");
            var cliente = (cli_cliente)((BindingSource)Campo(pantalla, "cliclienteBindingSource")).Current;
            cliente.cli_nombre_dsc = "Cliente " + codigo;
            cliente.cli_codigo_cod = codigo;
            using (var db = Contexto())
                cliente.tpe_id_idt = db.cli_tipo_persona.First().tpe_id_idt;
            Ventanas.Pulsar(pantalla, "btnGuardar");
            var fin = DateTime.Now.AddSeconds(60);
            while ((bool)Campo(pantalla, "ejecutandoFiltro") && DateTime.Now < fin) Application.DoEvents();
        }

        /// <summary>Clientes > Nuevo, then Guardar: the list is loaded again, with its count.</summary>
        [Fact]
        public void SavingANewCustomerListsTheCustomersAgainWithTheirCount()
        {
            Ventanas.EnHiloUI(() =>
            {
                Entrar();
                string codigo = Unico(), cuenta = null;
                var pantalla = new FrmClientesPrincipal(new Modulo { Codigo = Modulo.CLIENTES });
                Mostrar(pantalla, () =>
                {
                    GuardarNuevo(pantalla, codigo);
                    cuenta = ((Control)Campo(pantalla, "lblCantidadRegistrosMostrados")).Text;
                });
                using (var db = Contexto())
                {
                    long total = db.cli_cliente.Count(c => c.cli_codigo_cod != "0");
                    Assert.Equal(string.Format(StringFormsUtil._genLblCantidadRigistrosMostrando, Math.Min(total, 100), total), cuenta);
                }
            });
        }

        /// <summary>
        /// The Clientes tab closes (its close button closes the form) with a saved customer shown
        /// whose contact and dates are empty.
        /// </summary>
        [Fact]
        public void ScreenClosesWithASavedCustomerShown()
        {
            Ventanas.EnHiloUI(() =>
            {
                Entrar();
                string codigo = Unico();
                bool cerrada = false;
                var pantalla = new FrmClientesPrincipal(new Modulo { Codigo = Modulo.CLIENTES });
                pantalla.FormClosed += (s, e) => cerrada = true;
                Mostrar(pantalla, () =>
                {
                    GuardarNuevo(pantalla, codigo);
                    pantalla.Close();
                    Assert.True(cerrada);
                });
            });
        }

        /// <summary>Clientes > Nuevo with the code "0": the alert is shown and the code counts as a violation, so the
        /// customer is not saved with it.</summary>
        [Fact]
        public void CodeZeroIsAViolation()
        {
            Ventanas.EnHiloUI(() =>
            {
                Entrar();
                bool violado = false;
                var pantalla = new FrmClientesPrincipal(new Modulo { Codigo = Modulo.CLIENTES });
                Mostrar(pantalla, () =>
                {
                    Ventanas.Pulsar(pantalla, "btnAgregarNuevoCliente");
                    ((cli_cliente)((BindingSource)Campo(pantalla, "cliclienteBindingSource")).Current).cli_codigo_cod = "0";
                    // The alert, then on closing the unsaved customer is not saved.
                    Responder(null, "No guardar");
                    violado = (bool)Llamar(pantalla, "ValoresUnicosViolados");
                });
                Assert.True(violado);
            });
        }

        /// <summary>Agregar cliente from the sale's customer search (the form opened with another module, as
        /// BuscadorCliente opens it) by a user without the customers' rights: the credit panel is not editable.</summary>
        [Fact]
        public void CustomerAddedFromAnotherModuleKeepsTheCreditPanelClosedToAUserWithoutFinancialRights()
        {
            Ventanas.EnHiloUI(() =>
            {
                Entrar();
                PuntoVentas.Seguridad.Core.GestorUsuarios.UsuarioLogeado.Perfiles = new System.Collections.Generic.List<Perfil>();
                using (var pantalla = new FrmClientesPrincipal(new Modulo { Codigo = 51 }))
                    Assert.False(((Control)Campo(pantalla, "pnlInfoCredito")).Enabled);
            });
        }
    }
}
