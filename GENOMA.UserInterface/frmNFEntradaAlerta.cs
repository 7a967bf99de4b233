using System;
using System.Windows.Forms;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Aviso da importação do XML da nota de entrada (frmNFEntrada.ImportarXML): a mensagem, a
    /// chave da nota e os botões que a chamada pede; Sim diz se o usuário respondeu "Sim".
    /// </summary>
    public partial class frmNFEntradaAlerta : Form
    {
        private readonly string arqXML;

        public bool Sim { get; private set; }

        /// <param name="chave">Id da NF-e (infNFe.Id).</param>
        /// <param name="mensagem">Linhas do aviso.</param>
        /// <param name="arquivoXML">Arquivo importado, aberto por "Ver XML".</param>
        /// <param name="ok">Só avisa (botão OK).</param>
        /// <param name="sim">Pergunta: botão Sim.</param>
        /// <param name="nao">Pergunta: botão Não.</param>
        /// <param name="verXML">Botão que abre o arquivo XML.</param>
        public frmNFEntradaAlerta(string chave, string[] mensagem, string arquivoXML, bool ok, bool sim, bool nao, bool verXML)
        {
            InitializeComponent();
            arqXML = arquivoXML;
            lblChave.Text = chave;
            lblMensagem.Text = string.Join(Environment.NewLine, mensagem);
            btOK.Visible = ok;
            btSim.Visible = sim;
            btNao.Visible = nao;
            btVerXML.Visible = verXML;
        }

        private void btSim_Click(object sender, EventArgs e)
        {
            Sim = true;
            Close();
        }

        private void btNao_Click(object sender, EventArgs e) => Close();

        private void btVerXML_Click(object sender, EventArgs e)
        {
            if (System.IO.File.Exists(arqXML))
                System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(arqXML) { UseShellExecute = true });
        }
    }
}
