/*
 * Maps a calendar month to one entry of a fixed table of 120 strings, counting months from April
 * 2012. ObtenerClave turns the year and month of the date into a 1-based month number and uses it
 * as the index into Claves. The day and time of the date are ignored. Any month outside the
 * table's range gives null instead of an exception.
 */
using System;

namespace CRMConecction.Consultas
{
    public class ConsultaClaveCRM
    {
        public string ObtenerClave( DateTime fecha)
        {
            try
            {
                // For example, 15 May 2012 gives difAños 0 and difMES 1, so fechafinal is 1 and
                // the first entry is returned. April 2022 gives 10 * 12 + 0 = 120, which is the
                // last entry.
                int difAños = fecha.Year - 2012;
                int difMES = fecha.Month - 4;


                int fechafinal = (difAños * 12) + difMES;

                // April 2012 or earlier gives an index of -1 or less, and May 2022 or later gives
                // an index of 120 or more. Both throw IndexOutOfRangeException, which the catch
                // below turns into null.
                return Claves[fechafinal - 1];
            }
            catch (Exception ex)
            {
                return null;
            }

        }

        /// <summary>
        /// This is public and readonly, but the array's elements can still be reassigned by
        /// callers.
        /// </summary>
        public readonly string[] Claves = {
            "CLAVE_001", "CLAVE_002", "CLAVE_003", "CLAVE_004", "CLAVE_005", "CLAVE_006", "CLAVE_007", "CLAVE_008", "CLAVE_009", "CLAVE_010",
            "CLAVE_011", "CLAVE_012", "CLAVE_013", "CLAVE_014", "CLAVE_015", "CLAVE_016", "CLAVE_017", "CLAVE_018", "CLAVE_019", "CLAVE_020",
            "CLAVE_021", "CLAVE_022", "CLAVE_023", "CLAVE_024", "CLAVE_025", "CLAVE_026", "CLAVE_027", "CLAVE_028", "CLAVE_029", "CLAVE_030",
            "CLAVE_031", "CLAVE_032", "CLAVE_033", "CLAVE_034", "CLAVE_035", "CLAVE_036", "CLAVE_037", "CLAVE_038", "CLAVE_039", "CLAVE_040",
            "CLAVE_041", "CLAVE_042", "CLAVE_043", "CLAVE_044", "CLAVE_045", "CLAVE_046", "CLAVE_047", "CLAVE_048", "CLAVE_049", "CLAVE_050",
            "CLAVE_051", "CLAVE_052", "CLAVE_053", "CLAVE_054", "CLAVE_055", "CLAVE_056", "CLAVE_057", "CLAVE_058", "CLAVE_059", "CLAVE_060",
            "CLAVE_061", "CLAVE_062", "CLAVE_063", "CLAVE_064", "CLAVE_065", "CLAVE_066", "CLAVE_067", "CLAVE_068", "CLAVE_069", "CLAVE_070",
            "CLAVE_071", "CLAVE_072", "CLAVE_073", "CLAVE_074", "CLAVE_075", "CLAVE_076", "CLAVE_077", "CLAVE_078", "CLAVE_079", "CLAVE_080",
            "CLAVE_081", "CLAVE_082", "CLAVE_083", "CLAVE_084", "CLAVE_085", "CLAVE_086", "CLAVE_087", "CLAVE_088", "CLAVE_089", "CLAVE_090",
            "CLAVE_091", "CLAVE_092", "CLAVE_093", "CLAVE_094", "CLAVE_095", "CLAVE_096", "CLAVE_097", "CLAVE_098", "CLAVE_099", "CLAVE_100",
            "CLAVE_101", "CLAVE_102", "CLAVE_103", "CLAVE_104", "CLAVE_105", "CLAVE_106", "CLAVE_107", "CLAVE_108", "CLAVE_109", "CLAVE_110",
            "CLAVE_111", "CLAVE_112", "CLAVE_113", "CLAVE_114", "CLAVE_115", "CLAVE_116", "CLAVE_117", "CLAVE_118", "CLAVE_119", "CLAVE_120" };
    }
}
