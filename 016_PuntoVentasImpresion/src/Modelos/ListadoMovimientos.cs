/*
 * Plain record for one line of a stock movement listing: source and destination names and ids,
 * item code, name and id, quantity, unit cost, total, timestamp, voucher, reason and linked
 * series. Total is stored as given; nothing here multiplies cantidad by CostoUnit.
 */
using PuntoVentas.Common;
using System;
using System.Collections.Generic;

namespace PuntoVentas.Impresion.Modelos
{
    public class ListadoMovimientos
    {
        public string bodegaDestino { get; set; }

        public string bodegaOrigen { get; set; }

        public string Descripcion { get; set; }

        public Guid? idBodegaD { get; set; }

        public Guid? idBodegaO { get; set; }

        public decimal cantidad { get; set; }

        public DateTime fechhora { get; set; }

        public string CodigoArticulo { get; set; }

        public decimal CostoUnit { get; set; }
        public string NombreArt { get; set; }
        public decimal Total { get; set; }
        public Guid IdArt { get; set; }
        public Guid IDdMov { get; set; }
        public decimal numeroLinea { get; set; }
        public string comprobante { get; set; }
        public string Motivo { get; set; }

        /// <summary>
        /// Starts as an empty list, so Series is non-null unless a caller sets it to null.
        /// </summary>
        private List<SerieLigada> series = new List<SerieLigada>();
        public List<SerieLigada> Series
        {
            get { return series; }
            set { series = value; }
        }

        public class SerieLigada { 
            public string Enumeracion { get; set; }
            public string Codigo { get; set; }
        }

    }
   

}
