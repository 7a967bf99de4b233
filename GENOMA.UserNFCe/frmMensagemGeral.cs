using System;
using System.Windows.Forms;

namespace GENOMA.UserNFCe
{
    /// <summary>
    /// Aviso do PDV com título, mensagem em destaque e detalhe (ex.: o termo procurado de um produto
    /// não localizado). Com pergunta, devolve DialogResult.Yes ou No; sem, só informa.
    /// </summary>
    public partial class frmMensagemGeral : Form
    {
        public frmMensagemGeral(string titulo, string mensagem, string detalhe, bool pergunta)
        {
            InitializeComponent();
            Text = titulo;
            lblMensagem.Text = mensagem;
            lblDetalhe.Text = detalhe;
            btNao.Visible = pergunta;
            btOk.Text = pergunta ? "&Sim" : "&OK";
            btOk.DialogResult = pergunta ? DialogResult.Yes : DialogResult.OK;
            btNao.DialogResult = DialogResult.No;
            AcceptButton = btOk;
            CancelButton = pergunta ? btNao : btOk;
        }
    }
}
