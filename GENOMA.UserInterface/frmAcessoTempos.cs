/*
 * Edits the per-weekday access time rules of one access group for the default issuer. Each weekday
 * is a Panel inside pnGeral whose string Tag holds the weekday id; radio buttons choose between
 * releasing the whole day, blocking access, or a period with start and end times and an optional
 * break. Choosing or leaving a period option enables or clears that row's fields. Saving first
 * validates that every enabled time box is filled, then deletes the group's stored rows and
 * inserts one AcessoTempos per tagged panel.
 */
using GENOMA.BLL;
using GENOMA.Modelos;
using GENOMA.UserGeral;
using static GENOMA.Modelos.Util;
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Linq;
using zFerramentas;

namespace GENOMA.UserInterface
{
    public partial class frmAcessoTempos
    {
        private void optPeriodo_CheckedChanged(object sender, EventArgs e)
        {
            // One handler serves the period radio buttons of all seven rows, so the sender decides
            // which row's controls are touched.
            var rb = (RadioButton)sender;
            // The last character of the button name picks the row, e.g. "optPeriodo3" gives "3"; a
            // name ending in any character other than 1 to 7 matches no case and the handler does
            // nothing.
            string indice = rb.Name.Substring(rb.Name.Length - 1, 1);
            switch (indice)
            {
                case "1":
                    this.txtInicioGeral1.Enabled = this.chkIntervalo1.Enabled = rb.Checked;
                    this.txtFimGeral1.Enabled = txtInicioIntervalo1.Enabled = txtFimIntervalo1.Enabled = rb.Checked;

                    // When the period option is unchecked, the times and the break check box are
                    // cleared so stale values are not read when saving.
                    if (rb.Checked == false)
                    {
                        this.txtInicioGeral1.Text = this.txtFimGeral1.Text = this.txtInicioIntervalo1.Text = string.Empty;
                        txtFimIntervalo1.Text = string.Empty;
                        this.chkIntervalo1.Checked = false;
                    }
                    // Runs after the check box may have been reset above, so it sees the row's
                    // final break state.
                    VerificarChkIntervalo(this.chkIntervalo1);
                    break;
                case "2":
                    this.txtInicioGeral2.Enabled = this.chkIntervalo2.Enabled = rb.Checked;
                    this.txtFimGeral2.Enabled = txtInicioIntervalo2.Enabled = txtFimIntervalo2.Enabled = rb.Checked;

                    if (rb.Checked == false)
                    {
                        this.txtInicioGeral2.Text = this.txtFimGeral2.Text = this.txtInicioIntervalo2.Text = string.Empty;
                        txtFimIntervalo2.Text = string.Empty;
                        this.chkIntervalo2.Checked = false;
                    }
                    VerificarChkIntervalo(this.chkIntervalo2);
                    break;
                case "3":
                    this.txtInicioGeral3.Enabled = this.chkIntervalo3.Enabled = rb.Checked;
                    this.txtFimGeral3.Enabled = txtInicioIntervalo3.Enabled = txtFimIntervalo3.Enabled = rb.Checked;

                    if (rb.Checked == false)
                    {
                        this.txtInicioGeral3.Text = this.txtFimGeral3.Text = this.txtInicioIntervalo3.Text = string.Empty;
                        txtFimIntervalo3.Text = string.Empty;
                        this.chkIntervalo3.Checked = false;
                    }
                    VerificarChkIntervalo(this.chkIntervalo3);
                    break;
                case "4":
                    this.txtInicioGeral4.Enabled = this.chkIntervalo4.Enabled = rb.Checked;
                    this.txtFimGeral4.Enabled = txtInicioIntervalo4.Enabled = txtFimIntervalo4.Enabled = rb.Checked;

                    if (rb.Checked == false)
                    {
                        this.txtInicioGeral4.Text = this.txtFimGeral4.Text = this.txtInicioIntervalo4.Text = string.Empty;
                        this.txtFimIntervalo4.Text = string.Empty;
                        this.chkIntervalo4.Checked = false;
                    }
                    VerificarChkIntervalo(this.chkIntervalo4);
                    break;
                case "5":
                    this.txtInicioGeral5.Enabled = this.chkIntervalo5.Enabled = rb.Checked;
                    this.txtFimGeral5.Enabled = txtInicioIntervalo5.Enabled = txtFimIntervalo5.Enabled = rb.Checked;

                    if (rb.Checked == false)
                    {
                        this.txtInicioGeral5.Text = this.txtFimGeral5.Text = this.txtInicioIntervalo5.Text = string.Empty;
                        this.txtFimIntervalo5.Text = string.Empty;
                        this.chkIntervalo5.Checked = false;
                    }
                    VerificarChkIntervalo(this.chkIntervalo5);
                    break;
                case "6":
                    this.txtInicioGeral6.Enabled = this.chkIntervalo6.Enabled = rb.Checked;
                    this.txtFimGeral6.Enabled = txtInicioIntervalo6.Enabled = txtFimIntervalo6.Enabled = rb.Checked;

                    if (rb.Checked == false)
                    {
                        this.txtInicioGeral6.Text = this.txtFimGeral6.Text = this.txtInicioIntervalo6.Text = string.Empty;
                        this.txtFimIntervalo6.Text = string.Empty;
                        this.chkIntervalo6.Checked = false;
                    }
                    VerificarChkIntervalo(this.chkIntervalo6);
                    break;
                case "7":
                    this.txtInicioGeral7.Enabled = this.chkIntervalo7.Enabled = rb.Checked;
                    this.txtFimGeral7.Enabled = txtInicioIntervalo7.Enabled = txtFimIntervalo7.Enabled = rb.Checked;

                    if (rb.Checked == false)
                    {
                        this.txtInicioGeral7.Text = this.txtFimGeral7.Text = this.txtInicioIntervalo7.Text = string.Empty;
                        this.txtFimIntervalo7.Text = string.Empty;
                        this.chkIntervalo7.Checked = false;
                    }
                    VerificarChkIntervalo(this.chkIntervalo7);
                    break;
            }
        }

        /// <summary>
        /// Returns false and shows an error if any enabled text box in a tagged weekday panel is
        /// empty; disabled boxes are ignored, so rows not using a period pass.
        /// </summary>
        private bool ValidarInformacoes()
        {
            bool cont = true;
            foreach (var con in pnGeral.Controls)
            {
                if (con is Panel)
                {
                    var pnSemana = (Panel)con;
                    // Only panels with a non-empty string Tag are weekday rows; others are skipped
                    // here and when saving.
                    if (pnSemana.Tag != null && !string.IsNullOrEmpty((string)pnSemana.Tag))
                    {
                        foreach (var c in pnSemana.Controls)
                        {
                            if (c is TextBox)
                            {
                                var txt = (TextBox)c;
                                if (txt.Enabled && string.IsNullOrEmpty(txt.Text))
                                {
                                    cont = false;
                                    // This break leaves only the inner loop; the check below stops
                                    // the outer loop too, so the message is shown once.
                                    break;
                                }
                            }
                        }
                    }
                    if (cont == false)
                        break;
                }
            }

            if(cont == false)
                MessageBox.Show("É necessário preencher o quadro corretamente.", "Dados inválidos...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return cont;
        }

        private void btGravar_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing is deleted or written when validation fails.
                if (!ValidarInformacoes())
                    return;

                var bllTempos = new BLLAcesso();
                // All stored rows for this issuer and group are removed first, so the inserts
                // below replace the whole set rather than adding to it.
                bllTempos.Excluir(EmitentePadrao.idEmitente, idAG);
                // Counts weekday panels whose "optLiberar" option is checked, i.e. days released
                // for the whole day.
                int cont = 0;
                foreach (var con in pnGeral.Controls)
                {
                    if (con is Panel)
                    {
                        var pnSemana = (Panel)con;
                        if (pnSemana.Tag != null && !string.IsNullOrEmpty((string)pnSemana.Tag))
                        {
                            var tempo = new Modelos.AcessoTempos();
                            tempo.idEmitente = EmitentePadrao.idEmitente;
                            tempo.idAcessoGrupo = idAG;
                            // The panel Tag becomes the weekday id, e.g. Tag "3" gives idSemana 3.
                            tempo.idSemana = Convert.ToInt16(pnSemana.Tag);

                            foreach (var c in pnSemana.Controls)
                            {
                                if (c is RadioButton)
                                {
                                    var rb = (RadioButton)c;
                                    // Radio buttons are told apart by substrings of their names,
                                    // so each row's buttons must keep "optImpedir" and
                                    // "optLiberar" in their names; a checked period button matches
                                    // neither and leaves both ImpedirAcesso and DiaTodo false.
                                    if (rb.Name.Contains("optImpedir"))
                                        tempo.ImpedirAcesso = rb.Checked;
                                    else if (rb.Name.Contains("optLiberar"))
                                    {
                                        if (rb.Checked)
                                        {
                                            cont++;
                                            tempo.DiaTodo = true;
                                        }
                                        else
                                            tempo.DiaTodo = false;
                                    }
                                }
                                else if (c is TextBox)
                                {
                                    var txt = (TextBox)c;
                                    // Every TextBox in a row is cast to zCaixaHoras to read its
                                    // time value; an empty box is skipped and leaves that property
                                    // at its default.
                                    if (txt.Name.Contains("txtInicioGeral") && !string.IsNullOrEmpty(txt.Text))
                                        tempo.InicioGeral = ((zCaixaHoras)txt).Valor;
                                    else if (txt.Name.Contains("txtFimGeral") && !string.IsNullOrEmpty(txt.Text))
                                        tempo.FimGeral = ((zCaixaHoras)txt).Valor;
                                    else if (txt.Name.Contains("txtInicioIntervalo") && !string.IsNullOrEmpty(txt.Text))
                                        tempo.InicioIntervalo = ((zCaixaHoras)txt).Valor;
                                    else if (txt.Name.Contains("txtFimIntervalo") && !string.IsNullOrEmpty(txt.Text))
                                        tempo.FimIntervalo = ((zCaixaHoras)txt).Valor;
                                }
                                else if (c is CheckBox)
                                {
                                    var chk = (CheckBox)c;
                                    // Any CheckBox found in the panel sets Intervalo; with more
                                    // than one, the last one visited wins.
                                    tempo.Intervalo = chk.Checked;
                                }
                            }
                            // One record is inserted per tagged panel, in the order the controls
                            // appear in pnGeral.Controls.
                            bllTempos.Incluir(tempo);
                        }
                    }
                }
                // When all seven days are fully released, the rows just inserted are deleted
                // again, leaving no stored rows for this group; the success message is still
                // shown.
                if (cont == 7)
                    bllTempos.Excluir(EmitentePadrao.idEmitente, idAG);
                MessageBox.Show("Tempo de uso configurado com sucesso!", "GENOMA Empresarial...", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                // Any exception from validation or the data layer is shown as its message, and the
                // success message is skipped.
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btCancelar_Click(object sender, EventArgs e)
        {
            // Closing discards any unsaved edits; nothing is written.
            this.Close();
        }

        private void frmAcessoTempos_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            // Handles the form's title-bar help button by opening the application's help.
            PedirAjuda.Ajudar();
        }

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
