using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using GENOMA.BLL;
using static GENOMA.Modelos.BoletosG;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Escolha das mensagens que vão nos boletos de um arquivo remessa (frmArquivosRemessa, quando o
    /// banco imprime os boletos). <see cref="IDsMensagem"/> traz os textos marcados ao confirmar, ou
    /// fica vazia. permitirEditar mostra o botão que abre o cadastro das mensagens; marcarTodas
    /// começa com todas marcadas.
    /// </summary>
    public partial class frmBoletoMensagensSel : Form
    {
        private readonly bool marcarTodas;

        public ArrayList IDsMensagem { get; private set; } = new ArrayList();

        public frmBoletoMensagensSel(bool permitirEditar, bool marcarTodas)
        {
            InitializeComponent();
            this.marcarTodas = marcarTodas;
            btEditar.Visible = permitirEditar;
            Carregar();
        }

        private void Carregar()
        {
            lstMensagens.Items.Clear();
            foreach (var mensagem in BLLBoleto.CarregarListaMensagens() ?? new System.Collections.Generic.List<MensagemBoleto>())
                lstMensagens.Items.Add(mensagem, marcarTodas);
        }

        private void btEditar_Click(object sender, EventArgs e)
        {
            using (var frm = new frmBoletoMensagens())
                frm.ShowDialog();
            Carregar();
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            IDsMensagem = new ArrayList(lstMensagens.CheckedItems.Cast<MensagemBoleto>().Select(x => x.Mensagem).ToList());
            Close();
        }

        private void btCancelar_Click(object sender, EventArgs e) => Close();
    }
}
