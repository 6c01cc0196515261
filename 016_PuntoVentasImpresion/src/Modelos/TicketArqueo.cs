/*
 * Builds and prints a cash-count ticket for one register. The constructor splits the physical
 * count rows into groups by their Padre value and keeps the card, cheque and review totals passed
 * in. ArmarTicket writes a header, then one block per group with its denomination rows, the group
 * total and, if the configuration asks for it, that group's shortage and surplus. After the groups
 * it writes card and cheque totals, signature lines, optional blank lines and an optional paper
 * cut. Imprimir and ImprimirAsync each build a new ticket and send it to the printer at the
 * configured location.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using PuntoVentas.Common.Modelos;
using PuntoVentas.Configuracion.Core;
using PuntoVentas.Seguridad.Core;
using PuntoVentas.Common.Util;

namespace PuntoVentas.Impresion.Modelos
{
    public class TicketArqueo
    {
        /// <summary>
        /// Each inner list holds the rows that share one Padre value. Groups follow the order in
        /// which each Padre first appears, and rows keep their input order within a group.
        /// </summary>
        private List<List<ArqueoFisico>> _listaArqueo = new List<List<ArqueoFisico>>();
        private short _NumeroCaja;
        private decimal _sobrante;
        private decimal _faltante;
        private List<TotalesMoneda> _ListaTarjeta = new List<TotalesMoneda>();
        private List<TotalesMoneda> _ListaCheque = new List<TotalesMoneda>();
        private List<RevisionTotales> _listaRevisa = new List<RevisionTotales>();

        public TicketArqueo(List<ArqueoFisico> listaArqueo, List<TotalesMoneda> tarjeta, List<TotalesMoneda> cheque, short caja, decimal sobrante,
            decimal faltante, List<RevisionTotales> listarevisa)
        {
            // Grouping runs before the other fields are set. A null list throws inside GroupBy.
            TomarArqueo(listaArqueo);
            this._listaRevisa = listarevisa;
            this._ListaTarjeta = tarjeta;
            this._ListaCheque = cheque;
            this._NumeroCaja = caja;
            this._sobrante = sobrante;
            this._faltante = faltante;
        }

        private void TomarArqueo(List<ArqueoFisico> lista)
        {
            var agrupadoPorPade = lista.GroupBy(x => x.Padre).Select(x => x.Key).ToList();
            foreach (var padre in agrupadoPorPade)
            {
                // Example: rows with Padre A, B, A give two groups, [row1, row3] and [row2]. Each
                // Where call rescans the whole list, so work grows with groups times rows.
                var datosArq = lista.Where(x => x.Padre == padre).ToList();
                _listaArqueo.Add(datosArq);
            }
        }

        private Ticket ArmarTicket()
        {
            Ticket tk = new Ticket();
            tk.AgregaEncabezadoTicket();
            tk.AgregaLineaTicket(tk.TextoIzquierda(StringFormsUtil.tknumeroCaja + ": " + _NumeroCaja.ToString()));
            // The user is read when the ticket is built, so a logged-in user must exist at that
            // point.
            tk.AgregaLineaTicket(tk.TextoIzquierda(StringFormsUtil.tkusuario + ": " + GestorUsuarios.UsuarioLogeado.Nombre));
            tk.AgregaLineaTicket(tk.TextoIzquierda(DateTime.Now.ToString()));

            //Detalle
            foreach (var padre in _listaArqueo)
            {
                // Groups are built only from keys that exist, so none is empty and FirstOrDefault
                // always returns a row.
                string nombrepadre = padre.FirstOrDefault().NombrePadre;
                tk.AgregaLineaTicket(tk.LineaCarateres('-'));
                tk.AgregaLineaTicket(tk.TextoNegrita(tk.TextoCentro("Importe efectivo en " + nombrepadre)));
                tk.AgregaLineaTicket(tk.LineaCarateres('-'));
                // The columns are fixed at 18 characters left-aligned, then 5 and 12
                // right-aligned. Longer denomination names are not cut, so they push the other
                // columns to the right.
                tk.AgregaLineaTicket($"{"Denominación",-18}{"Cantidad",5}{"Total",12}");
                tk.AgregaLineaTicket(tk.LineaCarateres('-'));
                foreach (var den in padre)
                {
                    tk.AgregaLineaTicket($"{den.NombreDenominacion,-18}{den.Cantidad.ToMaskedCantString(),5}{den.Total.ToMaskedString(),12}");
                }
                tk.AgregaLineaTicket(tk.TextoExtremosIzq(tk.TextoNegrita("Total efectivo " + nombrepadre), padre.Sum(x => x.Total).ToMaskedString()));

                //Faltante - Sobrante
                if (PuntoVentas.Configuracion.Core.Configuracion.Instancia(false).CajaDiaria.MuestraDiferenciasArqueo)
                {
                    // Takes the first review entry whose name contains the group name, ignoring
                    // case, and starts with "Mz@", with case counting.
                    var lstTotReviDif = _listaRevisa.Where(l => l.NombreMoneda.ToUpper().Contains(nombrepadre.ToUpper())
                        && l.NombreMoneda.StartsWith("Mz@")).FirstOrDefault();
                    decimal sobrante = 0, faltante = 0;
                    if (lstTotReviDif != null)
                    {
                        // TipoDiferencia 1 means surplus and 2 means shortage; any other value
                        // prints zero for both. Example: type 2 with valorDiferencia 50 prints
                        // Faltante 50 and Sobrante 0.
                        sobrante = lstTotReviDif.TipoDiferencia == 1 ? lstTotReviDif.valorDiferencia : 0;
                        faltante = lstTotReviDif.TipoDiferencia == 2 ? lstTotReviDif.valorDiferencia : 0;
                    }
                    tk.AgregaLineaTicket(tk.TextoExtremosIzq(tk.TextoNegrita("Faltante:"), faltante.ToMaskedString()));
                    tk.AgregaLineaTicket(tk.TextoExtremosIzq(tk.TextoNegrita("Sobrante:"), sobrante.ToMaskedString()));
                }

                tk.AgregaLineaTicket(tk.LineaCarateres('-'));
            }

            foreach (var tarjeta in _ListaTarjeta)
            {
                tk.AgregaLineaTicket(tk.TextoExtremosIzq("Total tarjeta " + tarjeta.NombreMoneda,
                    tarjeta.Total.ToMaskedString()));
            }

            foreach (var cheque in _ListaCheque)
            {
                tk.AgregaLineaTicket(tk.TextoExtremosIzq("Total cheque " + cheque.NombreMoneda,
                    cheque.Total.ToMaskedString()));
            }
            tk.AgregaLineaTicket(tk.LineaCarateres('-'));
            tk.AgregaLineaTicket(tk.TextoIzquierda("Firma:______________________________"));
            tk.AgregaLineaTicket(tk.TextoIzquierda("Usuario:____________________________"));

            //Separador linea
            short? lineBlancos = PuntoVentas.Configuracion.Core.Configuracion.Instancia(false).Impresion.LinesEnBlancoTicket;
            // A null or non-positive setting adds no blank lines.
            if (lineBlancos != null && lineBlancos > 0)
            {
                tk.AgregaLineasEnBlanco(Convert.ToInt16(lineBlancos));
            }

            //Ajuste corte papel
            if (PuntoVentas.Configuracion.Core.Configuracion.Instancia(false).Impresion.CortaPapel)
            {
                // The cut command comes last so it falls after all printed content.
                tk.AgregaLineaTicket(tk.CortaTicket());
            }

            return tk;
        }

        public bool Imprimir()
        {
            Ticket tk = ArmarTicket();
            Impresora imprimir = new Impresora(PuntoVentas.Configuracion.Core.Configuracion.Instancia(false).Impresion.UbicacionImpresora);
            // Returns the printer's own success result.
            return imprimir.Imprimir(tk);
        }

        public Task<bool> ImprimirAsync()
        {
            // The ticket is built synchronously before the task is returned; only the printing
            // runs asynchronously.
            Ticket tk = ArmarTicket();
            Impresora imprimir = new Impresora(PuntoVentas.Configuracion.Core.Configuracion.Instancia(false).Impresion.UbicacionImpresora);
            return imprimir.ImprimirAsync(tk);
        }


    }
}
