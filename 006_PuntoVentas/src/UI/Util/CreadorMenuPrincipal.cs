/*
 * Builds the main application menu from a user profile's module tree, either as a classic Bar or
 * as a Ribbon. The Ribbon path clears old pages, then filters modules by license version, by
 * hidden ids that depend on country and electronic invoicing, and by fixed names. It turns each
 * surviving module with submodules into a page of groups and buttons. Every clickable item is a
 * BarButtonActionItem that carries its Modulo and gets the OnBarButtonActionItemClick delegate
 * copied in when it is created, so that delegate must be set before building. The notifications
 * page and module are kept in static properties shared by all instances.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using PuntoVentas.Common.Util;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Seguridad.Modelos;
using System.Drawing;
using PuntoVentas.Licencia;
namespace PuntoVentas.UI.Util
{
    public class CreadorMenuPrincipal
    {
        /// <summary>
        /// Copied into each item when the item is created, so changing it later does not affect
        /// items already built.
        /// </summary>
        public BarButtonActionItemClick OnBarButtonActionItemClick { get; set; }
        /// <summary>
        /// Set by agregarPagina only for the module named Notificaciones; static, so each Ribbon
        /// build overwrites it for every instance.
        /// </summary>
        public static RibbonPage PaginaNotificaciones { get; set; }
        /// <summary>
        /// Becomes null when the profile has no Notificaciones module.
        /// </summary>
        public static Modulo ModuloNotificaciones { get; set; }
        /// <summary>
        /// Classic bar version: adds one top-level item per profile module, with no license or
        /// hidden-id filtering.
        /// </summary>
        public void CrearMenu(Bar barra, Perfil perfilUsuario)
        {
            BarManager mg = barra.Manager;
            // BeginUpdate and EndUpdate bracket all item changes so the manager applies them
            // together.
            mg.BeginUpdate();

            var lista = new List<BarItem>();
            foreach (var modulo in perfilUsuario.Modulos)
            {
                lista.Add(CrearInformacionBar(modulo, mg));
            }

            barra.AddItems(lista.ToArray());
            mg.EndUpdate();
        }

        public void CrearMenu(RibbonControl barra, Perfil perfilUsuario)
        {
            BarManager mg = barra.Manager;
            mg.BeginUpdate();
            // Page 0 is kept and the count is taken before removing. For example, with 4 pages the
            // loop runs 3 times, removing index 1 each time and leaving only page 0.
            var cantPaginas = barra.Pages.Count;


            for (var z = 0; z < cantPaginas - 1; z++)
            {
                if (barra.Pages.Count >1)
                {
                   barra.Pages.RemoveAt(1);

                }
            }

            foreach (var modulo in perfilUsuario.Modulos)
            {
                // Total3 license: a top-level module above Total3 is skipped unless it is Compras
                // and electronic invoicing is on; the empty branch lets that case fall through.
                if (VersionPV7.VersionLic == Versiones.Total3 && modulo.VersionAccesible > Versiones.Total3)
                {
                    if (modulo.Nombre != "Compras")
                    {
                        continue;
                    }
                    if (modulo.Nombre == "Compras" && PuntoVentas.Configuracion.Core.Configuracion.Instancia(false).FacturaElectronica.UtilizaFacturaElectronica)
                    {

                    }
                    else  
                    {
                        continue;
                    }
                }
                else if (VersionPV7.VersionLic == Versiones.Total5 && modulo.VersionAccesible > Versiones.Total5)
                {
                    // Total5 license: a top-level module above Total5 is dropped.
                    continue;
                }

                // Only modules with submodules get a page here; a top-level leaf module is not
                // shown.
                if (modulo.PoseeSubModulos)
                {
                    // The page is added before its groups, so it stays empty if every submodule is
                    // filtered out.
                    var indiceAgregado = agregarPagina(barra, modulo);
                    foreach (var subModulo in modulo.SubModulos)
                    {
                        if (!ValidarModulosOcultos(subModulo.Id))
                        {
                            // Under Total3, a submodule above Total3 is dropped, except Tarjetas
                            // and the Reportes submodule of Clientes.
                            if (VersionPV7.VersionLic == Versiones.Total3 && subModulo.VersionAccesible > Versiones.Total3 && subModulo.Nombre != "Tarjetas")
                            {
                                if (modulo.Nombre != "Clientes" || (modulo.Nombre == "Clientes" && subModulo.Nombre != "Reportes"))
                                {
                                    continue;
                                }
                                // Reached only for Reportes under Clientes. Its children are
                                // reordered by Codigo descending, which also sets the drop-down
                                // order and which child agregaBotonGrupo picks as the button's
                                // default module.
                                subModulo.SubModulos = subModulo.SubModulos.OrderByDescending(p => p.Codigo).ToList();
                            }
                            else if (VersionPV7.VersionLic == Versiones.Total5 && (subModulo.VersionAccesible > Versiones.Total5 || (modulo.Nombre == "Configuración" && subModulo.Nombre == "Reportes")))
                            {
                                // Under Total5, submodules above Total5 and the Reportes submodule
                                // of Configuración are dropped.
                                continue;
                            }
                            // Each surviving submodule becomes one group holding a single button.
                            var nuevoGrupo = crearGrupo(subModulo);

                            agregaBotonGrupo(nuevoGrupo, subModulo);

                            barra.Pages[indiceAgregado].Groups.Add(nuevoGrupo);
                        }
                    }
                }
            }

            // Looked up in the full profile, not the filtered loop, so this page is added after
            // all the others whatever the license.
            ModuloNotificaciones = perfilUsuario.Modulos.Where(x => x.Nombre == "Notificaciones").FirstOrDefault();
            AgregarNotificaciones(ModuloNotificaciones, barra);

            // Selects the first page after the kept page 0, when one exists.
            if (barra.Pages.Count > 1)
            {
                barra.SelectedPage = barra.Pages[1];
            }
            mg.EndUpdate();
        }

        /// <summary>
        /// Adds a page for the notifications module with no groups; it does nothing when the
        /// profile lacks that module.
        /// </summary>
        private void AgregarNotificaciones(Modulo modulo, RibbonControl barra)
        {
            
            if (modulo == null) return;
            var indiceAgregado = agregarPagina(barra, modulo);

        }

        /// <summary>
        /// With submodules, the button becomes a drop-down whose main click opens the first child,
        /// so SubModulos must be non-empty because First() throws on an empty list. The icon is
        /// decoded from the module's byte array.
        /// </summary>
        public void agregaBotonGrupo(RibbonPageGroup grupo, Modulo subModulo)
        {
            var itembarra = new BarButtonActionItem();
            if (subModulo.PoseeSubModulos)
            {
                itembarra.ButtonStyle = BarButtonStyle.DropDown;
                itembarra.DropDownControl = creaMenu(subModulo);
                itembarra.Modulo = subModulo.SubModulos.First();
            }
            else
            {
                itembarra.Modulo = subModulo;
            }
            itembarra.OnActionClick = OnBarButtonActionItemClick;
            itembarra.LargeGlyph = ImageByteConverter.ByteArrayToImage(subModulo.Icono);

            grupo.ItemLinks.Add(itembarra);
        }

        /// <summary>
        /// Works like the other overload but takes the image and hint from the caller instead of
        /// the module icon.
        /// </summary>
        public void agregaBotonGrupo(RibbonPageGroup grupo, Modulo subModulo,Image imagen, string Descripcion)
        {
            var itembarra = new BarButtonActionItem();
            if (subModulo.PoseeSubModulos)
            {
                itembarra.ButtonStyle = BarButtonStyle.DropDown;
                itembarra.DropDownControl = creaMenu(subModulo);
                itembarra.Modulo = subModulo.SubModulos.First();
            }
            else
            {
                itembarra.Modulo = subModulo;
            }
            itembarra.Hint = Descripcion;
            itembarra.OnActionClick = OnBarButtonActionItemClick;
            itembarra.LargeGlyph = imagen;

            grupo.ItemLinks.Add(itembarra);
        }

        /// <summary>
        /// Builds the drop-down on a new BarManager of its own and applies the hidden-id and
        /// license checks to each child.
        /// </summary>
        private PopupControl creaMenu(Modulo subModulo)
        {
            var bar = new BarManager();

            var menu = new PopupMenu(bar);
            foreach (var modulo in subModulo.SubModulos)
            {
                if (!ValidarModulosOcultos(modulo.Id))
                {
                    if (VersionPV7.VersionLic != Versiones.Total3 || modulo.VersionAccesible <= Versiones.Total3)
                    {
                        if (VersionPV7.VersionLic != Versiones.Total5 || modulo.VersionAccesible <= Versiones.Total5)
                        {
                            // Under Total5, these names are dropped only when the child is below
                            // Total5. For example, Zonas at Total5 is kept and Zonas below Total5
                            // is not; children above Total5 were already removed by the check
                            // before this one.
                            if (VersionPV7.VersionLic != Versiones.Total5 || modulo.VersionAccesible >= Versiones.Total5 || (modulo.Nombre != "Zonas" && modulo.Nombre != "Tipos de Comunicación" && modulo.Nombre != "Permisos sobre terminales" && modulo.Nombre != "Países"))
                            {
                                BarButtonActionItem itembarra = new BarButtonActionItem(bar, modulo.Nombre);
                                itembarra.OnActionClick = OnBarButtonActionItemClick;
                                itembarra.Modulo = modulo;
                                menu.ItemLinks.Add(itembarra);
                            }
                        }
                    }
                }
            }

            return menu;
        }

        private RibbonPageGroup crearGrupo(Modulo subModulo)
        {
            return new RibbonPageGroup
                            {
                                Text = subModulo.Nombre,
                                AllowTextClipping = false,
                                ShowCaptionButton = false
                            };
        }

        public RibbonPageGroup crearGrupo(string Nombre)
        {
            return new RibbonPageGroup
            {
                Text = Nombre,
                AllowTextClipping = false,
                ShowCaptionButton = false
            };
        }
        

        /// <summary>
        /// Returns the index from Pages.Add, which CrearMenu uses to attach groups. The
        /// notifications page gets the module icon, fixed text with a leading space, and is stored
        /// in PaginaNotificaciones.
        /// </summary>
        private int agregarPagina(RibbonControl barra, Modulo modulo)
        {
            var pagina = new RibbonPage();
            if (modulo.Nombre== "Notificaciones")
            {
                pagina.Image  = ImageByteConverter.ByteArrayToImage(modulo.Icono);
                pagina.Text = " Notificaciones";
                PaginaNotificaciones = pagina;
            }
            else
            {
                pagina.Text = modulo.Nombre;
            }
            return barra.Pages.Add(pagina);
        }

        /// <summary>
        /// Crea un barItem a partir de un modulo
        /// </summary>
        /// <param name="modulo">El modulo a partir del cual creamos el barItem</param>
        /// <param name="barManager">El BarManager al que pertenece el control que se esta creando</param>
        /// <returns>Un BarItem creado en base al modulo especificado</returns>
        private BarItem CrearInformacionBar(Modulo modulo, BarManager barManager)
        {
            BarItem item;

            // Recurses into the children, so a tree of any depth becomes nested submenus, and only
            // leaves become clickable action items.
            if (modulo.PoseeSubModulos)
            {
                var subItem = new BarSubItem(barManager, modulo.Nombre);
                foreach (var modu in modulo.SubModulos)
                {
                    var itembarra = CrearInformacionBar(modu, barManager);
                    subItem.AddItem(itembarra);
                }
                item = subItem;
            }

            else
            {
                var actionItem = new BarButtonActionItem(barManager, modulo.Nombre) {Modulo = modulo};
                actionItem.OnActionClick = OnBarButtonActionItemClick;
                item = actionItem;
            }

            return item;
        }

        /// <summary>
        /// One id set applies for Venezuela and another for every other country, plus one more id
        /// when electronic invoicing is off.
        /// </summary>
        private List<Guid> ListaModulosOcultos()
        {
            var lista = new List<Guid>();

            if (PaisSistema.Pais == PaisEjecutando.Venezuela)
            {
                lista.Add(Guid.Parse("B1646EF0-6A90-4058-ACDD-FB64BB210AB0"));
                lista.Add(Guid.Parse("3787C417-31F3-4E31-BDD7-746B373BCBA7"));
                lista.Add(Guid.Parse("04534F08-8B7F-473E-9421-2D919903A656"));

            }
            else
            {
                lista.Add(Guid.Parse("CC9D9EE2-153E-4197-AFD0-A6D65443F7BC"));
                lista.Add(Guid.Parse("732DB9F2-EE87-4BD3-9094-9B35020F265A"));
                lista.Add(Guid.Parse("4797A6A1-66D9-43A8-9285-DAD8B0FDE8D7"));
                lista.Add(Guid.Parse("AA5BA406-DA1D-41CA-8C2A-CC5B600938AA"));
                lista.Add(Guid.Parse("B67A034E-6D63-4CA7-8A56-6BC337D43BBB"));
                lista.Add(Guid.Parse("E4127281-9A71-4513-872D-DCC6BA896F71"));
                lista.Add(Guid.Parse("5700DEC6-0B6B-48C9-A1E1-FA3CD996E85F"));

                lista.Add(Guid.Parse("B1646EF0-6A90-4058-ACDD-FB64BB210AB0"));
                lista.Add(Guid.Parse("3787C417-31F3-4E31-BDD7-746B373BCBA7"));
                lista.Add(Guid.Parse("ab760500-99cd-434a-a1cb-b2e679389367"));
                lista.Add(Guid.Parse("1c0cb2f0-3110-4ffe-9e49-601334658ec3"));


            }

            if (!PuntoVentas.Configuracion.Core.Configuracion.Instancia(false).FacturaElectronica.UtilizaFacturaElectronica)
            {
                lista.Add(Guid.Parse("C29FAA7E-8C5C-4A61-93BC-7AC6ED4153BA"));
            }


            return lista;
        }

        private Boolean ValidarModulosOcultos(Guid ModuloId)
        {
            // The list is rebuilt and the configuration reread on every call, so country or
            // invoicing changes take effect on the next menu build.
            return ListaModulosOcultos().Contains(ModuloId);
        }

        /// <summary>
        /// Adds a right-aligned lookup combo of bodegas to the bar that shows Nombre and uses Id as
        /// its value.
        /// </summary>
        internal void AgregarComboBodegas(Bar barra, List<Bodega> list)
        {
            BarManager mg = barra.Manager;
            mg.BeginUpdate();

            var control = new DevExpress.XtraBars.BarEditItem();
            var cmb= new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();

            mg.RepositoryItems.Add(cmb);
            control.Edit= cmb;
            cmb.DataSource = list;
            cmb.DisplayMember = "Nombre";
            cmb.ValueMember = "Id";
            cmb.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo { Caption = " ", FieldName = "Nombre" });
            // The change handler is attached before the initial value is assigned, so the first
            // selection also goes through it.
            control.EditValueChanged += new System.EventHandler(PuntoVentas.UI.Compartido.EventosPublicos.OnCmbBodegasChange);
            // Preselects the first bodega's Id; with an empty list this is the default value of
            // the Id type.
            control.EditValue = list.Select(b => b.Id).FirstOrDefault();
            control.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            control.Width = 200;
            barra.AddItem(control);
            mg.EndUpdate();
        }
    }
}
