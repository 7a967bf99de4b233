using GENOMA.Modelos;
using GENOMA.Modelos.Base.Infraestructure.Events.Args;
using System;
using System.Windows.Forms;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Inclui ou altera uma notificação (lembrete) de um chamado. Com NotificacaoChamado vazio a
    /// tela inclui uma nova; com ele preenchido, altera uma cópia dele. Ao gravar avisa quem a abriu
    /// por AoAdicionarNotificacao ou AoAlterarNotificacao; quem abriu é quem grava no banco.
    /// </summary>
    public partial class frmNotificacao : Form
    {
        private readonly int idChamado;
        private readonly long idPessoa;

        public event EventHandler<DataItemEventArgs<NotificacaoChamado>> AoAdicionarNotificacao;
        public event EventHandler<DataItemEventArgs<NotificacaoChamado>> AoAlterarNotificacao;

        /// <summary>A notificação em alteração; vazia para incluir uma nova.</summary>
        public NotificacaoChamado NotificacaoChamado { get; set; }

        public frmNotificacao(int idChamado, long idPessoa)
        {
            InitializeComponent();
            this.idChamado = idChamado;
            this.idPessoa = idPessoa;
        }

        private void frmNotificacao_Shown(object sender, EventArgs e)
        {
            Text = NotificacaoChamado == null ? "Nova Notificação" : "Alterar Notificação";
            txtDescricao.Text = NotificacaoChamado?.Descricao ?? string.Empty;
            dtpDataNotificar.Value = NotificacaoChamado?.DataNotificar ?? DateTime.Now.AddMinutes(5);
            txtObservacoes.Text = NotificacaoChamado?.Observacoes ?? string.Empty;
            txtDescricao.Focus();
        }

        private void btGravar_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txtDescricao.Text))
            {
                MessageBox.Show("Informe a descrição da notificação.", "Notificação", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtDescricao.Focus();
                return;
            }

            bool inclusao = NotificacaoChamado == null;
            var notificacao = inclusao
                ? new NotificacaoChamado { IdChamado = idChamado, IdAtendente = Util.UsuarioAtual?.idPessoa ?? 0 }
                : (NotificacaoChamado)NotificacaoChamado.Clone();
            notificacao.Descricao = txtDescricao.Text.Trim();
            notificacao.DataNotificar = dtpDataNotificar.Value;
            notificacao.Observacoes = txtObservacoes.Text;

            var args = new DataItemEventArgs<NotificacaoChamado>(notificacao);
            if (inclusao)
                AoAdicionarNotificacao?.Invoke(this, args);
            else
                AoAlterarNotificacao?.Invoke(this, args);

            DialogResult = DialogResult.OK;
            Close();
        }

        private void btCancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void frmNotificacao_FormClosed(object sender, FormClosedEventArgs e)
        {
            // A tela é reaproveitada pelo chamado: a próxima abertura sem notificação é uma inclusão.
            NotificacaoChamado = null;
        }
    }
}
