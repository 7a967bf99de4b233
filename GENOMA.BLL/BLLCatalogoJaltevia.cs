using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using GENOMA.DAL;
using GENOMA.Modelos;

namespace GENOMA.BLL
{
    /// <summary>
    /// Imports the supplier Jaltevia's price catalogue: the spreadsheet saved as text, the first line
    /// a header, columns separated by tabs (or ';'), in the 11- or 8-column layout CatalogoJaltevia
    /// reads.
    /// </summary>
    public class BLLCatalogoJaltevia
    {
        public List<CatalogoJaltevia> LerArquivo(string caminhoArquivo)
        {
            var linhas = File.ReadAllLines(caminhoArquivo, Encoding.UTF8).Where(x => !string.IsNullOrWhiteSpace(x)).ToList();
            char separador = linhas.FirstOrDefault()?.Contains('\t') == true ? '\t' : ';';
            var dt = new DataTable();
            foreach (var coluna in (linhas.FirstOrDefault() ?? string.Empty).Split(separador))
                dt.Columns.Add();
            foreach (var linha in linhas.Skip(1))
                dt.Rows.Add(linha.Split(separador).Take(dt.Columns.Count).Select(x => (object)x.Trim()).ToArray());
            return dt.Rows.Cast<DataRow>().Select(x => new CatalogoJaltevia(x)).ToList();
        }

        public void Importar(IEnumerable<CatalogoJaltevia> catalogo) => new DALCatalogoJaltevia().Importar(catalogo);

        public DataTable Relatorio() => new DALCatalogoJaltevia().Relatorio();
    }
}
