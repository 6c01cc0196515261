/*
 * Holds the process-wide edition decoded from a licence letter. Serial and Validador set it, and
 * callers read it through VersionLic. NivelAccesoVersion separately maps a numeric access level
 * onto the same Versiones editions.
 */
namespace PuntoVentas.Licencia
{
    public static class VersionPV7
    {
        /// <summary>
        /// Starts as the default 0, which is Unsupported, until TipoLicencia runs.
        /// </summary>
        static Versiones _version;

        public static Versiones VersionLic
        {
            get { return _version; }
        }

        public static void TipoLicencia(string tipo)
        {
            switch (tipo)
            {
                //Categoria version Demo
                case "D":
                    _version = Versiones.Demo;
                    break;

                //Categoria version Lite
                case "F":
                    _version = Versiones.Lite;
                    break;

                //Categoria version Valtalia
                case "E":
                    _version = Versiones.Valtalia;
                    break;

                //Categoria version Business
                case "A":
                    _version = Versiones.Business;
                    break;

                //Categoria version Professional
                case "B":
                    _version = Versiones.Professional;
                    break;

                //Categoria version Enterprise
                case "C":
                    _version = Versiones.Enterprise;
                    break;

                // Any other letter, including null or lowercase, gives Unsupported, which Validar
                // rejects.
                default:
                    _version = Versiones.Unsupported;
                    break;
            }
        }

        /// <summary>
        /// Only exactly 99 maps to Demo. Any other level falls to the highest threshold it reaches,
        /// checked from the top. For example, 12 gives Business, 4 gives Lite, 98 gives Enterprise,
        /// and anything below 3 gives Unsupported.
        /// </summary>
        public static Versiones NivelAccesoVersion(int nivelAcceso)
        {
            if (nivelAcceso == (int)Versiones.Demo)
                return Versiones.Demo;

            if (nivelAcceso >= (int)Versiones.Enterprise)
                return Versiones.Enterprise;

            if (nivelAcceso >= (int)Versiones.Professional)
                return Versiones.Professional;

            if (nivelAcceso >= (int)Versiones.Business)
                return Versiones.Business;

            if (nivelAcceso >= (int)Versiones.Valtalia)
                return Versiones.Valtalia;

            if (nivelAcceso >= (int)Versiones.Lite)
                return Versiones.Lite;

            return Versiones.Unsupported;
        }
    }
}
