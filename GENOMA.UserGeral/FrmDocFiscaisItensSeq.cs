/*
 * Lets the user reorder the items of one fiscal document and save that order. The constructor
 * loads the document's items into the list view, and each row keeps its item object in Tag. The
 * arrow buttons and the Up/Down keys move the selected row by removing it and reinserting it one
 * place away. Apply gathers the Tag objects in current row order and hands them to
 * AlterarSequenciaItens. If fewer than two rows were loaded, the form closes as soon as it is
 * shown.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using GENOMA.Modelos;
using GENOMA.BLL;
using System.Collections.Generic;

namespace GENOMA.UserGeral
{
    public partial class frmDocFiscaisItensSeq : Form
    {
        private readonly BLLDocumentosFiscais ObjDF = new BLLDocumentosFiscais();
        /// <summary>
        /// Set once in the constructor and used for both loading and saving the items.
        /// </summary>
        private long IdDF;

        public frmDocFiscaisItensSeq(long _idDFiscal)
        {
            InitializeComponent();
            IdDF = _idDFiscal;
            ListarItens();
        }

        /// <summary>
        /// The code column shows idItem zero-padded to 13 digits, e.g. 42 becomes "0000000000042".
        /// A load error is only reported in a message box, so the list keeps whatever rows were
        /// added before the failure.
        /// </summary>
        private void ListarItens()
        {
            try
            {
                lvItens.Items.Clear();
                var itens = ObjDF.ExibirItens(IdDF);
                if (itens != null && itens.Any())
                {
                    foreach (var oItem in itens)
                    {
                        var item = new ListViewItem
                        {
                            Tag = oItem,
                            Text = oItem.idItem.ToString("D13")
                        };
                        item.SubItems.Add(oItem.Referencia);
                        item.SubItems.Add(oItem.Descricao);
                        item.SubItems.Add(oItem.InfoAdicional);
                        lvItens.Items.Add(item);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// MultiSelect is off, so a count other than 1 means nothing is selected; the first row is
        /// then selected and moved. Example: with 4 rows, the row at index 1 is reinserted at index
        /// 2, and the last row stays where it is.
        /// </summary>
        private void Abaixo()
        {
            if (lvItens.SelectedItems.Count != 1) lvItens.Items[0].Selected = true;
            int pos = lvItens.SelectedItems[0].Index;
            if (pos < lvItens.Items.Count - 1)
            {
                ListViewItem acima;
                acima = lvItens.SelectedItems[0];
                lvItens.Items.Remove(acima);
                lvItens.Items.Insert(pos + 1, acima);
            }
        }

        private void btAbaixo_Click(object sender, EventArgs e)
        {
            Abaixo();
        }

        /// <summary>
        /// Mirrors Abaixo, but with no selection it picks the last row; the row at index 0 does not
        /// move.
        /// </summary>
        private void Acima()
        {
            if (lvItens.SelectedItems.Count != 1) lvItens.Items[lvItens.Items.Count - 1].Selected = true;
            int pos = lvItens.SelectedItems[0].Index;
            if (pos > 0)
            {
                ListViewItem acima;
                acima = lvItens.SelectedItems[0];
                lvItens.Items.Remove(acima);
                lvItens.Items.Insert(pos - 1, acima);
            }
        }

        private void btAcima_Click(object sender, EventArgs e)
        {
            Acima();
        }

        /// <summary>
        /// The order of the rows is the new sequence. The dialog closes with OK only when the save
        /// returns true; a false result leaves it open with no message.
        /// </summary>
        private void btConfirmar_Click(object sender, EventArgs e)
        {
            var lista = new List<DocumentosFiscaisItens>();
            foreach (ListViewItem oItem in lvItens.Items)
            {
                lista.Add((DocumentosFiscaisItens)oItem.Tag);
            }
            try
            {
                if (ObjDF.AlterarSequenciaItens(IdDF, lista))
                {
                    MessageBox.Show("Sequência alterada com sucesso.", "Alteração...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    DialogResult = DialogResult.OK;
                    Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void frmDocFiscaisItensSeq_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
        {
            PedirAjuda.Ajudar();
        }

        private void btCancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Handled is set so the keys act only as move commands here.
        /// </summary>
        private void lvItens_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
            {
                e.Handled = true;
                Acima();
            }
            else if (e.KeyCode == Keys.Down)
            {
                e.Handled = true;
                Abaixo();
            }
        }

        /// <summary>
        /// Runs after the constructor has already loaded the list, so the row count is final.
        /// </summary>
        private void frmDocFiscaisItensSeq_Shown(object sender, EventArgs e)
        {
            if (lvItens.Items.Count <= 1)
            {
                MessageBox.Show("É necessário haver 2 ou mais itens\npara utilizar esta função.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Close();
            }
        }
    }
}
