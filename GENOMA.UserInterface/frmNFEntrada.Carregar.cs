using System.Data;
using GENOMA.BLL;

namespace GENOMA.UserInterface
{
    // Membros que os construtores e a importação do XML chamam (como os das irmãs frmNF,
    // frmNFTelefone, frmNFTransp e frmNFe).
    public partial class frmNFEntrada
    {
        /// <summary>
        /// Fornecedores e os seus endereços (relação "FxE"); com o Estado do XML, só os endereços
        /// daquela UF.
        /// </summary>
        private void CarregarDestEnd(long idPessoa, string Estado = "")
        {
            DataSet ds = string.IsNullOrEmpty(Estado) ? ObjPessoa.ListarFornecedorEnderecos(idPessoa) : ObjPessoa.ListarFornecedorEnderecos(idPessoa, Estado);
            ListaMestreDetalhe.Vincular(cboFornecedor, cboFornecedorEndereco, ds, "Fornecedores", "FxE", "Nome", "idPessoa", "Descricao", "idEndereco");
            cboFornecedor.SelectedIndex = 0;
        }

        private void CarregarResponsavel(long idPessoa)
        {
            cboResponsavel.DataSource = ObjPessoa.ListarResponsaveis(idPessoa);
            cboResponsavel.DisplayMember = "Nome";
            cboResponsavel.ValueMember = "idPessoa";
            cboResponsavel.SelectedValue = Modelos.Util.UsuarioAtual.idPessoa;
            if (cboResponsavel.SelectedIndex < 0) cboResponsavel.SelectedIndex = 0;
        }

        /// <summary>Estados e cidades do transportador (relação "ExC").</summary>
        private void CarregarUFeCidade()
        {
            DataSet ds = new BLLPaises().Enderecamento(false);
            ListaMestreDetalhe.Vincular(cboUFTransportador, cboCidadeTransportador, ds, "Estados", "ExC", "idEstado", "idEstado", "Descricao", "idCidade");
        }

        /// <summary>Valor do XML da NF-e (ponto decimal); ausente, 0.</summary>
        private decimal Parse(string valor) => string.IsNullOrEmpty(valor) ? 0 : decimal.Parse(valor, NUMBER_FORMAT);

        /// <summary>CFOP de saída do emitente (5xxx/6xxx) para o de entrada (1xxx/2xxx).</summary>
        private string TrocaCFOP(string campo) => (campo.Substring(0, 1) == "5" ? "1" : "2") + campo.Substring(1, 3);
    }
}
