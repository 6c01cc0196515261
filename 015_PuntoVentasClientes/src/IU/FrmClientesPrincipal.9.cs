using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using PuntoVentas.Clientes.Modelo;
using PuntoVentas.Clientes.Presentador;
using PuntoVentas.Common.Clases;
using PuntoVentas.Common.Clases.Wrappers;
using PuntoVentas.Common.Logica;
using PuntoVentas.Common.Presentador;
using PuntoVentas.Common.Reglas;
using PuntoVentas.Common.UI;
using PuntoVentas.CuentasPorCobrar.reportes.DataSetCuentaPorCobrarTableAdapters;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Impresion.IU;
using PuntoVentas.Mantenimien.Modelo.Clases;
using PuntoVentas.Mantenimien.Presentador.Comun;
using PuntoVentas.Mantenimien.Presentador.Comun.Constantes;
using PuntoVentas.Mantenimiento.Presentador;
using PuntoVentas.Seguridad.Presentador;
using PuntoVentas.Seguridad.UI;
using System.Windows.Forms;

namespace PuntoVentas.Clientes.IU
{
	public partial class FrmClientesPrincipal : FormularioUsuarioAutenticado
	{


		//se agrego un enum con los tipos de identificacion del cliente
		private enum TiposIdentificacion
		{
			/// <summary>
			/// The numbers are fixed by hand, so an int converted to this type maps to the same
			/// document kind only while they stay as they are. No member has the value zero, so an
			/// unset TiposIdentificacion equals none of these kinds.
			/// </summary>
			CedulaFisica = 1, CedulaJuridica = 2, DIMEX = 3, DGT_NITE = 4, RTN = 5

		}
	}
}
