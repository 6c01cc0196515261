/*
 * Checks identification numbers against length rules that depend on PaisSistema.Pais (CRC or HND)
 * and on the numeric TipoIdentificacion code. Masks restrict DevExpress editors to digits. The
 * EditValueChanging handler rejects edits that would exceed a type's maximum or, under CRC, start
 * types 1 and 3 with zero. The Leave handler and ValidarDatos check the whole value, record the
 * outcome in InfoValida and MsjActual, and may show a warning dialog. validarIdentificacion
 * applies the final-length rules with no side effects. TipoIdentificacion is read each time a
 * handler runs, so changing it affects the next edit or check.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Common.UI;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Controls;

namespace PuntoVentas.Common.Util
{
    /// <summary>
    /// State is per instance: the type code and switches are set on the public fields, and the last
    /// outcome is read back from InfoValida and MsjActual.
    /// </summary>
    public class ValidacionTiposIdentificacion
    {
        /// <summary>
        /// Type code. The rules use 1-4 under CRC and 1, 2 and 5 under HND; a code with no rule for
        /// the running country passes every check.
        /// </summary>
        public int TipoIdentificacion = 1;
        /// <summary>
        /// Result of the last ValidarDatos call; stays true until a check fails.
        /// </summary>
        public bool InfoValida = true;
        public string MsjActual = string.Empty;
        public TextEdit campoTexto = new TextEdit();
        /// <summary>
        /// When false, ValidarDatos skips the length checks and reports the value as valid; the
        /// typing limits and validarIdentificacion ignore it.
        /// </summary>
        public bool validarDatos = true;
        /// <summary>
        /// When false, failed checks still update InfoValida and MsjActual, but no dialog is shown.
        /// </summary>
        public bool MostrarMsj = true;
        /// <summary>
        /// mostrarMsj is copied into MostrarMsj; by default dialogs are shown.
        /// </summary>
        public ValidacionTiposIdentificacion(bool mostrarMsj = true)
        {
            MostrarMsj = mostrarMsj;
        }

        /// <summary>
        /// Sets only a digits-only regex mask and uses it as the display format; unlike the
        /// repository-item overload, it attaches no handlers.
        /// </summary>
        public void AplicarMascaraTipos(TextEdit componente)
        {
            componente.Properties.Mask.MaskType = MaskType.RegEx;
            componente.Properties.Mask.EditMask = @"\d+";
            componente.Properties.Mask.UseMaskAsDisplayFormat = true;
        }

        public void AplicarMascaraTipos(RepositoryItemTextEdit componente)
        {
            componente.Mask.MaskType = MaskType.RegEx;
            componente.Mask.EditMask = @"\d+";
            componente.Mask.UseMaskAsDisplayFormat = true;
            // Wires the typing limit and the check on leaving the editor, so both handlers run
            // against this instance's current state.
            componente.EditValueChanging += new ChangingEventHandler(edtIdentificacion_EditValueChanging);
            componente.Leave += new System.EventHandler(edtIdentificacion_Leave);
        }

        /// <summary>
        /// Setting e.Cancel keeps the old value, so an edit that breaks a limit does not happen.
        /// Under CRC with type 1, typing a tenth digit after "123456789" is refused, as is a
        /// leading 0 for types 1 and 3. Under HND, types 1 and 2 stop at 13 digits and type 5 at
        /// 14.
        /// </summary>
        public void edtIdentificacion_EditValueChanging(object sender, ChangingEventArgs e)
        {
            // NewValue is the text the edit would produce, so the lengths below count the digits
            // after the keystroke.
            string datoCampo = e.NewValue.ToString();

            if (PaisSistema.Pais == PaisEjecutando.CRC)
            {
                if (TipoIdentificacion == 1 || TipoIdentificacion == 3)
                {
                    if (datoCampo.Length > 0 && datoCampo.ToCharArray()[0] == '0')
                    {
                        e.Cancel = true;
                    }
                }

                if (TipoIdentificacion == 1)
                {
                    if (datoCampo.Length > 9)
                        e.Cancel = true;
                }
                else if (TipoIdentificacion == 2 || TipoIdentificacion == 4)
                {
                    if (datoCampo.Length > 10)
                        e.Cancel = true;
                }
                else if (TipoIdentificacion == 3)
                {
                    // Type 3 allows up to 12 so that both 11- and 12-digit values can be typed.
                    if(datoCampo.Length > 12)
                        e.Cancel = true;
                }
            }

            if (PaisSistema.Pais == PaisEjecutando.HND)
            { 
                if(TipoIdentificacion == 1)
                {
                    if (datoCampo.Length > 13)
                        e.Cancel = true;
                }
                else if(TipoIdentificacion == 2)
                {
                    if (datoCampo.Length > 13)
                        e.Cancel = true;
                }
                else if(TipoIdentificacion == 5)
                {
                    // Type 5 under HND may hold one more digit than types 1 and 2.
                    if (datoCampo.Length > 14)
                        e.Cancel = true;
                }
            }

        }
        /// <summary>
        /// Casts the sender to TextEdit and runs the full-length check on its current text.
        /// </summary>
        public void edtIdentificacion_Leave(object sender, System.EventArgs e)
        {
            var control = sender as TextEdit;
            ValidarDatos(control);
        }

        /// <summary>
        /// Under CRC the length must be exactly 9 for type 1, exactly 10 for types 2 and 4, and
        /// 11-12 for type 3. Under HND this overload only requires non-blank text. On failure there
        /// it also marks the control through ValidacionUtil.ControlRequerido and puts focus back on
        /// it.
        /// </summary>
        public void ValidarDatos(TextEdit validando)
        {
            if(PaisSistema.Pais == PaisEjecutando.CRC)
            { 
            if (validarDatos)
            {
                if (TipoIdentificacion == 1)
                {
                    // Any length other than nine fails. The text is not trimmed here, so spaces
                    // count.
                    if (validando.Text.Length < 9 || validando.Text.Length > 9)
                    {
                        // The message is stored before the dialog, so it can be read from
                        // MsjActual even when MostrarMsj suppresses the dialog.
                        MsjActual = StringFormsUtil._genMsjTipoIdentificacionCedula;

                        if(MostrarMsj)
                        new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, MsjActual, FrmDialogo.ImagenDialogo.Advertencia, FrmDialogo.BotonDialogo.Ok);

                        // Returning here skips the final InfoValida = true, so a failed check
                        // leaves the result false.
                        InfoValida = false;
                        return;
                    }
                }
                else if (TipoIdentificacion == 2)
                {
                    if (validando.Text.Length < 10 || validando.Text.Length > 10)
                    {
                        MsjActual = StringFormsUtil._genMsjTipoIdentificacionCedulaJuridica;

                            if (MostrarMsj)
                                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, MsjActual, FrmDialogo.ImagenDialogo.Advertencia, FrmDialogo.BotonDialogo.Ok);

                        InfoValida = false;
                        return;
                    }
                }
                else if (TipoIdentificacion == 3)
                {
                    // Type 3 accepts a range, 11 or 12 characters, unlike the fixed lengths of the
                    // other CRC types.
                    if (validando.Text.Length < 11 || validando.Text.Length > 12)
                    {
                        MsjActual = StringFormsUtil._genMsjTipoIdentificacionDimex;

                        if (MostrarMsj)
                            new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, MsjActual, FrmDialogo.ImagenDialogo.Advertencia, FrmDialogo.BotonDialogo.Ok);

                        InfoValida = false;
                        return;
                    }
                }
                else if (TipoIdentificacion == 4)
                {
                    if (validando.Text.Length < 10 || validando.Text.Length > 10)
                    {
                        MsjActual = StringFormsUtil._genMsjTipoIdentificacionNite;

                        if (MostrarMsj)
                            new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, MsjActual, FrmDialogo.ImagenDialogo.Advertencia, FrmDialogo.BotonDialogo.Ok);

                        InfoValida = false;
                        return;
                    }
                }
            }
            }
            else if(PaisSistema.Pais == PaisEjecutando.HND)
            { 
                if(validarDatos)
                { 
                    if(TipoIdentificacion == 1)
                    { 
                        // HND input is trimmed before the emptiness test, so a field of only
                        // spaces counts as empty.
                        if (validando.Text.Trim().Length <= 0)
                        {
                                MsjActual = StringFormsUtil._genMsjTipoIdentificacionCedulaHn;
                                if (MostrarMsj)
                                    new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, MsjActual, FrmDialogo.ImagenDialogo.Advertencia, FrmDialogo.BotonDialogo.Ok);
                            InfoValida = false;
                                ValidacionUtil.ControlRequerido(validando);
                                // Focus is put back on the editor after the warning and the
                                // required marking.
                                validando.Focus();
                                return;
                        }
                    }
                    else if(TipoIdentificacion == 2)
                    { 
                        if (validando.Text.Trim().Length <=0)
                        { 
                                MsjActual = StringFormsUtil._genMsjTipoIdentificacionCedulaJuridicaHn;
                                if (MostrarMsj)
                                    new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, MsjActual, FrmDialogo.ImagenDialogo.Advertencia, FrmDialogo.BotonDialogo.Ok);
                            InfoValida = false;
                                ValidacionUtil.ControlRequerido(validando);
                                validando.Focus();
                                return;
                        }
                    }
                    else if(TipoIdentificacion == 5)
                    { 
                        if (validando.Text.Trim().Length <=0)
                        { 
                                MsjActual = StringFormsUtil._genMsjTipoIdentificacionRtnHn;
                                if (MostrarMsj)
                                    new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, MsjActual, FrmDialogo.ImagenDialogo.Advertencia, FrmDialogo.BotonDialogo.Ok);
                            InfoValida = false;
                                ValidacionUtil.ControlRequerido(validando);
                                validando.Focus();
                                return;
                        }
                    }
                }
            }
            // Reached when no rule failed, including when validarDatos is false or the country is
            // neither CRC nor HND. MsjActual keeps its previous text here, unlike in the string
            // overload.
            InfoValida = true;
        }

        /// <summary>
        /// Uses the same CRC rules as the control overload. Under HND it demands exact trimmed
        /// lengths, 13 for types 1 and 2 and 14 for type 5, and it neither marks nor focuses any
        /// control. Every passing path clears MsjActual.
        /// </summary>
        public void ValidarDatos(string validando)
        {
            if (PaisSistema.Pais == PaisEjecutando.CRC)
            {
                if (validarDatos)
                {
                    if (TipoIdentificacion == 1)
                    {
                        if (validando.Length < 9 || validando.Length > 9)
                        {
                            MsjActual = StringFormsUtil._genMsjTipoIdentificacionCedula;
                            if (MostrarMsj)
                                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, MsjActual, FrmDialogo.ImagenDialogo.Advertencia, FrmDialogo.BotonDialogo.Ok);
                            InfoValida = false;
                            return;
                        }
                    }
                    else if (TipoIdentificacion == 2)
                    {
                        if (validando.Length < 10 || validando.Length > 10)
                        {
                            MsjActual = StringFormsUtil._genMsjTipoIdentificacionCedulaJuridica;
                            if (MostrarMsj)
                                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, MsjActual, FrmDialogo.ImagenDialogo.Advertencia, FrmDialogo.BotonDialogo.Ok);
                            InfoValida = false;
                            return;
                        }
                    }
                    else if (TipoIdentificacion == 3)
                    {
                        if (validando.Length < 11 || validando.Length > 12)
                        {
                            MsjActual = StringFormsUtil._genMsjTipoIdentificacionDimex;
                            if (MostrarMsj)
                                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, MsjActual, FrmDialogo.ImagenDialogo.Advertencia, FrmDialogo.BotonDialogo.Ok);
                            InfoValida = false;
                            return;
                        }
                    }
                    else if (TipoIdentificacion == 4)
                    {
                        if (validando.Length < 10 || validando.Length > 10)
                        {
                            MsjActual = StringFormsUtil._genMsjTipoIdentificacionNite;
                            if (MostrarMsj)
                                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, MsjActual, FrmDialogo.ImagenDialogo.Advertencia, FrmDialogo.BotonDialogo.Ok);
                            InfoValida = false;
                            return;
                        }
                    }
                }

                // Reached both after passing checks and when validarDatos is false.
                MsjActual = string.Empty;
                InfoValida = true;
            }
            else if (PaisSistema.Pais == PaisEjecutando.HND)
            {
                if (validarDatos)
                {
                    if (TipoIdentificacion == 1)
                    {
                        // Trim means padding spaces do not count, so 13 digits with a trailing
                        // space still pass.
                        if (validando.Trim().Length != 13)
                        {
                            MsjActual = StringFormsUtil._genMsjTipoIdentificacionCedulaHn;
                            if (MostrarMsj)
                                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, MsjActual, FrmDialogo.ImagenDialogo.Advertencia, FrmDialogo.BotonDialogo.Ok);
                            InfoValida = false;
                            return;
                        }
                    }
                    else if (TipoIdentificacion == 2)
                    {
                        if (validando.Trim().Length != 13)
                        {
                            MsjActual = StringFormsUtil._genMsjTipoIdentificacionCedulaJuridicaHn;
                            if (MostrarMsj)
                                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, MsjActual, FrmDialogo.ImagenDialogo.Advertencia, FrmDialogo.BotonDialogo.Ok);
                            InfoValida = false;
                            return;
                        }
                    }
                    else if (TipoIdentificacion == 5)
                    {
                        if (validando.Trim().Length != 14)
                        {
                            MsjActual = StringFormsUtil._genMsjTipoIdentificacionRtnHn;
                            if (MostrarMsj)
                                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, MsjActual, FrmDialogo.ImagenDialogo.Advertencia, FrmDialogo.BotonDialogo.Ok);
                            InfoValida = false;
                            return;
                        }
                    }
                }

                MsjActual = string.Empty;
                InfoValida = true;
            }
            else
            {
                // Countries other than CRC and HND are always accepted.
                MsjActual = string.Empty;
                InfoValida = true;
            }

        }

        /// <summary>
        /// Returns false on the first failed length rule and true otherwise. It shows no dialog,
        /// does not change InfoValida or MsjActual, and applies its rules even when validarDatos is
        /// false. For example, under HND a 14-digit type 5 value passes and a 13-digit one fails.
        /// </summary>
        public bool validarIdentificacion(string validando)
        {
            if (PaisSistema.Pais == PaisEjecutando.CRC)
            {
                if (TipoIdentificacion == 1)
                {
                    if (validando.Length < 9 || validando.Length > 9)
                    {
                        return false;
                    }
                }
                else if (TipoIdentificacion == 2)
                {
                    if (validando.Length < 10 || validando.Length > 10)
                    {
                        return false;
                    }
                }
                else if (TipoIdentificacion == 3)
                {
                    if (validando.Length < 11 || validando.Length > 12)
                    {
                        return false;
                    }
                }
                else if (TipoIdentificacion == 4)
                {
                    if (validando.Length < 10 || validando.Length > 10)
                    {
                        return false;
                    }
                }
            }
            else if (PaisSistema.Pais == PaisEjecutando.HND)
            {
                if (TipoIdentificacion == 1)
                {
                    if (validando.Trim().Length != 13)
                    {
                        return false;
                    }
                }
                else if (TipoIdentificacion == 2)
                {
                    if (validando.Trim().Length != 13)
                    {
                        return false;
                    }
                }
                else if (TipoIdentificacion == 5)
                {
                    if (validando.Trim().Length != 14)
                    {
                        return false;
                    }
                }
            }

            return true;
        }

    }
}
