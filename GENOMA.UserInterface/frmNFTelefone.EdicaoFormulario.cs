using Auxiliar;
using GENOMA.BLL;
using GENOMA.Modelos;
using System;
using System.Windows.Forms;
using zFerramentas;
using System.Linq.Expressions;
using QRCoder;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Drawing.Drawing2D;
using SolsaLor;

namespace GENOMA.UserInterface
{
    public partial class frmNFTelefone : Form
    {
        /// <summary>
        /// Verifica se a tecla digitada é válida ou não. Como os campos da duplicata foram criados na mão e
        /// não usando o zCaixaData e zCaixaValores (funcionaal no designer), foi necessário fazer esta
        /// verificação manual das teclas digitadas nos campos da duplicata. Verificar o arquivo frmNFeTelefone.Designer.cs
        /// para entender como fica formatado os campos da duplicata.
        /// </summary>
        /// <param name="sender">TestBox que recebeu o evento</param>
        /// <param name="e">Argumento de evento de keypress contendo o código da tecla digitada.</param>
        private void dgvDuplicatas_KeyPress(object sender, KeyPressEventArgs e)
        {
            // O terceiro campo da DataGridView é o valor da duplicata, logo verifica se o campo que esta o
            // foco é o Valor (3).
            if (dgvDuplicatas.CurrentCell.ColumnIndex==3)
            {
                // Converter o código da teclada no caraceter correspondente.
                string tecla = e.KeyChar.ToString();

                // Se a tecla digitada for um número, sinal de agrupamento de itens, sinal de separação decimal
                // ou o sinal de menos (aceita valores negativos) então é uma tecla válida.
                // Não verificar se a tecla é backspace [(int)Keys.Back] pois ela não é um número mas é válida
                if (char.IsDigit(e.KeyChar) || tecla.Equals(separadorDecimal) || tecla.Equals(separadorGrupo)
                    || tecla.Equals(sinalNegativo) || e.KeyChar == (char)Keys.Back)
                {
                    // Verificar se a tecla é o separador decimal, pois é necessário verificar se já não existe
                    // outra separador decimal nesta string, pois existir mais de uma é erro.
                    if (tecla.Equals(separadorDecimal))
                    {
                        // Verificar se já não existe um observador decimal nesta string. O dgv local
                        // da string é dado pela ColumnIndex e RowIndex do dataGridView.
                        qtdSeparadorDecimal = Verificar.qtdCaracteres(dgvDuplicatas.CurrentRow.Cells[dgvDuplicatas.CurrentCell.ColumnIndex].EditedFormattedValue.ToString(), separadorDecimal);

                        // Se já existir um separador decimal, então a tecla digitada é invalida.
                        if (qtdSeparadorDecimal == 1)
                            e.Handled = true;
                    }
                }
                else
                    e.Handled = true;
            }
            // O segundo campo da DataGridView é a data de vencimento, logo verifica se o campo que esta o
            // foco é o Vencimento (1).
            else if (dgvDuplicatas.CurrentCell.ColumnIndex == 1)
            {
                // Converter o código da teclada no caraceter correspondente.
                string tecla = e.KeyChar.ToString();

                // Se a tecla digitada for um número ou sinal de separação decimal então deixa porcessar, 
                // pois é uma tecla válida.
                // Não verificar se a tecla é backspace [(int)Keys.Back] pois ela não é um número mas é válida
                if (char.IsDigit(e.KeyChar) || tecla.Equals(separadorData) || e.KeyChar == (char)Keys.Back)
                {
                    // Verificar se a tecla é o separador decimal, pois é necessário verificar se já não existe
                    // outra separador decimal nesta string, pois existir mais de uma é erro.
                    if (tecla.Equals(separadorData))
                    {
                        // Verificar se já não existe um observador decimal nesta string. O dgv local
                        // da string é dado pela ColumnIndex e RowIndex do dataGridView.
                        qtdSeparadorData = Verificar.qtdCaracteres(dgvDuplicatas.CurrentRow.Cells[dgvDuplicatas.CurrentCell.ColumnIndex].EditedFormattedValue.ToString(), separadorData);

                        // Se já existirem 2 separadores de data, então a tecla digitada é invalida.
                        if (qtdSeparadorData == 2)
                            e.Handled = true;
                    }
                }
                else
                    e.Handled = true;
            }
        }

        /// <summary>
        /// Como o campo "Fatura" foi criado na mão ao invés de usar o zCaixaFatura, foi criado este evento
        /// para copiar o número da NF no campo "Fatura", caso o campo "Fatura" esteja vazio, para ser igual
        /// ao layout da NFe. Se existe ele é igual ao NFe e se é uma NFCe ele fica em branco.
        /// </summary>
        /// <param name="sender">Número da Nota Fiscal</param>
        /// <param name="e">Argumento de evento de text changed.</param>
        private void txtNumNF_TextChanged(object sender, EventArgs e)
        {
            // The copy happens while the bill number is empty or still mirrors the invoice
            // number, so a number typed there is never overwritten.
            if (string.IsNullOrEmpty(txtFaturaNumero.Text) || txtFaturaNumero.Text == numNFAnterior)
                txtFaturaNumero.Text = txtNumNF.Text;
            numNFAnterior = txtNumNF.Text;
        }

        private string numNFAnterior = string.Empty;

        /// <summary>
        /// Calcula o valor do PIS quando houver alteração na Base de Cálculo ou na aliquota.
        /// </summary>
        /// <param name="sender">Campo base do cálculo do PIS.</param>
        /// <param name="e">Argumento de evento de text changed.</param>
        private void CalculoPIS_TextChanged(object sender, EventArgs e)
        {
            // Same rule as ICMS: the text is overwritten on every change to either input, so any
            // amount typed here by hand is lost on the next edit of the base or rate.
            this.txtValorPIS.Text = (this.txtBaseCalculoPIS.Valor * this.txtAliquotaPIS.ValorPercentual).ToString("N2");
        }

        /// <summary>
        /// Calcula o valor do imposto COFINS quando houver alteração no Base de Cálculo do COFINS ou na aliquota.
        /// </summary>
        /// <param name="sender">Campo base do cálculo do COFINS.</param>
        /// <param name="e">Argumento de evento de text changed.</param>
        private void CalculoCOFINS_TextChanged(object sender, EventArgs e)
        {
            // Same formula and formatting as PIS and ICMS, recomputed whenever the COFINS base or
            // rate changes.
            this.txtValorCOFINS.Text = (this.txtBaseCalculoCOFINS.Valor * this.txtAliquotaCOFINS.ValorPercentual).ToString("N2");
        }

        /// <summary>
        /// Calcula o valor do imposto ICMS quando houver alteração na base de calculo ou na aliquota.
        /// </summary>
        /// <param name="sender">Campo base do cálculo do ICMS.</param>
        /// <param name="e">Argumento de evento de text changed.</param>
        private void CalculoICMS_TextChanged(object sender, EventArgs e)
        {
            // Base times rate, formatted with two decimals using the current culture's separators.
            // For example, a base Valor of 1000 and a ValorPercentual of 0.0165 give 16.5, shown
            // as "16,50" under pt-BR and as "16.50" under en-US.
            this.txtValorICMS.Text = (this.txtBaseCalculoICMS.Valor * this.txtAliquotaICMS.ValorPercentual).ToString("N2");
        }

        /// <summary>
        /// Evento de mudança de tabPage.
        /// Como esta tela foi replicada a partir da de telefone (não houve reutilzação de form), essa rotina
        /// de correção de CFOP foi necessária.
        /// </summary>
        /// <param name="sender">Ojeto que recebeu o evento.</param>
        /// <param name="e">Argumentos do evento de SelectedPageChanging.</param>
        private void tabNotaFiscal_SelectedPageChanging(object sender, DevExpress.XtraTab.TabPageChangingEventArgs e)
        {
            // The list is reloaded on every page change, before the saved CFOP is applied, so the
            // selection is made against the freshly loaded items.
            CarregarCFOPTele();

            // With no invoice loaded, or a CFOP of zero or less treated as unset, the combo keeps
            // whatever the reload left selected. The page change itself is never cancelled here.
            if (this.NF != null && this.NF.CFOP > 0)
            {
                // This relies on the reloaded list containing this code as a value.
                cboCFOP.SelectedValue = this.NF.CFOP;
            }
        }

        private void btFechar_Click(object sender, EventArgs e)
        {
            // Close raises the form's closing events, so a closing handler can still cancel it.
            Close();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is null when the designer added no components, so it is only disposed
            // when managed cleanup is requested and it exists.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Always called, also when disposing is false, so the base form releases its own
            // handle.
            base.Dispose(disposing);
        }
    }
}
