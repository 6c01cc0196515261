using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using PuntoVentas.Common.Modelos;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Seguridad.Core;
using Xunit;

namespace PuntoVentas.Tests.UI
{
    [Collection("BaseDatos")]
    public class DialogosTests
    {
        [Fact]
        public void DialogAnswersWithTheButtonTheUserPresses()
        {
            Ventanas.EnHiloUI(() =>
            {
                Ventanas.AlAbrirse<FrmDialogo>(f => Ventanas.Pulsar(f, "No"));
                var respuesta = new FrmDialogo().Show("Título", "¿Continuar?", FrmDialogo.ImagenDialogo.Pregunta, FrmDialogo.BotonDialogo.SiNo);
                Assert.Equal(DialogResult.No, respuesta);

                Ventanas.AlAbrirse<FrmDialogo>(f => Ventanas.Pulsar(f, "Guardar"));
                Assert.Equal(DialogResult.OK, new FrmDialogo().Show("Título", "Cambios", FrmDialogo.ImagenDialogo.Pregunta, FrmDialogo.BotonDialogo.GuardarNoGuardar));
            });
        }

        [Fact]
        public void LongQuestionWrapsIntoLinesShownWhole()
        {
            Ventanas.EnHiloUI(() =>
            {
                Ventanas.AlAbrirse<FrmDialogo>(f =>
                {
                    var mensaje = Ventanas.Buscar(f, c => c is Label && c.Text == StringFormsUtil._fpaMsjMontoNoDisponibleCaja);
                    Assert.True(mensaje.Height >= 2 * mensaje.Font.Height, "the question is cut to its first line");
                    Ventanas.Pulsar(f, "No");
                });
                new FrmDialogo().Show("Título", StringFormsUtil._fpaMsjMontoNoDisponibleCaja, FrmDialogo.ImagenDialogo.Pregunta, FrmDialogo.BotonDialogo.SiNo);
            });
        }

        [Fact]
        public void SearchFormListsDatabaseRowsAndReturnsTheFocusedOne()
        {
            Ventanas.EnHiloUI(() =>
            {
                List<BusquedaUsuario> usuarios;
                using (var db = new CYLERIXEntities(new GestorCadenaConexion().CrearCadenaConexion()))
                    usuarios = db.seg_usuario.OrderBy(u => u.usr_nombre_nbr).Select(u => new BusquedaUsuario { Id = u.usr_id_idt, Nombre = u.usr_nombre_nbr }).ToList();
                Assert.True(usuarios.Count > 1);

                BusquedaUsuario elegido = null;
                var busqueda = new FormularioBusquedaGenerico<BusquedaUsuario>(usuarios) { OnDatoSeleccionado = u => { elegido = u; return true; } };
                Ventanas.AlAbrirse<FormularioBusquedaGenerico<BusquedaUsuario>>(f =>
                {
                    var vista = (GridView)((GridControl)Ventanas.Buscar(f, c => c is GridControl)).MainView;
                    Assert.Equal(usuarios.Count, vista.RowCount);
                    Assert.Equal(usuarios[1].Nombre, vista.GetRowCellValue(1, "Nombre"));
                    vista.FocusedRowHandle = 1;
                    Ventanas.Pulsar(f, "btnAceptar");
                });
                busqueda.ShowDialog();

                Assert.Equal(usuarios[1].Id, elegido.Id);
            });
        }
    }
}
