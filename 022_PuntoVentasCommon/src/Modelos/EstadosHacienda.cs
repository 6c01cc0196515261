/*
 * Code-and-description entries for the electronic document states, meant for selection lists.
 * EstadosPV7Hacienda builds eight entries, one of them the catch-all code 200, with descriptions
 * from StringFormsUtil, and returns them ordered by code. DescripcionLarga builds the display text
 * from the code and description.
 */
using PuntoVentas.Common.Util;
using System;
using System.Collections.Generic;
using System.Linq;

namespace PuntoVentas.Common.Modelos
{
    public class EstadosHacienda
    {
        public EstadosHacienda() { }

        public int? Codigo
        {
            get;
            set;
        }

        public string Descripcion
        {
            get;
            set;
        }

        /// <summary>
        /// Prefixes the description with the code text, with "200" removed, so the catch-all entry
        /// shows a leading space and no number. A null code gives an empty string.
        /// </summary>
        public string DescripcionLarga
        {
            get
            {
                return Codigo.HasValue
                    ? Codigo.ToString().Replace("200", "") + " " + Descripcion
                    : string.Empty;
            }
            // Any value assigned is discarded; the text is always derived from Codigo and
            // Descripcion.
            set
            {
            }
        }

        public List<EstadosHacienda> EstadosPV7Hacienda()
        {
            //Lista final que almacena todos los estados
            List<EstadosHacienda> estados = new List<EstadosHacienda>();

            EstadosHacienda estTransmitir = new EstadosHacienda() { Codigo = 97 /* Transmitiendo a Hacienda */ ,
                Descripcion = StringFormsUtil._conEstFE97 };
            estados.Add(estTransmitir);

            EstadosHacienda estPendiente = new EstadosHacienda() { Codigo = 0 /* Pendiente de envio */ ,
                            Descripcion = StringFormsUtil._conEstFE0 };
            estados.Add(estPendiente);

            EstadosHacienda estFallidoGeneral = new EstadosHacienda()
            {
                Codigo = 99 /* Fallido general */ ,
                Descripcion = StringFormsUtil._conEstFE99
            };
            estados.Add(estFallidoGeneral);
            
            EstadosHacienda estRespuesta = new EstadosHacienda()
            {
                Codigo = 98 /* Respuesta de Hacienda */ ,
                Descripcion = StringFormsUtil._conEstFE98
            };
            estados.Add(estRespuesta);
            

            EstadosHacienda estRechazado = new EstadosHacienda() { Codigo = 3 /* Rechazado */ ,
                Descripcion = StringFormsUtil._conEstFE3 };
            estados.Add(estRechazado);

            EstadosHacienda estAceptado = new EstadosHacienda() { Codigo = 1 /* Aceptado */ ,
                Descripcion = StringFormsUtil._conEstFE1 };
            estados.Add(estAceptado);

            EstadosHacienda estAprobado = new EstadosHacienda()
            {
                Codigo = 2 /* Aprobado */ ,
                Descripcion = StringFormsUtil._conEstFE2
            };
            estados.Add(estAprobado);

            EstadosHacienda estTodos = new EstadosHacienda() { Codigo = 200 /* Todos */ ,
                Descripcion = StringFormsUtil._genTextTodos };
            estados.Add(estTodos);

            // Ascending by code, so the result runs 0, 1, 2, 3, 97, 98, 99, 200, whatever order
            // the entries were added in.
            return estados.OrderBy(x => x.Codigo).ToList();
        }
    }
}
