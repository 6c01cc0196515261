/*
 * Links consecutives and numeric keys to stored records and reads them back in the PVSFE store.
 * The two linking methods write only while no consecutive is set, so a first value is never
 * overwritten. ConsecutivoReferencia looks an invoice up by number within two fixed document
 * types, and ObtenerTipoDoc slices a type code out of a consecutive.
 */
using PuntoVentas.FE.AdministradorDb.Db;
using PuntoVentas.FE.AdministradorDb.Functions;
using System;
using System.Linq;

namespace PuntoVentas.FE.Servicio.Functions
{
    public class ReferenciaConsecutivo
    {
        private PVSFEEntities _dbPvsfe;

        public ReferenciaConsecutivo()
        {
            _dbPvsfe = new BaseDatos().ObtenerPVSFEDb();
        }

        /// <summary>
        /// Returns true whenever the document exists, even if a consecutive was already set and
        /// nothing was written. It returns false only when no document has that id.
        /// </summary>
        public bool LigarConsecutivo(Guid IdDoc, string consecutivo, string clave)
        {
            var d = new fae_documento_principal();
            d = _dbPvsfe.fae_documento_principal.Where(x => x.dcp_id_idt == IdDoc).SingleOrDefault();
            
            if(d != null)
            {
                if(d.dcp_consecutivo_vrh == null)
                {
                    d.dcp_consecutivo_vrh = consecutivo;
                    d.dcp_clave_numerica_vrh = clave;
                    _dbPvsfe.SaveChanges();
                }
                return true;
            }
            else
            {
                return false;
            }
        }
        
        public void LigarConsecutivoRecepcion(Guid RecepcionIdt, string consecutivo, string clave)
        {
            // An unknown id or an existing consecutive leaves the record untouched, and the caller
            // gets no signal.
            var d = _dbPvsfe.fae_recepcion_compra_principal.Where(x => x.rcp_id_idt == RecepcionIdt).FirstOrDefault();
            if(d != null && d.rcp_consecutivo_vrh == null)
            {
                d.rcp_consecutivo_vrh = consecutivo;
                d.rcp_clave_numerica_vrh = clave;
                _dbPvsfe.SaveChanges();
            }
        }
        
        /// <summary>
        /// Returns null when no matching invoice exists. It can also return null when the invoice
        /// is stored but its consecutive is not set yet. More than one match makes SingleOrDefault
        /// throw.
        /// </summary>
        public string ConsecutivoReferencia(string NumeroFactura)
        {
            var d = new fae_documento_principal();
            string consecutivo = "";
            Guid GuidFE = new Guid("0AE7669F-2F87-495F-9D42-9A20C35B2CE0");
            Guid GuidTE = new Guid("8AE19E4D-A6F7-4DBF-BD71-85D3BB483AF5");
            d = _dbPvsfe.fae_documento_principal
                .Where(x => x.dcp_numero_factura_vrh == NumeroFactura && (x.tpd_id_idt == GuidFE || x.tpd_id_idt == GuidTE))
                .SingleOrDefault();
            if(d != null)
            {
                consecutivo = d.dcp_consecutivo_vrh;
            }
            else
            {
                return null;
            }
                
            return consecutivo;
        }

        public static string ObtenerTipoDoc(string consecutivo)
        {
            // Takes the characters at index 8 and 9. A consecutive shorter than ten characters
            // throws ArgumentOutOfRangeException.
            return consecutivo.Substring(8, 2);
        }
    }
}
