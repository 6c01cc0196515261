using System;
using System.Linq;
using System.Windows.Forms;
using PuntoVentas.Clientes.IU;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Seguridad.Modelos;
using PuntoVentas.Tests.UI;
using Xunit;
using static PuntoVentas.Tests.Compras.ComprasTests;

namespace PuntoVentas.Tests.Clientes
{
    [Collection("BaseDatos")]
    public class TipoPersonaTests
    {
        /// <summary>Clientes > Nuevo, Tipo de persona picked from its list without the editor taking the
        /// focus (as Mono's ComboBox does): the new customer gets that type (it kept an empty key, and the
        /// save failed on the type's foreign key).</summary>
        [Fact]
        public void APersonTypePickedFromTheListReachesTheNewCustomer()
        {
            Guid elegido = Guid.Empty, fisica = Guid.Empty;
            Ventanas.EnHiloUI(() =>
            {
                Entrar();
                using (var db = Contexto()) fisica = db.cli_tipo_persona.First().tpe_id_idt;
                var pantalla = new FrmClientesPrincipal(new Modulo { Codigo = Modulo.CLIENTES });
                Mostrar(pantalla, () =>
                {
                    Ventanas.Pulsar(pantalla, "btnAgregarNuevoCliente");
                    var tipo = (Control)Campo(pantalla, "cmbCategoriaCliente");
                    var lista = (ComboBox)tipo.Controls[0];
                    var filas = (System.Collections.IList)Campo(tipo, "Rows");
                    lista.SelectedIndex = filas.Cast<cli_tipo_persona>().ToList().FindIndex(t => t.tpe_id_idt == fisica);
                    elegido = ((cli_cliente)((BindingSource)Campo(pantalla, "cliclienteBindingSource")).Current).tpe_id_idt;
                    Responder("No guardar");
                });
            });
            Assert.Equal(fisica, elegido);
        }
    }
}
