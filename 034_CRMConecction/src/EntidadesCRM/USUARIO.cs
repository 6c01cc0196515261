/*
 * Entity Framework entity for one row of the USUARIO table. ConsultasUsuarios looks it up by
 * NOMBRE_USUARIO. Its four CLIENTE collections are the inverse sides of the four USUARIO
 * navigation properties on CLIENTE. The class is partial, so members can be added in another file.
 */
namespace CRMConecction.EntidadesCRM
{
    using System;
    using System.Collections.Generic;
    
    public partial class USUARIO
    {
        /// <summary>
        /// Creating empty sets here means a new USUARIO never has null collections, so clients can
        /// be added to them before the object is saved.
        /// </summary>
        public USUARIO()
        {
            this.CLIENTE = new HashSet<CLIENTE>();
            this.CLIENTE1 = new HashSet<CLIENTE>();
            this.CLIENTE2 = new HashSet<CLIENTE>();
            this.CLIENTE3 = new HashSet<CLIENTE>();
        }
    
        public int ID { get; set; }
        public Nullable<int> ID_PERFIL { get; set; }
        public string CLAVE { get; set; }
        public string NOMBRE_USUARIO { get; set; }
        public string CORREO_ELECTRONICO { get; set; }
        public string TELEFONO { get; set; }
        public string NOMBRE { get; set; }
        public string USUARIO_BUGTRACKER { get; set; }
        public string PASSWORD_BUGTRACKER { get; set; }
        /// <summary>
        /// ACTIVO is a non-nullable short, as it is on CLIENTE.
        /// </summary>
        public short ACTIVO { get; set; }
        public Nullable<int> ID_DEPARTAMENTO { get; set; }
        public Nullable<int> ID_TIPO_CLIENTE { get; set; }
    
        /// <summary>
        /// These are virtual so that Entity Framework can substitute lazy-loading collections when
        /// it loads a user from the database.
        /// </summary>
        public virtual ICollection<CLIENTE> CLIENTE { get; set; }
        public virtual ICollection<CLIENTE> CLIENTE1 { get; set; }
        public virtual ICollection<CLIENTE> CLIENTE2 { get; set; }
        public virtual ICollection<CLIENTE> CLIENTE3 { get; set; }
    }
}
