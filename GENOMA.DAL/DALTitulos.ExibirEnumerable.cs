/*
 * Loads Titulos rows with one SQL query filtered by the given where collections, then fills
 * related data in memory by matching ids. The query computes overdue interest, fine, total and
 * card fee for open receivables from the emitter's Configuracoes row. After the query,
 * installments, payment data, boleto messages, the person with address and the boleto account are
 * each loaded in one batch for all returned ids and attached with GroupJoin. A second helper
 * attaches pending credits of the opposite RP to each person's titles.
 */
using GENOMA.Modelos;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace GENOMA.DAL
{
    public partial class DALTitulos : Base.Classes.DataAccessBaseDB<Titulos>
    {
        /// <summary>
        /// MontarWhere turns the where collections into the text appended after the joins, so its
        /// filters can use the aliases t, p, ct and adp.
        /// </summary>
        private IEnumerable<Titulos> ExibirEnumerable(params Modelos.Base.Interfaces.IWhereCollection<Titulos>[] where)
        {
            // For an open receivable whose Vencimento is earlier than today minus the emitter's
            // tolerancia days, Juros is Valor times the Juros percent divided by 30 per overdue
            // day, and Multa is Valor times the Multa percent. Example: Valor 100, Juros 3, Multa
            // 2, 10 days overdue gives Juros 1.00 and Multa 2.00, so Total is 103.00 plus fees
            // minus Desconto and Deducao. Otherwise the stored values are used.
            // ExisteCreditosPendentes is 1 when RelatTitulos holds an open, active, positive row
            // of the other RP for the same person, else 0.
            string cmd =
            $@"SELECT 
  t.idEmitente, 
  t.idTitulo, 
  t.idDFiscal, 
  t.idDFiscalTransp, 
  t.idDFiscalEnergia, 
  t.idDFiscalTele, 
  t.idAtendimento, 
  t.idPessoa, 
  t.idPessoaAut, 
  t.idCentro, 
  p.Nome, 
  t.idContaPrevista, 
  t.RP, 
  t.Emissao, 
  t.Documento, 
  t.Vencimento, 
  t.VencimentoOriginal, 
  t.idGFinanceiro, 
  t.DataBaixa, 
  t.DataProtesto, 
  t.NumRec, 
  t.Historico, 
  t.Valor, 
  case when (t.DataBaixa is null and t.RP = 'R' and cast(t.Vencimento as date) < cast(GETDATE() - (select tolerancia from Configuracoes where idEmitente = t.idEmitente) as date)) then 
  cast(t.Valor * (select Juros from Configuracoes where idEmitente = t.idEmitente) / 100.00 / 30.00 * cast((cast(GETDATE() as date) - t.Vencimento) as integer) as decimal(18, 2)) 
  else t.Juros end Juros, 
  case when (t.DataBaixa is null and t.RP = 'R' and cast(t.Vencimento as date) < cast(GETDATE() - (select tolerancia from Configuracoes where idEmitente = t.idEmitente) as date)) then 
  cast(t.Valor * (select Multa from Configuracoes where idEmitente = t.idEmitente) / 100.00 as decimal(18, 2)) 
  else t.Multa end Multa, 
  t.TxCartorio, 
  t.TxOutras, 
  t.Desconto, 
  t.Deducao, 
  case when (t.DataBaixa is null and t.RP = 'R' and cast(t.Vencimento as date) < cast(GETDATE() - (select tolerancia from Configuracoes where idEmitente = t.idEmitente) as date)) then 
  cast(t.Valor * (select Multa from Configuracoes where idEmitente = t.idEmitente) / 100.00 as decimal(18, 2)) 
  + cast(t.Valor * (select Juros from Configuracoes where idEmitente = t.idEmitente) / 100.00 / 30.00 * cast((cast(GETDATE() as date) - t.Vencimento) as integer) as decimal(18, 2)) 
  + t.Valor + t.TxCartorio + t.TxOutras - t.Desconto - t.Deducao 
  else t.Valor + t.Juros + t.Multa + t.TxCartorio + t.TxOutras - t.Desconto - t.Deducao end Total, 
  case when (t.DataBaixa is null and t.RP = 'R') then coalesce(ct.Tarifa * t.Valor, 0) else t.TarifaCartao end TarifaCartao, 
  t.TotalPago, 
  t.Nominal, 
  t.NumControle, 
  t.Portador, 
  t.Obs, 
  t.idVinculado, 
  t.idTituloUniao, 
  t.idTituloRepar, 
  t.idLancamento, 
  t.U, 
  t.R, 
  t.Cartao, 
  t.Cheque, 
  t.Inativo, 
  t.ckNumero, 
  t.ckTitular, 
  t.ckCPFCNPJ, 
  t.ckidBanco, 
  t.ckTroco, 
  t.ckCMC7, 
  t.BoletoNossoNumero, 
  t.BoletoNumeroDocumento, 
  t.LinhaDigitavel, 
  t.CodigoBarras, 
  t.QRCodePIX, 
  t.Api, 
  t.BoletoAuxCode, 
  t.BoletoProtestar, 
  t.BoletoChave, 
  t.ckAgencia, 
  t.ckNumConta, 
  t.Cadastro, 
  t.Atualizacao, 
  t.xDespAcess, 
  t.idContrato, 
  t.idObjeto, 
  t.idConta, 
  t.idArquivo, 
  t.idCartao, 
  t.BoletoDiasProtesto, 
  t.BoletoIdConta, 
  t.BoletoInfoHistorico, 
  t.BoletoInfoObservacao, 
  adp.idAtendimento idAtendimentoVC, 
  (SELECT ISNULL((SELECT TOP 1 1 FROM RelatTitulos WHERE idPessoa = t.idPessoa and DataBaixa IS NULL AND Inativo = 0 AND Total > 0 AND RP != t.RP), 0)) ExisteCreditosPendentes 
 FROM Titulos t 
 JOIN Pessoas p on p.idPessoa = t.idPessoa 
 LEFT JOIN Cartoes ct on ct.idCartao = t.idCartao 
 LEFT JOIN AtendimentosDetalhesPagto adp on adp.idTituloVale = t.idTitulo 
{MontarWhere(where)}";

            IEnumerable<Titulos> Lista = MontarList(cmd, null);

            // The id array is the shared key for each batch load below.
            var idTitulos = Lista.Select(x => x.idTitulo).ToArray();

            // With no rows the list is returned as is and none of the related loads run.
            if (!(Lista?.Any() ?? false))
                return Lista;

            var Parcelas = this.Parcelas(idTitulos);
            var DadosPag = this.ExibirDadosPagamento(idTitulos);
            // A null result becomes an empty list so the GroupJoin below always has a sequence to
            // match against.
            var MsgBoleto = this.ExibirBoletoMensagens(idTitulos) ?? new List<TitulosBoletoMensagens>();
            var BDPessoas = new DALPessoas();
            // Each distinct person is fetched once, however many titles it owns.
            var TitulosPessoa = BDPessoas.ExibirComEndereco(Lista.Select(x => x.idPessoa).Distinct().ToArray());

            var BDContas = new DALContas();
            var Conta = BDContas.ListaContasBoleto();

            // When no boleto accounts come back, the account join is skipped and Conta stays as
            // loaded by MontarList.
            bool existeConta = Conta?.Any() ?? false;

            // GroupJoin keeps every title, even one without matches; here children are found by
            // idTituloRepar pointing to the parent idTitulo.
            Lista =
                Enumerable.GroupJoin(
                Lista, Parcelas,
                titulo => titulo.idTitulo,
                parcela => parcela.idTituloRepar,
                (titulo, parcela) =>
                {
                    titulo.Parcelas = parcela != null ? parcela.ToList() : null;
                    return titulo;
                }).ToArray();
            Lista =
                Enumerable.GroupJoin(
                Lista, DadosPag,
                titulo => titulo.idTitulo,
                pagamento => pagamento.idTitulo,
                (titulo, pagamento) =>
                {
                    // Only the first payment record per title is kept.
                    titulo.DadosPagamento = pagamento != null ? pagamento.FirstOrDefault() : null;
                    return titulo;
                }).ToArray();
            // This join and the ones after it are not materialized, so their assignments run when
            // the caller enumerates the result, and again on each later enumeration.
            Lista =
                Enumerable.GroupJoin(
                Lista, MsgBoleto,
                titulo => titulo.idTitulo,
                mensagem => mensagem.idTitulo,
                (titulo, mensagem) =>
                {
                    titulo.MensagensBoleto = mensagem != null ? mensagem.ToList() : null;
                    return titulo;
                });
            Lista =
                Enumerable.GroupJoin(
                Lista, TitulosPessoa,
                titulo => titulo.idPessoa,
                pessoa => pessoa.idPessoa,
                (titulo, pessoa) =>
                {
                    // FirstOrDefault leaves Pessoa null when no person with address matched.
                    titulo.Pessoa = pessoa.FirstOrDefault<Pessoas>();
                    return titulo;
                });

            if (existeConta)
                Lista =
                    Enumerable.GroupJoin(
                    Lista, Conta,
                    titulo => titulo.BoletoIdConta,
                    conta => conta.idConta,
                    (titulo, conta) =>
                    {
                        // Matches on BoletoIdConta, so a title without that account gets null.
                        titulo.Conta = conta != null ? conta.FirstOrDefault() : null;
                        return titulo;
                    });

            return Lista;
        }

        private IEnumerable<Titulos> AdicionarCreditosPendentes(IEnumerable<Titulos> titulos)
        {
            var idPessoas = titulos.Select(x => x.idPessoa).Distinct().ToArray();
            // The RP of the first title decides the credit type for the whole list: anything other
            // than "P" asks for "P" credits, and "P" asks for "R".
            var CreditosPendentes = this.CreditosPendentes(idPessoas, titulos.FirstOrDefault().RP != "P" ? "P" : "R");
            return
                Enumerable.GroupJoin(
                titulos, CreditosPendentes,
                titulo => titulo.idPessoa,
                credito => credito.idPessoa,
                (titulo, credito) =>
                {
                    titulo.CreditosPendentes = credito != null ? credito.ToList() : null;
                    return titulo;
                }).ToArray();
        }
    }
}
