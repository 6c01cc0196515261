/*
 * Gathers email addresses from several communication tables into one flat list of CorreosTotal
 * rows. Each source runs its own ControladorGenerico query, keeps only entries whose communication
 * type has tmc_correo_boo equal to 1 and whose text contains "@", and tags every row with a
 * one-letter Proviene code. CorreosFiltrada reads five sources and can then narrow the list to one
 * source and a set of parent ids, while Correos reads only three sources and applies no filter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PuntoVentas.EntidadesAccesoDatos;
using System.Data.Entity;
using PuntoVentas.Common.Core;

namespace PuntoVentas.Common.Modelos
{
    public class CorreosRegistrados
    {
        /// <summary>
        /// Loads every source first and filters afterwards in memory; the filter applies only when
        /// ids has at least one entry and diferenciador is not empty, otherwise the full combined
        /// list comes back.
        /// </summary>
        public List<CorreosTotal> CorreosFiltrada(List<Guid> ids, string diferenciador = "")
        {
            List<CorreosTotal> cTotal = new List<CorreosTotal>();
            
            ControladorGenerico<par_tipo_comunicacion> conGENERAL = new ControladorGenerico<par_tipo_comunicacion>(false, true);
            // ToList runs the query before the loop, so the rows are read in full before any
            // CorreosTotal is built; general entries get no parent id.
            foreach (par_tipo_comunicacion item in conGENERAL.GetFuenteDatos().Include(x => x.seg_tienda_comunicacion).Where(x => x.tmc_correo_boo == 1 && x.tcm_descripcion_dsc.Contains("@")).ToList())
            {
                CorreosTotal n = new CorreosTotal();
                n.Proviene = "G";
                n.Correo = item.tcm_descripcion_dsc;
                n.idCorreo = item.tcm_id_idt;
                cTotal.Add(n);
            }

            // Store addresses record the store id as the parent so they can later be matched
            // against ids.
            ControladorGenerico<seg_tienda_comunicacion> conTIENDA = new ControladorGenerico<seg_tienda_comunicacion>(false, true);
            foreach (seg_tienda_comunicacion item in conTIENDA.GetFuenteDatos().Where(z => z.par_tipo_comunicacion.tmc_correo_boo == 1 && z.tdc_comunicacin_dsl.Contains("@")).ToList())
            {
                CorreosTotal n = new CorreosTotal();
                n.Proviene = "T";
                n.Correo = item.tdc_comunicacin_dsl;
                n.idCorreo = item.tdc_id_idt;
                n.idEntidadPadre = item.tda_id_idt;
                cTotal.Add(n);
            }

            // User addresses take the user id as parent.
            ControladorGenerico<seg_usuario_comunicacion> conUSUARIO = new ControladorGenerico<seg_usuario_comunicacion>(false, true);
            foreach (seg_usuario_comunicacion item in conUSUARIO.GetFuenteDatos().Where(y => y.par_tipo_comunicacion.tmc_correo_boo == 1 && y.ucm_comunicacion_dsl.Contains("@")).ToList())
            {
                CorreosTotal n = new CorreosTotal();
                n.Proviene = "U";
                n.Correo = item.ucm_comunicacion_dsl;
                n.idCorreo = item.ucm_id_idt;
                n.idEntidadPadre = item.usr_id_idt;
                cTotal.Add(n);
            }

            /////// PROVEEDOR ////////////
            ControladorGenerico<com_proveedor_comunicacion> conPROVEEDOR = new ControladorGenerico<com_proveedor_comunicacion>(false, true);
            // Provider addresses take the provider id as parent, which is the value compared when
            // diferenciador is "P".
            foreach (com_proveedor_comunicacion item in conPROVEEDOR.GetFuenteDatos().Where(p => p.par_tipo_comunicacion.tmc_correo_boo == 1 && p.pcm_comunicacion_dsl.Contains("@")).ToList())
            {
                CorreosTotal n = new CorreosTotal();
                n.Proviene = "P";
                n.Correo = item.pcm_comunicacion_dsl;
                n.idCorreo = item.pcm_id_idt;
                n.idEntidadPadre = item.pro_id_idt;
                cTotal.Add(n);
            }

            /////// CLIENTES ////////////
            ControladorGenerico<cli_cliente_comunicacion> conCLIENTE = new ControladorGenerico<cli_cliente_comunicacion>(false, true);
            // Client addresses take the client id as parent.
            foreach (cli_cliente_comunicacion item in conCLIENTE.GetFuenteDatos().Where(c => c.par_tipo_comunicacion.tmc_correo_boo == 1 && c.cmc_comunicacion_dsl.Contains("@")).ToList())
            {
                CorreosTotal n = new CorreosTotal();
                n.Proviene = "C";
                n.Correo = item.cmc_comunicacion_dsl;
                n.idCorreo = item.cmc_id_idt;
                n.idEntidadPadre = item.cli_id_cliente_idt;
                cTotal.Add(n);
            }

            // Example: ids holding provider X and diferenciador "P" first keeps only "P" rows,
            // then only those whose parent is X; an empty ids list returns all five sources
            // untouched even with diferenciador set.
            if (ids.Count > 0 && diferenciador != string.Empty)
            {
                cTotal = cTotal.Where(x => x.Proviene == diferenciador).ToList();

                // General rows have no parent id, so for "G" the ids are ignored and every general
                // address is kept.
                if (diferenciador != "G")
                {
                    cTotal = cTotal.Where(x => ids.Contains(x.idEntidadPadre)).ToList();
                }
            }

            return cTotal;
        }

        /// <summary>
        /// Unlike CorreosFiltrada, reads only the general, store and user sources, skips the
        /// Include, and leaves idEntidadPadre unset on every row, so the result cannot be narrowed
        /// by parent.
        /// </summary>
        public List<CorreosTotal> Correos()
        {
            List<CorreosTotal> cTotal = new List<CorreosTotal>();

            ControladorGenerico<par_tipo_comunicacion> conGENERAL = new ControladorGenerico<par_tipo_comunicacion>(false, true);
            foreach (par_tipo_comunicacion item in conGENERAL.GetFuenteDatos().Where(x => x.tmc_correo_boo == 1 && x.tcm_descripcion_dsc.Contains("@")).ToList())
            {
                CorreosTotal n = new CorreosTotal();
                n.Proviene = "G";
                n.Correo = item.tcm_descripcion_dsc;
                n.idCorreo = item.tcm_id_idt;
                cTotal.Add(n);
            }
            
            ControladorGenerico<seg_tienda_comunicacion> conTIENDA = new ControladorGenerico<seg_tienda_comunicacion>(false, true);
            foreach (seg_tienda_comunicacion item in conTIENDA.GetFuenteDatos().Where(z => z.par_tipo_comunicacion.tmc_correo_boo == 1 && z.tdc_comunicacin_dsl.Contains("@")).ToList())
            {
                CorreosTotal n = new CorreosTotal();
                n.Proviene = "T";
                n.Correo = item.tdc_comunicacin_dsl;
                n.idCorreo = item.tdc_id_idt;
                cTotal.Add(n);
            }

            ControladorGenerico<seg_usuario_comunicacion> conUSUARIO = new ControladorGenerico<seg_usuario_comunicacion>(false, true);
            foreach (seg_usuario_comunicacion item in conUSUARIO.GetFuenteDatos().Where(y => y.par_tipo_comunicacion.tmc_correo_boo == 1 && y.ucm_comunicacion_dsl.Contains("@")).ToList())
            {
                CorreosTotal n = new CorreosTotal();
                n.Proviene = "U";
                n.Correo = item.ucm_comunicacion_dsl;
                n.idCorreo = item.ucm_id_idt;
                cTotal.Add(n);
            }

            return cTotal;
        }
    }

    /// <summary>
    /// One address with its source code (G, T, U, P or C), the id of its communication row, and the
    /// id of the owning entity when the source has one.
    /// </summary>
    public class CorreosTotal
    {
        public Guid idCorreo { get; set; }
        public string Proviene { get; set; }
        public string Correo { get; set; }
        public Guid idEntidadPadre { get; set; }

    }
}
