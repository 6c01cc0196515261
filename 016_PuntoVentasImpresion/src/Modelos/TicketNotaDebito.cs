/*
 * Loads one debit note with its detail lines, customer, user and linked credit note, then lays it
 * out as a text receipt and sends it to the configured printer. The constructor runs the query
 * and, for Argentina, rewrites the receipt number in memory. ArmarTicket reads that loaded note
 * plus one phone lookup and adds header, detail, totals, signature and country footer lines in
 * printing order. Imprimir and ImprimirAsync each rebuild the receipt from the same loaded note.
 */
using System;
using PuntoVentas.Configuracion.Core;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Common.Core;
using System.Linq;
using PuntoVentas.Common;
using PuntoVentas.Common.Util;
using System.Threading.Tasks;

namespace PuntoVentas.Impresion.Modelos
{
	public class TicketNotaDebito
	{
		private cli_nota_debito _nota;
		private ControladorGenerico<cli_nota_debito> ctrl = new ControladorGenerico<cli_nota_debito>(true, true);

		public TicketNotaDebito(Guid? idNota)
		{
			// The Include calls load the detail lines, customer, user and credit note with the
			// note, so ArmarTicket can read them directly; FirstOrDefault takes the note whose id
			// equals idNota.
			_nota = ctrl.ConexionDB.cli_nota_debito
				.Include("cli_nota_debito_detalle")
				.Include("cli_cliente")
				.Include("seg_usuario")
				.Include("fac_nota_credito")
				.Where(x => x.cnd_id_idt == idNota)
				.FirstOrDefault();
            if (PaisSistema.Pais == PaisEjecutando.Argentina)
            {
                // For Argentina the number becomes the prefix plus the number with whitespace
                // removed, e.g. prefix "A" and "0001 12" give "A000112".
                this._nota.cnd_comprobante_cpb = this._nota.cnd_prefijo_comprobante_cpb + StringUtil.RemoveWhitespace(this._nota.cnd_comprobante_cpb);
            }
		}

		private Ticket ArmarTicket()
		{
			Ticket ticket = new Ticket();
			// Takes the customer's first contact whose type is phone or mobile; if none exists,
			// the null-conditional below prints the label with nothing after it.
			var cli_cliente_comunicacion = ctrl.ConexionDB.cli_cliente_comunicacion.Where(c=> (c.cli_id_cliente_idt == _nota.cli_id_idt && (c.par_tipo_comunicacion.tmc_codigo_cte == (int)TiposComunicacion.Telefono || c.par_tipo_comunicacion.tmc_codigo_cte == (int)TiposComunicacion.Celular))).FirstOrDefault();
			ticket.AgregaEncabezadoTicket();
			ticket.AgregaLineaTicket(ticket.TextoIzquierda(StringFormsUtil._tckNDComprobante + _nota.cnd_comprobante_cpb));
			ticket.AgregaLineaTicket(ticket.TextoIzquierda(StringFormsUtil._tckNDUsuario + _nota.seg_usuario.usr_nombre_nbr));
			ticket.AgregaLineaTicket(ticket.TextoIzquierda(StringFormsUtil._tckNDCliente + _nota.cli_cliente.cli_nombre_dsc));
			ticket.AgregaLineaTicket(ticket.TextoIzquierda(StringFormsUtil._tckNDTelefono + cli_cliente_comunicacion?.cmc_comunicacion_dsl));
			ticket.AgregaLineaTicket(ticket.TextoIzquierda(StringFormsUtil._tckNDFecha + _nota.cnd_fecha_hora_tmp));
			ticket.AgregaLineaTicket(ticket.TextoIzquierda(StringUtil.RemoveDiacritics(_nota.cnd_descripcion_dsc) + StringFormsUtil._tckNDDel + _nota.fac_nota_credito.ncr_fecha_hora_tmp));
			ticket.AgregaLineaTicket(ticket.LineaCarateres('-'));
			ticket.AgregaLineaTicket(ticket.TextoExtremos(StringFormsUtil._tckNDDescripcion, StringFormsUtil._tckNDMonto));
			ticket.AgregaLineaTicket(ticket.LineaCarateres('-'));
			foreach (var detalle in _nota.cli_nota_debito_detalle)
			{
				// Each description loses its diacritics and is split with length 22 to fit the
				// left column; only the first piece carries the amount, and later pieces print
				// with an empty right side.
				var listDescripciones = StringUtil.splitByLength(StringUtil.RemoveDiacritics(detalle.ndd_descripcion_dsc), 22);

				int i = 0;
				foreach (string descripcion in listDescripciones)
				{
					if (i == 0)
						ticket.AgregaLineaTicket(ticket.TextoExtremosIzq(descripcion, MascarasUtil.ToMaskedString(detalle.ndd_importe_imp.ToString(), "", "C5")));
					else
						ticket.AgregaLineaTicket(ticket.TextoExtremosIzq(descripcion, ""));
					i++;
				}
			}
			ticket.AgregaLineaTicket(ticket.LineaCarateres('-'));
			ticket.AgregaLineaTicket(ticket.TextoDerecha(StringFormsUtil._tckDNTotal + MascarasUtil.ToMaskedString(_nota.cnd_importe_imp.ToString(), "", "C5")));
			ticket.AgregaLineaTicket(ticket.TextoDerecha(StringFormsUtil._tckNDSaldo + MascarasUtil.ToMaskedString(_nota.cnd_saldo_imp.ToString(), "", "C5")));
			ticket.AgregaLineaTicket(ticket.LineaCarateres('-'));
			ticket.AgregaLineaTicket(ticket.TextoDerecha(StringFormsUtil._tckNDFirma));
			ticket.AgregaLineaTicket(ticket.TextoDerecha(StringFormsUtil._tckNDAutorizado));
            // Argentina gets the standard footer, and every other country gets the Honduras footer
            // for the debit-note type.
            if (PaisSistema.Pais == PaisEjecutando.Argentina)
            {
                // Agrega pie con la cae o el cai y la leyenda correpondiente
                ticket.AgregaPieTicket();
            }
            else
            {
                //pie hondureño
                ticket.AgregaPieHondurasTicket(TiposComprobante.NotaDebito);
            }
			// Le agrega la cantidad de lineas en blanco al final del ticket
			var cantLineasEnBlanco = Configuracion.Core.Configuracion.Instancia(false).Impresion.LinesEnBlancoTicket;
			// Blank lines are added only when the setting has a value, which is converted to int
			// first.
			if (cantLineasEnBlanco != null)
				ticket.AgregaLineasEnBlanco(Convert.ToInt32(cantLineasEnBlanco));
			// Si la configuracion indica, corta el papel
			if (Configuracion.Core.Configuracion.Instancia(false).Impresion.CortaPapel)
				ticket.AgregaLineaTicket(ticket.CortaTicket());

			return ticket;
		}

		/// <summary>
		/// Builds a fresh receipt and prints it synchronously at the configured printer location,
		/// returning the printer's result.
		/// </summary>
		public bool Imprimir()
		{
			var ticket = ArmarTicket();

			var impresora = new Impresora(Configuracion.Core.Configuracion.Instancia(false).Impresion.UbicacionImpresora);

			return impresora.Imprimir(ticket);
		}
		/// <summary>
		/// Same flow as Imprimir but returns the printer's task; it is virtual so a subclass can
		/// replace it.
		/// </summary>
		public virtual Task<bool> ImprimirAsync()
        {
			var ticket = ArmarTicket();

			var impresora = new Impresora(Configuracion.Core.Configuracion.Instancia(false).Impresion.UbicacionImpresora);

			return impresora.ImprimirAsync(ticket);

        }
    }
}
