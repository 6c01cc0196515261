using System;
using System.Data;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Popup;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Reportes.UI.Secciones.Inventario.Reportes;
using PuntoVentas.Seguridad.Core;
using PuntoVentas.Tests.UI;
using Xunit;

namespace PuntoVentas.Tests.Reportes
{
    /// <summary>Catalogue reports run with a filter checked as the user checks it.</summary>
    [Collection("BaseDatos")]
    public class ReportesCatalogosTests
    {
        [Fact]
        public void TaxTypesReportListsOnlyTheTaxesOfTheCheckedCountry()
        {
            Ventanas.EnHiloUI(() =>
            {
                PuntoVentas.Seguridad.Modelos.Usuario usuario;
                Assert.True(new GestorUsuarios().Login("admin", "admin", out usuario));
                GestorUsuarios.UsuarioLogeado = usuario;
                string marca = Guid.NewGuid().ToString("N").Substring(0, 8);
                using (var db = new CYLERIXEntities(new GestorCadenaConexion().CrearCadenaConexion()) { Id_usuario = usuario.Id })
                {
                    var pais = new zon_pais { pas_id_idt = Guid.NewGuid(), pas_nombre_nbr = "País " + marca, pas_abreviatura_abr = "P", pas_estado_boo = 1 };
                    db.zon_pais.Add(pais);
                    db.par_impuesto.Add(new par_impuesto { imp_id_idt = Guid.NewGuid(), imp_nombre_dsc = "Impuesto " + marca, imp_codigo_cod = "01", imp_porcentaje_por = 7, pas_id_idt = pais.pas_id_idt });
                    db.SaveChanges();
                }

                var formulario = new ReporteTiposImpuestos();
                var tablas = ReportesEjecucionTests.Ejecutar(formulario, "inv_ReporteTiposImpuestos", () =>
                {
                    var combo = (CheckedComboBoxEdit)Ventanas.Buscar(formulario, c => c.Name == "ccbePais");
                    combo.ShowPopup();
                    var lista = ((CheckedPopupContainerForm)combo.PopupWindow).List;
                    lista.SetItemChecked(Enumerable.Range(0, lista.Items.Count).Single(i => lista.Items[i].ToString() == "País " + marca), true);
                    ((CheckedPopupContainerForm)combo.PopupWindow).OkButton.PerformClick();
                });

                Assert.NotNull(tablas);
                Assert.Equal(new[] { "Impuesto " + marca }, tablas["bindingSourceImpuestos"].Rows.Cast<DataRow>().Select(f => (string)f["Nombre"]));
            });
        }
    }
}
