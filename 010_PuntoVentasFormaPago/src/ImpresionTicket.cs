/*
 * Prints a reintegration or withdrawal ticket from a daily cash register record.
 */
using System;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Impresion.Modelos;
using PuntoVentas.Seguridad.Core;

namespace PuntoVentas.FormaPago
{
    public class ImpresionTicket
    {
        public static void ImprimirTicketReintegro(caj_caja_diaria registro, int tipo)
        {
            // A tipo of 1 selects Reintegro; any other value, such as 0 or 2, prints a Retiro
            // ticket.
            TicketReintegroRetiro OModel = (tipo == 1) ? new TicketReintegroRetiro(TicketReintegroRetiro.Tipos.Reintegro) : new TicketReintegroRetiro(TicketReintegroRetiro.Tipos.Retiro);  
                       
            OModel.concepto = registro.cad_descripcion_dsl;
            // The ticket carries the print time and the logged-in user's name, not values stored
            // in the record.
            OModel.fecha = DateTime.Now;
            OModel.importe = registro.cad_importe_imp;
            OModel.NombreUsuario = GestorUsuarios.UsuarioLogeado.NombreUsuario;
            OModel.NumeroCaja = (int)registro.caj_id_cte;
            OModel.Imprimir();

        }
    }
}
