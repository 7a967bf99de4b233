using GENOMA.Modelos;
using System.IO;
using System.Text;

namespace GENOMA.BLL
{
    /// <summary>
    /// Requisition file for the supplier Jaltevia: one line per requisition item with its IP code
    /// (the item's Referencia, the key of CatalogoJaltevia), description and quantity, tab
    /// separated, which a spreadsheet opens as .xls.
    /// </summary>
    public class BLLJaltevia
    {
        /// <summary>
        /// Writes the requisition's items to a temporary .xls file and returns its path; the caller
        /// moves it where the user chooses.
        /// </summary>
        public string Requisicao(Requisicao requisicao)
        {
            var arquivo = Path.Combine(Path.GetTempPath(), string.Format("RequisicaoJaltevia_{0}.xls", requisicao.idRequisicao));
            var sb = new StringBuilder();
            sb.AppendLine("IP Code\tDescrição\tQuantidade");
            foreach (var item in requisicao.ListaItens)
                sb.AppendLine(string.Format("{0}\t{1}\t{2:0.###}", item.Referencia, item.Descricao, item.Quantidade));
            File.WriteAllText(arquivo, sb.ToString(), Encoding.UTF8);
            return arquivo;
        }
    }
}
