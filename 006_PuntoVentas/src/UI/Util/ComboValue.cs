/*
 * Holds an integer value paired with a display name.
 */
namespace PuntoVentas.UI.Util
{
    public class ComboValue
    {
        public int value { get; set; }
        public string name { get; set; }
    }
}
