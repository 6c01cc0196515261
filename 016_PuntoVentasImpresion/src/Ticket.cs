/*
 * Accumulates a 40-column receipt as text plus printer control sequences in LineasTicket and
 * supplies the layout helpers that ticket models use to build it. The Texto* methods return
 * StringBuilders whose lines already end in a line break, which AgregaLineaTicket(StringBuilder)
 * appends as-is, while plain strings go through AgregaLineaTicket(string), which adds the break.
 * Bold, double-size, cut and drawer sequences differ when the configured printer type is 2; the
 * constructor picks the bold and size sequences once, while the cut, cancel-cut and drawer methods
 * read the configuration on every call. A finished Ticket is handed to an Impresora, as AbrirCajon
 * shows.
 */
using PuntoVentas.Common;
using PuntoVentas.Common.Modelos;
using PuntoVentas.Common.Util;
using PuntoVentas.Configuracion.Core;
using System;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace PuntoVentas.Impresion
{
    public class Ticket
    {
        /// <summary>
        /// Line width used by the padding, wrapping, rule and word-wrap helpers; the 23+17 totals
        /// rows in the ticket models add up to this same 40.
        /// </summary>
        private const int LargoCaracteres = 40;

        /// <summary>
        /// Output buffer: the Agrega* methods write here, and CancelaCortaPapel and CancelaTexto
        /// edit it in place, so it holds the whole ticket.
        /// </summary>
        public StringBuilder LineasTicket { get; set; }

        /// <summary>
        /// Not const because CambiaComandos overwrites these and the size pair when the printer
        /// type is 2.
        /// </summary>
        string BoldOn = "\u001B@\u001BE1";
        string BoldOff = "\u001BE0";
        string DoubleFontSizeOn = "\x1B@\x1B!\x10";
        string DoubleFontSizeOff = "\x1B@";
       
        private const string GS = "\x1D";
        /// <summary>
        /// Scratch count used by TextoExtremos and TextoExtremosIzq while truncating; its value
        /// between calls has no effect.
        /// </summary>
        private int cortar;

        /// <summary>
        /// CambiaComandos runs here so the bold and size strings match the configured printer
        /// before any text is formatted; a configuration change after construction does not alter
        /// this ticket's bold or size codes.
        /// </summary>
        public Ticket()
        {
            LineasTicket = new StringBuilder();
            CambiaComandos();
        }

        /// <summary>
        /// Returns 40 copies of the character with no line break, so it is meant for
        /// AgregaLineaTicket(string), which adds one.
        /// </summary>
        public string LineaCarateres(char caracter = '-')
        {
            string retorno = string.Empty; 
            for(int i = 0; i<LargoCaracteres;i++)
            {
             retorno += caracter.ToString();
            }
            return retorno;
        }

        /// <summary>
        /// Swaps all four bold and size strings for the printer type 2 variants; any other type
        /// keeps the values set at the field declarations.
        /// </summary>
        public void CambiaComandos()
        {
            if (Configuracion.Core.Configuracion.Instancia(false).Impresion.TipoImpresora == 2)
            {
                BoldOn = "\u001B@\u001BE";
                BoldOff = "\u001BF";
                DoubleFontSizeOn = "\x1Bh1";
                DoubleFontSizeOff = "\x1Bh0";
            }
        }

        /// <summary>
        /// Short text is padded with trailing spaces to exactly 40 columns; longer text is cut into
        /// 40-character lines with the last piece left unpadded, e.g. 95 characters give lines of
        /// 40, 40 and 15. Every line ends with a break, and null text throws.
        /// </summary>
        public StringBuilder TextoIzquierda(string texto)
        {
            var retorno = new StringBuilder();
            if (texto.Length > LargoCaracteres)
            {
                    var inicio = 0;
                    for(var i = texto.Length; i > LargoCaracteres; i -= LargoCaracteres)
                    {
                        retorno.AppendLine(texto.Substring(inicio, LargoCaracteres));
                        inicio += LargoCaracteres;
                    }
                   // Remainder after the full chunks; for a length that is an exact multiple of
                   // 40, e.g. 80, the loop emits one chunk and this emits the second full 40.
                   return retorno.AppendLine(texto.Substring(inicio, (texto.Length - inicio)));
            }
            // E.g. "Hola" (4 characters) is followed by 36 spaces; text of exactly 40 gets none.
            return retorno.AppendLine(texto + new String(' ', LargoCaracteres - texto.Length));
        }

        /// <summary>
        /// Right-aligns: short text gets 40 minus its length leading spaces, e.g. "Total" (5) gets
        /// 35; long text wraps into 40-character lines like TextoIzquierda and only the last piece
        /// is right-aligned.
        /// </summary>
        public StringBuilder TextoDerecha(string texto)
        {
            var retorno = new StringBuilder();
            if (texto.Length > LargoCaracteres)
            {
                var inicio = 0;
                for (var i = texto.Length; i > LargoCaracteres; i -= LargoCaracteres)
                {
                    retorno.AppendLine(texto.Substring(inicio, LargoCaracteres));
                    inicio += LargoCaracteres;
                }
                string nuevotexto = "";
                for (var i = 0; i < LargoCaracteres - texto.Substring(inicio, (texto.Length - inicio)).Length; i++)
                {
                    nuevotexto += " ";
                }
                return retorno.AppendLine(nuevotexto + texto.Substring(inicio, (texto.Length - inicio)));
            }
            string nueva = "";
            for (var i = 0; i < LargoCaracteres - texto.Length; i++)
            {
                nueva += " ";
            }
            return retorno.AppendLine(nueva + texto);
        }

        /// <summary>
        /// Centres by prefixing (40 − length) / 2 spaces with integer division and adding no
        /// trailing spaces, so a 15-character text gets 12 spaces and an odd leftover space falls
        /// to the right.
        /// </summary>
        public StringBuilder TextoCentro(string texto)
        {
            var retorno = new StringBuilder();
            if (texto.Length > LargoCaracteres)
            {
                var inicio = 0;
                for (var i = texto.Length; i > LargoCaracteres; i -= LargoCaracteres)
                {
                    retorno.AppendLine(texto.Substring(inicio, LargoCaracteres));
                    inicio += LargoCaracteres;
                }
                string nuevotexto = "";
                // Only the last piece of wrapped text is centred; e.g. 50 characters give a full
                // 40-character line, then 10 characters after 15 spaces.
                int espacios = (LargoCaracteres - texto.Substring(inicio, (texto.Length - inicio)).Length) / 2;
                for (var i = 0; i < espacios; i++)
                {
                    nuevotexto += " ";
                }
                return retorno.AppendLine(nuevotexto + texto.Substring(inicio, (texto.Length - inicio)));
            }
            string nueva = "";
            int espacios2 = (LargoCaracteres - texto.Length)/2;
            for (var i = 0; i < espacios2; i++)
            {
                nueva += " ";
            }
            return retorno.AppendLine(nueva + texto);
        }

        /// <summary>
        /// Puts textoIzquierdo at the left edge, cut to its first 18 characters, and textoDerecho
        /// at the right, with spaces filling the gap so the line reaches 40 when the right text has
        /// at most 20 characters; e.g. "Subtotal" and "1,250.00" (8 each) get 24 spaces between
        /// them.
        /// </summary>
        public StringBuilder TextoExtremos(string textoIzquierdo, string textoDerecho)
        {
            StringBuilder retorno = new StringBuilder();
            string NometextoIzq;
            string NometextoDer;
            string finalIzq ="";
            string espacios = "";

            if(textoIzquierdo.Length > 18)
            {
                 cortar = textoIzquierdo.Length - 18;
                 NometextoIzq = textoIzquierdo.Remove(18, cortar);
            }
            else
            {
                 NometextoIzq = textoIzquierdo;
            }
            finalIzq = NometextoIzq;

            if (textoDerecho.Length > 20)
            {
                cortar = textoDerecho.Length - 20;
                    NometextoDer = textoDerecho.Remove(20, cortar);
            }
            else
            {
                NometextoDer = textoDerecho;
            }

           
            // With the left capped at 18, at least 2 spaces separate the sides whenever the right
            // text is at most 20 characters.
            int cantidadEspacios = (LargoCaracteres) - (NometextoIzq.Length + NometextoDer.Length);
            for (var i = 0; i < cantidadEspacios; i++)
            {
                espacios += " ";
            }

            finalIzq = finalIzq + espacios + textoDerecho;

            return retorno.AppendLine(finalIzq);
        }

        /// <summary>
        /// Same layout as TextoExtremos but keeps up to 30 characters on the left. Because 30 + 20
        /// exceeds 40, the gap can be zero or negative: a 30-character left and a 12-character
        /// right give −2, the loop adds nothing and the two texts touch.
        /// </summary>
        public StringBuilder TextoExtremosIzq(string textoIzquierdo, string textoDerecho)
        {
            StringBuilder retorno = new StringBuilder();
            string NometextoIzq;
            string NometextoDer;
            string finalIzq = "";
            string espacios = "";

            if (textoIzquierdo.Length > 30)
            {
                cortar = textoIzquierdo.Length - 30;
                NometextoIzq = textoIzquierdo.Remove(30, cortar);
            }
            else
            {
                NometextoIzq = textoIzquierdo;
            }
            finalIzq = NometextoIzq;

            if (textoDerecho.Length > 20)
            {
                cortar = textoDerecho.Length - 20;
                NometextoDer = textoDerecho.Remove(20, cortar);
            }
            else
            {
                NometextoDer = textoDerecho;
            }


            int cantidadEspacios = (LargoCaracteres) - (NometextoIzq.Length + NometextoDer.Length);
            for (var i = 0; i < cantidadEspacios; i++)
            {
                espacios += " ";
            }

            finalIzq = finalIzq + espacios + textoDerecho;

            return retorno.AppendLine(finalIzq);
        }

        /// <summary>
        /// Returns the two cut sequences for the configured printer type, each followed by a line
        /// break; CancelaCortaPapel removes these exact strings, so a change to one method must be
        /// matched in the other.
        /// </summary>
        public StringBuilder CortaTicket()
        {
            var ret = new StringBuilder();
            if (Configuracion.Core.Configuracion.Instancia(false).Impresion.TipoImpresora == 2)
            {
                ret.AppendLine("\x001B\x0061\x0006");
                ret.AppendLine("\x001B\x0064\x0030");
            }
            else
            {
                ret.AppendLine("\x001B\x0064\x0006");
                ret.AppendLine("\x001B\x006d");
            }
            return ret;
        }

        /// <summary>
        /// Removes every occurrence of the current printer type's cut sequences; the line breaks
        /// CortaTicket added after them stay, and if the printer type changed since they were
        /// added, the other type's sequences remain.
        /// </summary>
        public void CancelaCortaPapel()
        {
            if (Configuracion.Core.Configuracion.Instancia(false).Impresion.TipoImpresora == 2)
            {
                LineasTicket.Replace("\x001B\x0061\x0006", "");
                LineasTicket.Replace("\x001B\x0064\x0030", "");
            }
            else
            {
                LineasTicket.Replace("\x001B\x0064\x0006", "");
                LineasTicket.Replace("\x001B\x006d", "");
            }
        }

        /// <summary>
        /// Removes every occurrence of the text anywhere in the buffer, not only whole lines;
        /// StringBuilder.Replace throws on an empty or null string.
        /// </summary>
        public void CancelaTexto(string TextoCancela)
        {
            LineasTicket.Replace(TextoCancela, "");

        }
        
        /// <summary>
        /// Returns the drawer sequence for the configured printer type with no line break, to be
        /// appended through AgregaLineaTicket(StringBuilder) as AbrirCajon does.
        /// </summary>
        public StringBuilder AbreCajon()
        {
            var res = new StringBuilder();
            if (Configuracion.Core.Configuracion.Instancia(false).Impresion.TipoImpresora == 2)
            {
                res.Append("\x1B\x07\u000B7\x07");
            }
            else
            {
                res.Append("\x001B\x0070\x0000\x000F\x0096");
            }
            return res;
        }

        /// <summary>
        /// Wraps the text in whichever bold sequences CambiaComandos left at construction.
        /// </summary>
        public string TextoNegrita(string texto)
        {
            return BoldOn + texto + BoldOff;
        }

        /// <summary>
        /// Since Texto* results end in a line break, the bold-off sequence lands after that break,
        /// at the start of the next line in the buffer.
        /// </summary>
        public StringBuilder TextoNegrita(StringBuilder texto)
        {
            StringBuilder retorno = new StringBuilder();
            retorno.Append(BoldOn + texto + BoldOff);
            return retorno;
        }

        /// <summary>
        /// Wraps in the double-size sequences chosen at construction; as with the bold overload,
        /// the off sequence follows the wrapped text's final break.
        /// </summary>
        public StringBuilder TextoDobleTamano(StringBuilder texto)
        {
            StringBuilder retorno = new StringBuilder();
            retorno.Append(DoubleFontSizeOn + texto + DoubleFontSizeOff);
            return retorno;
        }

        /// <summary>
        /// Appends as-is with no extra break because Texto* builders already end in one; a builder
        /// without a break joins the next line.
        /// </summary>
        public void AgregaLineaTicket(StringBuilder lineas)
        {
            LineasTicket.Append(lineas);  
        }

        /// <summary>
        /// Adds a line break after the text; suited to LineaCarateres, string.Format rows and
        /// multi-column AgregaColumnas output.
        /// </summary>
        public void AgregaLineaTicket(string linea)
        {
            LineasTicket.AppendLine(linea);
        }

        /// <summary>
        /// Prints up to eight configured header lines in order, each centred; a line that is null,
        /// empty or whitespace-only is skipped, and a line whose format equals
        /// TipoFormatoLetra.Negrita is wrapped in the bold sequences.
        /// </summary>
        public void AgregaEncabezadoTicket()
        {
            var configEncabezado = Configuracion.Core.Configuracion.Instancia(false).Encabezado;
            if (configEncabezado.Encabezado_1 != null && configEncabezado.Encabezado_1.Trim() != String.Empty)
            {
                if (configEncabezado.TipoFormatoLetra_1 == (int)TipoFormatoLetra.Negrita)
                {
                    AgregaLineaTicket(TextoNegrita(TextoCentro(configEncabezado.Encabezado_1)));
                }
                else
                {
                    AgregaLineaTicket(TextoCentro(configEncabezado.Encabezado_1));
                }
            }
            if (configEncabezado.Encabezado_2 != null && configEncabezado.Encabezado_2.Trim() != String.Empty)
            {
                if (configEncabezado.TipoFormatoLetra_2 == (int)TipoFormatoLetra.Negrita)
                {
                    AgregaLineaTicket(TextoNegrita(TextoCentro(configEncabezado.Encabezado_2)));
                }
                else
                {
                    AgregaLineaTicket(TextoCentro(configEncabezado.Encabezado_2));
                }
            }
            if (configEncabezado.Encabezado_3 != null && configEncabezado.Encabezado_3.Trim() != String.Empty)
            {
                if (configEncabezado.TipoFormatoLetra_3 == (int)TipoFormatoLetra.Negrita)
                {
                    AgregaLineaTicket(TextoNegrita(TextoCentro(configEncabezado.Encabezado_3)));
                }
                else
                {
                    AgregaLineaTicket(TextoCentro(configEncabezado.Encabezado_3));
                }
            }
            if (configEncabezado.Encabezado_4 != null && configEncabezado.Encabezado_4.Trim() != String.Empty)
            {
                if (configEncabezado.TipoFormatoLetra_4 == (int)TipoFormatoLetra.Negrita)
                {
                    AgregaLineaTicket(TextoNegrita(TextoCentro(configEncabezado.Encabezado_4)));
                }
                else
                {
                    AgregaLineaTicket(TextoCentro(configEncabezado.Encabezado_4));
                }
            }
            if (configEncabezado.Encabezado_5 != null && configEncabezado.Encabezado_5.Trim() != String.Empty)
            {
                if (configEncabezado.TipoFormatoLetra_5 == (int)TipoFormatoLetra.Negrita)
                {
                    AgregaLineaTicket(TextoNegrita(TextoCentro(configEncabezado.Encabezado_5)));
                }
                else
                {
                    AgregaLineaTicket(TextoCentro(configEncabezado.Encabezado_5));
                }
            }
            if (configEncabezado.Encabezado_6 != null && configEncabezado.Encabezado_6.Trim() != String.Empty)
            {
                if (configEncabezado.TipoFormatoLetra_6 == (int)TipoFormatoLetra.Negrita)
                {
                    AgregaLineaTicket(TextoNegrita(TextoCentro(configEncabezado.Encabezado_6)));
                }
                else
                {
                    AgregaLineaTicket(TextoCentro(configEncabezado.Encabezado_6));
                }
            }
            if (configEncabezado.Encabezado_7 != null && configEncabezado.Encabezado_7.Trim() != String.Empty)
            {
                if (configEncabezado.TipoFormatoLetra_7 == (int)TipoFormatoLetra.Negrita)
                {
                    AgregaLineaTicket(TextoNegrita(TextoCentro(configEncabezado.Encabezado_7)));
                }
                else
                {
                    AgregaLineaTicket(TextoCentro(configEncabezado.Encabezado_7));
                }
            }
            if (configEncabezado.Encabezado_8 != null && configEncabezado.Encabezado_8.Trim() != String.Empty)
            {
                if (configEncabezado.TipoFormatoLetra_8 == (int)TipoFormatoLetra.Negrita)
                {
                    AgregaLineaTicket(TextoNegrita(TextoCentro(configEncabezado.Encabezado_8)));
                }
                else
                {
                    AgregaLineaTicket(TextoCentro(configEncabezado.Encabezado_8));
                }
            }
        }

        /// <summary>
        /// Prints the fiscal header fetched for the document type and CAI id in fixed order,
        /// without the null or blank checks used for the configured header. RTN, CAI, FechaFinalCai
        /// and RangosCai already come back wrapped in their format strings, so no labels are added
        /// here.
        /// </summary>
        public void AgregaEncabezadoHondurasTicket(TiposComprobante Comprobante, Guid? IdCAI)
        {

            //se agregan los datos fijos por honduras que se requiren
            var Encabezado = EncabezadoInfoImpositivaHn.ObtenerEncabezadoInfoImpositivaHn(Comprobante, IdCAI);

            AgregaLineaTicket(TextoNegrita(TextoCentro(Encabezado.RazonSocial)));
            AgregaLineaTicket(TextoCentro(Encabezado.DireccionCasaMatriz));
            AgregaLineaTicket(TextoCentro(Encabezado.NombreComercial));
            AgregaLineaTicket(TextoCentro(Encabezado.DireccionComercio));
            AgregaLineaTicket(TextoNegrita(TextoCentro(Encabezado.RTN)));
            AgregaLineaTicket(TextoCentro(Encabezado.telefono));
            AgregaLineaTicket(TextoCentro(Encabezado.correo));
            AgregaLineaTicket(TextoCentro(Encabezado.CAI));
            AgregaLineaTicket(TextoCentro(Encabezado.FechaFinalCai));
            AgregaLineaTicket(TextoCentro(StringFormsUtil._impRangoAutorizado));
            AgregaLineaTicket(TextoCentro(Encabezado.RangosCai));
            // The document name goes through StringUtil.Capitalize before centring and bolding,
            // and a blank line closes the header.
            AgregaLineaTicket(TextoNegrita(TextoCentro(StringUtil.Capitalize(Encabezado.documento))));
            AgregaLineasEnBlanco(1);
        }
        /// <summary>
        /// Prints the original line, then the copy line; for NotaCredito and Devolucion the
        /// substring " Emisor" is removed from the copy text before centring.
        /// </summary>
        public void AgregaPieHondurasTicket(TiposComprobante Comprobante){
            
            AgregaLineaTicket(TextoCentro(StringFormsUtil._impOriginalComprobante));

            if (TiposComprobante.NotaCredito == Comprobante || TiposComprobante.Devolucion == Comprobante)
            {
                AgregaLineaTicket(TextoCentro(StringFormsUtil._impCopiaComprobante.Replace(" Emisor", "")));    
            } else {
                AgregaLineaTicket(TextoCentro(StringFormsUtil._impCopiaComprobante));    
            }
        }

        /// <summary>
        /// Converts the amount text to words with DecimalString.MontoALetras, appends the currency
        /// after a space, and wraps the result at word boundaries.
        /// </summary>
        public void AgregaMontoEnLetras(string monto, string moneda)
        {
            AgregarLineaSinCortarPalabras(DecimalString.MontoALetras(monto) + " " + moneda);
        }

        /// <summary>
        /// With one text it returns TextoIzquierda's padded line and with two TextoExtremos's line,
        /// both ending in a break; with three or more it trims or pads the columns to a combined 40
        /// characters and returns them joined with no break.
        /// </summary>
        public string AgregaColumnas(params string[] textos)
        {
            if(textos.Count() == 1)
            {
                return TextoIzquierda(textos[0]).ToString();
            }

            if (textos.Count() == 2)
            {
                return TextoExtremos(textos[0], textos[1]).ToString();
            }
            // Excess or shortfall is spread one character at a time, round-robin over every column
            // but the last: j resets to 0 before reaching the last index, so the last column is
            // never changed. E.g. widths 20, 15, 10 (45) lose 3 and 2 and become 17, 13, 10.
            var cantidad = textos.Sum(t => t.Length);
            if (cantidad > LargoCaracteres)
            {
                int dif = cantidad - LargoCaracteres;
                int j = 0;
                for (; dif > 0 ; dif--)
                {
                    if (j + 1 >= textos.Count())
                    {
                        j = 0;
                    }
                    // Each step takes 1 character off one column and counts 1 toward the excess.
                    // A column that is already empty throws.
                    textos[j] = textos[j].Substring(0, textos[j].Length - 1);
                    j++;
                }
            }
            // Padding works the same way: widths 10, 10, 10 (30) get 5 spaces on each of the first
            // two columns, giving 15, 15, 10.
            if (cantidad < LargoCaracteres)
            {
                int dif = LargoCaracteres - cantidad;
                int j = 0;
                for (; dif > 0; dif--)
                {
                    if (j + 1 >= textos.Count())
                    {
                        j = 0;
                    }
                    textos[j] += " ";
                    j++;
                }
            }
            // textos is changed in place, so an array passed directly rather than as separate
            // arguments comes back trimmed or padded.
            string s = string.Empty;
            for(var i = 0; i< textos.Count(); i++)
            {
                s += textos[i];
            }
            return s;
        }

        /// <summary>
        /// Each pass writes "\n" plus AppendLine's own line break, so every requested blank line
        /// puts two line breaks in the buffer.
        /// </summary>
        public void AgregaLineasEnBlanco(int lineas)
        {
            for (var i = 0; i < lineas; i++)
            {
                LineasTicket.AppendLine("\n");
            }
        }

        /// <summary>
        /// Writes text in lines of at most 40 characters, breaking at spaces. If the character just
        /// after the first 40 is whitespace, those 40 form a line and the whitespace is dropped;
        /// otherwise the line ends at the last space within the first 40, which is dropped; with no
        /// space there the word is cut at 40. inicio stays 0 because texto itself is shortened on
        /// each pass.
        /// </summary>
        public void AgregarLineaSinCortarPalabras(string texto)
        {
            int inicio = 0;
            int ancho = LargoCaracteres;
            int fin = ancho;
            int retroceso = 0;

            bool seguirDividiendo = true;

            while (seguirDividiendo)
            {
                if (texto.Length > ancho)
                {
                    // Indexing at 40 is within range because this branch runs only when texto is
                    // longer than 40.
                    if (Char.IsWhiteSpace(texto[fin]))
                    {
                        LineasTicket.AppendLine(texto.Substring(inicio, fin));
                        texto = texto.Substring(fin + 1);
                    }
                    else
                    {
                        //Si cortamos una palabra, retrocedemos hasta el último espacio en blanco
                        retroceso = texto.Substring(inicio, fin).LastIndexOf(" ");
                        if (retroceso < 0)
                        {
                            LineasTicket.AppendLine(texto.Substring(inicio, fin));
                            texto = texto.Substring(fin);
                        }
                        else
                        {
                            // E.g. with the last space at index 35, the line holds characters 0 to
                            // 34 and the rest restarts at index 36, skipping the space.
                            LineasTicket.AppendLine(texto.Substring(inicio, retroceso));
                            texto = texto.Substring(retroceso + 1);
                        }
                    }
                }
                else
                {
                    LineasTicket.AppendLine(texto);
                    seguirDividiendo = false;
                }
            }
        }

        /// <summary>
        /// Adds the bold, centred exentos legend only when ImprimeCaracterExentos is set in the
        /// print configuration.
        /// </summary>
        internal void AgregarLeyendaExentos()
        {
            var config = Configuracion.Core.Configuracion.Instancia(false).Impresion;
            if (config.ImprimeCaracterExentos)
            {
                string leyenda = StringFormsUtil._impLeyendaExentos;
                AgregaLineaTicket(TextoNegrita(TextoCentro(leyenda)));
            }
        }

        /// <summary>
        /// Same rules as AgregaEncabezadoTicket for the eight configured footer lines, with
        /// TipoFormatoPie_n deciding bold.
        /// </summary>
        internal void AgregaPieTicket()
        {
            var configEncabezado = Configuracion.Core.Configuracion.Instancia(false).Encabezado;
            if (configEncabezado.Pie_1 != null && configEncabezado.Pie_1.Trim() != String.Empty)
            {
                if (configEncabezado.TipoFormatoPie_1 == (int)TipoFormatoLetra.Negrita)
                {
                    AgregaLineaTicket(TextoNegrita(TextoCentro(configEncabezado.Pie_1)));
                }
                else
                {
                    AgregaLineaTicket(TextoCentro(configEncabezado.Pie_1));
                }
            }
            if (configEncabezado.Pie_2 != null && configEncabezado.Pie_2.Trim() != String.Empty)
            {
                if (configEncabezado.TipoFormatoPie_2 == (int)TipoFormatoLetra.Negrita)
                {
                    AgregaLineaTicket(TextoNegrita(TextoCentro(configEncabezado.Pie_2)));
                }
                else
                {
                    AgregaLineaTicket(TextoCentro(configEncabezado.Pie_2));
                }
            }
            if (configEncabezado.Pie_3 != null && configEncabezado.Pie_3.Trim() != String.Empty)
            {
                if (configEncabezado.TipoFormatoPie_3 == (int)TipoFormatoLetra.Negrita)
                {
                    AgregaLineaTicket(TextoNegrita(TextoCentro(configEncabezado.Pie_3)));
                }
                else
                {
                    AgregaLineaTicket(TextoCentro(configEncabezado.Pie_3));
                }
            }
            if (configEncabezado.Pie_4 != null && configEncabezado.Pie_4.Trim() != String.Empty)
            {
                if (configEncabezado.TipoFormatoPie_4 == (int)TipoFormatoLetra.Negrita)
                {
                    AgregaLineaTicket(TextoNegrita(TextoCentro(configEncabezado.Pie_4)));
                }
                else
                {
                    AgregaLineaTicket(TextoCentro(configEncabezado.Pie_4));
                }
            }
            if (configEncabezado.Pie_5 != null && configEncabezado.Pie_5.Trim() != String.Empty)
            {
                if (configEncabezado.TipoFormatoPie_5 == (int)TipoFormatoLetra.Negrita)
                {
                    AgregaLineaTicket(TextoNegrita(TextoCentro(configEncabezado.Pie_5)));
                }
                else
                {
                    AgregaLineaTicket(TextoCentro(configEncabezado.Pie_5));
                }
            }
            if (configEncabezado.Pie_6 != null && configEncabezado.Pie_6.Trim() != String.Empty)
            {
                if (configEncabezado.TipoFormatoPie_6 == (int)TipoFormatoLetra.Negrita)
                {
                    AgregaLineaTicket(TextoNegrita(TextoCentro(configEncabezado.Pie_6)));
                }
                else
                {
                    AgregaLineaTicket(TextoCentro(configEncabezado.Pie_6));
                }
            }
            if (configEncabezado.Pie_7 != null && configEncabezado.Pie_7.Trim() != String.Empty)
            {
                if (configEncabezado.TipoFormatoPie_7 == (int)TipoFormatoLetra.Negrita)
                {
                    AgregaLineaTicket(TextoNegrita(TextoCentro(configEncabezado.Pie_7)));
                }
                else
                {
                    AgregaLineaTicket(TextoCentro(configEncabezado.Pie_7));
                }
            }
            if (configEncabezado.Pie_8 != null && configEncabezado.Pie_8.Trim() != String.Empty)
            {
                if (configEncabezado.TipoFormatoPie_8 == (int)TipoFormatoLetra.Negrita)
                {
                    AgregaLineaTicket(TextoNegrita(TextoCentro(configEncabezado.Pie_8)));
                }
                else
                {
                    AgregaLineaTicket(TextoCentro(configEncabezado.Pie_8));
                }
            }
        }

        /// <summary>
        /// Builds a separate ticket holding only the drawer sequence, so no other ticket's buffer
        /// is involved, and sends it to the printer at the configured location; the task returned
        /// is ImprimirAsync's own.
        /// </summary>
        public static Task<bool> AbrirCajon()
        {
            Ticket ticket = new Ticket();
            ticket.AgregaLineaTicket(ticket.AbreCajon());
            Impresora imp = new Impresora(Configuracion.Core.Configuracion.Instancia(false).Impresion.UbicacionImpresora);
            return imp.ImprimirAsync(ticket);
        }
    }
}
