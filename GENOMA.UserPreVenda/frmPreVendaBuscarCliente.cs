using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GENOMA.UserPreVenda
{
    /// <summary>
    /// Interface para pesquisar e selecionar um cliente na tela de PRÉ-VENDA
    /// 
    /// Obs: Esta tela não encontra na propriedade SubTabGeral da classe PRÉVenda,
    /// tecnicamente seria errado, mas aqui é preferível ter coesão/agrupamento 
    /// onde é utilizado do que na modelagem tecnica do sistema.
    /// 
    /// </summary>
    public partial class frmPreVendaBuscarCliente : Form
    {
        /// <summary>
        /// Public fields are the dialog's result, read by the caller after it closes. Null pessoa
        /// and endereco mean no customer was given.
        /// </summary>
        public string cpfcnpj = string.Empty;
        public GENOMA.Modelos.Pessoas pessoa = null;
        public GENOMA.Modelos.Enderecos endereco = null;
        #region -> codigo original do formulario
        public frmPreVendaBuscarCliente()
        {
            InitializeComponent();
        }

        #endregion

        #region -> Botoes 
        private void btLocalizarPessoa_Click(object sender, EventArgs e)
		{
		// Abrir a busca de cliente situado no Módulo PESSOA
		var frmPesquisar = new GENOMA.UserInterface.frmPessoasLocalizar(false);
		frmPesquisar.ShowInTaskbar = false;
		frmPesquisar.ShowDialog();

		if (frmPesquisar.Pessoa != null)
		{
			pessoa = frmPesquisar.Pessoa;
			// The CPF/CNPJ is used as the search filter, so the list shows every registered
			// address for that document.
			cpfcnpj = txtClientes.Text = pessoa.CPFCNPJ;
			ListarPessoas(cpfcnpj);
			btOk.Focus();
		}

		
	}

        private void Novo()
		{
		// Abrir o cadastro de cliente situado no módulo PESSOA
		var frmPesquisar = new GENOMA.UserInterface.frmPessoas("CLIENTE");
		frmPesquisar.ShowInTaskbar = false;
		frmPesquisar.ShowDialog();

		// Only a saved record is used. Its code goes into the text box, and Ok closes the dialog
		// through the usual confirmation path.
		if(frmPesquisar.GetGravou)
		{
			// Colocar o código do cliente na caixa de texto
			txtClientes.Text = frmPesquisar.GetPessoa.idPessoa.ToString();

			// Listar o documento do novo cliente e selecionar a sua linha
			cpfcnpj = frmPesquisar.GetPessoa.CPFCNPJ;
			ListarPessoas(cpfcnpj);
			foreach (ListViewItem item in lvPessoas.Items)
				item.Selected = Convert.ToInt64(item.Text) == frmPesquisar.GetPessoa.idPessoa;

			// Confirmar a seleção
			Ok();
		}

	}

        private void Ok()
        {
		var Bllpessoas = new BLL.BLLPessoas();

		if (lvPessoas.SelectedItems.Count > 0)
		{
			var Bllpess = new BLL.BLLPessoas();
			var Blle = new BLL.BLLEnderecos();

			var linha = lvPessoas.SelectedItems[0];
			pessoa = Bllpess.Exibir(Convert.ToInt64(linha.SubItems[0].Text));
			// Index 13 is the idEndereco subitem that ListarPessoas adds last, after the 13-digit
			// code in Text. Changing the subitem order there breaks this lookup.
			endereco = Blle.Exibir(Convert.ToInt64(linha.SubItems[0].Text), Convert.ToInt32(linha.SubItems[13].Text));
			cpfcnpj = pessoa.CPFCNPJ;
		}

		// An empty text box means the sale has no customer, so both results are reset before
		// closing.
		if(string.IsNullOrEmpty(txtClientes.Text))
		{
			pessoa = null;
			endereco = null;
		}
		else
		{
			// An invalid CPF/CNPJ keeps the dialog open unless the operator agrees to go on
			// without one. In that case the text, cpfcnpj and the row selection are cleared.
			if (!Auxiliar.Verificar.isCPFCNPJ(cpfcnpj, true))
			{
				if (MessageBox.Show("CPF/CNPJ Inválido.\n\nDeseja continuar sem informar o consumidor?", "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
				{
					txtClientes.Focus();
					return;
				}
				else
				{
					txtClientes.Text = cpfcnpj = string.Empty;
					lvPessoas.SelectedItems.Clear();
				}
			}

                if (lvPessoas.SelectedItems.Count > 0)
                {
                    var linha = lvPessoas.SelectedItems[0];
                    pessoa = Bllpessoas.Exibir(Convert.ToInt64(linha.SubItems[0].Text));
                    endereco = Bllpessoas.ExibirEndereco(Convert.ToInt64(linha.SubItems[0].Text), Convert.ToInt32(linha.SubItems[13].Text));
                }
                else
                {
                    pessoa = null;
                    endereco = null;
                }
            }


		Close();
        }

        private void ListarPessoas(string filtro)
        {
            // Limpar lista
            lvPessoas.Items.Clear();

            // Objeto da camada de negócio
            var Bllpessoas = new BLL.BLLPessoas();
            var Blle = new BLL.BLLEnderecos();

			// Pesquisar Cliente na lista
			List<GENOMA.Modelos.Pessoas> lpessoas = Bllpessoas.RelatorioSimplesPorNome(filtro);

            // Antes de tudo, verificamos se a lista tem pelo menos 1 registro
            if (lpessoas == null || lpessoas.Any() == false) return;

            // Percorrer lista por nome do cliente
            foreach (GENOMA.Modelos.Pessoas p in lpessoas)
            {   
                // Cadastrar linha nova, preenchendo os campos com os dados que são colocados na nossa tela
                var Pessoa = new ListViewItem();
                // The code is zero-padded to 13 digits, so 42 shows as "0000000000042".
                // Convert.ToInt64 in Ok parses it back to 42.
                Pessoa.Text = p.idPessoa.ToString("0000000000000");
                Pessoa.SubItems.Add(p.EnderecoCobranca.NomeCF);
                Pessoa.SubItems.Add(p.CPFCNPJ);
                Pessoa.SubItems.Add(p.EnderecoCobranca.Tipo);
                Pessoa.SubItems.Add(p.EnderecoCobranca.Cobranca ? "SIM" : "NÃO"); // TRUE = SIM             
                Pessoa.SubItems.Add(p.EnderecoCobranca.Logradouro);
                Pessoa.SubItems.Add(p.EnderecoCobranca.Numero);
                Pessoa.SubItems.Add(p.EnderecoCobranca.Bairro);
                Pessoa.SubItems.Add(p.EnderecoCobranca.CEP);
                Pessoa.SubItems.Add(p.EnderecoCobranca.Cidade);
                Pessoa.SubItems.Add(p.EnderecoCobranca.idUF);
                Pessoa.SubItems.Add(p.EnderecoCobranca.IE);
                Pessoa.SubItems.Add(p.EnderecoCobranca.Complemento);
                Pessoa.SubItems.Add(p.EnderecoCobranca.idEndereco.ToString());

                // Adicionando o item na lista de pessoas filtradas
                lvPessoas.Items.Add(Pessoa);
            }

            // Selecionar o item na lista view, para o usuario visualizar quais clientes possui com o cpf/cnpj informado
            if (lvPessoas.Items.Count > 0) lvPessoas.Items[0].Selected = true;

            // A lista filtrada possui clientes, logo, será selecionado o primeiro
            if (lpessoas.Count > 0)
            {
                // The first match is loaded at once. If the dialog is closed with Esc after a
                // search, pessoa and endereco are cleared again.
                pessoa = Bllpessoas.Exibir(lpessoas.First().idPessoa);
                endereco = Blle.Exibir(pessoa.idPessoa, lpessoas.First().EnderecoCobranca.idEndereco);
                lvPessoas.Focus();
            }
            else
                txtClientes.Focus(); // Focar caixa de texto
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            Ok();
        }


        #endregion

        #region -> Eventos KEYPRESS, KEYDOWN

        private void frmPreVendaBuscarCliente_KeyDown(object sender, KeyEventArgs e)

        {
            // Fechar a janela com a tecla [ESC]
            if (e.KeyCode == Keys.Escape)
            {
                // KeyPreview is on, so Esc closes the dialog from any control.
                e.Handled = true;
                pessoa = null;
                endereco = null;
                cpfcnpj = string.Empty;
                this.Close();
            }
        }

        private void txtClientes_KeyPress(object sender, KeyPressEventArgs e)

        {
            // Enter with an empty box confirms with no customer. Otherwise it searches and leaves
            // the choice to the operator.
            if (e.KeyChar == (char)Keys.Enter)
            {
                // Evitar que o ENTER gere som de erro
                e.Handled = true;
                                
                // Verificar se a caixa de texto de cliente está preenchida
                if (string.IsNullOrEmpty(txtClientes.Text))
                {
                    // Fazer a pesquisa com os campos nulos
                    Ok();
                }
                else
                {
                    // Listar as pessoas com o nome/cpf/cnpj informada nas caixas de texto
                    ListarPessoas(txtClientes.Text);
                };
            }
        }

        private void frmPreVendaBuscarCliente_Shown(object sender, EventArgs e)

        {
            // Colocar foco no campo
            txtClientes.Focus();
        }

        #endregion

        private void txtClientes_Leave(object sender, EventArgs e)
        {
        }

        private void lvPessoas_DoubleClick(object sender, EventArgs e)
        {
            Ok();
        }

        private void txtClientes_KeyDown(object sender, KeyEventArgs e)
        {
            // Down moves to the list only when it has rows, so focus never lands on an empty list.
            if (e.KeyCode == Keys.Down && lvPessoas.Items.Count > 0)
            {
                e.Handled = true;
                lvPessoas.Focus();
            }
        }

		private void lvPessoas_KeyDown(object sender, KeyEventArgs e)
		{
			// Enter and Space confirm the selected row, the same as a double click.
			if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Space)
			{
				e.Handled = true;

				Ok();
			}
		}

		private void btNovo_Click(object sender, EventArgs e)
		{
			Novo();
		}
	}
}
