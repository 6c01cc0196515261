/*
 * Pairs an article with the serial values entered for it, each wrapped in a StringValue whose
 * Valor property reads and writes the held string.
 */
using System;
using System.Collections.Generic;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Common.UI;

namespace PuntoVentas.Common.Modelos
{
    #region CargaSerie...
    public class CargaSerie
    {
        public inv_articulo Articulo { get; set; }
        public List<StringValue> Series { get; set; }

        /// <summary>
        /// Starts Series as an empty list so values can be added right after construction.
        /// </summary>
        public CargaSerie(inv_articulo articulo)
        {
            Articulo = articulo;
            Series = new List<StringValue>();
        }
    }

    public class StringValue
    {
        private String _value;
        public StringValue(String s)
        {
            this._value = s;
        }
        public String Valor
        {
            get { return this._value; }
            set { this._value = value; }
        }
    }
    
    #endregion
}
