/*
 * Business rules for service records (atendimentos): required-field checks, cashier checks,
 * creation, invoicing, returns, conversion to DAV, deletion, and a per-customer HTML report.
 * Nearly every public method validates its input and then forwards to the DALAtendimentos instance
 * held in ObjAtend, which does the persistence. Validar and ValidarLancamento build the
 * user-facing text in the shared private Mensagem property, and Alterar throws that text when
 * Validar fails. ValidarCaixa is the common guard for methods that take an idCaixa, so work
 * against a closed cashier is refused before the data layer is reached.
 */
using GENOMA.BLL.Base.Classes;
using GENOMA.DAL;
using GENOMA.Modelos;
using GENOMA.Modelos.Dados;
using static GENOMA.Modelos.Util;
using Auxiliar;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace GENOMA.BLL
{
    public partial class BLLAtendimentos : BusinessBase<Atendimentos, DALAtendimentos>
    {
        #region Propriedades
        //Objeto que declara a instancia da classe de conexao do DAL
        readonly DALAtendimentos ObjAtend = new DALAtendimentos();

        //Objeto que declara a instancia da classe de negocio de Pessoas
        readonly BLLPessoas ObjPessoa = new BLLPessoas();
        #endregion

        #region Construtores
        /// <summary>
        /// Both constructors only pass through to BusinessBase; the Conexoes argument goes to the
        /// base class alone, and the ObjAtend and ObjPessoa field instances are built with their
        /// parameterless constructors either way.
        /// </summary>
        public BLLAtendimentos() : base() { }
        public BLLAtendimentos(Conexoes conexao) : base(conexao) { }
        #endregion

        #region Métodos Públicos
        /// <summary>
        /// Working buffer for validation text, overwritten at the start of Validar and
        /// ValidarLancamento; being private, callers only see it through the exception Alterar
        /// throws.
        /// </summary>
        private string Mensagem { get; set; }

        /// <summary>
        /// Returns true when customer and type are present; as a side effect it may fill
        /// CondicData, so calling it changes the passed object.
        /// </summary>
        public bool Validar(Atendimentos atendimento)
        {
            Mensagem = string.Empty;

            if (atendimento.idPessoa == 0) Mensagem += "Cliente#";
            if (String.IsNullOrEmpty(atendimento.Tipo)) Mensagem += "Tipo#";
            // A "CD" record with no CondicData gets today plus two days, e.g. validated on the
            // 10th it is set to the 12th; this happens even when other fields fail.
            if (atendimento.Tipo == "CD" && atendimento.CondicData == null) atendimento.CondicData = DateTime.Today.AddDays(2);

            // Each missing field was appended as "Name#", so splitting yields one entry per field
            // plus a trailing empty one; "Cliente#Tipo#" becomes ["Cliente","Tipo",""] and the
            // loop turns it into "Cliente, Tipo." with the empty entry supplying the final period.
            string[] Vetor = Mensagem.Split('#');
            Mensagem = string.Empty;
            foreach (string s in Vetor)
            {
                if (Mensagem != string.Empty)
                {
                    if (s != string.Empty) Mensagem = Mensagem + ", " + s;
                    else Mensagem += ".";
                }
                else Mensagem = s;
            }
            // Vetor.Length - 1 is the number of missing fields: 2 or more picks the plural
            // sentence, 1 the singular, and 0 (no '#' at all, so Vetor is [""]) clears the text.
            if ((Vetor.Length - 1) > 1) Mensagem += "\nSão campos obrigatórios e não devem ficar em branco.";
            else if ((Vetor.Length - 1) == 1) Mensagem += "\nÉ um campo obrigatório e não deve ficar em branco.";
            else Mensagem = string.Empty;

            // The closing hint is added only when some error text exists, keeping Mensagem empty
            // on success so the return below is true.
            if (!string.IsNullOrWhiteSpace(Mensagem)) Mensagem += "\nVerifique e tente novamente.";

            return string.IsNullOrWhiteSpace(Mensagem);
        }

        /// <summary>
        /// Passes when idCaixa is 0 or negative (no cashier linked); otherwise loads the cashier
        /// and fails only if it has a Fechamento date, that is, it is already closed.
        /// </summary>
        public bool ValidarCaixa(long idCaixa)
        {
            if (idCaixa > 0)
            {
                DALCaixas caixasDB = new DALCaixas();
                Caixas caixaSelecionado = caixasDB.Exibir(idCaixa);
                // An open cashier has a null Fechamento; any value means closed and the caller
                // refuses the operation.
                if (caixaSelecionado.Fechamento != null)
                {
                    return false;
                }
                else
                    return true;
            }
            else
                return true;
        }

        /// <summary>
        /// Unlike Validar, this returns true when problems were found and false when the record is
        /// acceptable, so callers must read the result the opposite way.
        /// </summary>
        public bool ValidarLancamento(Atendimentos atendimento)
        {
            Mensagem = string.Empty;

            if (atendimento.idPessoa.Equals(0)) Mensagem += "Cliente#";
            if (atendimento.Tipo.Trim() == string.Empty) Mensagem += "Tipo de Atendimento#";
            if (atendimento.CodPreVenda.Equals(0)) Mensagem += "Código da Pré Venda#";
            if (atendimento.NumSerieImpresso == null) Mensagem += "Número de Série da Impressoa Fiscal#";
            if (atendimento.Renavam == null) Mensagem += "Renavam#";

            // Fiscal counters are required only for records already turned into a DAV (DAV
            // different from 0).
            if (!atendimento.DAV.Equals(0))
            {
                if (atendimento.COO.Equals(0)) Mensagem += "COO#";
                // COO Impresso is demanded only once a COO exists, so a missing COO is reported
                // alone rather than together with COO Impresso.
                if (!atendimento.COO.Equals(0))
                {
                    if (atendimento.COOImpresso.Equals(0)) Mensagem += "COO Impresso#";
                }
                if (atendimento.CCF.Equals(0)) Mensagem += "CCF#";
            }

            string[] Vetor = Mensagem.Split('#');
            Mensagem = string.Empty;
            foreach (string s in Vetor)
            {
                if (Mensagem != string.Empty)
                {
                    if (s != string.Empty) Mensagem = Mensagem + ", " + s;
                    else Mensagem += ".";
                }
                else Mensagem = s;
            }

            if ((Vetor.Length - 1) > 1) Mensagem += "\nSão campos obrigatórios e não devem ficar em branco.";
            else if ((Vetor.Length - 1) == 1) Mensagem += "\nÉ um campo obrigatório e não deve ficar em branco.";
            else Mensagem = string.Empty;
            // Two line breaks separate the required-field block from the rule messages appended
            // after it.
            if (Mensagem != string.Empty) Mensagem += "\n\n";

            // The length is checked only when Renavam is set. A null Renavam was already reported
            // above.
            if (atendimento.Renavam != null && atendimento.Renavam.Length > 100) Mensagem += "Renavam deve ter no máximo 100 caracteres.\n";
            // Types other than "PV", "RV" and "CD" must carry an address; those three may be saved
            // with idEndereco of 0.
            if (atendimento.idEndereco == 0 && atendimento.Tipo != "PV" && atendimento.Tipo != "RV" && atendimento.Tipo != "CD") Mensagem += "Para este Tipo de Atendimento, um Cliente deve ser selecionado.\n";

            // Any type other than "PV", "RV" and "CD" needs a customer with a telephone (mobile,
            // home or business).
            if (atendimento.Tipo != "PV" && atendimento.Tipo != "RV" && atendimento.Tipo != "CD" && string.IsNullOrWhiteSpace(atendimento.Pessoa?.TelefoneParaContato)) Mensagem += "Para este Tipo de Atendimento, um Telefone deve ser selecionado.\n";

            // The format check runs only when Renavam is present, so a null value yields just the
            // required-field message.
            if (atendimento.Renavam != null && !Verificar.isRenavam(atendimento.Renavam)) Mensagem += "RENAVAM inválido.\n";

            // A DAV needs both a person and an address greater than 0; the blank lines keep this
            // sentence apart from earlier text.
            if (atendimento.DAV > 0 && (atendimento.idPessoa <= 0 || !(atendimento.idEndereco > 0)))
            {
                if (!String.IsNullOrWhiteSpace(Mensagem)) Mensagem += "\n\n";
                Mensagem += "É necessário selecionar um destinatário e seu endereço.";
            }

            if (Mensagem != string.Empty) Mensagem += "\nVerifique e tente novamente.";

            // True means Mensagem holds errors to show.
            return Mensagem != string.Empty;
        }

        /// <summary>
        /// Incluir um atendimento na base
        /// </summary>
        /// <param name="atendimento">Atendimento.</param>
        /// <returns>O atendimento incluído.</returns>
        public Atendimentos Incluir(Atendimentos atendimento)
        {
            // Checks run in order: null record, then an empty Pessoa, then the address, which is
            // skipped when Config.PermiteDadosIncompletos is true.
            if (atendimento == null)
                throw new ArgumentNullException("atendimento");
            if (Pessoas.IsNullOrEmpty(atendimento.Pessoa))
                throw new ApplicationException("É necessário selecionar um destinatário.");

#pragma warning disable CS0252 // Possível comparação de referência inesperada; o lado esquerdo precisa ser convertido
            // The address is mandatory only when the configuration does not allow incomplete data.
            if (!Config.PermiteDadosIncompletos && atendimento.Endereco == null)
#pragma warning restore CS0252 // Possível comparação de referência inesperada; o lado esquerdo precisa ser convertido
                throw new ApplicationException("É necessário selecionar o endereço do destinatário.");

            return ObjAtend.Incluir(atendimento);
        }

        /// <summary>
        /// Lighter overload by ids; person and address are checked only when isDAV is true, and
        /// non-DAV records go straight to the data layer.
        /// </summary>
        public Atendimentos Incluir(long idPessoa, int idEndereco, string tipo, bool isDAV, string CPFCNPJ)
        {
            if (isDAV)
            {
                // For a DAV, idPessoa must be positive; idEndereco must be positive too unless
                // incomplete data is allowed, e.g. idPessoa 5 with idEndereco 0 passes only under
                // that setting.
                if (idPessoa <= 0 || (idEndereco <= 0 && !Config.PermiteDadosIncompletos))
                    throw new Exception("É necessário selecionar um destinatário e seu endereço.");
            }
            return ObjAtend.Incluir(idPessoa, idEndereco, tipo, isDAV, CPFCNPJ);
        }

        /// <summary>
        /// Creates a gift voucher; instead of throwing, each failed check returns (false, null,
        /// message) and the first failing check wins, so the data layer is reached only when all
        /// pass.
        /// </summary>
        public Tuple<bool, Titulos, string> Incluir(Atendimentos valecompra, List<DetalhesPagto> detalhesPagtos, DateTime vencimento, string nominal, long idAtendente)
        {
            // The configured default consumer (Config.idConsumidor) is refused as well, since a
            // voucher must name a real customer.
            if (valecompra.idPessoa <= 0 || (valecompra.idEndereco <= 0 && !Config.PermiteDadosIncompletos) || valecompra.idPessoa == Config.idConsumidor)
            {
                return new Tuple<bool, Titulos, string>(false, null, "É necessário selecionar um cliente e seu endereço.");
            }
            // The due date must be after the server's date at midnight: a due date of today at
            // 00:00 is refused, tomorrow is accepted.
            if (vencimento <= BLLGeral.DataHoraServidor.Date)
            {
                return new Tuple<bool, Titulos, string>(false, null, "O Vencimento deve ser superior a " + BLLGeral.DataHoraServidor.ToShortDateString() + ".");
            }
            if (valecompra.TotalP <= 0)
            {
                return new Tuple<bool, Titulos, string>(false, null, "Valor não deve ser menor ou igual a zero.");
            }
            if (string.IsNullOrWhiteSpace(nominal))
            {
                return new Tuple<bool, Titulos, string>(false, null, "É necessário nominar o Vale Compra.");
            }
            // Exact decimal match: TotalP 100.00 with payments 60.00 + 40.00 passes, 60.00 + 39.99
            // is refused.
            if (valecompra.TotalP != detalhesPagtos.Sum(x => x.vPagFinal))
            {
                return new Tuple<bool, Titulos, string>(false, null, "O total dos pagamento não deve ser diferente do valor do Vale Compra.");
            }
            if (idAtendente <= 0)
            {
                return new Tuple<bool, Titulos, string>(false, null, "É necessário informar um atendente.");
            }

            // The data layer builds the voucher and its title and returns the same tuple shape as
            // the checks above.
            return ObjAtend.Incluir(valecompra, detalhesPagtos, vencimento, nominal, idAtendente);
        }

        public Atendimentos IncluirVendaRapida(string tipo, string CPFCNPJ)
        {
            return ObjAtend.IncluirVendaRapida(tipo, CPFCNPJ);
        }

        /// <summary>
        /// Only the cashier is checked here; the data layer creates the NFC-e record tied to the
        /// given cash account and cashier.
        /// </summary>
        public Atendimentos IncluirNFCe(string tipo, long idContaCaixa, long idCaixa, string CPFCNPJ)
        {
            if (!ValidarCaixa(idCaixa))
            {
                throw new Exception("Caixa inválido.");
            }
            return ObjAtend.IncluirNFCe(tipo, idContaCaixa, idCaixa, CPFCNPJ);
        }

        /// <summary>
        /// Alterar um atendimento na base
        /// </summary>
        /// <param name="atendimento">Atendimento.</param>
        /// <returns>Data e hora da alteração.</returns>
        public DateTime Alterar(Atendimentos atendimento, bool isPDV, bool verificarAtendimentoBloqueado = true)
        {
            // Validar may also set CondicData for "CD" records before saving; on failure its text
            // is thrown as a plain Exception.
            if (!Validar(atendimento)) throw new Exception(Mensagem);
            return ObjAtend.Alterar(atendimento, verificarAtendimentoBloqueado);
        }

        /// <summary>
        /// Alterar a pessoa e o endereço de um atendimento na base
        /// </summary>
        public void AlterarPessoa(long idAtendimento, long idPessoa, int idEndereco)
        {
            ObjAtend.AlterarPessoa(idAtendimento, idPessoa, idEndereco);
        }

        public void AlterarCPFCNPJ(long idAtendimento, string CPFCNPJ)
        {
            ObjAtend.AlterarCPFCNPJ(idAtendimento, CPFCNPJ);
        }

        public void AlterarTipoAnotacoesEntrega(long idAtendimento, string Tipo, int idClasse, string Anotacoes, string InfoInterna, string InfCpf, string InfAdFisco, DateTime? DataEntrega, TimeSpan? HoraEntrega)
        {
            ObjAtend.AlterarTipoAnotacoesEntrega(idAtendimento, Tipo, idClasse, Anotacoes, InfoInterna, InfCpf, InfAdFisco, DataEntrega, HoraEntrega);
        }

        /// <summary>
        /// Método para Gravar na tabela AtendimentosFormaPagto todas as formas de pagamentos do atendimento.
        /// </summary>
        /// <param name="idAtendimento">ID do atendimento em questão</param>
        public void GravarFormasPagto(List<AtendimentosFormaPagto> FormasPagto, long idAtendimento)
        {
            ObjAtend.GravarFormasPagto(FormasPagto, idAtendimento);
        }

        /// <summary>
        /// Faz o faturamento do atendimento.
        /// </summary>
        /// <param name="atend">Atendimento onde será realizada manutenção</param>
        /// <param name="idContaCaixa">Identificação da CONTA CAIXA que será atualizada no lançamento dos valores. Caso não seja informado, o sistema utiliza a conta caixa padrão da configuração.</param>
        /// <param name="idCaixa">Identificação do CAIXA. Caso seja informado, o atendimento ficará vinculada ao respectivo caixa.</param>
        /// <param name="gerirFinanceiro">Indica se o financeiro será gerido no faturamento.</param>
        /// <returns>True, caso a operação seja realizada com sucesso.</returns>
        public bool Faturar(Atendimentos atend, long idContaCaixa = 0, long idCaixa = 0, bool gerirFinanceiro = true)
        {
            // 0 means "not given", so the configured default cash account is used.
            if (idContaCaixa == 0) idContaCaixa = Config.idContaCaixaPadrao;

            if (!ValidarCaixa(idCaixa))
            {
                throw new Exception("Caixa inválido.");
            }
            // Null Itens or an empty list both count as "no items".
            if (!(atend.Itens?.Any() ?? false))
            {
                throw new Exception("Não há itens.");
            }
            // Items without a registration (idItem of 0 or less) are tolerated only for the PADRAO
            // order type and the gift voucher (its one "VALE COMPRA" line).
            if (atend.TipoAtendimento != Modelos.Enums.TipoAtendimento.Pedido && atend.TipoAtendimento != Modelos.Enums.TipoAtendimento.ValeCompras && atend.Itens.Any(x => x.idItem <= 0))
            {
                throw new Exception("Há item sem cadastro.");
            }

            bool ret = false;
            // The invoicing call runs inside the deadlock retry helper with arguments 3 and 150;
            // ret is captured by the lambda so the value from the run that completes is returned.
            Auxiliar.RetryHelper.ExecutarComRetryDeadlock(() =>
            {
                ret = ObjAtend.Faturar(atend, idContaCaixa, idCaixa, gerirFinanceiro);
            }, 3, 150);
            return ret;
        }

        public bool Finalizar(long idAtendimento, bool bloquear)
        {
            return ObjAtend.Finalizar(idAtendimento, bloquear);
        }

        public void Separar(long idAtendimento)
        {
            ObjAtend.Separar(idAtendimento);
        }

        public List<DadosFechamentoCaixa> DadosFechamentoCaixa(long idCaixa)
        {
            // The cashier guard runs before the closing summary is read.
            if (!ValidarCaixa(idCaixa))
            {
                throw new Exception("Caixa inválido.");
            }
            return ObjAtend.DadosFechamentoCaixa(idCaixa);
        }

        public long AtendimentoToDevolucao(long idAtendimentoOrigem)
        {
            return ObjAtend.AtendimentoToDevolucao(idAtendimentoOrigem);
        }

        public bool DevolucaoFechar(long idAtendimento, decimal dinheiro, decimal carteira, long idContaCaixa, long idCaixa)
        {
            // Closing a return moves money through the cashier, so a closed cashier is refused
            // first.
            if (!ValidarCaixa(idCaixa))
            {
                throw new Exception("Caixa inválido.");
            }
            return ObjAtend.DevolucaoFechar(idAtendimento, dinheiro, carteira, idContaCaixa, idCaixa);
        }

        public bool DevolucaoAbrir(long idAtendimento, bool limparLancamentos, bool ajustarEstoque)
        {
            return ObjAtend.DevolucaoAbrir(idAtendimento, limparLancamentos, ajustarEstoque);
        }

        /// <summary>
        /// Checks run in order: null, no items, missing address, state registration versus address
        /// state, already a DAV, forbidden type; only then does the data layer convert.
        /// </summary>
        public Atendimentos AtendimentoToDAV(Atendimentos atend)
        {
            if (atend == null)
                throw new ArgumentNullException("atend");
            if (!(atend?.Itens?.Any() ?? false))
                throw new ApplicationException("Para converter atendimento em DAV, o mesmo deve possuir itens.");

            DALPessoas dalPessoas = new DALPessoas();
            DALEnderecos dalEnderecos = new DALEnderecos();
            if (!(atend.idEndereco > 0))
            {
                throw new Exception("É necessário informar um endereço válido para o cliente.");
            }
            var pessoaDest = dalPessoas.Exibir(atend.idPessoa, 0, "");
            var enderecoDest = dalEnderecos.Exibir(atend.idPessoa, atend.idEndereco);
            // Unless the customer is exempt, the state of the state registration (IEUF) must equal
            // the address state (idUF); a mismatch throws with both state names in capitalised
            // form.
            if (!pessoaDest.IEIsento && pessoaDest.IEUF != enderecoDest.idUF)
            {
                throw new Exception($"A Inscrição Estadual cadastrada para o cliente, pertence ao estado:\n\"{Converter.toPrimeiraMaiuscula(pessoaDest.IEEstado)}\".\n\nPorém, o endereço informado está no estado:\n\"{Converter.toPrimeiraMaiuscula(enderecoDest.Estado)}\".\n\n\nPara emitir documentos fiscais, é necessário que o estado da\ninscrição estadual seja igual ao estado do endereço do cliente.");
            }
            if (atend.DAV > 0)
            {
                throw new Exception("O atendimento selecionado já foi convertido em DAV.");
            }
            // A null Tipo is replaced by "NN", which is not in the list, so it passes this check.
            if (new[] { "CD", "CI", "TR", "PD" }.Contains(atend?.Tipo ?? "NN"))
            {
                throw new Exception("Atendimentos do tipo: Condicional, Consumo Interno, Transferência ou Perdas\nnão podem ser convertidos em DAV.");
            }

            return ObjAtend.AtendimentoToDAV(atend);
        }

        public bool RemoverDAV(long DAV)
        {
            return ObjAtend.RemoverDAV(DAV);
        }

        public bool DesfazerFaturar(Atendimentos atend, bool limparLancamentos, bool ajustarEstoque)
        {
            // A record marked Fechado has a fiscal document linked, so invoicing cannot be undone.
            if (atend.Fechado)
            {
                throw new ApplicationException("Não será possível desfazer a fatura do atendimento.\nExiste documento fiscal vinculado ao mesmo.");
            }

            return ObjAtend.DesfazerFaturar(atend, limparLancamentos, ajustarEstoque);
        }

        public Atendimentos Mesclar(long[] IDs, string tipo, string filtro, long idPessoa, int idEndereco, bool isDAV, string CPFCNPJ)
        {
            // Any error is rethrown as a plain Exception holding only the message; the original
            // exception type and stack are not passed on.
            try
            {
                return ObjAtend.Mesclar(IDs, tipo, filtro, idPessoa, idEndereco, isDAV, CPFCNPJ);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public void Excluir(long idAtendimento, bool excluirVinculos = false)
        {
            // A missing record, or one with a non-positive id, ends the method silently instead of
            // throwing.
            Atendimentos atendimento = ObjAtend.Exibir(idAtendimento, false);
            if (atendimento == null || atendimento.idAtendimento <= 0) return;

            // Closed or cancelled records are never deleted.
            if (atendimento.Fechamento != null || atendimento.DataCancelamento != null)
            {
                throw new Exception("Atendimento fechado ou cancelado, não pode ser excluído.");
            }
            // This is a substring test against the pipe-joined list, so any of the seven codes is
            // refused; an empty Tipo also matches and is refused.
            if ("CD|GA|OR|OS|PE|LC|BO".Contains(atendimento.Tipo))
            {
                throw new Exception($"Atendimento do tipo \"{atendimento.TipoExtenso}\", não pode ser excluído.");
            }

            ObjAtend.Excluir(idAtendimento, excluirVinculos);
        }

        public void ExcluirAtendNFCe(Atendimentos atendimento)
        {
            ObjAtend.ExcluirAtendNFCe(atendimento.idAtendimento);
        }

        public void DAVImpresso(Atendimentos atend, bool impresso)
        {
            ObjAtend.DAVImpresso(atend, impresso);
        }

        /// <summary>
        /// Cancela ou descancela o atendimento. 
        /// </summary>
        /// <param name="idAtendimento">Atendimento que terá sua data de cancelamento alterada para atual ou null.</param>
        /// <param name="cancelar">Flag indicativa informando se o atendimento será cancelado ou descancelado</param>
        public DateTime Cancelamento(long idAtendimento, bool cancelar)
        {
            try
            {
                // As in Mesclar, failures come back as a plain Exception carrying only the message
                // text.
                return ObjAtend.Cancelamento(idAtendimento, cancelar);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public DataTable RelatAtendimentos(DateTime dataIni, DateTime dataFim, string campoFiltroData, string filtro)
        {
            return ObjAtend.RelatAtendimentos(dataIni, dataFim, campoFiltroData, filtro);
        }

        public DataTable RelatAtendimentos(long idCaixa)
        {
            return ObjAtend.RelatAtendimentos(idCaixa);
        }

        public List<Atendimentos> RelatAtendimentosReimpVR(DateTime dataIni, DateTime dataFim, Caixas caixa = null)
        {
            return ObjAtend.RelatAtendimentosReimpVR(dataIni, dataFim, caixa);
        }

        public int QtdAtendAlert(DateTime data)
        {
            return ObjAtend.QtdAtendAlert(data);
        }

        public void ImprimirUnificadoPorCliente(string filtro, DateTime dataIni, DateTime dataFim,long idAtendente, bool identificador, string campofiltrodata)
        {
            // The logo is refreshed first so Util.CabecalhoHTML below writes the current one.
            BLLGeral.AtualizarLogoTipo();
            List<DadosAtendimentosPorCliente> atendimentos = ObjAtend.RelatAtendimentosPorCliente(filtro, dataIni, dataFim, idAtendente, identificador, campofiltrodata);
            // With no rows a message box is shown and no file is written or opened.
            if (atendimentos == null || !atendimentos.Any())
            {
                MessageBox.Show("Não há registros a serem impressos.", "Impressão cancelada...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                string atendidoPor = "(TODOS)";
                if (idAtendente > 0)
                {
                    atendidoPor = ObjPessoa.Exibir(idAtendente).Nome;
                }
                // The report always goes to html.html in the application folder, overwriting the
                // previous one (append is false).
                StreamWriter arq = new StreamWriter(Application.StartupPath + "\\html.html", false);

                arq.WriteLine("<html>");
                arq.WriteLine("	<head>");
                arq.WriteLine("		<meta http-equiv='Content-Type' content='text/html; charset=utf-8' />");
                arq.WriteLine("		<title>.:: Atendimentos ::.</title>");
                arq.WriteLine("	</head>");
                arq.WriteLine("	<body>");

                Util.CabecalhoHTML(arq);

                arq.WriteLine("<font face='Calibri' style='font-size:26px; font-weight:bold'>ATENDIMENTOS POR CLIENTE</font><br>");
                arq.WriteLine("<font face='Calibri' style='font-size:20px'>Período entre " + dataIni.ToShortDateString() + " e " + dataFim.ToShortDateString() + " - Atendidos por " + atendidoPor + "</font><br>");
                arq.WriteLine("<font face='Calibri' style='font-size:12px'>Relatório gerado dia " + DateTime.Now.ToString("G") + " por " + Converter.toPrimeiraMaiuscula(Util.UsuarioAtual.Nome) + "</font><br><br>");
                arq.WriteLine("		<div style='position:static'>");
                arq.WriteLine("			<table style='border:1px solid black; width:1030px; border-collapse:collapse'>");
                arq.WriteLine("<!-- LINHA COM CABEÇALHO DA TABELA -->");
                arq.WriteLine("				<tr>");
                arq.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:13px; background:#DCDCDC; border-right:1px solid black;' align='center' width='100'>");
                arq.WriteLine("						<font face='Calibri'>CÓDIGO</font>");
                arq.WriteLine("					</td>");
                arq.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:13px; background:#DCDCDC; border-right:1px solid black;' align='left' width='380'>");
                arq.WriteLine("						<font face='Calibri'>NOME</font>");
                arq.WriteLine("					</td>");
                // The identifier column, titled by Config.TituloIdent1, appears only when
                // identificador is true; the data rows and footer colspan follow the same flag.
                if (identificador)
                {
                arq.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:13px; background:#DCDCDC; border-right:1px solid black;' align='left' width='150'>");
                arq.WriteLine("						<font face='Calibri'>" + Config.TituloIdent1.ToUpper() + "</font>");
                arq.WriteLine("					</td>");
                }
                arq.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:13px; background:#DCDCDC; border-right:1px solid black;' align='right' width='80'>");
                arq.WriteLine("						<font face='Calibri'>PRODUTOS</font>");
                arq.WriteLine("					</td>");
                arq.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:13px; background:#DCDCDC; border-right:1px solid black;' align='right' width='80'>");
                arq.WriteLine("						<font face='Calibri'>SERVIÇOS</font>");
                arq.WriteLine("					</td>");
                arq.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:13px; background:#DCDCDC; border-right:1px solid black;' align='right' width='80'>");
                arq.WriteLine("						<font face='Calibri'>VENDIDOS</font>");
                arq.WriteLine("					</td>");
                arq.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:13px; background:#DCDCDC; border-right:1px solid black;' align='right' width='80'>");
                arq.WriteLine("						<font face='Calibri'>DEVOLVIDOS</font>");
                arq.WriteLine("					</td>");
                arq.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:13px; background:#DCDCDC; border-right:1px solid black;' align='right' width='80'>");
                arq.WriteLine("						<font face='Calibri'>TOTAL</font>");
                arq.WriteLine("					</td>");
                arq.WriteLine("				</tr>");
                // Running totals for the footer row, summed per customer inside the loop.
                decimal totalProd = 0.00m;
                decimal totalServ = 0.00m;
                decimal totalVendido = 0.00m;
                decimal totalDevolvido = 0.00m;
                decimal totalGeral = 0.00m;
                foreach(var atend in atendimentos)
                {
                    totalProd += atend.TotalProdutos;
                    totalServ += atend.TotalServicos;
                    totalVendido += atend.TotalVendido;
                    totalDevolvido += atend.TotalDevolvido;
                    totalGeral += atend.Total;
                     
                arq.WriteLine("<!-- LINHAS COM DADOS -->");
                arq.WriteLine("				<tr>");
                arq.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-size:13px; border:1px solid black;' align='center' width='100'>");
                // The customer code is zero-padded to 13 digits, e.g. 42 is shown as
                // 0000000000042.
                arq.WriteLine("						<font face='Calibri'>" + atend.idPessoa.ToString("0000000000000") + "</font>");
                arq.WriteLine("					</td>");
                arq.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-size:13px; border:1px solid black;' align='left' width='380'>");
                arq.WriteLine("						<font face='Calibri'>" + atend.Nome + "</font>");
                arq.WriteLine("					</td>");
                if (identificador)
                {
                arq.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-size:13px; border:1px solid black;' align='left' width='150'>");
                arq.WriteLine("						<font face='Calibri'>" + atend.Identificador1 + "</font>");
                arq.WriteLine("					</td>");
                }
                arq.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-size:13px; border:1px solid black;' align='right' width='80'>");
                arq.WriteLine("						<font face='Calibri'>" + atend.TotalProdutos.ToString("N2") + "</font>");
                arq.WriteLine("					</td>");
                arq.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-size:13px; border:1px solid black;' align='right' width='80'>");
                arq.WriteLine("						<font face='Calibri'>" + atend.TotalServicos.ToString("N2") + "</font>");
                arq.WriteLine("					</td>");
                arq.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-size:13px; border:1px solid black;' align='right' width='80'>");
                arq.WriteLine("						<font face='Calibri'>" + atend.TotalVendido.ToString("N2") + "</font>");
                arq.WriteLine("					</td>");
                arq.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-size:13px; border:1px solid black;' align='right' width='80'>");
                arq.WriteLine("						<font face='Calibri'>" + atend.TotalDevolvido.ToString("N2") + "</font>");
                arq.WriteLine("					</td>");
                arq.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:13px; background:#F5F5F5; border:1px solid black;' align='right' width='80'>");
                arq.WriteLine("						<font face='Calibri'>" + atend.Total.ToString("N2") + "</font>");
                arq.WriteLine("					</td>");
                arq.WriteLine("				</tr>");
                }
                arq.WriteLine("<!-- LINHA COM TOTAL FINAL -->");
                arq.WriteLine("				<tr>");
                // The label cell spans the code and name columns, plus the identifier column when
                // shown, so the totals line up under their headers.
                arq.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:13px; background:#DCDCDC; border-right:1px solid black;' colspan='" + (identificador ? "3" : "2") + "' align='right' width='610'>");
                arq.WriteLine("						<font face='Calibri'>" + atendimentos.Count.ToString() + " CLIENTE(S) ATENDIDO(S) NO TOTAL DE&nbsp;→</font>");
                arq.WriteLine("					</td>");
                arq.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:13px; background:#DCDCDC; border-right:1px solid black;' align='right' width='80'>");
                arq.WriteLine("						<font face='Calibri'>" + totalProd.ToString("N2") + "</font>");
                arq.WriteLine("					</td>");
                arq.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:13px; background:#DCDCDC; border-right:1px solid black;' align='right' width='80'>");
                arq.WriteLine("						<font face='Calibri'>" + totalServ.ToString("N2") + "</font>");
                arq.WriteLine("					</td>");
                arq.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:13px; background:#DCDCDC; border-right:1px solid black;' align='right' width='80'>");
                arq.WriteLine("						<font face='Calibri'>" + totalVendido.ToString("N2") + "</font>");
                arq.WriteLine("					</td>");
                arq.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:13px; background:#DCDCDC; border-right:1px solid black;' align='right' width='80'>");
                arq.WriteLine("						<font face='Calibri'>" + totalDevolvido.ToString("N2") + "</font>");
                arq.WriteLine("					</td>");
                arq.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:13px; background:#DCDCDC; border-right:1px solid black;' align='right' width='80'>");
                arq.WriteLine("						<font face='Calibri'>" + totalGeral.ToString("N2") + "</font>");
                arq.WriteLine("					</td>");
                arq.WriteLine("				</tr>");
                arq.WriteLine("			</table>");
                arq.WriteLine("		</div>");
                arq.WriteLine("		<br>");
                arq.WriteLine("		<hr>");
                // The footer uses the issuer's Apelido, falling back to NomeFantasia when it is
                // blank.
                string referencia = Util.EmitentePadrao.Apelido;
                if (string.IsNullOrWhiteSpace(referencia)) referencia = Util.EmitentePadrao.NomeFantasia;
                arq.WriteLine("		<font face='Calibri' style='font-size:10px'>" + referencia + " - " + DateTime.Now.ToLongDateString() + " " + DateTime.Now.ToLongTimeString() + "</font>");
                arq.WriteLine("	</body>");
                arq.WriteLine("</html>");
                // The writer is closed before opening so the whole file is on disk when it is
                // displayed.
                arq.Close();
                arq.Dispose();
                // Opens the finished file through the helper so the user can view or print it.
                Auxiliar.Abrir.HTML(Application.StartupPath + "\\html.html");
            }
        }

        public DataTable RelatDevolucoes(string filtro)
        {
            return ObjAtend.RelatDevolucoes(filtro);
        }

        public List<Devolucoes> RelatDevolucoes(DateTime dataIni, DateTime dataFim)
        {
            return ObjAtend.RelatDevolucoes(dataIni, dataFim);
        }

        #endregion
    }
}
