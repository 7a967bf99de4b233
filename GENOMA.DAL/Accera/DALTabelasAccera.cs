/*
 * Offers generic storage and file round-tripping for table objects. Serializar writes a table's
 * Content to a text file named after its Nomenclatura, and the two deserialize methods rebuild a
 * table from a file or a string through the table's CreateInstance. Database reads are always
 * filtered by table type, and WhereData adds a date-range filter.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq.Expressions;
using System.Text;
using GENOMA.DAL.Base.Classes;
using GENOMA.Modelos;
using GENOMA.Modelos.Accera;
using GENOMA.Modelos.Accera.Base.Interfaces;
using GENOMA.Modelos.Base.Classes;
using GENOMA.Modelos.Base.Interfaces;

namespace GENOMA.DAL.Accera
{
    public class DALTabelasAccera<TTabela, TItens> : DataAccessBaseDB<TTabela> where TTabela : class, ITabelaAccera<TItens>, new()
                                                                               where TItens : class, IItensAccera, new()
    {

        /// <summary>
        /// As a static member of a generic class, each closed TTabela/TItens pair has its own copy;
        /// reads and writes must share it to round-trip.
        /// </summary>
        private static Encoding EncodingUtilizado { get; set; } = Encoding.UTF8;
        public DALTabelasAccera()
        {
        }

        public DALTabelasAccera(Conexoes conexao) : base(conexao)
        {
        }

        /// <summary>
        /// Creates the directory if needed and overwrites any existing file of the same name. The
        /// path is joined with a literal backslash.
        /// </summary>
        public void Serializar(TTabela tabela, string path)
        {
            if (!Directory.Exists(path))
                Directory.CreateDirectory(path);

            File.WriteAllText($@"{path}\{tabela.Nomenclatura}.txt", tabela.Content, EncodingUtilizado);
        }

        public TTabela DesserializarFilePath(string filePath)
        {
            return DesserializarConteudo(File.ReadAllText(filePath, EncodingUtilizado));
        }

        /// <summary>
        /// Parsing is delegated to CreateInstance on a fresh TTabela, and the result is cast back
        /// to TTabela.
        /// </summary>
        public TTabela DesserializarConteudo(string content)
        {
            return (TTabela)new TTabela().CreateInstance(content);
        }

        /// <summary>
        /// Restricts every default query to rows whose TipoTabela equals this accessor's TableName.
        /// </summary>
        public override IEnumerable<IWhereCollection<TTabela>> DefaultWhere => new List<IWhereCollection<TTabela>>
        {
            WhereCollection<TTabela>.CreateWhere(x => x.TipoTabela, TableName)
        };

        /// <summary>
        /// A NULL DataFinal collapses the range to DataInicial, so such a row matches only a date
        /// equal to DataInicial.
        /// </summary>
        public WhereCollection<TTabela> WhereData(DateTime data, Enums.Operador? operador = null) =>
            WhereCollection<TTabela>.CreateWhere($"{WhereCollection<TTabela>.DataString(data)} BETWEEN DataInicial AND Coalesce(DataFinal, DataInicial)", operador);
    }
}
