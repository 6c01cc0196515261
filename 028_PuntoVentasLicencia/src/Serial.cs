/*
 * Decodes a licence serial into a system id and an edition letter, using its 13th character as the
 * shift key for three other characters. The edition letter is passed on to VersionPV7, and any
 * exception during parsing leaves a system id of 0.
 */
using System;
using System.Linq;

namespace PuntoVentas.Licencia
{
    public class Serial
    {
        public int    _idLow;
        public int    _idHigh;
        public int    _idSitema;
        public string  _version;

        public Serial(string Codigo)
        {
            try
            {
                CargaVariables(Codigo);
            }
            catch
            {
                _idSitema = 0;
            }
        }

        private string ansileftstr(string dato, int tamano)
        {
                return dato.Substring(0, tamano);
        }

        private int Ord(char dato)
        {
                return (int)dato;
        }

        private String ansimidstr(string dato, int inicio, int tamano)
        {
                 // The start position is 1-based, so inicio 13 reads the thirteenth character.
                 return dato.Substring(inicio-1,tamano);
        }

        /// <summary>
        /// Adds valor to each character code and wraps the result once back into 65–90 if it left
        /// that range. For example, 'Y' (89) shifted by 3 is 92, and minus 26 gives 66 'B'.
        /// </summary>
        private String shiftstr(string dato, int valor)
        {
            int velem, nuval;
            string resultado = String.Empty;

            for (velem = 0; velem < dato.Length; velem++)
            {
                nuval = dato[velem] + valor;
                if (nuval > 90)
                {
                    nuval = nuval - 26;
                }
                else if (nuval < 65)
                {
                    nuval = nuval + 26;
                }
                resultado = resultado + (char)nuval;
            }

            return resultado;
        }

        private void CargaVariables(string Tsistema)
        {
            // A shift of 65 minus the key moves the key character itself to 'A', and subtracting
            // 64 turns 'A'–'Z' into 1–26.
            _idLow  = Ord((shiftstr(ansileftstr(Tsistema, 1), -Ord(ansimidstr(Tsistema, 13, 1).ToArray()[0]) + 65)).ToArray()[0]) - 64;
            _idHigh = Ord((shiftstr(ansimidstr(Tsistema, 3, 1), -Ord(ansimidstr(Tsistema, 13, 1).ToArray()[0]) + 65)).ToArray()[0])- 64;
            // Combines two base-26 digits: low 25 and high 2 give 25 + 26 = 51.
            _idSitema = (_idLow) + ((_idHigh - 1) * 26);
            _version = (shiftstr(ansimidstr(Tsistema, 2, 1), -Ord(ansimidstr(Tsistema, 13, 1).ToArray()[0]) + 65));

            VersionPV7.TipoLicencia(_version);
        }
    }   
}
