/*
 * Reads and writes sales data on SQL Server for the Atendimentos data-access class, and each
 * method works from Dados.StringDeConexao with a connection of its own. One path loads sales that
 * are invoiced, not cancelled, have a cash register and have no Titulos or Lancamentos rows. A
 * single flat query returns one row per item and payment line pair, and a loop that relies on the
 * query's ordering folds those rows back into sales with item and payment lists. The other path
 * supports checking items: running totals per sale, item and barcode are upserted into and deleted
 * from AtendConfItens, and VerificarRetirada compares those totals plus a proposed quantity with
 * the sold quantity. Two further methods share one delivery-type filter to test for and list
 * matching items, and one returns a report function's rows. Database errors are rethrown as new
 * exceptions, most carrying only the original message.
 */
using GENOMA.DAL.Base.Classes;
using GENOMA.Modelos.Base.Infraestructure.Extensions;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Collections.Generic;

namespace GENOMA.DAL
{
    public partial class DALAtendimentos : DataAccessBaseDB<Modelos.Atendimentos>
    {
        /// <summary>
        /// Returns each sale with its items and payment lines, built from one query whose rows
        /// repeat the sale and item data. The loop below rebuilds the tree by comparing each row's
        /// sale, item and payment line ids with those of the previous row.
        /// </summary>
        public List<Modelos.Atendimentos> AtendSemFinanceiroEstoque()
        {
            // The column aliases carry a prefix per source table (Item, Adp, Gh, Cartao), and the
            // reader looks them up by those names. Renaming an alias means changing every lookup
            // of it in all three branches of the loop.
            var query = new StringBuilder();
            query.AppendLine("SELECT");
            query.AppendLine("	a.idAtendimento,");
            query.AppendLine("    a.DataFatura,");
            query.AppendLine("	a.idPessoa,");
            query.AppendLine("	p.Nome PessoaNome,");
            query.AppendLine("	ai.idAtendimentoItem ItemIdAtendimentoItem,");
            query.AppendLine("	ai.idItem ItemIdItem,");
            query.AppendLine("	ai.idCodBarras ItemIdCodBarras,");
            query.AppendLine("	ai.Quantidade ItemQuantidade,");
            query.AppendLine("	ai.idCarcaca ItemIdCarcaca,");
            query.AppendLine("	adp.idAtendimentoDetalhePagto AdpIdAtendimentoDetalhePagto,");
            query.AppendLine("	adp.Documento AdpDocumento,");
            query.AppendLine("	adp.Vencimento AdpVencimento,");
            query.AppendLine("	adp.ckNumero AdpCkNumero,");
            // The alias is AdpCkTitulo although the column is ckTitular; the reader looks the
            // value up under this alias.
            query.AppendLine("	adp.ckTitular AdpCkTitulo,");
            query.AppendLine("	adp.ckCPFCNPJ AdpCkCPFCNPJ,");
            query.AppendLine("	adp.ckidBanco AdpCkIdBanco,");
            query.AppendLine("	adp.ckCMC7 AdpCkCMC7,");
            query.AppendLine("	adp.ckNumConta AdpCkNumConta,");
            query.AppendLine("	adp.ckAgencia AdpCkAgencia,");
            query.AppendLine("	adp.tPag AdpTPag,");
            query.AppendLine("	adp.vPag AdpVPag,");
            query.AppendLine("	adp.idCartao AdpIdCartao,");
            query.AppendLine("	adp.CNPJ_Opc AdpCNPJ_Opc,");
            query.AppendLine("	adp.tBand_Opc AdpTBand_Opc,");
            query.AppendLine("	adp.cAut_Opc AdpCAut_Opc,");
            query.AppendLine("	adp.Troco AdpTroco,");
            query.AppendLine("	adp.Portador AdpPortador,");
            query.AppendLine("	adp.idGFinanceiro AdpIdGFinanceiro,");
            query.AppendLine("	gh.DescFull GhDescFull,");
            query.AppendLine("	adp.idContaPrevista AdpIdContaPrevista,");
            query.AppendLine("	adp.idTituloVale AdpIdTituloVale,");
            query.AppendLine("	adp.NSU AdpNSU,");
            query.AppendLine("	adp.dhTransacao AdpDhTransacao,");
            query.AppendLine("	adp.rede AdpRede,");
            query.AppendLine("	adp.idContaBoleto AdpIdContaBoleto,");
            query.AppendLine("	adp.ChavePIX AdpChavePIX,");
            query.AppendLine("	adp.TipoChavePIX AdpTipoChavePIX,");
            query.AppendLine("	c.idCartao CartaoIdCartao,");
            query.AppendLine("	c.Tarifa CartaoTarifa,");
            query.AppendLine("	c.Descricao CartaoDescricao,");
            query.AppendLine("	c.idConta CartaoIdConta");
            // Starting from AtendimentosItens and inner joining the payment lines repeats each
            // item once per payment line of its sale, so two items and three payment lines give
            // six rows. A sale with no item rows is also left out.
            query.AppendLine("FROM AtendimentosItens ai");
            query.AppendLine("JOIN Atendimentos a ON a.idAtendimento = ai.idAtendimento");
            query.AppendLine("JOIN Pessoas p ON p.idPessoa = a.idPessoa");
            query.AppendLine("JOIN AtendimentosDetalhesPagto adp ON adp.idAtendimento = a.idAtendimento");
            // This is a left join, so a payment line whose idGFinanceiro is NULL or has no match
            // in GFinanceiroH is kept. A sale with no matching payment line does not appear at
            // all.
            query.AppendLine("LEFT JOIN GFinanceiroH gh ON gh.idGFinanceiro = adp.idGFinanceiro");
            // Cartoes is also left joined, so a payment line without a card keeps its row and its
            // card columns come back NULL.
            query.AppendLine("LEFT JOIN Cartoes c ON c.idCartao = adp.idCartao");
            // Because of this filter, the loop can convert DataFatura without a DBNull check.
            query.AppendLine("WHERE a.DataFatura IS NOT NULL");
            query.AppendLine("AND a.DataCancelamento IS NULL");
            query.AppendLine("AND a.idCaixa IS NOT NULL");
            // A sale is dropped as soon as any Titulos or Lancamentos row points at it. The IS NOT
            // NULL filters matter because NOT IN against a set that contains NULL would match no
            // sale at all.
            query.AppendLine("AND a.idAtendimento NOT IN");
            query.AppendLine("(");
            query.AppendLine("	SELECT DISTINCT t.idAtendimento");
            query.AppendLine("	FROM Titulos t");
            query.AppendLine("	WHERE t.idAtendimento IS NOT NULL");
            query.AppendLine("");
            query.AppendLine("	UNION");
            query.AppendLine("");
            query.AppendLine("	SELECT DISTINCT l.idAtendimento");
            query.AppendLine("	FROM Lancamentos l");
            query.AppendLine("	WHERE l.idAtendimento IS NOT NULL");
            query.AppendLine(")");
            // The loop only compares a row with the one before it, so this order (sale, then item,
            // then payment line) is required. Without it, one sale could be split into several
            // entries of the result.
            query.AppendLine("ORDER BY");
            query.AppendLine("    a.idAtendimento,");
            query.AppendLine("    ai.idAtendimentoItem,");
            query.AppendLine("    adp.idAtendimentoDetalhePagto");

            // The connection is opened just before ExecuteReader and closed after the loop. If
            // opening or executing fails, the connection is closed and the error is rethrown as a
            // plain Exception that carries only the message.
            var con = new SqlConnection(Dados.StringDeConexao);
            var cmd = new SqlCommand(query.ToString(), con);

            SqlDataReader reader;

            try
            {
                con.Open();
                reader = cmd.ExecuteReader();
            }
            catch (Exception ex)
            {
                con.Close();
                throw new Exception(ex.Message);
            }

            var retorno = new List<Modelos.Atendimentos>();
            // These track the ids from the previous row. Starting them at -1 makes the first row
            // begin a new sale, as long as ids are not negative.
            var idAtendimentoAnterior = -1L;
            var idItemAnterior = -1;
            var idDetalhePagamentoAnterior = -1;

            // This placeholder keeps ret from being null before the first row. It never reaches
            // the result as long as its idAtendimento stays at zero or below, because both add
            // sites require a value above zero.
            var ret = new Modelos.Atendimentos();

            while (reader.Read())
            {
                // A change of sale id closes the current sale and adds it to the result if its id
                // is positive. It then starts the next sale, seeded with this row's item and
                // payment line.
                if (idAtendimentoAnterior != Convert.ToInt64(reader["idAtendimento"]))
                {
                    // Adicionar um atendimento
                    if (ret.idAtendimento > 0)
                        retorno.Add(ret);

                    idAtendimentoAnterior = Convert.ToInt64(reader["idAtendimento"]);

                    ret = new Modelos.Atendimentos() // Atendimento
                    {
                        idAtendimento = idAtendimentoAnterior,
                        idPessoa = Convert.ToInt64(reader["idPessoa"]),
                        DataFatura = Convert.ToDateTime(reader["DataFatura"]),
                        Pessoa = new Modelos.Pessoas()
                        {
                            idPessoa = Convert.ToInt64(reader["idPessoa"]),
                            Nome = reader["PessoaNome"].ToString()
                        }
                    };

                    // The item and payment lists are created fresh for every sale, and both
                    // trackers are reset to this row's ids. That way the else branches compare
                    // against the new sale's first item and payment line.
                    ret.Itens = new List<Modelos.AtendimentosItens>();
                    idItemAnterior = Convert.ToInt32(reader["ItemIdAtendimentoItem"]);
                    ret.Itens.Add(new Modelos.AtendimentosItens() // AtendimentoItem
                    {
                        idAtendimento = idAtendimentoAnterior,
                        idAtendimentoItem = idItemAnterior,
                        idItem = Convert.ToInt64(reader["ItemIdItem"]),
                        idCodBarras = Convert.ToInt32(reader["ItemIdCodBarras"]),
                        Quantidade = Convert.ToInt32(reader["ItemQuantidade"]),
                        idCarcaca = reader["ItemIdCarcaca"] != DBNull.Value ? Convert.ToInt32(reader["ItemIdCarcaca"]) : 0
                    });

                    // A NULL idCarcaca above becomes 0. The other item columns and the payment
                    // line id are converted directly, so they are expected to be non-null.
                    ret.DetalhesPagtos = new List<Modelos.DetalhesPagto>();
                    idDetalhePagamentoAnterior = Convert.ToInt32(reader["AdpIdAtendimentoDetalhePagto"]);
                    // The payment line mapping is repeated word for word in all three branches, so
                    // a change must be made in each. Checked nullable numbers fall back to 0, and
                    // NULL text becomes an empty string through ToString. A NULL idGFinanceiro
                    // leaves GFinanceiro null, a NULL idContaPrevista falls back to
                    // Modelos.Util.Config.idContaCaixaPadrao, and a NULL dhTransacao stays null.
                    // The id field holds the sale id. Cartao is built even when there is no card,
                    // with idCartao 0. Operacao is C only for MeiosPagto.CartaoDeCredito and D for
                    // every other tPag.
                    ret.DetalhesPagtos.Add(new Modelos.DetalhesPagto() // DetalhePagamento
                    {
                        id = idAtendimentoAnterior,
                        idDetalhePagto = idDetalhePagamentoAnterior,
                        Documento = reader["AdpDocumento"].ToString(),
                        Vencimento = Convert.ToDateTime(reader["AdpVencimento"]),
                        ckNumero = reader["AdpCkNumero"].ToString(),
                        ckTitular = reader["AdpCkTitulo"].ToString(),
                        ckCPFCNPJ = reader["AdpCkCPFCNPJ"].ToString(),
                        ckidBanco = reader["AdpCkIdBanco"] != DBNull.Value ? Convert.ToInt32(reader["AdpCkIdBanco"]) : 0,
                        ckCMC7 = reader["AdpCkCMC7"].ToString(),
                        ckNumConta = reader["AdpCkNumConta"].ToString(),
                        ckAgencia = reader["AdpCkAgencia"].ToString(),
                        tPag = Convert.ToInt16(reader["AdpTPag"]),
                        vPag = Convert.ToDecimal(reader["AdpVPag"]),
                        CNPJ_Opc = reader["AdpCNPJ_Opc"].ToString(),
                        tBand_Opc = reader["AdpTBand_Opc"] != DBNull.Value ? Convert.ToInt16(reader["AdpTBand_Opc"]) : (short)0,
                        cAut_Opc = reader["AdpCAut_Opc"].ToString(),
                        Troco = reader["AdpTroco"] != DBNull.Value ? Convert.ToDecimal(reader["AdpTroco"]) : 0,
                        Portador = reader["AdpPortador"].ToString(),
                        GFinanceiro = reader["AdpIdGFinanceiro"] == DBNull.Value ? null : new Modelos.GFinanceiros() { idGFinanceiro = Convert.ToInt64(reader["AdpIdGFinanceiro"]), DescFull = reader["GhDescFull"].ToString() },
                        idCCP = reader["AdpIdContaPrevista"] != DBNull.Value ? Convert.ToInt64(reader["AdpIdContaPrevista"]) : Modelos.Util.Config.idContaCaixaPadrao,
                        idTituloVale = reader["AdpIdTituloVale"] != DBNull.Value ? Convert.ToInt64(reader["AdpIdTituloVale"]) : 0,
                        NSU = reader["AdpNSU"] != DBNull.Value ? Convert.ToInt32(reader["AdpNSU"]) : 0,
                        dhTransacao = reader["AdpDhTransacao"] == DBNull.Value ? new DateTime?() : Convert.ToDateTime(reader["AdpDhTransacao"]),
                        rede = reader["AdpRede"].ToString(),
                        idContaBoleto = reader["AdpIdContaBoleto"] != DBNull.Value ? Convert.ToInt64(reader["AdpIdContaBoleto"]) : 0,
                        ChavePIX = reader["AdpChavePIX"].ToString(),
                        TipoChavePIX = reader["AdpTipoChavePIX"].ToString(),
                        Cartao = new Modelos.Cartoes()
                        {
                            idCartao = reader["CartaoIdCartao"] != DBNull.Value ? Convert.ToInt32(reader["CartaoIdCartao"]) : 0,
                            Tarifa = reader["CartaoTarifa"] != DBNull.Value ? Convert.ToDecimal(reader["CartaoTarifa"]) : 0,
                            Descricao = reader["CartaoDescricao"].ToString(),
                            idConta = reader["CartaoIdConta"] != DBNull.Value ? Convert.ToInt64(reader["CartaoIdConta"]) : 0,
                            Operacao = Convert.ToInt16(reader["AdpTPag"]) == (int)Modelos.Enums.MeiosPagto.CartaoDeCredito ? "C" : "D"
                        }
                    });
                }
                else
                {
                    // Same sale but a different item. The item is added, and so is the payment
                    // line from this row unless already present, with the payment tracker reset to it.
                    if (idItemAnterior != Convert.ToInt32(reader["ItemIdAtendimentoItem"]))
                    {
                        // Adicionar um novo item ao atendimento
                        idItemAnterior = Convert.ToInt32(reader["ItemIdAtendimentoItem"]);
                        // Items are not checked for duplicates. The ORDER BY keeps all rows of one
                        // item together, so a given item id reaches this branch only once per
                        // sale.
                        ret.Itens.Add(new Modelos.AtendimentosItens() // AtendimentoItem
                        {
                            idAtendimento = idAtendimentoAnterior,
                            idAtendimentoItem = idItemAnterior,
                            idItem = Convert.ToInt64(reader["ItemIdItem"]),
                            idCodBarras = Convert.ToInt32(reader["ItemIdCodBarras"]),
                            Quantidade = Convert.ToInt32(reader["ItemQuantidade"]),
                            idCarcaca = reader["ItemIdCarcaca"] != DBNull.Value ? Convert.ToInt32(reader["ItemIdCarcaca"]) : 0,
                        });

                        idDetalhePagamentoAnterior = Convert.ToInt32(reader["AdpIdAtendimentoDetalhePagto"]);
                        if (!ret.DetalhesPagtos.Any(x => x.idDetalhePagto == idDetalhePagamentoAnterior))
                        ret.DetalhesPagtos.Add(new Modelos.DetalhesPagto() // DetalhePagamento
                        {
                            id = idAtendimentoAnterior,
                            idDetalhePagto = idDetalhePagamentoAnterior,
                            Documento = reader["AdpDocumento"].ToString(),
                            Vencimento = Convert.ToDateTime(reader["AdpVencimento"]),
                            ckNumero = reader["AdpCkNumero"].ToString(),
                            ckTitular = reader["AdpCkTitulo"].ToString(),
                            ckCPFCNPJ = reader["AdpCkCPFCNPJ"].ToString(),
                            ckidBanco = reader["AdpCkIdBanco"] != DBNull.Value ? Convert.ToInt32(reader["AdpCkIdBanco"]) : 0,
                            ckCMC7 = reader["AdpCkCMC7"].ToString(),
                            ckNumConta = reader["AdpCkNumConta"].ToString(),
                            ckAgencia = reader["AdpCkAgencia"].ToString(),
                            tPag = Convert.ToInt16(reader["AdpTPag"]),
                            vPag = Convert.ToDecimal(reader["AdpVPag"]),
                            CNPJ_Opc = reader["AdpCNPJ_Opc"].ToString(),
                            tBand_Opc = reader["AdpTBand_Opc"] != DBNull.Value ? Convert.ToInt16(reader["AdpTBand_Opc"]) : (short)0,
                            cAut_Opc = reader["AdpCAut_Opc"].ToString(),
                            Troco = reader["AdpTroco"] != DBNull.Value ? Convert.ToDecimal(reader["AdpTroco"]) : 0,
                            Portador = reader["AdpPortador"].ToString(),
                            GFinanceiro = reader["AdpIdGFinanceiro"] == DBNull.Value ? null : new Modelos.GFinanceiros() { idGFinanceiro = Convert.ToInt64(reader["AdpIdGFinanceiro"]), DescFull = reader["GhDescFull"].ToString() },
                            idCCP = reader["AdpIdContaPrevista"] != DBNull.Value ? Convert.ToInt64(reader["AdpIdContaPrevista"]) : Modelos.Util.Config.idContaCaixaPadrao,
                            idTituloVale = reader["AdpIdTituloVale"] != DBNull.Value ? Convert.ToInt64(reader["AdpIdTituloVale"]) : 0,
                            NSU = reader["AdpNSU"] != DBNull.Value ? Convert.ToInt32(reader["AdpNSU"]) : 0,
                            dhTransacao = reader["AdpDhTransacao"] == DBNull.Value ? new DateTime?() : Convert.ToDateTime(reader["AdpDhTransacao"]),
                            rede = reader["AdpRede"].ToString(),
                            idContaBoleto = reader["AdpIdContaBoleto"] != DBNull.Value ? Convert.ToInt64(reader["AdpIdContaBoleto"]) : 0,
                            ChavePIX = reader["AdpChavePIX"].ToString(),
                            TipoChavePIX = reader["AdpTipoChavePIX"].ToString(),
                            Cartao = new Modelos.Cartoes()
                            {
                                idCartao = reader["CartaoIdCartao"] != DBNull.Value ? Convert.ToInt32(reader["CartaoIdCartao"]) : 0,
                                Tarifa = reader["CartaoTarifa"] != DBNull.Value ? Convert.ToDecimal(reader["CartaoTarifa"]) : 0,
                                Descricao = reader["CartaoDescricao"].ToString(),
                                idConta = reader["CartaoIdConta"] != DBNull.Value ? Convert.ToInt64(reader["CartaoIdConta"]) : 0,
                                Operacao = Convert.ToInt16(reader["AdpTPag"]) == (int)Modelos.Enums.MeiosPagto.CartaoDeCredito ? "C" : "D"
                            }
                        });
                    }
                    else
                    {
                        // Same sale and same item, so only a new payment line id can bring new
                        // data. With the ordering above, the payment lines after the first are
                        // added while the first item's rows are read.
                        if (idDetalhePagamentoAnterior != Convert.ToInt32(reader["AdpIdAtendimentoDetalhePagto"]))
                        {
                            // Adicionar um novo detalhe de pagamento ao atendimento
                            idDetalhePagamentoAnterior = Convert.ToInt32(reader["AdpIdAtendimentoDetalhePagto"]);
                            // For every item after the first, each payment line comes round again,
                            // and this check skips it because it is already present.
                            if (!ret.DetalhesPagtos.Any(x => x.idDetalhePagto == idDetalhePagamentoAnterior))
                            ret.DetalhesPagtos.Add(new Modelos.DetalhesPagto() // DetalhePagamento
                            {
                                id = idAtendimentoAnterior,
                                idDetalhePagto = idDetalhePagamentoAnterior,
                                Documento = reader["AdpDocumento"].ToString(),
                                Vencimento = Convert.ToDateTime(reader["AdpVencimento"]),
                                ckNumero = reader["AdpCkNumero"].ToString(),
                                ckTitular = reader["AdpCkTitulo"].ToString(),
                                ckCPFCNPJ = reader["AdpCkCPFCNPJ"].ToString(),
                                ckidBanco = reader["AdpCkIdBanco"] != DBNull.Value ? Convert.ToInt32(reader["AdpCkIdBanco"]) : 0,
                                ckCMC7 = reader["AdpCkCMC7"].ToString(),
                                ckNumConta = reader["AdpCkNumConta"].ToString(),
                                ckAgencia = reader["AdpCkAgencia"].ToString(),
                                tPag = Convert.ToInt16(reader["AdpTPag"]),
                                vPag = Convert.ToDecimal(reader["AdpVPag"]),
                                CNPJ_Opc = reader["AdpCNPJ_Opc"].ToString(),
                                tBand_Opc = reader["AdpTBand_Opc"] != DBNull.Value ? Convert.ToInt16(reader["AdpTBand_Opc"]) : (short)0,
                                cAut_Opc = reader["AdpCAut_Opc"].ToString(),
                                Troco = reader["AdpTroco"] != DBNull.Value ? Convert.ToDecimal(reader["AdpTroco"]) : 0,
                                Portador = reader["AdpPortador"].ToString(),
                                GFinanceiro = reader["AdpIdGFinanceiro"] == DBNull.Value ? null : new Modelos.GFinanceiros() { idGFinanceiro = Convert.ToInt64(reader["AdpIdGFinanceiro"]), DescFull = reader["GhDescFull"].ToString() },
                                idCCP = reader["AdpIdContaPrevista"] != DBNull.Value ? Convert.ToInt64(reader["AdpIdContaPrevista"]) : Modelos.Util.Config.idContaCaixaPadrao,
                                idTituloVale = reader["AdpIdTituloVale"] != DBNull.Value ? Convert.ToInt64(reader["AdpIdTituloVale"]) : 0,
                                NSU = reader["AdpNSU"] != DBNull.Value ? Convert.ToInt32(reader["AdpNSU"]) : 0,
                                dhTransacao = reader["AdpDhTransacao"] == DBNull.Value ? new DateTime?() : Convert.ToDateTime(reader["AdpDhTransacao"]),
                                rede = reader["AdpRede"].ToString(),
                                idContaBoleto = reader["AdpIdContaBoleto"] != DBNull.Value ? Convert.ToInt64(reader["AdpIdContaBoleto"]) : 0,
                                ChavePIX = reader["AdpChavePIX"].ToString(),
                                TipoChavePIX = reader["AdpTipoChavePIX"].ToString(),
                                Cartao = new Modelos.Cartoes()
                                {
                                    idCartao = reader["CartaoIdCartao"] != DBNull.Value ? Convert.ToInt32(reader["CartaoIdCartao"]) : 0,
                                    Tarifa = reader["CartaoTarifa"] != DBNull.Value ? Convert.ToDecimal(reader["CartaoTarifa"]) : 0,
                                    Descricao = reader["CartaoDescricao"].ToString(),
                                    idConta = reader["CartaoIdConta"] != DBNull.Value ? Convert.ToInt64(reader["CartaoIdConta"]) : 0,
                                    Operacao = Convert.ToInt16(reader["AdpTPag"]) == (int)Modelos.Enums.MeiosPagto.CartaoDeCredito ? "C" : "D"
                                }
                            });
                        }
                    }
                }
            }

            // The connection is closed only once every row has been read, since the reader needs
            // it open until then.
            con.Close();

            // Inside the loop, a sale is added only when a following row brings a different sale
            // id, so the last sale is appended here. When the query returns no rows, ret is still
            // the placeholder and an empty list is returned.
            if (ret.idAtendimento > 0 && retorno.Count(x => x.idAtendimento == ret.idAtendimento) == 0)
                retorno.Add(ret);

            return retorno;
        }

        /// <summary>
        /// Records a checked quantity for one item and barcode of a sale in AtendConfItens. The
        /// first call for a key inserts a row, and later calls add to the stored Quantidade and
        /// overwrite idPessoaConfere. The table therefore keeps one running total per key: a stored
        /// 3 plus a call with 2 gives 5, and a negative Quantidade lowers the total.
        /// VerificarRetirada reads these totals.
        /// </summary>
        public void IncluirAlterarConfItem(Modelos.AtendConfItens aci)
        {
            var con = new SqlConnection(Dados.StringDeConexao);
            try
            {
                var query = new StringBuilder();
                query.AppendLine("IF NOT EXISTS(SELECT * FROM AtendConfItens WHERE idAtendimento = @idAtendimento AND idCodBarras = @idCodBarras AND idItem = @idItem)");
                // The INSERT names no columns, so it depends on AtendConfItens having exactly
                // these five columns in this order.
                query.AppendLine("    INSERT INTO AtendConfItens VALUES(@idAtendimento, @idCodBarras, @idItem, @Quantidade, @idPessoaConfere)");
                query.AppendLine("ELSE");
                query.AppendLine("    UPDATE AtendConfItens SET Quantidade = Quantidade + @Quantidade, idPessoaConfere = @idPessoaConfere");
                query.AppendLine("    WHERE idAtendimento = @idAtendimento AND idCodBarras = @idCodBarras AND idItem = @idItem");

                var cmd = new SqlCommand(query.ToString(), con);
                cmd.Parameters.AddWithValue("@idAtendimento", aci.idAtendimento);
                cmd.Parameters.AddWithValue("@idCodBarras", aci.idCodBarras);
                cmd.Parameters.AddWithValue("@idItem", aci.idItem);
                cmd.Parameters.AddWithValue("@Quantidade", aci.Quantidade);
                // An idPessoaConfere of zero or less is stored as NULL, and on an update it also
                // clears the person recorded earlier.
                if(aci.idPessoaConfere > 0)
                    cmd.Parameters.AddWithValue("@idPessoaConfere", aci.idPessoaConfere);
                else
                    cmd.Parameters.AddWithValue("@idPessoaConfere", DBNull.Value);

                con.Open();
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                // Any error, including one from Open, is rethrown as a plain Exception that
                // carries only the message. The finally block closes the connection either way.
                throw new Exception(ex.Message);
            }
            finally
            {
                con.Close();
            }
        }

        /// <summary>
        /// Deletes the running total for the sale, item and barcode key of aci. Quantidade and
        /// idPessoaConfere are ignored, and a key with no row deletes nothing, without error.
        /// </summary>
        public void ExcluirConfItem(Modelos.AtendConfItens aci)
        {
            var con = new SqlConnection(Dados.StringDeConexao);
            try
            {
                var query = new StringBuilder();
                query.AppendLine("DELETE AtendConfItens");
                query.AppendLine("WHERE idAtendimento = @idAtendimento AND idCodBarras = @idCodBarras AND idItem = @idItem");

                var cmd = new SqlCommand(query.ToString(), con);
                cmd.Parameters.AddWithValue("@idAtendimento", aci.idAtendimento);
                cmd.Parameters.AddWithValue("@idCodBarras", aci.idCodBarras);
                cmd.Parameters.AddWithValue("@idItem", aci.idItem);

                con.Open();
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                con.Close();
            }
        }

        /// <summary>
        /// Exclui a conferência de todos os itens do atendimento
        /// </summary>
        public void ExcluirConfItem(long idAtendimento)
        {
            // After this runs, VerificarRetirada counts zero checked for every item of the sale.
            var con = new SqlConnection(Dados.StringDeConexao);
            try
            {
                var query = new StringBuilder();
                query.AppendLine("DELETE AtendConfItens");
                query.AppendLine("WHERE idAtendimento = @idAtendimento");

                var cmd = new SqlCommand(query.ToString(), con);
                cmd.Parameters.AddWithValue("@idAtendimento", idAtendimento);

                con.Open();
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                con.Close();
            }
        }

        /// <summary>
        /// Returns, as a DataTable, what the table-valued function RelatConfItens yields for the
        /// sale and flag. Fill opens and closes the adapter's connection itself, so no explicit
        /// Open is needed.
        /// </summary>
        public DataTable RelatConfItens(long idAtendimento, bool confAlmoxarifado)
        {
            try
            {
                SqlDataAdapter loAdapter = new SqlDataAdapter("select * from RelatConfItens(@idAtendimento, @confAlmoxarifado)", Dados.StringDeConexao);
                loAdapter.SelectCommand.Parameters.AddWithValue("@idAtendimento", idAtendimento);
                loAdapter.SelectCommand.Parameters.AddWithValue("@confAlmoxarifado", confAlmoxarifado);

                DataTable table = new DataTable();

                loAdapter.Fill(table);
                loAdapter.Dispose();

                return table;

            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns true when at least one item of the sale has the given delivery type and a Tipo
        /// other than 9. The SQL yields 1 or 0, which Convert.ToBoolean maps to true or false.
        /// RelatItensComRetirada uses the same filter, so a change should be made to both.
        /// </summary>
        public bool ItensComRetirada(Modelos.Enums.EntregaTipo tipo, long idAtendimento)
        {
            var con = new SqlConnection(Dados.StringDeConexao);

            try
            {
                var qry =
@" if exists 
 (
	    select ai.* from AtendimentosItens ai 
	    where ai.TipoEntrega = @tipo and ai.Tipo != 9 
	    and ai.idAtendimento = @idAtendimento 
 ) 
	select 1
else
 	select 0 ";

                var cmd = new SqlCommand(qry, con);
                cmd.Parameters.AddWithValue("@idAtendimento", idAtendimento);
                // TipoEntrega is compared with the value GetDisplayShortName returns for tipo, not
                // with tipo itself.
                cmd.Parameters.AddWithValue("@tipo", tipo.GetDisplayShortName());

                con.Open();

                return Convert.ToBoolean(cmd.ExecuteScalar());
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                con.Close();
            }
        }

        /// <summary>
        /// Lists the items that ItensComRetirada counts, along with the barcode Codigo from
        /// ItensCodBarras. The inner join on both idItem and idCodBarras leaves out an item with no
        /// matching barcode row, even though ItensComRetirada still counts it.
        /// </summary>
        public DataTable RelatItensComRetirada(Modelos.Enums.EntregaTipo tipo, long idAtendimento)
        {
            try
            {
                var qry =
@" select 
     icb.Codigo,
     ai.Descricao,
     ai.Quantidade,
     ai.idItem,
     ai.idCodBarras,
     ai.Executado
 from AtendimentosItens ai
 join ItensCodBarras icb on icb.idItem = ai.idItem and icb.idCodBarras = ai.idCodBarras
 where ai.TipoEntrega = @tipo and ai.Tipo != 9 and ai.idAtendimento = @idAtendimento ";

                SqlDataAdapter loAdapter = new SqlDataAdapter(qry, Dados.StringDeConexao);
                loAdapter.SelectCommand.Parameters.AddWithValue("@idAtendimento", idAtendimento);
                loAdapter.SelectCommand.Parameters.AddWithValue("@tipo", tipo.GetDisplayShortName());

                DataTable table = new DataTable();

                loAdapter.Fill(table);
                loAdapter.Dispose();

                return table;

            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Checks whether Quantidade more can be checked for one item and barcode of a sale. It
        /// returns true when the sold total in AtendimentosItens is at least the total already
        /// checked in AtendConfItens plus Quantidade. For example, with 5 sold and 3 checked,
        /// Quantidade 2 gives 5 &gt;= 5, which is true, and Quantidade 3 gives 5 &gt;= 6, which is
        /// false.
        /// </summary>
        public bool VerificarRetirada(long idAtendimento, long idItem,int idCodBarras,  decimal Quantidade)
        {
            var con = new SqlConnection(Dados.StringDeConexao);
            try
            {
                // An open failure is wrapped in an ApplicationException with the original as the
                // inner exception. A query failure below, by contrast, keeps only the message.
                con.Open();
            }
            catch (Exception ex)
            {
                con.Close();
                con.Dispose();
                throw new ApplicationException("Erro ao abrir conexão com o banco de dados.", ex);
            }
            
            var sql = new StringBuilder();
            sql.AppendLine("declare @qtdInfo decimal(18, 3)");
            sql.AppendLine("declare @qtdAten decimal(18, 3)");
            // Both totals use SUM, so several rows for the same item and barcode in either table
            // are added together.
            sql.AppendLine("select @qtdInfo = sum(aci.Quantidade) ");
            sql.AppendLine("from AtendConfItens aci where aci.idAtendimento = @idAtendimento");
            sql.AppendLine("and aci.idItem = @idItem and aci.idCodBarras = @idCodBarras");
            sql.AppendLine("select @qtdAten = sum(Quantidade)");
            sql.AppendLine("from AtendimentosItens ai where ai.idAtendimento = @idAtendimento");
            sql.AppendLine("and ai.idItem = @idItem and ai.idCodBarras = @idCodBarras");
            // SUM over no rows is NULL, so both totals are coalesced to 0. A pair never checked
            // counts as 0 checked, and a pair not sold counts as 0 sold, so any positive
            // Quantidade then returns false.
            sql.AppendLine("select coalesce(@qtdAten, 0) qtdAten, coalesce(@qtdInfo, 0) + @qtd qtdInfo");
            
            var cmd = con.CreateCommand();
            cmd.CommandText = sql.ToString();
            cmd.Parameters.AddWithValue("@idAtendimento", idAtendimento);
            cmd.Parameters.AddWithValue("@idItem", idItem);
            cmd.Parameters.AddWithValue("@idCodBarras", idCodBarras);
            cmd.Parameters.AddWithValue("@qtd", Quantidade);

            SqlDataReader reader;

            try
            {
                // CloseConnection ties the connection to the reader, so reader.Close at the end
                // also closes the connection.
                reader = cmd.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception ex)
            {
                con.Close();
                con.Dispose();
                throw new Exception(ex.Message.ToString());
            }

            // The decimal(18, 3) totals are read as decimal, so fractional quantities are
            // compared exactly.
            decimal qtdAten = 0;
            decimal qtdInfo = 0;

            // The final select returns a single row, so the loop reads once. The zero defaults
            // only remain if no row comes back.
            if (reader.HasRows)
            {
                while (reader.Read())
                {
                    qtdAten = Convert.ToDecimal(reader["qtdAten"]);
                    qtdInfo = Convert.ToDecimal(reader["qtdInfo"]);
                }                
            }

            reader.Close();
            // Equality passes, so checking exactly the remaining quantity is allowed.
            return qtdAten >= qtdInfo;
        }
    }
}
