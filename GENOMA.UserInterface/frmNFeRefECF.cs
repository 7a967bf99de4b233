/*
 * A modal dialog where the user picks a recipient person and one of that person's addresses, then
 * reads the choice back through the public id fields after Concluir closes it. One DataSet feeds
 * both combos, and the address combo binds through the Clientes.CxE relation path, so its list
 * follows the selected person. The edit and search buttons open other dialogs and then reload that
 * DataSet.
 */
using GENOMA.BLL;
using GENOMA.Modelos;
using GENOMA.UserGeral;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace GENOMA.UserInterface
{
	public partial class frmNFeRefECF : Form
	{
		/// <summary>
		/// Callers read these after the dialog closes; -1 marks no valid choice.
		/// </summary>
		public long idPessoa = -1;
		public int idEndereco = -1;

		public frmNFeRefECF(long id_Pessoa,
							int id_Endereco)
		{
			InitializeComponent();
			idPessoa = id_Pessoa;
			idEndereco = id_Endereco;
			CarregarDestEnd(id_Pessoa);
		}

		private void CarregarDestEnd(long idPessoa)
		{
			BLLPessoas bll = new BLLPessoas();
			DataSet ds = bll.ListarClienteEnderecos(idPessoa, false, false, PessoaTipo.Todos);
			cboDestinatario.DataSource = ds;
			cboDestinatarioEndereco.DataSource = ds;

			cboDestinatario.DisplayMember = "Clientes.Nome";
			cboDestinatario.ValueMember = "Clientes.idPessoa";

			cboDestinatarioEndereco.DisplayMember = "Clientes.CxE.Descricao";
			cboDestinatarioEndereco.ValueMember = "Clientes.CxE.idEndereco";

			// A positive id locks the recipient combo to that person; otherwise the first row is
			// selected.
			if (idPessoa > 0)
			{
				cboDestinatario.SelectedValue = idPessoa;
				cboDestinatario.Enabled = false;
			}
			else
				cboDestinatario.SelectedIndex = 0;
		}

		private void btDestinatarioAtualizar_Click(object sender, EventArgs e)
		{
			// Row 0 is skipped, so the first entry cannot be opened for editing.
			if (cboDestinatario.SelectedIndex > 0)
			{
				long id = Convert.ToInt64(cboDestinatario.SelectedValue);
				frmPessoas frm = new frmPessoas(id, null, 0);
				frm.ShowInTaskbar = false;
				frm.ShowDialog();
				// Passes the id only if the combo was locked by an earlier positive id. This keeps
				// the lock after the reload.
				CarregarDestEnd(cboDestinatario.Enabled ? 0 : id);
				cboDestinatario.SelectedValue = id;
				if (cboDestinatario.SelectedIndex < 0)
					cboDestinatario.SelectedIndex = 0;
			}
		}

		private void btConcluir_Click(object sender, EventArgs e)
		{
			// If either value fails to convert, both ids fall back to -1.
			try
			{
				idPessoa = Convert.ToInt64(cboDestinatario.SelectedValue);
				idEndereco = Convert.ToInt32(cboDestinatarioEndereco.SelectedValue);
			}
			catch
			{
				idPessoa = -1;
				idEndereco = -1;
			}
			this.Close();
		}

		private void frmNFeRefECF_Shown(object sender, EventArgs e)
		{
			cboDestinatario.Focus();
		}

		private void cboDestinatarioEndereco_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				// Return is consumed here and focus moves to Concluir instead.
				e.Handled = true;
				btConcluir.Focus();
			}
		}

		private void frmNFeRefECF_HelpButtonClicked(object sender, CancelEventArgs e)
		{
			PedirAjuda.Ajudar();
		}

		private void btDestinatarioBuscar_Click(object sender, EventArgs e)
		{
			frmPessoasLocalizar frm = new frmPessoasLocalizar(false);
			frm.ShowInTaskbar = false;
			frm.ShowDialog();
			// Reloads the full list before selecting the person the search returned, if any.
			CarregarDestEnd(0);

			if (frm.Pessoa != null)
				cboDestinatario.SelectedValue = frm.Pessoa.idPessoa;
		}
	}
}
