/*
 * Integer limits kept as const fields, whose values are copied into calling code at build time, so
 * a change takes effect only in code rebuilt against it.
 */
namespace PuntoVentas.Common.Util
{
    public static class CantidadCaracteres
    {
        public const int Nombre = 40;
        public const int Codigo = 100;
        public const int DescripcionCorta = 150;
        public const int Comprobante = 12;
        public const int DescripcionLarga = 300;
        public const int CantidadesDecimales = 17;
	    public const int DocumentoExoneracionHacienda = 17;
        public const int ConceptoRecepcionFe = 80;
    }
}
