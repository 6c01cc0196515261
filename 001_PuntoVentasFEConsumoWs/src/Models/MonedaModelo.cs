/*
 * Holds a currency code normalized on write and gives a display name for it.
 */
namespace PuntoVentas.FE.ConsumoWs.Models
{
    public class MonedaModelo
    {
        private string _AbreviaturaMoneda;
        public string AbreviaturaMoneda
        {
            get { 
                if (_AbreviaturaMoneda == "TODOS")
                {
                    return null;
                }
                return _AbreviaturaMoneda; 
            }
            // Trims and uppercases, so " usd " is stored as "USD" and NombreMoneda yields
            // "Dólares".
            set { _AbreviaturaMoneda = value == null ? null : value.Trim().ToUpper(); }
        }

        public string NombreMoneda
        {
            get
            {
                if (string.IsNullOrWhiteSpace(_AbreviaturaMoneda))
                {
                    return null;
                }

                switch (_AbreviaturaMoneda)
                {
                    case "CRC":
                        return "Colones";

                    case "USD":
                        return "Dólares";

                    case "EUR":
                        return "Euros";

                    case "TODOS":
                        return "Todos";
                        
                    default:
                        // Codes outside the list, such as "JPY", are returned as their own name.
                        return _AbreviaturaMoneda;
                }
            }
        }

    }
}
