/*
 * Edits one appointment. The type combo is filled from BLLAgenda.ListarTipos, and the form
 * collects title, description, priority, date and optional concluded or cancelled dates. It also
 * builds a list of involved people, where each ListView row's text holds the person id and its
 * first subitem holds the name. Saving builds an Agenda from the controls, inserts it through
 * BLLAgenda, then inserts one AgendaPessoas link per row. People come from the current user or a
 * search dialog, both passing through one routine that rejects non-positive ids and duplicates.
 */
using GENOMA.BLL;
using GENOMA.Modelos;
using static GENOMA.Modelos.Util;
using GENOMA.UserGeral;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GENOMA.UserInterface
{
    public partial class frmAgenda : Form
    {
		public frmAgenda(int Id = 0)
        {
            InitializeComponent();

            // Loads the types with no preselected entry, since IdSel defaults to 0.
            CarregarTipos();
        }

        /// <summary>
        /// Rebinds the data source on every call, so types edited in the management dialog show up;
        /// IdSel then selects the matching Id.
        /// </summary>
        private void CarregarTipos(int IdSel = 0)
        {
			cboTipo.DataSource = BLLAgenda.ListarTipos();
			cboTipo.DisplayMember = "Descricao";
			cboTipo.ValueMember = "Id";
			cboTipo.SelectedValue = IdSel;
		}

        private void frmAgenda_Shown(object sender, EventArgs e)
        {
            cboTipo.Focus();
        }

        private void frmAgenda_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
        {
            PedirAjuda.Ajudar();
        }

        /// <summary>
        /// Clearing the other picker keeps an appointment from being marked both concluded and
        /// cancelled.
        /// </summary>
        private void dtpConcluido_ValueChanged(object sender, EventArgs e)
        {
            if (dtpConcluido.Checked)
                dtpCancelado.Checked = false;
        }

        private void dtpCancelado_ValueChanged(object sender, EventArgs e)
        {
            if (dtpCancelado.Checked)
                dtpConcluido.Checked = false;
        }

        private void btFechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// KeyPreview is set on the form, so Escape closes it whichever control has focus.
        /// </summary>
        private void frmAgenda_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;

                this.Close();
            }
        }

        private void pbGerirTipos_Click(object sender, EventArgs e)
        {
            // Passes the current type id, or 0 when nothing is selected or the value is not an
            // int. After the dialog closes, the list is reloaded and the type it reports is
            // selected, or 0 if it reports none.
            frmAgendaTipos agendaTipos = new frmAgendaTipos(cboTipo.SelectedValue as int? ?? 0);

            agendaTipos.ShowDialog();

            CarregarTipos(agendaTipos.TipoSelecionado?.Id ?? 0);
        }

        private void btGravar_Click(object sender, EventArgs e)
        {
            // Priority maps Baixa to 1, Média to 2 and any other choice (Alta) to 3. Each event
            // date is stored only when its picker's checkbox is ticked, otherwise null.
            Agenda agenda = new Agenda()
            {
				Tipo = (AgendaTipo)cboTipo.SelectedItem,
				Titulo = txtTitulo.Text,
				Descricao = txtDescricao.Text,
				Prioridade = (byte)( rbPrioridadeBaixa.Checked ? 1 : rbPrioridadeMedia.Checked ? 2 : 3 ),
				DataHora = dtpDataHora.Value,
				DataCancelamento = dtpCancelado.Checked ? (DateTime?)dtpCancelado.Value : null,
				DataConclusao = dtpConcluido.Checked ? (DateTime?)dtpConcluido.Value : null,
				AlertarTodos = chkAlertarTodos.Checked
			};

			BLLAgenda.IncluirAgenda(agenda);
			// The people in the list are linked to the appointment once it has its id.
			foreach (ListViewItem item in listaPessoas.Items)
				BLLAgenda.IncluirPessoas(new AgendaPessoas { IdAgenda = agenda.Id, IdPessoa = Convert.ToInt64(item.Text) });
	    }

        private void cboTipo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;

                txtTitulo.Focus();
            }
        }

        private void Excluir()
        {
            // Does nothing unless exactly one row is selected; the confirmation shows the name
            // from the second column.
            if (listaPessoas.SelectedItems.Count != 1)
                return;

            string nomePessoa = listaPessoas.SelectedItems[0].SubItems[1].Text;

            DialogResult resp = MessageBox.Show("Confirma a exclusão da pessoa:\n" + nomePessoa + "?", "Excluir pessoa", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (resp != DialogResult.Yes)
                return;

            listaPessoas.Items.Remove(listaPessoas.SelectedItems[0]);
        }

        private void AdicionarPessoa(AgendaPessoas pessoa)
        {
            // Ids of zero or below are ignored silently. Duplicates are found by comparing item
            // text with the id's string form; for example, id 42 matches the text "42".
            if (pessoa.IdPessoa <= 0)
                return;

            bool adicionada = listaPessoas.Items.Cast<ListViewItem>().Any(item => item.Text == pessoa.IdPessoa.ToString());

            if (adicionada)
            {
                MessageBox.Show("Pessoa já adicionada.", "Adicionando pessoa...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            ListViewItem item = new ListViewItem();

            item.Text = pessoa.IdPessoa.ToString();
            item.SubItems.Add(pessoa.Nome);

            listaPessoas.Items.Add(item);
        }

        private void pbAddUsuarioAtual_Click(object sender, EventArgs e)
        {
            AdicionarPessoa(new AgendaPessoas { IdPessoa = UsuarioAtual.idPessoa, Nome = UsuarioAtual.Nome });
        }

        private void pbIncluirPessoa_Click(object sender, EventArgs e)
        {
            frmPessoasLocalizar formPessoa = new frmPessoasLocalizar(false);

            formPessoa.ShowDialog();

            // A person is added only when the search dialog reports a selection.
            if (formPessoa.SelecionouPessoa)
            {
                AdicionarPessoa(new AgendaPessoas { IdPessoa = formPessoa.Pessoa.idPessoa, Nome = formPessoa.Pessoa.Nome });
            }
        }

        private void pbExcluirPessoa_Click(object sender, EventArgs e)
        {
            Excluir();
        }
    }
}
