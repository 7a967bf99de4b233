/*
 * Validates and records financial titles (receivables and payables), builds bank slips from them
 * and passes everything else through to DALTitulos. Validar and ValidarParcela put their
 * user-facing error text into the shared Mensagem field and return true when that text is
 * non-empty. Incluir and Alterar throw that text as an exception before writing anything. The
 * boleto methods run in a fixed order: ObterBoletoBancario calls ObterObjBoleto, which calls
 * ObterCedente. The slip is then validated, and the nosso número, digitable line and barcode it
 * yields are copied back onto the title and saved. Most other methods open a new DALTitulos for
 * each call; a few use the base class's DataAccess instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Auxiliar;
using GENOMA.DAL;
using GENOMA.Modelos;
using GENOMA.Modelos.Base.Infraestructure.Extensions;
using GENOMA.Modelos.BoletoApi.Base.Interfaces;
using static GENOMA.Modelos.Enums;
using static GENOMA.Modelos.Util;

namespace GENOMA.BLL
{
    public partial class BLLTitulos : BLL.Base.Classes.BusinessBase<Titulos, DAL.DALTitulos>
    {
        /// <summary>
        /// Shared result of the last Validar or ValidarParcela call on this instance. Callers read
        /// it right after a true return, so two validations on the same instance overwrite each
        /// other's text.
        /// </summary>
        public string Mensagem;

        /// <summary>
        /// Returns true when the title has errors, not when it is valid. Missing required fields
        /// are first collected as "#"-terminated tokens and then turned into one sentence. After
        /// that come fixed checks (union membership, length limits, cheque data, analytic financial
        /// group), each appended on its own line.
        /// </summary>
        public bool Validar(Titulos titulo)
        {
            // Side effect: a missing or non-positive centre is defaulted to 1 on the caller's
            // object before any check runs, so even a failing validation changes the title.
            if (titulo.idCentro <= 0)
                titulo.idCentro = 1;

            // Reset here so a message left over from a previous call never leaks into this result.
            Mensagem = string.Empty;

            if (titulo.idPessoa == 0)
                Mensagem += "Escolha uma Pessoa para o título#";

            if (string.IsNullOrWhiteSpace(titulo.Documento))
                Mensagem += "Documento#";

            if (titulo.Emissao == default(DateTime))
                Mensagem += "Data de Emissão#";

            if (titulo.Vencimento == default(DateTime))
                Mensagem += "Data de Vencimento#";

            if (string.IsNullOrWhiteSpace(titulo.Historico))
                Mensagem += "Histórico#";

            if (titulo.idGFinanceiro == 0)
                Mensagem += "Grupo Financeiro#";

            if (titulo.Valor == 0)
                Mensagem += "Valor do Título#";

            // Cheque fields are required only when the title is flagged as a cheque; for other
            // titles they are ignored entirely.
            if (titulo.Cheque)
            {
                if (string.IsNullOrEmpty(titulo.CkNumero))
                    Mensagem += "Número do Cheque#";

                if (string.IsNullOrEmpty(titulo.CkTitular))
                    Mensagem += "Titular do Cheque#";

                if (string.IsNullOrEmpty(titulo.CkCPFCNPJ))
                    Mensagem += "CPF/ CNPJ#";
                
                if (titulo.CkidBanco <= 0)
                    Mensagem += "Banco#";
            }

            string[] erros;
            // Each token ends with '#', so the split always leaves one trailing empty element.
            // With "Documento#Histórico#" the array is ["Documento","Histórico",""], and with no
            // errors it is [""].
            erros = Mensagem.Split('#');

            Mensagem = string.Empty;
            // The first token becomes the message, each later non-empty token is added after ", ",
            // and the trailing empty token adds the final period. For ["Documento","Histórico",""]
            // this gives "Documento, Histórico.".
            foreach (string quebra in erros)
                if (!string.IsNullOrEmpty(Mensagem))
                    Mensagem += !string.IsNullOrEmpty(quebra) ? ", " + quebra : ".";
                else
                    Mensagem = quebra;

            // Length minus one is the number of missing fields, because of the trailing empty
            // element. Two or more take the plural sentence and exactly one takes the singular.
            // Zero clears the message, which also discards the lone "." the loop would never
            // produce here, since [""] only sets an empty message.
            if (erros.Length - 1 > 1)
                Mensagem += "\nSão campos obrigatórios e não devem ficar em branco.";
            else if ((erros.Length - 1) == 1)
                Mensagem += "\nÉ um campo obrigatório e não deve ficar em branco.";
            else
                Mensagem = string.Empty;

            // Added whether or not any field was missing, so a unified title always fails
            // validation.
            if (titulo.idTituloUniao > 0)
                Mensagem += "\nTítulo pertencente a uma unificação.";

            // Separates the required-field block from the checks that follow, but only when there
            // is already something to separate.
            if (Mensagem != string.Empty) Mensagem += "\n";

            // Length limits apply only to filled values; an empty Portador or Obs passes.
            if (!string.IsNullOrEmpty(titulo.Portador) && titulo.Portador.Length > 25)
                Mensagem += "Portador deve ter no máximo 25 caracteres.\n";

            if (!string.IsNullOrEmpty(titulo.Obs) && titulo.Obs.Length > 3500)
                Mensagem += "Observações deve ter no máximo 3500 caracteres.\n";

            if (titulo.Cheque)
            {
                // Se cpfcnpj está preenchido, fazer a validação.
                // Não é feita validação junto do campo de CPF/CNPJ pois o backoffice em muitos casos precisar salvar o cheque sem essa info.
                // Quando estorna cheques, as informações desses campos são perdidas. Conclusão: frequentemente cheques são salvos sem informação do CPF/CNPJ.
                if(!string.IsNullOrEmpty(titulo.CkCPFCNPJ) && !Verificar.isCPFCNPJ(titulo.CkCPFCNPJ, false))
                {
                    if (Mensagem != string.Empty) Mensagem += "\n";
                    Mensagem += "CPF ou CNPJ do titular está inválido.\n";
                }

                // The amount left after change must stay positive. For example, Valor 100 with
                // CkTroco 100 gives 0 and is rejected, while CkTroco 99.99 is accepted.
                if (titulo.Valor - titulo.CkTroco <= 0)
                {
                    if (Mensagem != string.Empty) Mensagem += "\n";
                    Mensagem += "Valor do Título menos Troco deve ser maior que zero.\n";
                }
            }

            // This database lookup runs on every validation, even when idGFinanceiro is 0 and an
            // error for it is already listed.
            var bllg = new BLLGFinanceiros();
            var grup = bllg.Exibir(titulo.idGFinanceiro);
            // A group that is not found is treated like a non-analytic one, so an unknown id
            // produces this message too.
            if (grup is null || !grup.Analitico)
            {
                if (Mensagem != string.Empty) Mensagem += "\n";
                Mensagem += "Grupo Financeiro selecionado não é analítico.";
            }

            // The closing instruction is appended once, and only when at least one error was
            // recorded.
            if(Mensagem != string.Empty) Mensagem += "\nVerifique e tente novamente.";

            // True means "has errors", and callers throw Mensagem on true.
            return Mensagem != string.Empty;
        }

        /// <summary>
        /// Lighter check for a single installment edited in a grid. Unlike Validar, it requires
        /// NumControle, does not default the centre, and does not check person, financial group,
        /// cheques or union membership. The message is built with the same '#' token scheme.
        /// </summary>
        public bool ValidarParcela(Titulos titulo)
        {
            Mensagem = string.Empty;

            // Uses Trim on Documento and reads Portador.Length further down, so both are expected
            // to be non-null when this is called.
            if (titulo.Documento.Trim() == string.Empty)
                Mensagem += "Documento#";

            if (string.IsNullOrEmpty(titulo.NumControle))
                Mensagem += "Número de Controle#";

            if (titulo.Emissao == default(DateTime))
                Mensagem += "Data de Emissão#";

            if (titulo.Vencimento == default(DateTime))
                Mensagem += "Data de Vencimento#";

            if (string.IsNullOrEmpty(titulo.Historico))
                Mensagem += "Histórico#";

            if (titulo.Valor == 0)
                Mensagem += "Valor do Título#";

            string[] erros;
            erros = Mensagem.Split('#');

            Mensagem = string.Empty;

            // Same joining as in Validar: for ["Valor do Título",""] the message becomes "Valor do
            // Título.".
            foreach (string quebra in erros)
                if (Mensagem != string.Empty)
                    Mensagem += quebra != string.Empty ? ", " + quebra : ".";
                else
                    Mensagem = quebra;

            // The singular case also warns that the typed information will not be saved, which the
            // plural case does not.
            if (erros.Length - 1 > 1)
                Mensagem += "\nSão campos obrigatórios e não devem ficar em branco.";
            else if (erros.Length - 1 == 1)
                Mensagem += "\nÉ um campo obrigatório e não deve ficar em branco. \nInformação digitada não será gravada.";
            else
                Mensagem = string.Empty;

            if (Mensagem != string.Empty) Mensagem += "\n";

            // Unlike Validar, this limit is checked without first testing for an empty value.
            if (titulo.Portador.Length > 25)
                Mensagem += "Portador deve ter no máximo 25 caracteres.\n";

            if (Mensagem != string.Empty) Mensagem += "\nVerifique e tente novamente.";

            return Mensagem != string.Empty;
        }

        /// <summary>
        /// Creates a title split into QtdParcelas installments totalling valorTotal, spaced by
        /// frequencia, and returns the rows the data layer produces. Validation runs first and
        /// throws with Mensagem on failure, so nothing is written for an invalid title.
        /// </summary>
        public System.Data.DataTable Incluir(Titulos titulo, decimal valorTotal, int QtdParcelas, int frequencia)
        {
            if (Validar(titulo))
                throw new Exception(Mensagem);

            // Checked separately after Validar, so a non-positive group id gets this specific
            // message even if Validar's own group checks passed.
            if (titulo.idGFinanceiro <= 0)
                throw new Exception("É necessário selecionar um grupo financeiro de Despesa ou de Receita.\n\nVerifique e tente novamente.");

            var t = new DAL.DALTitulos();
            return t.Incluir(titulo, valorTotal, QtdParcelas, frequencia);
        }

        /// <summary>
        /// Single-title variant: it always passes the title's own Valor as the total, one
        /// installment and frequency 0.
        /// </summary>
        public Titulos Incluir(Titulos titulo)
        {
            if (Validar(titulo))
                throw new Exception(Mensagem);

            if (titulo.idGFinanceiro <= 0)
                throw new Exception("É necessário selecionar um grupo financeiro de Despesa ou de Receita.\n\nVerifique e tente novamente.");

            var t = new DAL.DALTitulos();
            // The returned table is mapped to Titulos and only its first row is kept; an empty
            // result gives null.
            return t.Incluir(titulo, titulo.Valor, 1, 0).ToList<Titulos>().FirstOrDefault();
        }
        
        public bool AutorizarBaixa(List<long> idsTitulo, long idPessoaAut, bool autorizar)
        {
            var t = new DAL.DALTitulos();
            return t.AutorizarBaixa(idsTitulo, idPessoaAut, autorizar);
        }
        
        public int qtdTitulosSemAutorizacao(List<long> idsTitulo)
        {
            var t = new DAL.DALTitulos();
            return t.qtdTitulosSemAutorizacao(idsTitulo);
        }

        /// <summary>
        /// Rejection order matters: general validation first, then the default-consumer person
        /// (allowed only for card titles), then a non-positive financial group. The first failing
        /// rule decides the exception message.
        /// </summary>
        public void Alterar(Titulos titulo)
        {
            if (Validar(titulo))
                throw new Exception(Mensagem);
            else if (titulo.idPessoa == Config.idConsumidor && !titulo.Cartao)//se não for conta de cartão
                throw new Exception("Não é possível registrar títulos a receber/pagar, em nome da pessoa marcada como \"consumidor padrão\".");
            else if (titulo.idGFinanceiro <= 0)
                throw new Exception("É necessário selecionar um grupo financeiro de Despesa ou de Receita.\n\nVerifique e tente novamente.");

            var t = new DAL.DALTitulos();
            t.Alterar(titulo);
        }

        public void AlterarSeuNumero(long idTitulo, string SeuNumero)
        {
            var t = new DAL.DALTitulos();
            t.AlterarSeuNumero(idTitulo, SeuNumero);
        }

        /// <summary>
        /// Saves inline grid edits of a cheque installment. The value-minus-change rule is checked
        /// here and shown in a modal box instead of being thrown, and false is returned without
        /// touching the database.
        /// </summary>
        public bool AlterarParcelasGrid(long idTitulo, string NumControle, string Portador, DateTime Vencimento, decimal Valor, string ckNumero, decimal ckTroco, string Tipo, DateTime? Emissao = null)
        {
            // Same rule as the cheque check in Validar. For example, Valor 50 and ckTroco 60 gives
            // -10 and is rejected.
            if (Valor - ckTroco <= 0)
            {
                System.Windows.Forms.MessageBox.Show("Valor do Cheque menos Troco deve ser maior que zero.", "Dados incorretos...", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                return false;
            }

            var t = new DAL.DALTitulos();
            return t.AlterarParcelasGrid(idTitulo, NumControle, Portador, Vencimento, Valor, ckNumero, ckTroco, Tipo, Emissao);
        }

        public bool AlterarParcelasGrid(long idTitulo, string NumControle, string Portador, DateTime Vencimento, int idCartao, long idGFinanceiro)
        {
            var t = new DAL.DALTitulos();
            return t.AlterarParcelasGrid(idTitulo, NumControle, Portador, Vencimento, idCartao, idGFinanceiro);
        }

        public bool AlterarParcelasGrid(long idTitulo, decimal juros, decimal multa, decimal desconto, decimal deducao, decimal total)
        {
            var t = new DAL.DALTitulos();
            return t.AlterarParcelasGrid(idTitulo, juros, multa, desconto, deducao, total);
        }

        public void Alterar(long idTitulo, DateTime Vencimento, string JustAltVenctoBoleto)
        {
            var t = new DAL.DALTitulos();
            t.Alterar(idTitulo, Vencimento, JustAltVenctoBoleto);
        }

        public bool AlterarStatus(bool Inativo, string filtro)
        {
            var t = new DAL.DALTitulos();
            return t.AlterarStatus(Inativo, filtro);
        }

        public bool AlterarGFinanceiro(long idGFinanceiro, string filtro)
        {
            var t = new DAL.DALTitulos();
            return t.AlterarGFinanceiro(idGFinanceiro, filtro);
        }

        /// <summary>
        /// Loads the title first so that titles belonging to a unification can be refused before
        /// any delete is attempted. ContratoNota is handed to the data layer unchanged.
        /// </summary>
        public void Excluir(long titulo, bool ContratoNota)
        {
            var t = new DAL.DALTitulos();
            Titulos tit = t.Exibir(titulo, false);

            // Unified titles must be taken out of the unification before they can be deleted.
            if (tit.idTituloUniao > 0)
            {
                throw new Exception("Título pertencente a uma unificação não poderá ser excluído.");
            }
            else
            {
                t.Excluir(titulo, ContratoNota);
            }
        }

        public System.Data.DataTable ExibirParcelas(long idAtendimento, bool cartao)
        {
            var t = new DALTitulos();
            return t.ExibirParcelas(idAtendimento, cartao);
        }

        public System.Data.DataTable Relatorio(string filtro, string RP, DateTime? dataIni, DateTime? dataFim)
        {
            var t = new DALTitulos();
            return t.Relatorio(filtro, RP, dataIni, dataFim);
        }

        public System.Data.DataTable RelatCartoes(string filtro, int idCartao)
        {
            var t = new DALTitulos();
            return t.RelatCartoes(filtro, idCartao);
        }

        public System.Data.DataTable Crediario(string filtro, bool baixados)
        {
            var t = new DALTitulos();
            return t.Crediario(filtro, baixados);
        }

        public System.Data.DataTable RelatHistoricoAlteracoes(long idTitulo)
        {
            var t = new DALTitulos();
            return t.RelatHistoricoAlteracoes(idTitulo);
        }

        public System.Data.DataTable RelatTitulosNF(long idDFiscal, bool xDespAcess)
        {
            var t = new DALTitulos();
            return t.RelatTitulosNF(idDFiscal, xDespAcess);
        }

        public List<DFeDuplicatas> ListaDFeDuplicatas(long idDFiscal)
        {
            var t = new DALTitulos();
            return t.ListaDFeDuplicatas(idDFiscal);
        }

        /// <summary>
        /// A non-positive fiscal document id returns an empty list without a database call, so
        /// callers can iterate the result without a null check.
        /// </summary>
        public List<Titulos> RelatTitulosBoletoNFe(long idDFiscal)
        {
            if (idDFiscal <= 0) return new List<Titulos>();

            var t = new DALTitulos();
            return t.RelatTitulosBoletoNFe(idDFiscal);
        }

        public System.Data.DataTable RelatorioCheques(string filtro)
        {
            var t = new DALTitulos();
            return t.RelatorioCheques(filtro);
        }

        public System.Data.DataTable RelatorioGeral(string filtro, string RP)
        {
            var t = new DALTitulos();
            return t.RelatorioGeral(filtro, RP);
        }

        public System.Data.DataTable RelatCMC7(string agencia, string conta, short banco)
        {
            var t = new DALTitulos();
            return t.RelatCMC7(agencia, conta, banco);
        }

        public System.Data.DataTable RelatConvertCartao(List<long> ids)
        {
            var t = new DALTitulos();
            return t.RelatConvertCartao(ids);
        }

        public System.Data.DataTable RelatChequesPorTitulo(long idTitulo)
        {
            var t = new DALTitulos();
            return t.RelatChequesPorTitulo(idTitulo);
        }

        public void AlterarValorPrincipal(Titulos titulo)
        {
            var t = new DALTitulos();
            t.AlterarValorPrincipal(titulo);
        }

        public System.Data.DataTable RelatTitulosPorAtendimento(long idAtendimento, TipoTitulos tipo)
        {
            var t = new DALTitulos();
            return t.RelatTitulosPorAtendimento(idAtendimento, tipo);
        }

        public System.Data.DataTable RelatTitulosNFeAtend(List<Atendimentos> atendimentos)
        {
            var t = new DALTitulos();
            return t.RelatTitulosNFeAtend(atendimentos);
        }

        #region Boleto

        /// <summary>
        /// Builds the slip's beneficiary. Identity and address come from the default issuer
        /// (EmitentePadrao), and agency, account, post, wallet and code come from the title's
        /// account. The informational text is chosen from the title's history and notes. It expects
        /// titulo.Conta and its BoletoCedente to be loaded already, which ObterObjBoleto ensures
        /// for Conta.
        /// </summary>
        BoletoNet.Cedente ObterCedente(Titulos titulo)
        {
            if (titulo == null)
                throw new ArgumentNullException(nameof(titulo));

            // For Sicoob accounts the code is parsed as an integer and zero-padded to seven
            // digits, so "123" becomes "0000123". Every other bank uses the convenio text as the
            // code.
            var cedente = new BoletoNet.Cedente(EmitentePadrao.CNPJ, titulo.Conta.BoletoCedente.Nome, titulo.Conta.Agencia, titulo.Conta.Agencia_dv.ToString(), titulo.Conta.Conta, titulo.Conta.Conta_dv.ToString(), titulo.Conta.Posto)
            {
                Codigo = titulo.Conta.Sicoob ? int.Parse(titulo.Conta.BoletoCedente.Codigo).ToString("D7") : titulo.Conta.BoletoCedente.Convenio.ToString(),
                Endereco = new BoletoNet.Endereco
                {
                    End = EmitentePadrao.Logradouro,
                    Bairro = EmitentePadrao.Bairro,
                    Cidade = EmitentePadrao.Cidade,
                    CEP = EmitentePadrao.CEP,
                    UF = EmitentePadrao.idEstado
                },
                Carteira = titulo.Conta.BoletoCedente.Carteira
            };

            // The numeric Convenio is set only for BancoDoBrasil accounts, and only when the
            // convenio text contains at least one digit.
            if (titulo.Conta.BancoDoBrasil
                && !string.IsNullOrEmpty(Converter.toNumeros(titulo.Conta.BoletoCedente.Convenio)))
                cedente.Convenio = Convert.ToInt64(titulo.Conta.BoletoCedente.Convenio);

            // The two flags choose the slip text: both flags give history, a blank line, then
            // notes; one flag gives just that field; neither gives an empty string.
            if (titulo.BoletoInfoHistorico && titulo.BoletoInfoObservacao)
                cedente.Informacao = titulo.Historico + "\n\n" + titulo.Obs;
            else if (titulo.BoletoInfoHistorico)
                cedente.Informacao = titulo.Historico;
            else if (titulo.BoletoInfoObservacao)
                cedente.Informacao = titulo.Obs;
            else
                cedente.Informacao = string.Empty;

            return cedente;

        }

        /// <summary>
        /// Turns a title into a BoletoNet slip. It loads the account when it is missing and derives
        /// the "seu número" and document kind from the account's bank flag. It then sets due date,
        /// total, fine and interest from Config, fills the payer from the title's person, and adds
        /// one bank-specific instruction for each stored message. boletoJaFoiImpressoPeloBanco is
        /// copied into ImpressoNoBanco.
        /// </summary>
        public BoletoNet.Boleto ObterObjBoleto(Titulos titulo, bool boletoJaFoiImpressoPeloBanco = false)
        {
            if (titulo == null)
                throw new ArgumentNullException(nameof(titulo));

            // Lazy account load: it mutates the caller's title, so later calls, and ObterCedente,
            // see the loaded account.
            if (titulo.Conta == null)
                titulo.Conta = new BLLContas().Exibir(titulo.BoletoIdConta);

            Contas conta = titulo.Conta;

            // Stays empty when the nosso número is blank for the banks that test for it, or when
            // no bank flag matches.
            string seuNumero = string.Empty;

            string boletoEspecie = string.Empty;

            // Bank flags are tested in a fixed order and only the first true one applies. The
            // document-kind code differs per bank and is passed to EspecieDocumento together with
            // idBanco.
            if (conta.BancoDoBrasil)
            {
                boletoEspecie = "DM";
                if (!string.IsNullOrEmpty(titulo.BoletoNossoNumero))
                    seuNumero = titulo.BoletoNossoNumero.ToString();
            }
            else if (conta.CaixaEconomicaFederal)
            {
                boletoEspecie = "DM";
                // Keeps the first 17 characters, so a stored nosso número must be at least 17 long
                // here.
                if (!string.IsNullOrEmpty(titulo.BoletoNossoNumero))
                    seuNumero = titulo.BoletoNossoNumero.Substring(0, 17);
            }
            else if (conta.Bradesco)
            {
                boletoEspecie = "1";
                // When the nosso número is 14 or more characters long, the first 3 are skipped and
                // the next 11 kept: "12345678901234" gives "45678901234". A shorter value is used
                // as it is.
                seuNumero = titulo.BoletoNossoNumero.Length >= 14 ? titulo.BoletoNossoNumero.Substring(3, 11) : titulo.BoletoNossoNumero;
            }
            else if (conta.Itau)
            {
                boletoEspecie = "1";
                // Same idea with 8 characters from position 3 when the length is at least 11:
                // "12345678901" gives "45678901".
                seuNumero = titulo.BoletoNossoNumero.Length >= 11 ? titulo.BoletoNossoNumero.Substring(3, 8) : titulo.BoletoNossoNumero;
            }
            else if (conta.Sicredi)
            {
                boletoEspecie = "A";
                if (!string.IsNullOrEmpty(titulo.BoletoNossoNumero))
                    seuNumero = titulo.BoletoNossoNumero.ToString();
            }
            else if (conta.Santander)
            {
                boletoEspecie = "01";
                // Works only on the digits. With 8 or more digits it takes the 7 that end just
                // before the last one: "000012345678" (12 digits) gives "1234567". With fewer
                // digits the value is kept whole.
                var nossoNumero = Converter.toNumeros(titulo.BoletoNossoNumero);
                if (!string.IsNullOrEmpty(nossoNumero))
                {
                    // Nosso Número sem o dígito.
                    var numero = nossoNumero.Length >= 8 ? nossoNumero.Substring(nossoNumero.Length - 8, 7) : nossoNumero;
                    seuNumero = numero;
                }
            }
            else if (conta.Sicoob)
            {
                boletoEspecie = "1";
                if (!string.IsNullOrEmpty(titulo.BoletoNossoNumero))
                    seuNumero = titulo.BoletoNossoNumero;
            }

            // A modality that cannot be parsed leaves boletoModalidadeCod at 0 instead of
            // throwing.
            short.TryParse(titulo.Conta.BoletoCedenteModalidade, out short boletoModalidadeCod);

            // The interest formula divides Config.Juros times the total by 100 times 30. With
            // Juros 3 and Total 1000 this is 3*1000/3000 = 1.00. NumeroParcela is always 1,
            // whatever the installment really is.
            var b = new BoletoNet.Boleto(titulo.Vencimento, titulo.Total, titulo.Conta.BoletoCedente.Carteira, seuNumero, ObterCedente(titulo), new BoletoNet.EspecieDocumento(titulo.Conta.idBanco, boletoEspecie))
            {
                LocalPagamento = "PREFERENCIALMENTE NAS AGENCIAS " + titulo.Conta.Banco.Descricao,
                NumeroDocumento = titulo.BoletoNumeroDocumento?.ToString(),
                DataVencimento = titulo.Vencimento,
                NumeroParcela = 1,
                ModalidadeCobranca = boletoModalidadeCod,
                PercMulta = Config.Multa,
                JurosMora = Config.Juros * titulo.Total / (100 * 30),
                ImpressoNoBanco = boletoJaFoiImpressoPeloBanco
            };

            // The wallet variation is the post's digits as an integer, padded to three places:
            // "19" becomes "019". It is set only for BancoDoBrasil accounts with a numeric post.
            if (titulo.Conta.BancoDoBrasil
                && !string.IsNullOrEmpty(Converter.toNumeros(titulo.Conta.Posto)))
                b.VariacaoCarteira = Convert.ToInt32(Converter.toNumeros(titulo.Conta.Posto)).ToString("000");

            // The payer needs titulo.Pessoa to be loaded; only CPF/CNPJ and name are set here.
            b.Sacado = new BoletoNet.Sacado(titulo.Pessoa.CPFCNPJ, titulo.Pessoa.Nome);

            // The billing address is optional; when present, street and number are joined with one
            // space.
            if (titulo.Pessoa.EnderecoCobranca != null)
            {
                b.Sacado.Endereco.End = titulo.Pessoa.EnderecoCobranca.Logradouro + " " + titulo.Pessoa.EnderecoCobranca.Numero;
                b.Sacado.Endereco.Bairro = titulo.Pessoa.EnderecoCobranca.Bairro;
                b.Sacado.Endereco.Cidade = titulo.Pessoa.EnderecoCobranca.Cidade;
                b.Sacado.Endereco.CEP = titulo.Pessoa.EnderecoCobranca.CEP;
                b.Sacado.Endereco.UF = titulo.Pessoa.EnderecoCobranca.idUF;
            }

            // Each stored message becomes one instruction of the class for the account's bank. If
            // no bank flag matches, the messages are dropped.
            if (titulo.MensagensBoleto?.Any() ?? false)
            {
                // Principais instruções usadas, o resto é possível consultar nas classes da API desde que o banco permita.
                // Banco de BRasil - http://www2.bancobrasil.com.br/aapf/cobranca/I_ManualCobranca_Anexo_01.pdf
                // Caixa - https://www.caixa.gov.br/Downloads/sigcb-servicos-downloads-cobranca-manual/CAIXA_Manual_do_Beneficiario_Loterico_SIGCB_com_IOS.pdf
                // Bradesco - https://www.bradesco.com.br/site/pdf/emp-pme/bradesco-net-empresa/manutencao-de-titulos/CP_MATERIAIS/MARILIA/BRADESCO-INSTRUCOES-PARA-PREENCHIMENTO-DE-BOLETOS.pdf
                // Itaú - http://download.itau.com.br/bankline/layout_cnab400.pdf
                // Santander - http://www.santander.com.br/docs/portal-santander-estaticos/cobranca/manual_cobranca_cnab400.pdf
                // Sicoob - http://www.sicoob.com.br/o-sicoob-e-o-sistema-financeiro-cooperativo/documents/10157/0/Manual_T%C3%A9cnico_do_Cliente_v1_8.pdf/0fa15fc6-7888-4e95-a3d9-0fca51eef42d?version=1.2

                foreach (var msg in titulo.MensagensBoleto)
                {
                    if (titulo.Conta.BancoDoBrasil)
                        b.Instrucoes.Add(new BoletoNet.Instrucao_BancoBrasil { Descricao = msg.Mensagem });
                    else if (titulo.Conta.Santander)
                        b.Instrucoes.Add(new BoletoNet.Instrucao_Santander { Descricao = msg.Mensagem });
                    else if (titulo.Conta.CaixaEconomicaFederal)
                        b.Instrucoes.Add(new BoletoNet.Instrucao_Caixa { Descricao = msg.Mensagem });
                    else if (titulo.Conta.Bradesco)
                        b.Instrucoes.Add(new BoletoNet.Instrucao_Bradesco { Descricao = msg.Mensagem });
                    else if (titulo.Conta.Itau)
                        b.Instrucoes.Add(new BoletoNet.Instrucao_Itau { Descricao = msg.Mensagem });
                    else if (titulo.Conta.Sicredi)
                        b.Instrucoes.Add(new BoletoNet.Instrucao_Sicredi { Descricao = msg.Mensagem });
                    else if (titulo.Conta.Sicoob)
                        b.Instrucoes.Add(new BoletoNet.Instrucao_Sicoob { Descricao = msg.Mensagem });
                }
            }

            return b;

        }

        /// <summary>
        /// Full slip generation with persistence. It builds the slip, wraps it with the account's
        /// bank code and validates it. It then copies the resulting nosso número, digitable line
        /// and barcode back onto the title and saves them. Calling it again on the same title runs
        /// this whole path again.
        /// </summary>
        public BoletoNet.BoletoBancario ObterBoletoBancario(Titulos titulo)
        {
            if (titulo == null)
                throw new ArgumentNullException(nameof(titulo));

            var b = ObterObjBoleto(titulo);

            var bb = new BoletoNet.BoletoBancario()
            {
                CodigoBanco = (short)titulo.Conta.idBanco,
                Boleto = b
            };

            // Validation runs before NossoNumero and CodigoBarra are read, and the values copied
            // back just below come from this validated slip.
            bb.Boleto.Valida();

            titulo.BoletoNossoNumero = bb.Boleto.NossoNumero;
            // Only the digits of the digitable line are stored.
            titulo.LinhaDigitavel = Converter.toNumeros(bb.Boleto.CodigoBarra.LinhaDigitavel);
            titulo.CodigoBarras = bb.Boleto.CodigoBarra.Codigo;
            // Called last, once all three generated values are on the title.
            AlterarNossoNumeroBoletoIdConta(titulo);
            return bb;
        }

        #endregion Boleto

        public System.Data.DataTable ListarVinculados(long idTitulo, string tipoVinculo)
        {
            var t = new DALTitulos();
            return t.ListarVinculados(idTitulo, tipoVinculo);
        }

        public System.Data.DataTable ListarTitulosPessoa(long idPessoa, int idEmitente)
        {
            var t = new DALTitulos();
            return t.ListarTitulosPessoa(idPessoa, idEmitente);
        }

        public System.Data.DataTable ListarTitulosPessoaGeral(long idPessoa)
        {
            var t = new DALTitulos();
            return t.ListarTitulosPessoaGeral(idPessoa);
        }

        public List<Titulos> ListarTitulosPorLancamento(long idLancamento)
        {
            var t = new DALTitulos();
            return t.ListarTitulosPorLancamento(idLancamento);
        }

        public System.Data.DataTable ListarTitulosPorRemessa(long idConta, int idArquivo)
        {
            var t = new DALTitulos();
            return t.ListarTitulosPorRemessa(idConta, idArquivo);
        }

        public bool VerTituloDFiscal(long idDFiscal)
        {
            var t = new DALTitulos();
            return t.VerTituloDFiscal(idDFiscal);
        }

        public bool DesvincularTituloArqRetorno(long idTitulo)
        {
            var t = new DALTitulos();
            return t.DesvincularTituloArqRetorno(idTitulo);
        }

        public System.Data.DataTable LocalizarTitulo(string RP)
        {
            var t = new DALTitulos();
            return t.LocalizarTitulo(RP);
        }

        /// <summary>
        /// Uses the base class's DataAccess instead of a fresh DALTitulos. exibirCredPendente is
        /// passed through unchanged.
        /// </summary>
        public IEnumerable<Titulos> Exibir(IEnumerable<long> idsTitulo, bool exibirCredPendente = false)
        {
            return this.DataAccess.Exibir(idsTitulo, exibirCredPendente);
        }

        public IEnumerable<Titulos> ExibirTitulosPorAtendimento(long idAtendimento)
        {
            // The id is written straight into the filter text as "t.idAtendimento = <id>", so the
            // alias t must match the data layer's query.
            return this.DataAccess.Exibir(Modelos.Base.Classes.WhereCollection<Titulos>.CreateWhere($"t.idAtendimento = {idAtendimento}"));
        }

        public IEnumerable<Titulos> ExibirTitulosPorAtendimento(Atendimentos atendimento)
        {
            return this.DataAccess.ExibirTitulosPorAtendimento(atendimento);
        }

        public IEnumerable<Titulos> ExibirTitulosPorDocumentoFiscal(DocumentosFiscais documentosFiscais)
        {
            return this.DataAccess.ExibirTitulosPorDocumentoFiscal(documentosFiscais);
        }

        /// <summary>
        /// Pesquisa títulos a partir do objeto de boleto da API.
        /// </summary>
        public Titulos ExibirPorBoletoApi(IBoletoApi boleto)
        {
            return this.DataAccess.ExibirPorBoletoApi(boleto);
        }


        public Titulos Exibir(long idTitulo, bool exibirCredPendente = false)
        {
            var t = new DALTitulos();
            return t.Exibir(idTitulo, exibirCredPendente);
        }

        public List<Titulos> ListaTitulosComMesmoBoletoNossoNumero(List<long> ids)
        {
            var t = new DALTitulos();
            return t.ListaTitulosComMesmoBoletoNossoNumero(ids);
        }


        /// <summary>
        /// Checks that a purchase voucher can be used to pay valor. The checks run in this order
        /// and the first failure throws: not found, already used in a service, already settled,
        /// partly used (negative idTituloRepar), unified, inactive, or worth more than the amount.
        /// </summary>
        public Titulos ExibirValeCompra(long idTitulo, decimal valor)
        {
            var t = Exibir(idTitulo);

            if (t == null)
            {
                throw new Exception($"Nenhum Vale Compra encontrado com o código informado.");
            }

            // The message includes the service id, so the user can find where the voucher was
            // spent.
            if (t.idAtendimentoVC > 0)
            {
                throw new Exception($"Vale Compra já utilizado\nno atendimento {t.idAtendimentoVC}.");
            }

            if (t.DataBaixa != null)
            {
                throw new Exception($"Vale Compra já utilizado.");
            }

            // Only a negative idTituloRepar counts as partial use; zero and positive values pass.
            if (t.idTituloRepar < 0)
            {
                throw new Exception($"Vale Compra já utilizado parcialmente.\nInforme o código da parcela restante.");
            }

            if (t.idTituloUniao > 0)
            {
                throw new Exception($"Vale Compra unificado ao título {t.idTituloUniao}.\nSerá necessário desfazer a unificação.");
            }

            if (t.Inativo)
            {
                throw new Exception($@"Vale compra inativado.");
            }

            // No change is given, so the voucher may not be worth more than the amount. A 50
            // voucher against 40 is rejected; a 40 voucher against 50 is returned.
            if (t.Valor > valor)
            {
                throw new Exception($@"Não é permitido troco ao utilizar Vale Compra.");
            }

            return t;
        }

        public System.Data.DataTable ExibirCliente(long idPessoa)
        {
            var t = new DALTitulos();
            return t.ExibirCliente(idPessoa);
        }

        public Titulos ExibirDadosAlteracao(long idTitulo)
        {
            var t = new DALTitulos();
            return t.ExibirDadosAlteracao(idTitulo);
        }

        /// <summary>
        /// ValorCompra is passed to the data layer together with the person for credit analysis;
        /// the result is returned as a table.
        /// </summary>
        public System.Data.DataTable AnaliseCredito(long idPessoa, decimal ValorCompra)
        {
            var t = new DALTitulos();
            return t.AnaliseCredito(idPessoa, ValorCompra);
        }
    }
}
