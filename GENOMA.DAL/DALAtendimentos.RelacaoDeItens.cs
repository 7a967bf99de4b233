/*
 * Reads every line of one atendimento from SQL Server and maps each row to an AtendimentosItens
 * object. Each row joins item, barcode, conference, person and service-status data, and adds a
 * returned quantity and technician lists computed by subqueries. The method first calls
 * ExibirItensPorAtendimento with the same filters and then attaches a matching entry from that
 * result to each mapped line. The connection opens here and closes when the reader closes, through
 * CommandBehavior.CloseConnection.
 */
using GENOMA.DAL.Base.Classes;
using GENOMA.Modelos;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;

namespace GENOMA.DAL
{
    public partial class DALAtendimentos : DataAccessBaseDB<Atendimentos>
    {
        /// <summary>
        /// idAtendimentoItem narrows the result to one line. ApenasComTicket keeps only rows whose
        /// joined item has xImpTicket = 1, so lines without a matching Itens row are dropped
        /// whenever that filter is on.
        /// </summary>
        public List<AtendimentosItens> RelacaoDeItensDoAtendimento(long idAtendimento, int? idAtendimentoItem = null, bool ApenasComTicket = false)
        {
            // A zero or negative id returns null rather than an empty list, so callers must handle
            // both cases.
            if (idAtendimento <= 0) return null;

            // This result is fetched before the query runs and is searched at the end of the loop
            // to fill each line's Item.
            var Itens = ExibirItensPorAtendimento(idAtendimento, idAtendimentoItem);

            StringBuilder sql = new StringBuilder();
            sql.AppendLine("select");
            sql.AppendLine("    aiV.idItem,");
            sql.AppendLine("    aiV.idAtendimentoItem,");
            sql.AppendLine("    aiV.idCodBarras,");
            sql.AppendLine("    i.NCM,");
            sql.AppendLine("    i.Referencia,");
            sql.AppendLine("    i.SKU,");
            sql.AppendLine("    aiV.idCarcaca,");
            sql.AppendLine("    aiV.idDFiscal,");
            sql.AppendLine("    aiV.idProducao,");
            sql.AppendLine("    c.Codigo CodBarras,");
            sql.AppendLine("    c.idAuxiliar,");
            sql.AppendLine("    c.idMedida,");
            sql.AppendLine("    aiV.Descricao,");
            sql.AppendLine("    aiV.InfoAdicional,");
            sql.AppendLine("    aiV.Quantidade,");
            sql.AppendLine("    aiV.QtdAnterior,");
            sql.AppendLine("    aiV.ValorUnitario,");
            sql.AppendLine("    aiV.DescontoTotal,");
            sql.AppendLine("    aiV.AcrescimoTotal,");
            sql.AppendLine("    aiV.idAtendente,");
            sql.AppendLine("    coalesce(pa.Nome, 'Atendente não informado') NomeAtendente,");
            sql.AppendLine("    aiV.idTecnico,");
            sql.AppendLine("    aiV.percDesconto,");
            sql.AppendLine("    aiV.percAcrescimo,");
            sql.AppendLine("    aiV.Cancelado,");
            sql.AppendLine("    aiV.Custo,");
            sql.AppendLine("    aiV.CustoMedio,");
            sql.AppendLine("    aiV.xPed,");
            sql.AppendLine("    aiV.nItemPed,");
            sql.AppendLine("    aiV.Tipo,");
            sql.AppendLine("    i.xImpTicket,");
            // Net unit price with the line's total discount and surcharge spread over its
            // quantity. For example, ValorUnitario 10, Quantidade 4, DescontoTotal 6 and
            // AcrescimoTotal 2 give (40 - 6 + 2) / 4 = 9. A quantity of zero yields 0 instead of
            // dividing by zero.
            sql.AppendLine("    case when aiV.Quantidade > 0 then ((aiV.ValorUnitario * aiV.Quantidade - aiV.DescontoTotal + aiV.AcrescimoTotal) / aiV.Quantidade) else 0 end ValorUnitarioReal,");
            // Sums the quantities of lines in other atendimentos whose origin is this one and
            // whose idAtendimentoItemDevol points back at this line. Cancelled lines and cancelled
            // atendimentos are excluded, and coalesce turns "no such lines" into 0.
            sql.AppendLine("    coalesce((select sum(aiD.Quantidade)");
            sql.AppendLine("              from AtendimentosItens aiD");
            sql.AppendLine("              join Atendimentos aD on aD.idAtendimento = aiD.idAtendimento");
            sql.AppendLine("              where aD.idAtendimentoOrigem = @idAtendimento");
            sql.AppendLine("              and aiD.Cancelado = 0 and aD.DataCancelamento is null");
            sql.AppendLine("              and aiD.idAtendimentoItemDevol = aiV.idAtendimentoItem), 0) qtdDevolvida,");
            // FOR XML PATH('') joins a ", " separator and an idPessoa for each linked technician
            // into one string. Substring from position 3 drops the leading separator. With no
            // linked rows the result is NULL.
            sql.AppendLine("\tsubstring((select ', ', aia.idPessoa as [data()]");
            sql.AppendLine("\t\t\t   from AtendimentosItensAtend aia");
            sql.AppendLine("\t\t\t   where aia.idAtendimentoItem = aiV.idAtendimentoItem");
            sql.AppendLine("\t\t\t   and aia.idAtendimento = aiV.idAtendimento");
            sql.AppendLine("\t\t\t   for xml path('')), 3, 9000) idsTecnicos,");
            // For Tipo 9, the names come from the same technician link table, concatenated the
            // same way. Any other Tipo uses the single person joined through idTecnico.
            sql.AppendLine(" \tcase aiV.Tipo");
            sql.AppendLine(" \t\twhen 9 then");
            sql.AppendLine(" \t\t\tsubstring((select ', ', Pessoas.Nome as [data()]");
            sql.AppendLine(" \t\t\t\t\t from AtendimentosItensAtend aia");
            sql.AppendLine(" \t\t\t\t\t join Pessoas on Pessoas.idPessoa = aia.idPessoa");
            sql.AppendLine(" \t\t\t\t\t where aia.idAtendimentoItem = aiV.idAtendimentoItem");
            sql.AppendLine("\t\t\t\t\t and aia.idAtendimento = aiV.idAtendimento");
            sql.AppendLine(" \t\t\t\t\t for xml path('')), 3, 9000)");
            sql.AppendLine(" \t\telse pe.Nome");
            sql.AppendLine(" \tend NomesTecnicos,");
            sql.AppendLine("\taci.Quantidade QtdConfere,");
            sql.AppendLine("\taci.idPessoaConfere,");
            sql.AppendLine("    p.Nome PessoaConfere,");
            sql.AppendLine("    aiV.Atualizacao,");
            sql.AppendLine("    ss.IdStatusServico,");
            sql.AppendLine("    ss.Descricao DescricaoStatus,");
            sql.AppendLine("    ss.Inativo");
            sql.AppendLine("from AtendimentosItens aiV");
            sql.AppendLine("left join Itens i on i.idItem = aiV.idItem");
            sql.AppendLine("left join ItensCodBarras c on c.idCodBarras = aiV.idCodBarras and c.idItem = aiV.idItem");
            // A conference row is matched on the atendimento, the item and the barcode, not on the
            // line id.
            sql.AppendLine("left join AtendConfItens aci on aci.idAtendimento = aiV.idAtendimento and aci.idItem = aiV.idItem and aci.idCodBarras = aiV.idCodBarras");
            sql.AppendLine("left join Pessoas p on p.idPessoa = aci.idPessoaConfere");
            sql.AppendLine("left join Pessoas pa on pa.idPessoa = aiV.idAtendente");
            sql.AppendLine("left join Pessoas pe on pe.idPessoa = aiV.idTecnico");
            sql.AppendLine("left join StatusServico ss on ss.IdStatusServico = aiV.IdStatusServico");
            sql.AppendLine("where aiV.idAtendimento = @idAtendimento");
            // The optional filters are appended here, and their parameters are added below under
            // the same conditions. The SQL text and the parameter list must stay in step.
            if (idAtendimentoItem.HasValue) sql.AppendLine("and aiV.idAtendimentoItem = @idAtendimentoItem");
            if (ApenasComTicket) sql.AppendLine("and i.xImpTicket = 1");
            sql.AppendLine("order by aiV.idAtendimentoItem");

            SqlConnection cn = new SqlConnection(Dados.StringDeConexao);
            SqlCommand cmd = new SqlCommand(sql.ToString(), cn);
            cmd.Parameters.AddWithValue("@idAtendimento", idAtendimento);
            if (idAtendimentoItem.HasValue) cmd.Parameters.AddWithValue("@idAtendimentoItem", idAtendimentoItem.Value);

            SqlDataReader Resultado;
            try
            {
                cn.Open();
                // Because of CloseConnection, closing the reader at the end also closes the
                // connection.
                Resultado = cmd.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception exp)
            {
                // No reader exists yet if opening or executing fails, so the connection is closed
                // explicitly before the error is rethrown with its message.
                cn.Close();
                throw new Exception(exp.Message);
            }

            List<AtendimentosItens> _lista = new List<AtendimentosItens>();
            // When no rows come back, the list stays empty and is returned as is.
            if (Resultado.HasRows)
            {
                DALItens dALItens = new DALItens();
                while (Resultado.Read())
                {
                    AtendimentosItens itAt = new AtendimentosItens();
                    // The id is taken from the argument, not from the row.
                    itAt.idAtendimento = idAtendimento;
                    itAt.idAtendimentoItem = Convert.ToInt32(Resultado["idAtendimentoItem"]);
                    if (Resultado["idItem"] != DBNull.Value) itAt.idItem = Convert.ToInt64(Resultado["idItem"]);
                    if (Resultado["NCM"] != DBNull.Value) itAt.NCM = Convert.ToInt32(Resultado["NCM"]);
                    if (Resultado["Referencia"] != DBNull.Value) itAt.Referencia = Resultado["Referencia"].ToString();
                    if (Resultado["SKU"] != DBNull.Value) itAt.SKU = Resultado["SKU"].ToString();
                    if (Resultado["idCodBarras"] != DBNull.Value) itAt.idCodBarras = Convert.ToInt32(Resultado["idCodBarras"]);
                    if (Resultado["idCarcaca"] != DBNull.Value) itAt.idCarcaca = Convert.ToInt64(Resultado["idCarcaca"]);
                    // ToString turns a DBNull barcode or measure into an empty string. A missing
                    // idAuxiliar becomes 0.
                    itAt.CodBarras = Resultado["CodBarras"].ToString();
                    itAt.idAuxiliar = Resultado["idAuxiliar"] == DBNull.Value ? 0 : Convert.ToInt32(Resultado["idAuxiliar"]);
                    itAt.idMedida = Resultado["idMedida"].ToString();
                    if (Resultado["Tipo"] != DBNull.Value) itAt.Tipo = Convert.ToInt16(Resultado["Tipo"]);
                    itAt.Descricao = Resultado["Descricao"].ToString();
                    itAt.InfoAdicional = Resultado["InfoAdicional"].ToString();
                    // Convert.ToDecimal throws on DBNull, so these amount and cost columns are
                    // expected to be non-null in every row.
                    itAt.Quantidade = Convert.ToDecimal(Resultado["Quantidade"]);
                    itAt.QtdAnterior = Convert.ToDecimal(Resultado["QtdAnterior"]);
                    itAt.ValorUnitario = Convert.ToDecimal(Resultado["ValorUnitario"]);
                    itAt.Custo = Convert.ToDecimal(Resultado["Custo"]);
                    itAt.CustoMedio = Convert.ToDecimal(Resultado["CustoMedio"]);
                    itAt.DescontoTotal = Convert.ToDecimal(Resultado["DescontoTotal"]);
                    itAt.AcrescimoTotal = Convert.ToDecimal(Resultado["AcrescimoTotal"]);
                    if (Resultado["idAtendente"] != DBNull.Value) itAt.idAtendente = Convert.ToInt64(Resultado["idAtendente"]);
                    // An Atendente object is always built. When no person is linked, its name is
                    // the fallback text from the SQL coalesce and its id is whatever idAtendente
                    // holds.
                    itAt.Atendente = new Pessoas { idPessoa = itAt.idAtendente, Nome = Resultado["NomeAtendente"].ToString() };
                    if (Resultado["idTecnico"] != DBNull.Value) itAt.idTecnico = Convert.ToInt64(Resultado["idTecnico"]);
                    if (Resultado["idDFiscal"] != DBNull.Value) itAt.idDFiscal = Convert.ToInt64(Resultado["idDFiscal"]);
                    if (Resultado["idProducao"] != DBNull.Value) itAt.idProducao = Convert.ToInt64(Resultado["idProducao"]);
                    itAt.Cancelado = Convert.ToBoolean(Resultado["Cancelado"]);
                    // Atualizacao and Cancelado are read without a null check, so they must be
                    // present in every row.
                    itAt.Atualizacao = Convert.ToDateTime(Resultado["Atualizacao"]);
                    // This never sees DBNull, because the subquery is wrapped in coalesce.
                    itAt.QtdDevolvida = Convert.ToDecimal(Resultado["qtdDevolvida"]);
                    if (Resultado["xPed"] != DBNull.Value) itAt.xPed = Resultado["xPed"].ToString();
                    if (Resultado["nItemPed"] != DBNull.Value) itAt.nItemPed = Resultado["nItemPed"].ToString();
                    if (Resultado["xImpTicket"] != DBNull.Value) itAt.xImpTicket = Convert.ToBoolean(Resultado["xImpTicket"]);
                    // The concatenated ids are split on commas and each piece is parsed with
                    // long.Parse, which accepts the surrounding spaces. For example, "5, 12"
                    // becomes [5, 12].
                    if (Resultado["idsTecnicos"] != DBNull.Value) itAt.idsTecnicos = Resultado["idsTecnicos"].ToString().Split(',').Select(long.Parse).ToArray();
                    // Names are split on commas, and the pieces are not trimmed.
                    if (Resultado["NomesTecnicos"] != DBNull.Value) itAt.NomesTecnicos = Resultado["NomesTecnicos"].ToString().Split(',').ToArray();
                    // A conference is only attached when the left join found an AtendConfItens
                    // row. Missing conferrer data falls back to 0 or null.
                    if (Resultado["QtdConfere"] != DBNull.Value)
                    {
                        itAt.ItemConferido = new AtendConfItens
                        {
                            idAtendimento = itAt.idAtendimento,
                            idItem = itAt.idItem,
                            idCodBarras = itAt.idCodBarras,
                            Quantidade = Convert.ToDecimal(Resultado["QtdConfere"]),
                            idPessoaConfere = Resultado["idPessoaConfere"] != DBNull.Value ? Convert.ToInt64(Resultado["idPessoaConfere"]) : 0,
                            PessoaConfere = Resultado["PessoaConfere"] != DBNull.Value ? Resultado["PessoaConfere"].ToString() : null
                        };
                    }
                    // Status stays unset when the line has no matching StatusServico. Inativo is
                    // read without a null check once a status exists.
                    if (Resultado["IdStatusServico"] != DBNull.Value)
                    {
                        itAt.Status = new StatusServico()
                        {
                            IdStatusServico = Convert.ToInt32(Resultado["IdStatusServico"]),
                            Descricao = Resultado["DescricaoStatus"].ToString(),
                            Inativo = Convert.ToBoolean(Resultado["Inativo"])
                        };
                    }

                    // Both ids must be positive to look up the item. FirstOrDefault leaves Item
                    // null when no entry from the earlier call matches.
                    if (itAt.idItem > 0 && itAt.idCodBarras > 0) 
                        itAt.Item = Itens.Where(x => x.idItem == itAt.idItem && x.idCodBarras == itAt.idCodBarras).FirstOrDefault();
                    _lista.Add(itAt);

                }
            }
            // Closing the reader also releases the connection opened above.
            Resultado.Close();
            return _lista;
        }
    }
}
