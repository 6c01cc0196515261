using System;
using System.Collections;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace PuntoVentas.Common.Util
{
    /// <summary>
    /// Adds a first row such as "Todos" or "Ninguno" to a lookup's list: a new T whose display
    /// member holds the text and whose value member holds the given value (the type's default
    /// when none is given), so the choice can be told apart from the real rows.
    /// </summary>
    public static class GridLookUpUtil
    {
        public static void AgregaOpcionNula<T>(this GridLookUpEdit edit, string texto = "", object valor = null, object valorSeleccionado = null)
        {
            AgregaOpcionNula<T>(edit.Properties, texto, valor);
            if (valorSeleccionado != null)
            {
                edit.EditValue = valorSeleccionado;
            }
        }

        public static void AgregaOpcionNula<T>(RepositoryItemLookUpEditBase propiedades, string texto = "", object valor = null)
        {
            IList lista = propiedades.DataSource is BindingSource origen ? origen.List : propiedades.DataSource as IList;
            if (lista == null || lista.IsFixedSize)
            {
                return;
            }
            T opcion = Activator.CreateInstance<T>();
            Asignar(opcion, propiedades.DisplayMember, texto);
            if (valor != null)
            {
                Asignar(opcion, propiedades.ValueMember, valor);
            }
            lista.Insert(0, opcion);
            (propiedades.DataSource as BindingSource)?.ResetBindings(false);
        }

        private static void Asignar(object objeto, string miembro, object valor)
        {
            var propiedad = string.IsNullOrEmpty(miembro) ? null : objeto.GetType().GetProperty(miembro);
            if (propiedad == null || !propiedad.CanWrite)
            {
                return;
            }
            Type tipo = Nullable.GetUnderlyingType(propiedad.PropertyType) ?? propiedad.PropertyType;
            propiedad.SetValue(objeto, valor == null || tipo.IsInstanceOfType(valor) ? valor : Convert.ChangeType(valor, tipo));
        }
    }
}
