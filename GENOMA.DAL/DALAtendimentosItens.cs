/*
 * Reads the items of a set of atendimentos. Each item row is joined with its atendimento, product,
 * emitente stock, barcode and brand into one flat query. The inherited MontarList of
 * DataAccessBaseDB turns that query into the returned AtendimentosItens sequence. The two
 * constructors only forward to the matching base constructor, and the second passes a Conexoes
 * value on.
 */
using Auxiliar;
using GENOMA.DAL.Base.Classes;
using GENOMA.DAL.Base.Interfaces;
using GENOMA.Modelos;
using GENOMA.Modelos.Base.Classes;
using GENOMA.Modelos.Base.Interfaces;
using static GENOMA.Modelos.Enums;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Text;

namespace GENOMA.DAL
{
    public class DALAtendimentosItens : DataAccessBaseDB<AtendimentosItens>
    {
        public DALAtendimentosItens()
        {

        }

        public DALAtendimentosItens(Conexoes conexao) : base(conexao)
        {
        }

        /// <summary>
        /// Exibe os itens com estas propriedades populadas:
        /// AtendimentosItens
        /// Pessoas
        /// </summary>
        public IEnumerable<AtendimentosItens> Exibir(IEnumerable<long> ids)
        {
            StringBuilder sb = new StringBuilder();
            // Joined columns that share a name with AtendimentosItens columns get aliases, such as
            // ie.Quantidade as Estoque next to ai.Quantidade. This gives each result column
            // exactly one name.
            sb.AppendLine("SELECT");
            sb.AppendLine("   a.idPessoa,");
            sb.AppendLine("   a.idEndereco,");
            sb.AppendLine("   ai.idAtendimento,");
            sb.AppendLine("   ai.idAtendimentoItem,");
            sb.AppendLine("   ai.idItem,");
            sb.AppendLine("   ai.idCodBarras,");
            sb.AppendLine("   c.Codigo CodBarras,");
            sb.AppendLine("   i.Referencia,");
            sb.AppendLine("   i.SKU,");
            sb.AppendLine("   c.idAuxiliar,");
            sb.AppendLine("   c.idMedida,");
            sb.AppendLine("   ai.idDFiscal,");
            sb.AppendLine("   ai.Descricao,");
            sb.AppendLine("   ai.InfoAdicional,");
            sb.AppendLine("   ai.Quantidade,");
            sb.AppendLine("   ie.Quantidade Estoque,");
            sb.AppendLine("   ai.ValorUnitario,");
            sb.AppendLine("   ai.DescontoTotal,");
            sb.AppendLine("   ai.AcrescimoTotal,");
            sb.AppendLine("   ai.idAtendente,");
            sb.AppendLine("   ai.idTecnico,");
            sb.AppendLine("   ai.Tipo,");
            sb.AppendLine("   i.NCM,");
            sb.AppendLine("   i.Obs Observacoes,");
            sb.AppendLine("   m.Descricao Marca,");
            sb.AppendLine("   ai.Cancelado,");
            sb.AppendLine("   i.xImpTicket");
            sb.AppendLine("FROM AtendimentosItens ai");
            // Every join is LEFT, so an item keeps its row even when its product, barcode or brand
            // is missing, and those columns come back NULL. ItensEmitente is matched on idItem
            // alone, so an item yields one row for each matching ItensEmitente row.
            sb.AppendLine("   LEFT JOIN Atendimentos a ON a.idAtendimento = ai.idAtendimento");
            sb.AppendLine("   LEFT JOIN Itens i on i.idItem = ai.idItem");
            sb.AppendLine("   LEFT JOIN ItensEmitente ie on ie.idItem = ai.idItem");
            // The barcode must belong to the same item, so the join checks idItem as well as
            // idCodBarras.
            sb.AppendLine("   LEFT JOIN ItensCodBarras c on c.idCodBarras = ai.idCodBarras and c.idItem = ai.idItem");
            // The filter that follows also drops items whose atendimento row is missing, because
            // a.idPessoa is NULL for them.
            sb.AppendLine("   LEFT JOIN ItensMarca m ON m.idMarca = i.idMarca");
            // The ids are joined into the SQL text. A null or empty sequence becomes a single 0,
            // giving "IN (0)", which matches no real order.
            // Items whose order has no customer are left out.
            sb.AppendLine($"WHERE a.idPessoa IS NOT NULL AND ai.idAtendimento IN ({string.Join(",", (ids != null && ids.Any() ? ids : new long[1]))})");

            // The SQL text is handed to MontarList, inherited from DataAccessBaseDB, which
            // produces the returned sequence.
            return MontarList(sb.ToString());
        }
    }
}
