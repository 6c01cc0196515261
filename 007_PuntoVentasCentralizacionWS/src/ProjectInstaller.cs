/*
 * Install tools run this because of `RunInstaller(true)`; it registers the installers built in
 * `InitializeComponent`.
 */
using System.ComponentModel;
using System.Configuration.Install;

namespace PuntoVentas.Centralizacion.WS
{
    [RunInstaller(true)]
    public partial class ProjectInstaller : Installer
    {
        public ProjectInstaller()
        {
            InitializeComponent();
        }
    }
}
