/*
 * Audits each save made through this override. Every added, modified or deleted entity becomes a
 * bit_bitacora_trazabilidad record holding the entity type name, its key columns and values, and
 * the column values involved, each value followed by Separador. SaveChanges needs Id_usuario,
 * draws one sequence number per call from a stored procedure, and builds update and delete records
 * before the first base save. Added entries are queued in agregados and turned into insert records
 * only after that save, once generated keys exist; a second base save then writes them. Properties
 * registered through AgregarEntidadObservada are checked before saving, and a change to any of
 * them raises OnCambiosEnObservados after both saves.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Linq;

namespace PuntoVentas.EntidadesAccesoDatos
{
    public partial class CYLERIXEntities : System.Data.Entity.DbContext
    {

        /// <summary>
        /// The result depends on which save throws. It is the rows written by both base saves, or
        /// only the second save's count if the first throws, or -1 if the second throws. Either
        /// exception is kept in UltimaExcepcion and not rethrown.
        /// </summary>
        public override int SaveChanges()
        {
            if (this.Id_usuario == Guid.Empty)
            {
                // This check runs before the sequence procedure, so a save without a user consumes
                // no number and writes nothing.
                throw new Exception("Se debe especificar el usuario");
            }

            #region Recoleccion de cambios y consecutivo
            //agregado consecutivo
            consecutivo = Convert.ToInt64(this.sp_aumenta_consecutivo_bitacora().FirstOrDefault());
            //obtenemos los que cambiaron
            IEnumerable<DbEntityEntry> cambios = this.ChangeTracker.Entries().Where(p => p.State == EntityState.Added || p.State == EntityState.Modified || p.State == EntityState.Deleted);
            //verificando si algun observado cambio
            object entidad;
            // This must run before base.SaveChanges, which resets saved properties to unmodified
            // and would hide the change.
            bool observadoCambio = this.CambiosEnObservados(out entidad);
            //colección para almacenar los agregados, por que siempre faltar el codigo primario así que 
            //se debe guardar para despues de ejecutado el save changes recuperar el ID y crear la nueva bitacora nuevamente
            agregados = new List<DbEntityEntry>();
            bit_bitacora_trazabilidad bitacora;
            #endregion
            // Update and delete records are added to the set in this loop, while added entities
            // are only queued by ObtieneBitacora, which returns null for them.
            foreach (var item in cambios)
            {
                bitacora = ObtieneBitacora(item);
                if (bitacora != null)
                {
                    this.bit_bitacora_trazabilidad.Add(bitacora);
                }
            }


            #region SaveChanges
            int result = 0;
            try
            {
                // This writes the entity changes and their update and delete records in one call.
                // If it throws, the second save is still attempted.
                result = base.SaveChanges();
            }
            catch (Exception e)
            {
                UltimaExcepcion = e;
            }

            // Added entries now hold their generated keys, so their insert records can be built
            // from current values.
            // One AddRange: an Add per record scanned the whole context each time, and saving a
            // store user's thousands of permissions held the screen for minutes.
            this.bit_bitacora_trazabilidad.AddRange(agregados.Select(AgregaAgregado).ToList());
            try
            {
                // This writes the insert records built from agregados, and its count is added to
                // the first.
                result += base.SaveChanges();
            }
            catch (Exception e)
            {

                this.GetValidationErrors();
                Console.Write(e.Message);
                // This reports -1 whatever the first save wrote; the cause is in UltimaExcepcion.
                result = -1;
                UltimaExcepcion = e;
            }


            // The event is raised only after both saves, with the first modified watched entity
            // found before saving.
            if (observadoCambio)
            {
                CambiosDetectados(new EntidadCambiadaEventArg() { EntidadCambiada = entidad });
            }

            // Example: one modified row and one added row give 3 from the first save (the two rows
            // and the update record) and 1 from the second (the insert record), so 4.
            return result;
            #endregion
        }

        /// <summary>
        /// Builds the insert record for an entry written by the first base save, reading current
        /// values so that keys generated by the database are included.
        /// </summary>
        private bit_bitacora_trazabilidad AgregaAgregado(DbEntityEntry entidad)
        {
            string[] campospk = ObtieneCamposPk(entidad);
            bit_bitacora_trazabilidad bitacora = new bit_bitacora_trazabilidad();
            bitacora.bit_tabla_sys = ObtieneTipoEntidad(entidad).Name;

            foreach (var item in entidad.CurrentValues.PropertyNames)
            {
                bitacora.bit_columnas_sys += item;
                // A null value adds only the separator, so the value list keeps one entry per
                // column.
                bitacora.bit_datos_nuevos_sys += (entidad.CurrentValues.GetValue<Object>(item) == null ? null : entidad.CurrentValues.GetValue<Object>(item).ToString()) + Separador;
            }
            for (int i = 0; i < campospk.Length; i++)
            {
                bitacora.bit_campo_pk += campospk[i] + Separador;
                bitacora.bit_pk_sys += entidad.CurrentValues.GetValue<Object>(campospk[i]).ToString() + Separador;
            }
            bitacora.bit_tipo_movimiento_chr = "I";
            AgregaCampoComunes(bitacora);
            return bitacora;
        }

        /// <summary>
        /// Stamps the fields shared by every record: local time, two fixed Guids, the saving user
        /// and the call's sequence number. All records from one SaveChanges therefore share one
        /// bit_consecutivo_idt.
        /// </summary>
        private void AgregaCampoComunes(bit_bitacora_trazabilidad bitacora)
        {
            bitacora.bit_fecha_hora_tmp = DateTime.Now;
            bitacora.fun_id_idt = new Guid("C77BA0D3-AFCA-485C-9ED5-C6E0599C2B27");
            bitacora.per_id_idt = new Guid("54F8937B-6E90-4002-99B6-4F463190DD74");
            bitacora.usr_id_idt = this.Id_usuario;
            // Convert.ToInt32 throws OverflowException if the sequence number exceeds
            // Int32.MaxValue.
            bitacora.bit_consecutivo_idt = Convert.ToInt32(consecutivo);
        }

        /// <summary>
        /// Asks the underlying ObjectContext for the entry's entity set and returns its key member
        /// names in model order, so the entity must be tracked by this context.
        /// </summary>
        private string[] ObtieneCamposPk(DbEntityEntry entidad)
        {
            var conjuntoEntidades = ((IObjectContextAdapter)this).ObjectContext.ObjectStateManager.GetObjectStateEntry(entidad.Entity).EntitySet;
            return conjuntoEntidades.ElementType.KeyMembers.Select(k => k.Name).ToArray();
        }

        private Type ObtieneTipoEntidad(DbEntityEntry entidad)
        {
            Type tipo = entidad.Entity.GetType();
            //rastreando cambios en proxies
            if (tipo.BaseType != null && tipo.Namespace == "System.Data.Entity.DynamicProxies")
            {
                // EF lazy-loading proxies subclass the entity class, so the base type gives the
                // mapped class name, such as par_banco instead of a generated proxy name.
                tipo = tipo.BaseType;
            }
            return tipo;
        }

        /// <summary>
        /// Returns null for added entries after queuing them in agregados. For modified entries it
        /// records only the columns whose text differs, and for deleted entries every original
        /// value.
        /// </summary>
        private bit_bitacora_trazabilidad ObtieneBitacora(DbEntityEntry entidad)
        {
            string tipoEntidad = ObtieneTipoEntidad(entidad).Name;
            string campopk = "";
            string valorpk = "";
            string tipomovimiento = "X";
            string columnas = "";
            string valoresnuevos = "";
            string valoresanteriores = "";
            string[] campospk = ObtieneCamposPk(entidad);

            if (entidad.State == EntityState.Added)
            {
                //agregado considerando consecutivo y fecha
                this.agregados.Add(entidad);
                return null;
            }

            if (entidad.State == EntityState.Modified)
            {
                object valorActual, valorOriginal;
                foreach (var item in entidad.CurrentValues.PropertyNames)
                {
                    valorActual = entidad.CurrentValues.GetValue<Object>(item);
                    valorOriginal = entidad.OriginalValues.GetValue<Object>(item);
                    //por efectos de comparación siempre se convierte a textoo, pero los datos  en bd son y se dejan tal cual
                    if (valorOriginal == null)
                    {
                        valorOriginal = "";
                    }
                    if (valorActual == null)
                    {
                        valorActual = "";
                    }
                    // Nulls became empty strings above, so a change from null to "" is not logged.
                    // A change from 5 to 6 logs the column with new value 6 and old value 5.
                    if (valorActual.ToString() != valorOriginal.ToString())
                    {
                        columnas += item;
                        valoresnuevos += (entidad.CurrentValues.GetValue<Object>(item) == null ? null : entidad.CurrentValues.GetValue<Object>(item).ToString()) + Separador;

                        valoresanteriores += (entidad.OriginalValues.GetValue<Object>(item) == null ? null : entidad.OriginalValues.GetValue<Object>(item).ToString()) + Separador;

                    }
                }
                for (int i = 0; i < campospk.Length; i++)
                {
                    campopk += campospk[i] + Separador;
                    valorpk += entidad.CurrentValues.GetValue<Object>(campospk[i]).ToString() + Separador;
                }
                tipomovimiento = "U";
            }

            if (entidad.State == EntityState.Deleted)
            {
                foreach (var item in entidad.OriginalValues.PropertyNames)
                {
                    columnas += item;
                    valoresanteriores += (entidad.OriginalValues.GetValue<Object>(item) == null ? null : entidad.OriginalValues.GetValue<Object>(item).ToString()) + Separador;
                }
                for (int i = 0; i < campospk.Length; i++)
                {
                    campopk += campospk[i] + Separador;
                    // Original values are read because EF does not expose current values for a
                    // deleted entry, and bit_datos_nuevos_sys stays empty.
                    valorpk += entidad.OriginalValues.GetValue<Object>(campospk[i]).ToString() + Separador;
                }
                tipomovimiento = "D";
            }


            bit_bitacora_trazabilidad bitacora = new bit_bitacora_trazabilidad();
            bitacora.bit_tabla_sys = tipoEntidad;
            bitacora.bit_pk_sys = valorpk;
            bitacora.bit_tipo_movimiento_chr = tipomovimiento;
            bitacora.bit_datos_anteriores_sys = valoresanteriores;
            bitacora.bit_datos_nuevos_sys = valoresnuevos;
            bitacora.bit_columnas_sys = columnas;
            bitacora.bit_campo_pk = campopk;

            AgregaCampoComunes(bitacora);
            return bitacora;
        }

        /// <summary>
        /// Registers one property of an entity to be checked on every later SaveChanges. Nothing in
        /// this class removes it from observados.
        /// </summary>
        public void AgregarEntidadObservada(object entidad, string nombrePropiedad)
        {
            DbPropertyEntry observada = this.Entry(entidad).Property(nombrePropiedad);
            if (observada != null)
            {
                observados.Add(observada);
            }
        }

        /// <summary>
        /// Returns true with the entity of the first modified property, in registration order, or
        /// false and null if none is modified.
        /// </summary>
        private bool CambiosEnObservados(out object entidadCambiada)
        {
            entidadCambiada = null;
            foreach (var item in observados)
            {
                if (item.IsModified)
                {
                    entidadCambiada = item.EntityEntry.Entity;
                    return true;
                }
            }
            return false;
        }

        private EventHandler<EntidadCambiadaEventArg> manejadorCambiosEnObservados;

        public event EventHandler<EntidadCambiadaEventArg> OnCambiosEnObservados
        {
            add { manejadorCambiosEnObservados += value; }
            remove { manejadorCambiosEnObservados -= value; }
        }

        protected virtual void CambiosDetectados(EntidadCambiadaEventArg e)
        {
            //se hace siempre un local para que se maneje en el hilo actual
            EventHandler<EntidadCambiadaEventArg> local = manejadorCambiosEnObservados;
            // Testing the copy rather than the field means that a handler removed between the test
            // and the call cannot leave a null delegate to invoke.
            if (local != null)
            {
                local(this, e);
            }
        }
    }
}
