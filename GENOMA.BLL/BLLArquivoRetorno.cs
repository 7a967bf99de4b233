using GENOMA.DAL;
using GENOMA.Modelos;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GENOMA.BLL
{
    /// <summary>
    /// CNAB return files read from the bank (ArquivoRetorno and its detail lines); data calls hand
    /// on to a fresh DALArquivoRetorno.
    /// </summary>
    public class BLLArquivoRetorno
    {
        public void Incluir(ArquivoRetorno arquivo) => new DALArquivoRetorno().Incluir(arquivo);

        public void Excluir(long idConta, int idArquivo) => new DALArquivoRetorno().Excluir(idConta, idArquivo);

        public ArquivoRetornoDetalheRegistro Exibir(long idConta, int idArquivo, int NumSequencial) => new DALArquivoRetorno().Exibir(idConta, idArquivo, NumSequencial);

        public DadosArquivoRetorno ExibirUltimo() => new DALArquivoRetorno().ExibirUltimo();

        public List<DadosRetornoDetalhe> RelatArqRetornoDetalhe(long idConta, int idArquivo, int ano, int mes, string filtro)
            => new DALArquivoRetorno().RelatArqRetornoDetalhe(idConta, idArquivo, ano, mes, filtro);

        public List<DadosArquivoRetorno> RelatArqRetorno() => new DALArquivoRetorno().RelatArqRetorno();

        public List<DadosOcorrencia> RelatOcorrencias() => new DALArquivoRetorno().RelatOcorrencias();

        /// <summary>
        /// Prints the given detail lines grouped by occurrence: one heading line per occurrence with
        /// its count, then its lines (customer, title, our number, due date, amounts), and the
        /// group's paid total; the page is written and opened by Converter.GerarHTML.
        /// </summary>
        public void ImprimirPorOcorrencia(List<DadosRetornoDetalhe> detalhes, string titulo, string subtitulo)
        {
            using (var lista = new ListView())
            {
                lista.Columns.Add("Nome", 260);
                lista.Columns.Add("Título", 70, HorizontalAlignment.Right);
                lista.Columns.Add("Nosso Número", 120);
                lista.Columns.Add("Vencimento", 80, HorizontalAlignment.Center);
                lista.Columns.Add("Valor Título", 90, HorizontalAlignment.Right);
                lista.Columns.Add("Valor Pago", 90, HorizontalAlignment.Right);

                foreach (var grupo in detalhes.GroupBy(d => d.Ocorrencia?.ToString() ?? string.Empty).OrderBy(g => g.Key))
                {
                    lista.Items.Add(new ListViewItem(new[] { "<b>" + grupo.Key + " (" + grupo.Count() + ")</b>", "", "", "", "", "" }));
                    foreach (var d in grupo)
                        lista.Items.Add(new ListViewItem(new[] { d.Nome, d.idTitulo.ToString(), d.NossoNumero, d.Vencimento.ToShortDateString(),
                                                                 d.ValorTitulo.ToString("N2"), d.ValorPago.ToString("N2") }));
                    lista.Items.Add(new ListViewItem(new[] { "", "", "", "", "<b>" + grupo.Sum(d => d.ValorTitulo).ToString("N2") + "</b>",
                                                             "<b>" + grupo.Sum(d => d.ValorPago).ToString("N2") + "</b>" }));
                }

                Auxiliar.Converter.GerarHTML(lista, titulo, "Por ocorrência", subtitulo, Util.EmitentePadrao.Dados, Util.EmitentePadrao.LogoTipo);
            }
        }
    }
}
