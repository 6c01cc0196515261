using System;
using CRMConecction.Consultas;
using CRMConecction.EntidadesCRM;
using Xunit;

namespace PuntoVentas.Tests.Side
{
    /// <summary>
    /// The CRM library (034) reads the CRM database through its model, with the connection string
    /// its caller hands it (the CRM database made by database/create.sh, reached through the SQL
    /// Server stand-in): a customer by its code, none for a code no customer has, a user by login.
    /// </summary>
    [Collection("BaseDatos")]
    public class CrmConsultasTests
    {
        const string Cadena = "metadata=res://*/ModeloCRM.csdl|res://*/ModeloCRM.ssdl|res://*/ModeloCRM.msl;provider=System.Data.SqlClient;"
                              + "provider connection string=\"data source=127.0.0.1;initial catalog=CRM;user id=sa\"";

        [Fact]
        public void ClientePorCodigoYUsuarioPorNombre()
        {
            int id = (int)(DateTime.Now.Ticks % 100000000);
            string login = "crm" + id;
            using (var db = new CRM_DB(Cadena))
            {
                var usuario = db.USUARIO.Add(new USUARIO { ID = id, NOMBRE_USUARIO = login, NOMBRE = "Asesor de prueba", ACTIVO = 1 });
                db.CLIENTE.Add(new CLIENTE { ID = id, CODIGO = id, NOMBRE_CLIENTE = "Cliente CRM de prueba", ACTIVO = 1, ID_ASESOR_COMERCIAL = id });
                db.SaveChanges();
                try
                {
                    var cliente = new ConsultasClientes(Cadena).ClientePorCodigo(id);
                    Assert.Equal("Cliente CRM de prueba", cliente.NOMBRE_CLIENTE);
                    Assert.Null(new ConsultasClientes(Cadena).ClientePorCodigo(-id));
                    var leido = new ConsultasUsuarios(Cadena).UsuarioPorUsuario(login);
                    Assert.Equal("Asesor de prueba", leido.NOMBRE);
                    Assert.Equal(id, Assert.Single(leido.CLIENTE3).ID);
                }
                finally
                {
                    db.CLIENTE.Remove(db.CLIENTE.Find(id));
                    db.USUARIO.Remove(usuario);
                    db.SaveChanges();
                }
            }
        }
    }
}
