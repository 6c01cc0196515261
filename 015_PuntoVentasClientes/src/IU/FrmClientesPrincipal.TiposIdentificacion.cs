using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using PuntoVentas.Common.UI;
using PuntoVentas.EntidadesAccesoDatos;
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

		// Identification kinds offered only in some countries (see CargarTiposIdentificacion);
		// their codes follow those of TiposIdentificacion.
		private enum ClienteTipoIdentificacionNombre
		{
			Nit = 6, Rtu = 7, RtuSv = 8
		}
	}
}
