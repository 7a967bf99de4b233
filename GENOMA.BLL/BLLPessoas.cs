/*
 * Business rules for person records: validation, reads and writes, sub-records, and a printable
 * registration sheet. Validar checks a Pessoas object and collects every problem into the public
 * Mensagem field. Incluir and Alterar run Validar first and throw that text instead of saving.
 * Most other members forward their arguments to the DALPessoas instance that the base class
 * exposes as DataAccess. Exibir(long) answers the configured consumer and the logged-in user from
 * the objects held in GENOMA.Modelos.Util instead of querying. Imprimir writes an HTML file to the
 * application folder and opens it with the shell.
 */
using GENOMA.Modelos;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using Auxiliar;
using GENOMA.DAL;
using GENOMA.Modelos.Dados;
using static GENOMA.Modelos.Enums;

namespace GENOMA.BLL
{
    /// <summary>
    /// Binds the generic BusinessBase to the Pessoas model and the DALPessoas data class, so the
    /// inherited DataAccess member is the DALPessoas instance that nearly every method here
    /// forwards to.
    /// </summary>
    public class BLLPessoas : GENOMA.BLL.Base.Classes.BusinessBase<Pessoas, DALPessoas>
    {
        /// <summary>
        /// Holds the text built by the most recent Validar call: empty when nothing failed,
        /// otherwise the full user-facing message. Each call to Validar overwrites it, and Incluir
        /// and Alterar read it right after validating to build the exception they throw.
        /// </summary>
        public string Mensagem;

        /// <summary>
        /// Passes the given connection to BusinessBase, which uses it to set up DataAccess; the
        /// members that build their own DALPessoas or DALEnderecos do not receive this connection.
        /// </summary>
        public BLLPessoas(GENOMA.Modelos.Conexoes conexao): base(conexao){}
        /// <summary>
        /// Leaves DataAccess set up by whatever the base class does without a connection argument.
        /// </summary>
        public BLLPessoas() { }

        /// <summary>
        /// Returns true when the record is invalid, not when it is valid, and leaves the
        /// explanation in Mensagem. The first phase appends "label#" tokens for blank required
        /// fields and joins them into one sentence. A second phase appends standalone paragraphs
        /// for invalid IE or CPF/CNPJ, a missing role, an out-of-range discount and edits to the
        /// consumer record. For example, a blank name alone ends as "Nome ou Razão Social" followed
        /// by the singular required-field sentence and "Verifique e tente novamente.".
        /// </summary>
        public bool Validar(Pessoas pessoa)
        {
            // Clears the previous call's text, because everything below appends to Mensagem.
            Mensagem = string.Empty;
            // The name is the one required field that is checked outside the configuration gate
            // below, so it is enforced even when incomplete data is allowed.
            if (pessoa.Nome.Trim() == string.Empty)
                Mensagem += "Nome ou Razão Social#";

            // Every remaining required-field check sits inside this block. When Util.Config is
            // null, or PermiteDadosIncompletos is true, none of them run and only the name check
            // feeds the token list.
            if (GENOMA.Modelos.Util.Config != null && !GENOMA.Modelos.Util.Config.PermiteDadosIncompletos)
            {
                // Any Pessoa value other than "F" takes this branch, so the IE and IEUF
                // requirement applies to "J" and to any other code as well.
                if (pessoa.Pessoa != "F")
                {
                    // An exempt registrant (IEIsento) skips both the IE and IEUF requirements.
                    if (!pessoa.IEIsento)
                    {
                        if (pessoa.IE.Trim() == string.Empty)
                            Mensagem += "IE#";

                        if (pessoa.IEUF.Trim() == string.Empty)
                            Mensagem += "IEUF#";
                    }
                }

                // A foreign person (Estrangeira) may leave CPF/CNPJ blank; otherwise it is
                // required. The later format check through Verificar.isCPFCNPJ runs regardless of
                // this flag.
                if (pessoa.CPFCNPJ.Trim() == string.Empty && !pessoa.Estrangeira)
                    Mensagem += "CPF/CNPJ#";

                // A record flagged as accountant must carry both an activity start date and a CRC
                // number.
                if (pessoa.xContador)
                {
                    if (pessoa.ContadorDataIni == null)
                        Mensagem += "Data de Inicio das atividades do Contador#";

                    if (pessoa.ContadorCRC.Trim() == string.Empty)
                        Mensagem += "CRC do Contador#";
                }

                // Employee records need a department and a function; the login requirements below
                // only apply when the person is also an employee.
                if (pessoa.xFuncionario)
                {
                    if (pessoa.idDepartamento.Equals((long)0))
                        Mensagem += "Departamento#";

                    if (pessoa.idFuncao.Equals(0))
                        Mensagem += "Função#";

                    // xAcesso is only looked at inside the employee branch, so an access flag on a
                    // non-employee adds no requirement here.
                    if (pessoa.xAcesso)
                    {
                        if (pessoa.idAcessoGrupo.Equals(0))
                            Mensagem += "Grupo de Acesso#";

                        if (pessoa.Login.Trim() == string.Empty)
                            Mensagem += "Apelido/Login#";
                    }
                }

                // Each display flag (message during service, message on receiving a bill,
                // observation) makes its matching text required, so the flag cannot be turned on
                // with empty content.
                if (pessoa.xExibirMensagem)
                {
                    if (pessoa.Mensagem.Trim() == string.Empty)
                        Mensagem += "Mensagem durante o atendimento#";
                }

                if (pessoa.xExibirMensagemTitulo)
                {
                    if (pessoa.MensagemTitulo.Trim() == string.Empty)
                        Mensagem += "Mensagem ao receber título#";
                }

                if (pessoa.xExibirObs)
                {
                    if (pessoa.Obs.Trim() == string.Empty)
                        Mensagem += "Observação#";
                }

                // With limiting turned on, a zero limit value and a blank limit type are both
                // reported. A negative value passes this check because only exact zero is tested.
                if (pessoa.xLimitar)
                {
                    if (pessoa.ValorLimite.Equals(decimal.Zero))
                        Mensagem += "Valor do Limite#";

                    if (pessoa.TipoLimite.Trim() == string.Empty)
                        Mensagem += "Tipo de Limite#";
                }

                // A new record (idPessoa of 0 or less) with no billing address is reported as
                // "Endereço". An existing record with a null address passes, and any record that
                // does carry an address has its individual fields checked instead.
                if (pessoa.idPessoa <= 0 && pessoa.EnderecoCobranca == null)
                    Mensagem += "Endereço#";
                else if (pessoa.EnderecoCobranca != null)
                {
                    // The address tokens are collected in a separate string and appended as a
                    // block. They end up in the same comma-joined list as the other fields, so a
                    // missing street and number read "..., Logradouro, Número.".
                    string msg = string.Empty;
                    if (string.IsNullOrEmpty(pessoa.EnderecoCobranca.Logradouro))
                        msg += "Logradouro#";
                    if (string.IsNullOrEmpty(pessoa.EnderecoCobranca.Numero))
                        msg += "Número#";
                    // As with CPF/CNPJ, a foreign person is excused from the postal code but not
                    // from street, number, city or district.
                    if (string.IsNullOrEmpty(pessoa.EnderecoCobranca.CEP) && !pessoa.Estrangeira)
                        msg += "CEP#";
                    // idCidade of 0 counts as no city chosen.
                    if (pessoa.EnderecoCobranca.idCidade == 0)
                        msg += "Cidade#";
                    if (string.IsNullOrEmpty(pessoa.EnderecoCobranca.Bairro))
                        msg += "Bairro#";
                    if (!string.IsNullOrEmpty(msg))
                        Mensagem += msg;
                }
            }
            // Turns the "A#B#" token string into a sentence. Every token ends in '#', so Split
            // yields one trailing empty element and Length - 1 equals the number of failed fields.
            // Trace for "IE#CPF/CNPJ#": the parts are "IE", "CPF/CNPJ" and "", giving 3 - 1 = 2
            // fields.
            string[] campos = Mensagem.Split('#');
            Mensagem = string.Empty;

            // The first part becomes the text, each later non-empty part is added after ", ", and
            // the trailing empty part adds the final period. Continuing the trace: "IE", then "IE,
            // CPF/CNPJ", then "IE, CPF/CNPJ.".
            foreach (string item in campos)
                if (Mensagem != string.Empty)
                {
                    if (item != string.Empty)
                        Mensagem = Mensagem + ", " + item;
                    else
                        Mensagem += ".";
                }
                else
                    Mensagem = item;

            // Chooses the plural sentence for two or more fields and the singular one for exactly
            // one. With no tokens, Split of an empty string returns one empty element, so the
            // count is 0 and Mensagem is reset to empty.
            if (campos.Length - 1 > 1)
                Mensagem += "\nSão campos obrigatórios e não devem ficar em branco.\n";
            else if (campos.Length - 1 == 1)
                Mensagem += "\nÉ um campo obrigatório e não deve ficar em branco.\n";
            else
                Mensagem = string.Empty;

            // The IE format check sits outside the configuration gate, so it runs even when
            // incomplete data is allowed. It uses the same Pessoa and IEIsento conditions as the
            // required-field check above.
            if (pessoa.Pessoa != "F")
            {
                if (!pessoa.IEIsento)
                {
                    if (!Verificar.isIE(pessoa.IE, pessoa.IEUF))
                    {
                        // Each later problem is added as a separate paragraph, and the blank-line
                        // separator goes in only when earlier text exists, so the message never
                        // begins with empty lines.
                        if (Mensagem != string.Empty)
                            Mensagem += "\n\n";

                        Mensagem += "Inscrição Estadual inválida para o estado selecionado.";
                    }
                }
            }

            // The CPF/CNPJ format check also runs outside the gate and is not excused for foreign
            // persons. The true argument is passed to Verificar.isCPFCNPJ as given.
            if (!Verificar.isCPFCNPJ(pessoa.CPFCNPJ, true))
            {
                if (Mensagem != string.Empty)
                    Mensagem += "\n\n";

                // Any Pessoa value other than "J" is reported as CPF, and only "J" is reported as
                // CNPJ.
                Mensagem += pessoa.Pessoa != "J" ? "CPF inválido." : "CNPJ inválido";
            }

            // At least one of the seven role flags must be set; a record with none of them fails
            // whatever the configuration says.
            if (!pessoa.xCliente && !pessoa.xFornecedor && !pessoa.xFuncionario && !pessoa.xTransportador && !pessoa.xCondutor && !pessoa.xContador && !pessoa.xColaborador)
            {
                if (Mensagem != string.Empty) Mensagem += "\n\n";
                Mensagem += "É necessário informar se a pessoa é:\nCliente, Fornecedor, Funcionário, Transportador, Contabilista ou Colaborador.\n";
            }

            // The automatic discount must lie in the inclusive range 0 to 99. Both 0 and 99 pass,
            // while 99.01 and -0.01 fail.
            if (pessoa.DescAuto < Decimal.Zero || pessoa.DescAuto > 99)
            {
                if (Mensagem != string.Empty) Mensagem += "\n\n";
                Mensagem += "Desconto automático inválido.\nO desconto deve ser um valor entre 0,00% e 99,00%.\n";
            }

            // Blocks saving the record whose id matches the configured consumer, unless the id is
            // 0 or negative as for a new record. Exibir hands out a clone of the cached consumer
            // for this same id.
            if (pessoa.idPessoa > 0 && pessoa.idPessoa == GENOMA.Modelos.Util.Config.idConsumidor)
            {
                if (Mensagem != string.Empty) Mensagem += "\n\n";
                Mensagem += "Não é permitido alterar o cadastro da pessoa\nconfigurada como \"CONSUMIDOR\".\n";
            }

            // The closing instruction is added once, after all paragraphs, and only when some
            // problem was found.
            if (Mensagem != string.Empty)
                Mensagem += "\nVerifique e tente novamente.";

            // True means "has errors". Callers must treat a true result as a refusal, which is how
            // Incluir and Alterar use it.
            return Mensagem != string.Empty;
        }

        /// <summary>
        /// Método para incluir uma pessoa, aqui é distribuído o cadastro da pessoa, seus endereços e seus telefones, caso exista algum erro a transação é cancelada
        /// </summary>
        /// <param name="pessoa"></param>
        /// <returns></returns>
        public Pessoas Incluir(Pessoas pessoa)
        {
            // Validation failure throws a plain Exception carrying the full Mensagem text, so
            // nothing reaches the database for an invalid record.
            if (Validar(pessoa))
                throw new Exception(Mensagem);
            // Returns whatever DALPessoas.Incluir returns for the record.
            return DataAccess.Incluir(pessoa);
        }

        /// <summary>
        ///  Método para alterar uma pessoa, aqui é distribuído o cadastro da pessoa, seus endereços e seus telefones, caso exista algum erro a transação é cancelada
        /// </summary>
        /// <param name="pessoa"></param>
        /// <returns></returns>
        public void Alterar(Pessoas pessoa)
        {
            // Uses the same validate-then-throw rule as Incluir; this is also where the consumer
            // record is refused, because Validar rejects its id.
            if (Validar(pessoa))
                throw new Exception(Mensagem);
            DataAccess.Alterar(pessoa);
        }

        /// <summary>
        /// Deletes through the data layer with no business check here, so the consumer check in
        /// Validar does not apply to deletion.
        /// </summary>
        public void Excluir(long idPessoa)
        {
            DataAccess.Excluir(idPessoa);
        }

        /// <summary>
        /// Método para verificar a senha do funcionário que está logando no sistema
        /// </summary>
        /// <param name="p"></param>
        /// <returns></returns>
        public Pessoas Logar(Pessoas p)
        {
            // The credential check itself happens in DALPessoas.Logar; this layer adds nothing.
            return DataAccess.Logar(p);
        }

        /// <summary>
        /// Método que grava a data do último contato com a pessoa
        /// </summary>
        /// <param name="idPessoa"></param>
        public bool GravarDataUltAtend(long idPessoa)
        {
            // Returns the data layer's success flag for storing the last-contact date.
            return DataAccess.GravarDataUltAtend(idPessoa);
        }

        /// <summary>
        /// Método que exibe o relatório de clientes ou fornecedores
        /// </summary>
        /// <param name="sqlFiltro"></param>
        /// <returns></returns>
        public DataTable Relatorio(string sqlFiltro)
        {
            // sqlFiltro is passed through unchanged, so callers decide the filter text that
            // DALPessoas.Relatorio receives.
            return DataAccess.Relatorio(sqlFiltro);
        }

        /// <summary>
        /// Método que lista as analises de credito de cliente na tela de cadastro do cliente
        /// </summary>
        /// <param name="idPessoa"></param>
        public DataTable PessoaAnalises(long idPessoa)
        {
            return DataAccess.PessoaAnalises(idPessoa);
        }

        /// <summary>
        /// Returns the data layer's table with no filtering or post-processing here.
        /// </summary>
        public DataTable PessoasEnvelope()
        {
            return DataAccess.PessoasEnvelope();
        }

        /// <summary>
        /// Método que exibe o relatório de Pessoa
        /// </summary>
        /// <returns>List(Pessoas)Lista</returns>
        public List<Pessoas> RelatorioPessoa()
        {
            return DataAccess.RelatorioPessoa();
        }

        /// <summary>
        /// Método que exibe o relatório de Aniversariantes
        /// </summary>
        /// <returns>DataTable</returns>
        public DataTable Aniversariantes(DateTime dataIni, DateTime dataFim)
        {
            // The date range is passed as given; whether the bounds are inclusive is decided by
            // DALPessoas.Aniversariantes.
            return DataAccess.Aniversariantes(dataIni, dataFim);
        }

        /// <summary>
        /// Método para exibir uma pessoa usando o id (fornecedor ou cliente)
        /// </summary>
        /// <param name="idPessoa"></param>
        /// <returns></returns>
        public Pessoas Exibir(long idPessoa)
        {
            // An id of 0 returns null at once, without any query.
            if (idPessoa == 0)
                return null;
            // The configured consumer is answered from Util.Config by cloning its Consumidor
            // object. When Config is null, the null-conditional comparison is false and the lookup
            // falls through.
            if (idPessoa == GENOMA.Modelos.Util.Config?.idConsumidor)
                return (Pessoas)GENOMA.Modelos.Util.Config.Consumidor.Clone();
            // The logged-in user is also answered from memory, by cloning Util.UsuarioAtual. The
            // null-conditional makes this branch fall through when no user is set.
            if (idPessoa == GENOMA.Modelos.Util.UsuarioAtual?.idPessoa)
                return (Pessoas)GENOMA.Modelos.Util.UsuarioAtual.Clone();
            // All other ids go to the database.
            return DataAccess.Exibir(idPessoa);
        }

        /// <summary>
        /// Uses the current moment as the end-of-activity reference. The second overload already
        /// turns a null result into an empty sequence, so callers never get null.
        /// </summary>
        public IEnumerable<Pessoas> ListarContabilistasAtivos() => ListarContabilistasAtivos(DateTime.Now) ?? Enumerable.Empty<Pessoas>();

        public IEnumerable<Pessoas> ListarContabilistasAtivos(DateTime datafimAtividade)
        {
            // Replaces a null result from the data layer with an empty sequence, so callers can
            // enumerate without a null check.
            return DataAccess.ListarContabilistasAtivos(datafimAtividade) ?? Enumerable.Empty<Pessoas>();
        }

        /// <summary>
        /// Método para exibir uma pessoa usando o login
        /// </summary>
        /// <param name="login"></param>
        /// <returns></returns>
        public Pessoas Exibir(string login)
        {
            // Calls the data-layer lookup with 0 for both numeric keys and the login as the third
            // argument, so only the login selects the record.
            return DataAccess.Exibir(0, 0, login);
        }

        /// <summary>
        /// Método para exibir uma pessoa usando o id auxiliar
        /// </summary>
        /// <param name="idAuxiliar"></param>
        /// <returns></returns>
        public Pessoas ExibirPorIDAuxiliar(int idAuxiliar)
        {
            // Passes 0 as the main id and the auxiliary number as the second argument of the same
            // lookup used by Exibir(string).
            return DataAccess.Exibir(0, idAuxiliar);
        }

        /// <summary>
        /// Método que retorna o registro pelo CPF.
        /// </summary>
        /// <param name="CPFCNPJ"></param>
        /// <returns></returns>
        public List<Pessoas> ExibirPorCPFCNPJ(string CPFCNPJ, bool ExibirInativos = false)
        {
            // ExibirInativos defaults to false, so inactive records are left out unless the caller
            // asks for them.
            return DataAccess.ExibirPorCPFCNPJ(CPFCNPJ, ExibirInativos);
        }

        /// <summary>
        /// Método que verifica se o CPF ou CNPJ já existe na base de dados.
        /// </summary>
        /// <param name="CPFCNPJ"></param>
        /// <param name="idPessoa">para edição</param>
        /// <returns></returns>
        public Tuple<string, long> VerificarExistenciaCPFCNPJ(string CPFCNPJ, long idPessoa)
        {
            // A null or empty document returns null without querying. Otherwise the data layer
            // gets the document and the id of the record being edited, as the parameter note says.
            if (string.IsNullOrEmpty(CPFCNPJ)) return null;
            return DataAccess.VerificarExistenciaCPFCNPJ(CPFCNPJ, idPessoa);
        }

        /// <summary>
        /// Método que verifica se o Incrição Estadual já existe na base de dados.
        /// </summary>
        /// <param name="IE"></param>
        /// <param name="idPessoa">para edição</param>
        /// <returns></returns>
        public Tuple<string, long> VerificarExistenciaIE(string IE, long idPessoa)
        {
            // Uses the same null/empty short-circuit as the CPF/CNPJ check. A blank IE is never
            // looked up and gives null.
            if (string.IsNullOrEmpty(IE)) return null;
            return DataAccess.VerificarExistenciaIE(IE, idPessoa);
        }

        /// <summary>
        /// Método que verifica se a codigo de identificação já existe na base de dados.
        /// </summary>
        /// <param name="Identificacao"></param>
        /// <param name="idPessoa">para edição</param>
        /// <returns></returns>
        public Tuple<string, long> VerificarExistenciaIdentificacao(int Identificacao, long idPessoa)
        {
            // Unlike the two checks above, this one has no short-circuit, because an int cannot be
            // null; every value, 0 included, goes to the data layer.
            return DataAccess.VerificarExistenciaIdentificacao(Identificacao, idPessoa);
        }

        /// <summary>
        /// Método que inclui o enderco da pessoa para cadastro
        /// </summary>
        /// <param name="Endereco"></param>
        /// <returns></returns>
        public void IncluirEndereco(Enderecos Endereco)
        {
            // Builds a new DALEnderecos with its parameterless constructor, not through
            // DataAccess, so the connection given to this object is not passed on. The same
            // applies to the other address methods below.
            DALEnderecos endereco = new DALEnderecos();
            endereco.Incluir(Endereco);
        }

        /// <summary>
        /// Método que exclui o endereco da pessoa para cadastro
        /// </summary>
        /// <param name="idPessoa"></param>
        /// <returns></returns>
        public void ExcluirEndereco(long idPessoa, int idEndereco)
        {
            DALEnderecos endereco = new DALEnderecos();
            // Addresses are keyed by person id and address number together, so both are needed to
            // remove one.
            endereco.Excluir(idPessoa, idEndereco);
        }

        /// <summary>
        /// Método para retornar uma lista com os enderecos de uma pessoa
        /// </summary>
        /// <param name="idPessoa"></param>
        /// <returns></returns>
        public List<Enderecos> EnderecosPorPessoa(long idPessoa)
        {
            DALEnderecos dados = new DALEnderecos();
            // Passes false as the second argument of DALEnderecos.EnderecosPorPessoa.
            return dados.EnderecosPorPessoa(idPessoa, false);
        }

        /// <summary>
        /// Método para exibir o endereco relacionado a pessoa
        /// </summary>
        /// <param name="idPessoa"></param>
        /// <returns></returns>
        public Enderecos ExibirEndereco(long idPessoa, int idEndereco)
        {
            DALEnderecos dados = new DALEnderecos();
            // Looks up a single address by the same composite key used for deletion.
            return dados.Exibir(idPessoa, idEndereco);
        }

        /// <summary>
        /// A null or empty id list returns an empty sequence without calling the data layer. Any()
        /// starts reading ids, so a lazily built sequence is enumerated again when the data layer
        /// reads it.
        /// </summary>
        public IEnumerable<Pessoas> ExibirComEnderecoAtivo(IEnumerable<long> ids) => ids == null || !ids.Any() ? Enumerable.Empty<Pessoas>() : DataAccess.ExibirComEnderecoAtivo(ids);

        /// <summary>
        /// Bulk counterpart of Exibir(long) with the same empty-input short-circuit. Unlike the
        /// single-id overload, it does not serve the consumer or current user from memory.
        /// </summary>
        public IEnumerable<Pessoas> Exibir(IEnumerable<long> ids) => ids == null || !ids.Any() ? Enumerable.Empty<Pessoas>() : DataAccess.Exibir(ids);

        /// <summary>
        /// Método para listar os atendentes
        /// </summary>
        /// <returns></returns>
        public List<PessoasIdNome> ListarAtendente(bool exibirSelecione = true)
        {
            // exibirSelecione defaults to true here but to false in ListarTecnico, so the two
            // lists differ in that flag unless the caller sets it.
            return DataAccess.ListarAtendente(exibirSelecione);
        }

        /// <summary>
        /// Método para listar funcinários, retornando todos ou apensa um caso o idPessoa seja maior que zero!
        /// </summary>
        /// <returns></returns>
        public DataTable ListarFuncionarios(long idPessoa)
        {
            // Overloads are resolved by argument type: a long picks this per-id query and a bool
            // picks the active/inactive listing below.
            return DataAccess.ListarFuncionarios(idPessoa);
        }

        /// <summary>
        /// Método para listar funcinários
        /// </summary>
        /// <returns></returns>
        public DataTable ListarFuncionarios(bool ExibirInativos)
        {
            return DataAccess.ListarFuncionarios(ExibirInativos);
        }

        /// <summary>
        /// Método para listar responsaveis tecnicos
        /// </summary>
        /// <returns></returns>
        public DataTable ListarResponsaveis(long idPessoa)
        {
            return DataAccess.ListarResponsaveis(idPessoa);
        }

        /// <summary>
        /// Método para listar Condutores
        /// </summary>
        /// <returns></returns>
        public DataTable ListarCondutores(long idPessoa)
        {
            return DataAccess.ListarCondutores(idPessoa);
        }


        /// <summary>
        /// Método para retorna todos os tecnicos
        /// </summary>
        /// <returns></returns>
        public List<PessoasIdNome> ListarTecnico(bool exibirSelecione = false) => DataAccess.ListarTecnico(exibirSelecione);

        /// <summary>
        /// Método para retorna todos os clientes ou um em especifico
        /// </summary>
        /// <returns></returns>
        public List<PessoasIdNome> ListarCliente(long idPessoa) => DataAccess.ListarCliente(idPessoa);
        /// <summary>
        /// Returns the data layer's id/name list for the given person id.
        /// </summary>
        public List<PessoasIdNome> ListarPessoas(long idPessoa)
        {
            return DataAccess.ListarPessoas(idPessoa);
        }

        /// <summary>
        /// Método para retornar todos os fornecedores ou retorna 1 caso idPessoa seja maior que zero
        /// </summary>
        /// <returns></returns>
        public List<PessoasIdNome> ListarFornecedores(long idPessoa = 0) => DataAccess.ListarFornecedores(idPessoa);
        /// <summary>
        /// Returns a DataTable, unlike ListarFornecedores and ListarCliente, which return id/name
        /// lists.
        /// </summary>
        public DataTable ListarContabilistas(long idPessoa)
        {
            return DataAccess.ListarContabilistas(idPessoa);
        }

        /// <summary>
        /// Método para retornar os endereço de um cliente
        /// </summary>
        /// <param name="idPessoa"></param>
        /// <param name="Transferencia"></param>
        /// <returns></returns>
        public DataSet ListarClienteEnderecos(long idPessoa, bool Transferencia, bool listarTodos, PessoaTipo tipo)
        {
            // Four overloads share this name and are told apart by their parameter lists. Two
            // return a DataSet, one returns a DataTable, and the last one takes an inactive flag
            // instead of a person id.
            return DataAccess.ListarClienteEnderecos(idPessoa, Transferencia, listarTodos, tipo);
        }
        /// <summary>
        /// Método overload para retornar os endereço de um cliente
        /// </summary>
        /// <param name="idPessoa"></param>
        /// <param name="Tipo"></param>
        /// <returns></returns>
        public DataSet ListarClienteEnderecos(long idPessoa, string Tipo)
        {
            return DataAccess.ListarClienteEnderecos(idPessoa, Tipo);
        }

        /// <summary>
        /// Método overload para retornar o endereço de um cliente, listando apenas os ativos
        /// </summary>
        /// <param name="idPessoa"></param>
        /// <returns></returns>
        public DataTable ListarClienteEnderecos(long idPessoa)
        {
            return DataAccess.ListarClienteEnderecos(idPessoa);
        }
        /// <summary>
        /// Método overload para retornar os endereço de um cliente incluindo os inativos
        /// </summary>
        /// <param name="ExibirInativos"></param>
        /// <returns></returns>
        public DataSet ListarClienteEnderecos(bool ExibirInativos, bool Transferencia, bool listarTodos, PessoaTipo tipo)
        {
            return DataAccess.ListarClienteEnderecos(ExibirInativos, Transferencia, listarTodos, tipo);
        }

        /// <summary>
        /// Método para retornar os endereço de um fornecedor
        /// </summary>
        /// <param name="idPessoa"></param>
        /// <returns></returns>
        public DataSet ListarFornecedorEnderecos(long idPessoa)
        {
            return DataAccess.ListarFornecedorEnderecos(idPessoa);
        }
        /// <summary>
        /// Método para retornar os endereço de um fornecedor por UF
        /// </summary>
        /// <param name="idPessoa"></param>
        /// <param name="UF"></param>
        /// <returns></returns>
        public DataSet ListarFornecedorEnderecos(long idPessoa, string UF)
        {
            // Adds a state filter to the supplier address query; the UF text is passed through
            // unchanged.
            return DataAccess.ListarFornecedorEnderecos(idPessoa, UF);
        }

        /// <summary>
        /// Método para retornar os endereço de um transportador
        /// </summary>
        /// <param name="idPessoa"></param>
        /// <returns></returns>
        public DataSet ListarTransportadorEnderecos(long idPessoa)
        {
            return DataAccess.ListarTransportadorEnderecos(idPessoa);
        }

        /// <summary>
        /// Método para verificar o login e senha de um usuario
        /// </summary>
        /// <param name="login"></param>
        /// <param name="senha"></param>
        /// <returns></returns>
        public Pessoas Login(string login, string senha)
        {
            // The plain login and password are passed to DALPessoas.Login, which performs the
            // actual check.
            return DataAccess.Login(login, senha);
        }

        /// <summary>
        /// Método que grava uma nova senha para o usuario
        /// </summary>
        /// <param name="idPessoa"></param>
        /// <param name="Senha"></param>
        /// <returns></returns>
        public bool GravarNovaSenha(long idPessoa, string Senha, string Login) => DataAccess.GravarNovaSenha(idPessoa, Senha, Login);

        /// <summary>
        /// Método que reseta a senha limpando o banco
        /// </summary>
        /// <param name="idPessoa"></param>
        /// <returns></returns>
        public bool ResetarSenha(long idPessoa)
        {
            // Any exception from the data layer is replaced by a new plain Exception carrying only
            // its message, so callers lose the original exception type, inner exception and stack
            // trace.
            try
            {
                return DataAccess.ResetarSenha(idPessoa);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Método para gravar a foto
        /// </summary>
        /// <param name="idPessoa"></param>
        /// <param name="Foto"></param>
        /// <returns></returns>
        public bool GravarFoto(long idPessoa, Image Foto)
        {
            // The Image is handed to the data layer as is; any conversion to stored bytes happens
            // there.
            return DataAccess.GravarFoto(idPessoa, Foto);
        }

        /// <summary>
        /// Método para listar os usuarios do sistema
        /// </summary>
        /// <returns></returns>
        public List<PessoasIdNome> Usuarios() => DataAccess.Usuarios();
        /// <summary>
        /// Método de retorno para relatorio de comissões analitico por atendente
        /// </summary>
        /// <param name="idAtendente"></param>
        /// <param name="dataInicial"></param>
        /// <param name="dataFinal"></param>
        /// <param name="filtro"></param>
        /// <returns></returns>
        public DataTable RelatComissaoAtendente(long idAtendente, DateTime dataInicial, DateTime dataFinal, string filtro) =>
          DataAccess.RelatComissaoAtendente(idAtendente, dataInicial, dataFinal, filtro);
        /// <summary>
        /// Método de retorno para o grafico de comissão aintetico entre varios atendentes
        /// </summary>
        /// <param name="dataInicial"></param>
        /// <param name="dataFinal"></param>
        /// <param name="filtro"></param>
        /// <returns></returns>
        public DataTable ComparaGraficoAtend(DateTime dataInicial, DateTime dataFinal, string filtro) =>
          DataAccess.ComparaGraficoAtend(dataInicial, dataFinal, filtro);
        /// <summary>
        /// Método de retorno para o grafico de comissão analitico de um atendente, hora a hora
        /// </summary>
        /// <param name="idAtendente"></param>
        /// <param name="dataInicial"></param>
        /// <param name="dataFinal"></param>
        /// <param name="filtro"></param>
        /// <returns></returns>
        public DataTable ComparaDiarioGraficoAtend(long idAtendente, DateTime dataInicial, DateTime dataFinal, string filtro) =>
          DataAccess.ComparaDiarioGraficoAtend(idAtendente, dataInicial, dataFinal, filtro);

        /// <summary>
        /// Método de retorno para o relatorio de comissão analitico por técnico
        /// </summary>
        /// <param name="idTecnico"></param>
        /// <param name="dataInicial"></param>
        /// <param name="dataFinal"></param>
        /// <param name="filtro"></param>
        /// <returns></returns>
        public DataTable RelatComissaoTecnico(long idTecnico, DateTime dataInicial, DateTime dataFinal, string filtro) =>
         DataAccess.RelatComissaoTecnico(idTecnico, dataInicial, dataFinal, filtro);

        /// <summary>
        /// Método de retorno para o grafico de comissão sintetico entre varios técnicos
        /// </summary>
        /// <param name="dataInicial"></param>
        /// <param name="dataFinal"></param>
        /// <param name="filtro"></param>
        /// <returns></returns>
        public DataTable ComparaGraficoTec(DateTime dataInicial, DateTime dataFinal, string filtro) =>
          DataAccess.ComparaGraficoTec(dataInicial, dataFinal, filtro);

        /// <summary>
        /// Método de retorno para o grafico de comissão analitico de um técnico, hora a hora
        /// </summary>
        /// <param name="idTecnico"></param>
        /// <param name="dataInicial"></param>
        /// <param name="dataFinal"></param>
        /// <param name="filtro"></param>
        /// <returns></returns>
        public DataTable ComparaDiarioGraficoTec(long idTecnico, DateTime dataInicial, DateTime dataFinal, string filtro) =>
          DataAccess.ComparaDiarioGraficoTec(idTecnico, dataInicial, dataFinal, filtro);

        /// <summary>
        /// Método de retorno para relatorio de recebimento por atendente
        /// </summary>
        /// <param name="idAtendente"></param>
        /// <param name="dataIni"></param>
        /// <param name="dataFim"></param>
        /// <param name="filtro"></param>
        /// <returns></returns>
        public DataTable RelatRecebPorAtend(long idAtendente, DateTime dataIni, DateTime dataFim, string filtro) =>
          DataAccess.RelatRecebPorAtend(idAtendente, dataIni, dataFim, filtro);

        /// <summary>
        /// Método de retorno para o total por atendente
        /// </summary>
        /// <param name="dataIni"></param>
        /// <param name="dataFim"></param>
        /// <param name="filtro"></param>
        /// <returns></returns>
        public List<GENOMA.Modelos.Dados.DadosDescricaoValor> TotaisRecebPorAtend(DateTime dataIni, DateTime dataFim, string filtro) =>
          DataAccess.TotaisRecebPorAtend(dataIni, dataFim, filtro);
        /// <summary>
        /// Método que inclui o perfil do usuário
        /// </summary>
        /// <param name="idPessoa"></param>
        public void IncluirPerfil(long idPessoa)
        {
            // These three profile methods forward to the data layer. Creating a profile needs only
            // the person id, while changing one takes a full PerfilUsuario object.
            DataAccess.IncluirPerfil(idPessoa);
        }

        /// <summary>
        /// Método que altera o perfil do usuário
        /// </summary>
        /// <param name="perfil"></param>
        public void AlterarPerfil(PerfilUsuario perfil)
        {
            DataAccess.AlterarPerfil(perfil);
        }

        /// <summary>
        /// Método que exclui o perfil do usuário
        /// </summary>
        /// <param name="idPessoa"></param>
        public void ExcluirPerfil(long idPessoa)
        {
            DataAccess.ExcluirPerfil(idPessoa);
        }

        /// <summary>
        /// incluir_inativos defaults to true, so searches include inactive people unless the caller
        /// turns it off.
        /// </summary>
        public List<GENOMA.Modelos.PessoasGrid> LocalizarPessoa(string filtro, TipoPessoa tipoPessoa, bool incluir_inativos = true)
        {
            // Uses a new DALPessoas instead of DataAccess, so the connection given to this
            // object's constructor is not used for this search.
            DALPessoas obj = new DALPessoas();
            return obj.LocalizarPessoa(filtro, tipoPessoa, incluir_inativos);
        }

        public bool PessoasDePara(long idPessoaOld, int idEnderecoOld, long idPessoaNew, int idEnderecoNew)
        {
            // Takes an old and a new person/address pair and returns the data layer's result flag.
            // Both ids of each pair must be supplied.
            return DataAccess.PessoasDePara(idPessoaOld, idEnderecoOld, idPessoaNew, idEnderecoNew);
        }


        /// <summary>
        ///Método que busca Id da pessoa pelo telefone
        /// </summary>
        /// <returns></returns>
        public List<long> RetorneIdPessoaPorTelefone(string filtro)
        {
            // The phone text is passed through unchanged, and several person ids may come back.
            return DataAccess.RetorneIdPessoaPorTelefone(filtro);
        }

        public List<Pessoas> RelatorioSimplesPorNome(string nomeParcial)
        {
            return DataAccess.RelatorioSimplesPorNome(nomeParcial);
        }

        /// <summary>
        /// The start date, end date, type and person text are passed to the data layer unchanged.
        /// </summary>
        public DataTable RelatPessoasCurvaABC(DateTime dataIni, DateTime dataFim, string tipo, string pessoa) => DataAccess.RelatPessoasCurvaABC(dataIni, dataFim, tipo, pessoa);
        /// <summary>
        /// Método que exibe a ficha cadastral
        /// </summary>
        /// <param name="idPessoa"></param>
        public void Imprimir(long idPessoa)
        {
            Pessoas ficha = Exibir(idPessoa);
            if (ficha == null)
                return;

            // Writes ficha.html next to the executable and overwrites it each time, because append
            // is false. Every printout reuses the same file.
            StreamWriter wrLOG = new StreamWriter(Application.StartupPath + @"\ficha.html", false);

            wrLOG.WriteLine("<html>");
            wrLOG.WriteLine("\t<head>");
            wrLOG.WriteLine("\t\t<meta http-equiv='Content-Type' content='text/html; charset=utf-8' />");
            // Every value that comes from data goes through Codificar, so characters such as '<'
            // or '&' in names are HTML-encoded and cannot break the markup.
            wrLOG.WriteLine("\t\t<title>.:: " + Codificar(ficha.Nome) + " ::.</title>");
            wrLOG.WriteLine("\t</head>");
            wrLOG.WriteLine("\t<body>");
            wrLOG.WriteLine("\t\t<table style='border-collapse: collapse; border:1px; width:800px'>");
            wrLOG.WriteLine("\t\t\t<tr>");
            wrLOG.WriteLine("\t\t\t\t<td style='padding: 2px 2px 2px 2px; color:#000000; background:#FFFFFF; font-size:013px; border-collapse: collapse' align='Left' width='200'>");
            // The logo is referenced by a relative path, so the browser looks for logotipo.png in
            // the same folder as ficha.html, the application folder. The alt text shows when it is
            // missing.
            wrLOG.WriteLine("\t\t\t\t\t<img alt='arquivo: logotipo.png não foi encontrado.' src='logotipo.png' width='286px' height='90px' />");
            wrLOG.WriteLine("\t\t\t\t</td>");
            wrLOG.WriteLine("\t\t\t\t<td style='padding: 2px 2px 2px 2px; color:#000000; background:#FFFFFF; font-size:013px; border-collapse: collapse' align='Left' width='600'>");
            // The company header comes from Util.EmitentePadrao, the default issuer, not from the
            // person being printed.
            wrLOG.WriteLine("\t\t\t\t\t<font face='Calibri' style='font-size:14px; font-weight:bold'>" + Codificar(GENOMA.Modelos.Util.EmitentePadrao.RazaoSocial) + "</font><br>");
            wrLOG.WriteLine("\t\t\t\t\t<font face='Calibri' style='font-size:12px'>" + Codificar(GENOMA.Modelos.Util.EmitentePadrao.Logradouro) + ", " + Codificar(GENOMA.Modelos.Util.EmitentePadrao.Numero) + " - " + Codificar(GENOMA.Modelos.Util.EmitentePadrao.Bairro) + "</font><br>");
            wrLOG.WriteLine("\t\t\t\t\t<font face='Calibri' style='font-size:12px'>" + Codificar(GENOMA.Modelos.Util.EmitentePadrao.Cidade) + "/" + Codificar(GENOMA.Modelos.Util.EmitentePadrao.Estado) + " - CEP: " + Codificar(GENOMA.Modelos.Util.EmitentePadrao.CEP) + "</font><br>");
            wrLOG.WriteLine("\t\t\t\t\t<font face='Calibri' style='font-size:12px'>CNPJ: " + Codificar(GENOMA.Modelos.Util.EmitentePadrao.CNPJ) + " - INSC.EST: " + Codificar(GENOMA.Modelos.Util.EmitentePadrao.IE) + "</font><br>");
            wrLOG.WriteLine("\t\t\t\t\t<font face='Calibri' style='font-size:12px'>FONE: " + Codificar(GENOMA.Modelos.Util.EmitentePadrao.Fone) + " / FAX: " + Codificar(GENOMA.Modelos.Util.EmitentePadrao.Fax) + " / CELULAR: " + Codificar(GENOMA.Modelos.Util.EmitentePadrao.Celular) + "</font>");
            wrLOG.WriteLine("\t\t\t\t</td>");
            wrLOG.WriteLine("\t\t\t</tr>");
            wrLOG.WriteLine("\t\t</table>");
            wrLOG.WriteLine("\t\t<hr>");
            wrLOG.WriteLine("\t<font face='Calibri' style='font-size:26px; font-weight:bold'>Ficha Cadastral</font><br>");
            wrLOG.WriteLine("\t<font face='Calibri' style='font-size:20px'>Nº de identificação: " + ficha.idAuxiliar.ToString() + "</font><br>");
            // The print stamp uses the current culture's general date/time format and the name of
            // the logged-in user.
            wrLOG.WriteLine("\t<font face='Calibri' style='font-size:12px'>Impresso dia " + DateTime.Now.ToString("G") + " por " + Codificar(GENOMA.Modelos.Util.UsuarioAtual.Nome) + "</font><br><br>");
            wrLOG.WriteLine("\t\t<div style='position:static'>");
            wrLOG.WriteLine("");
            wrLOG.WriteLine("\t\t\t<table style='border:1px solid black; width:990px; border-collapse:collapse'>");
            wrLOG.WriteLine("\t\t\t\t<tr>");
            wrLOG.WriteLine("\t\t\t\t\t<td style='padding: 4px 4px 4px 20px; font-weight:bold; font-size:16px; border-top:1px solid black; background:#DCDCDC; border-right:1px solid black;' colspan=3 align='left' width='990'>");
            wrLOG.WriteLine("\t\t\t\t\t\t<font face='Calibri'>DADOS PRINCIPAIS</font>");
            wrLOG.WriteLine("\t\t\t\t\t</td>");
            wrLOG.WriteLine("\t\t\t\t</tr>");
            wrLOG.WriteLine("\t\t\t\t<tr>");
            wrLOG.WriteLine("\t\t\t\t\t<td style='padding: 3px 3px 3px 3px; border-top:1px solid black; font-size:15px; background:#DCDCDC; border-right:1px solid black;' align='right' width='130'>");
            // The label follows the person type: "F" prints NOME and anything else prints RAZÃO
            // SOCIAL. The same two-way split decides the CPF/CNPJ label below.
            if (ficha.Pessoa == "F")
                wrLOG.WriteLine("\t\t\t\t\t\t<font face='Calibri'>NOME</font>");
            else
                wrLOG.WriteLine("\t\t\t\t\t\t<font face='Calibri'>RAZÃO SOCIAL</font>");
            wrLOG.WriteLine("\t\t\t\t\t</td>");
            wrLOG.WriteLine("\t\t\t\t\t<td style='padding: 3px 3px 3px 3px; border-top:1px solid black; font-size:15px; border-right:1px solid black;' align='left' width='660'>");
            wrLOG.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + Codificar(ficha.Nome) + "</font>");
            wrLOG.WriteLine("\t\t\t\t\t</td>");
            // This photo cell spans six rows and reads foto.png from the application folder. The
            // number of rows printed next to it depends on the person type.
            wrLOG.WriteLine("\t\t\t\t\t<td style='border-top:1px solid black; border-right:1px solid black;' rowspan=6 align='center' width='200'>");
            wrLOG.WriteLine("\t\t\t\t\t\t<img alt='arquivo: foto.png não foi encontrado.' src='foto.png' width='200px' height='150px' />");
            wrLOG.WriteLine("\t\t\t\t\t</td>");
            wrLOG.WriteLine("\t\t\t\t</tr>");
            // Only "J" gets the trade-name row, so a type other than "F" or "J" shows neither this
            // row nor the individual rows.
            if (ficha.Pessoa == "J")
            {
                wrLOG.WriteLine("\t\t\t\t<tr>");
                wrLOG.WriteLine("\t\t\t\t\t<td style='padding: 3px 3px 3px 3px; border-top:1px solid black; font-size:15px; background:#DCDCDC; border-right:1px solid black;' align='right' width='130'>");
                wrLOG.WriteLine("\t\t\t\t\t\t<font face='Calibri'>NOME FANTASIA</font>");
                wrLOG.WriteLine("\t\t\t\t\t</td>");
                wrLOG.WriteLine("\t\t\t\t\t<td style='padding: 3px 3px 3px 3px; border-top:1px solid black; font-size:15px; border-right:1px solid black;' align='left' width='860'>");
                wrLOG.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + Codificar(ficha.Fantasia) + "</font>");
                wrLOG.WriteLine("\t\t\t\t\t</td>");
                wrLOG.WriteLine("\t\t\t\t</tr>");
            }
            wrLOG.WriteLine("\t\t\t\t<tr>");
            wrLOG.WriteLine("\t\t\t\t\t<td style='padding: 3px 3px 3px 3px; border-top:1px solid black; font-size:15px; background:#DCDCDC; border-right:1px solid black;' align='right' width='130'>");
            if (ficha.Pessoa == "F")
                wrLOG.WriteLine("\t\t\t\t\t\t<font face='Calibri'>CPF</font>");
            else
                wrLOG.WriteLine("\t\t\t\t\t\t<font face='Calibri'>CNPJ</font>");
            wrLOG.WriteLine("\t\t\t\t\t</td>");
            wrLOG.WriteLine("\t\t\t\t\t<td style='padding: 3px 3px 3px 3px; border-top:1px solid black; font-size:15px; border-right:1px solid black;' align='left' width='860'>");
            wrLOG.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + Codificar(ficha.CPFCNPJ.ToString()) + "</font>");
            wrLOG.WriteLine("\t\t\t\t\t</td>");
            wrLOG.WriteLine("\t\t\t\t</tr>");
            // Individuals get the personal block: RG, parentage, birth date, nationality,
            // birthplace, marital status and spouse.
            if (ficha.Pessoa == "F")
            {
                wrLOG.WriteLine("\t\t\t\t<tr>");
                wrLOG.WriteLine("\t\t\t\t\t<td style='padding: 3px 3px 3px 3px; border-top:1px solid black; font-size:15px; background:#DCDCDC; border-right:1px solid black;' align='right' width='130'>");
                wrLOG.WriteLine("\t\t\t\t\t\t<font face='Calibri'>RG</font>");
                wrLOG.WriteLine("\t\t\t\t\t</td>");
                wrLOG.WriteLine("\t\t\t\t\t<td style='padding: 3px 3px 3px 3px; border-top:1px solid black; font-size:15px; border-right:1px solid black;' align='left' width='860'>");
                // The RG row prints the IE, OE and OEUF fields, separated by spaces.
                wrLOG.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + Codificar(ficha.IE.ToString()) + " " + Codificar(ficha.OE.ToString()) + " " + Codificar(ficha.OEUF.ToString()) + "</font>");
                wrLOG.WriteLine("\t\t\t\t\t</td>");
                wrLOG.WriteLine("\t\t\t\t</tr>");
                wrLOG.WriteLine("\t\t\t\t<tr>");
                wrLOG.WriteLine("\t\t\t\t\t<td style='padding: 3px 3px 3px 3px; border-top:1px solid black; font-size:15px; background:#DCDCDC; border-right:1px solid black;' align='right' width='130'>");
                wrLOG.WriteLine("\t\t\t\t\t\t<font face='Calibri'>FILIAÇÃO</font>");
                wrLOG.WriteLine("\t\t\t\t\t</td>");
                wrLOG.WriteLine("\t\t\t\t\t<td style='padding: 3px 3px 3px 3px; border-top:1px solid black; font-size:15px; border-right:1px solid black;' align='left' width='860'>");
                wrLOG.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + Codificar(ficha.Filiacao) + "</font>");
                wrLOG.WriteLine("\t\t\t\t\t</td>");
                wrLOG.WriteLine("\t\t\t\t</tr>");
                wrLOG.WriteLine("\t\t\t\t<tr>");
                wrLOG.WriteLine("\t\t\t\t\t<td style='padding: 3px 3px 3px 3px; border-top:1px solid black; font-size:15px; background:#DCDCDC; border-right:1px solid black;' align='right' width='130'>");
                wrLOG.WriteLine("\t\t\t\t\t\t<font face='Calibri'>DATA NASCIMENTO</font>");
                wrLOG.WriteLine("\t\t\t\t\t</td>");
                wrLOG.WriteLine("\t\t\t\t\t<td style='padding: 3px 3px 3px 3px; border-top:1px solid black; font-size:15px; border-right:1px solid black;' align='left' width='860'>");
                // A missing birth date leaves the cell empty. Otherwise the date is printed in the
                // current culture's short date format.
                if (ficha.Nascimento.HasValue)
                    wrLOG.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + ficha.Nascimento.Value.ToString("d") + "</font>");
                wrLOG.WriteLine("\t\t\t\t\t</td>");
                wrLOG.WriteLine("\t\t\t\t</tr>");
                wrLOG.WriteLine("\t\t\t\t<tr>");
                wrLOG.WriteLine("\t\t\t\t\t<td style='padding: 3px 3px 3px 3px; border-top:1px solid black; font-size:15px; background:#DCDCDC; border-right:1px solid black;' align='right' width='130'>");
                wrLOG.WriteLine("\t\t\t\t\t\t<font face='Calibri'>NACIONALIDADE</font>");
                wrLOG.WriteLine("\t\t\t\t\t</td>");
                wrLOG.WriteLine("\t\t\t\t\t<td style='padding: 3px 3px 3px 3px; border-top:1px solid black; font-size:15px; border-right:1px solid black;' align='left' width='860'>");
                wrLOG.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + Codificar(ficha.Nacionalidade) + "</font>");
                wrLOG.WriteLine("\t\t\t\t\t</td>");
                wrLOG.WriteLine("\t\t\t\t</tr>");
                wrLOG.WriteLine("\t\t\t\t<tr>");
                wrLOG.WriteLine("\t\t\t\t\t<td style='padding: 3px 3px 3px 3px; border-top:1px solid black; font-size:15px; background:#DCDCDC; border-right:1px solid black;' align='right' width='130'>");
                wrLOG.WriteLine("\t\t\t\t\t\t<font face='Calibri'>NATURAL DE</font>");
                wrLOG.WriteLine("\t\t\t\t\t</td>");
                wrLOG.WriteLine("\t\t\t\t\t<td style='padding: 3px 3px 3px 3px; border-top:1px solid black; font-size:15px; border-right:1px solid black;' colspan=2 align='left' width='860'>");
                wrLOG.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + Codificar(ficha.Naturalidade) + "</font>");
                wrLOG.WriteLine("\t\t\t\t\t</td>");
                wrLOG.WriteLine("\t\t\t\t</tr>");
                wrLOG.WriteLine("\t\t\t\t<tr>");
                wrLOG.WriteLine("\t\t\t\t\t<td style='padding: 3px 3px 3px 3px; border-top:1px solid black; font-size:15px; background:#DCDCDC; border-right:1px solid black;' align='right' width='130'>");
                wrLOG.WriteLine("\t\t\t\t\t\t<font face='Calibri'>ESTADO CIVIL</font>");
                wrLOG.WriteLine("\t\t\t\t\t</td>");
                wrLOG.WriteLine("\t\t\t\t\t<td style='padding: 3px 3px 3px 3px; border-top:1px solid black; font-size:15px; border-right:1px solid black;' colspan=2 align='left' width='860'>");
                wrLOG.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + Codificar(ficha.EstadoCivil) + "</font>");
                wrLOG.WriteLine("\t\t\t\t\t</td>");
                wrLOG.WriteLine("\t\t\t\t</tr>");
                wrLOG.WriteLine("\t\t\t\t<tr>");
                wrLOG.WriteLine("\t\t\t\t\t<td style='padding: 3px 3px 3px 3px; border-top:1px solid black; font-size:15px; background:#DCDCDC; border-right:1px solid black;' align='right' width='130'>");
                wrLOG.WriteLine("\t\t\t\t\t\t<font face='Calibri'>CONJUGE</font>");
                wrLOG.WriteLine("\t\t\t\t\t</td>");
                wrLOG.WriteLine("\t\t\t\t\t<td style='padding: 3px 3px 3px 3px; border-top:1px solid black; font-size:15px; border-right:1px solid black;' colspan=2 align='left' width='860'>");
                wrLOG.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + Codificar(ficha.Conjuge) + "</font>");
                wrLOG.WriteLine("\t\t\t\t\t</td>");
                wrLOG.WriteLine("\t\t\t\t</tr>");
            }
            else
            {
                wrLOG.WriteLine("\t\t\t\t<tr>");
                wrLOG.WriteLine("\t\t\t\t\t<td style='padding: 3px 3px 3px 3px; border-top:1px solid black; font-size:15px; background:#DCDCDC; border-right:1px solid black;' align='right' width='130'>");
                wrLOG.WriteLine("\t\t\t\t\t\t<font face='Calibri'>INSC. ESTADUAL</font>");
                wrLOG.WriteLine("\t\t\t\t\t</td>");
                wrLOG.WriteLine("\t\t\t\t\t<td style='padding: 3px 3px 3px 3px; border-top:1px solid black; font-size:15px; border-right:1px solid black;' align='left' width='860'>");
                wrLOG.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + Codificar(ficha.IE.ToString()) + " " + Codificar(ficha.IEUF.ToString()) + "</font>");
                wrLOG.WriteLine("\t\t\t\t\t</td>");
                wrLOG.WriteLine("\t\t\t\t</tr>");
            }
            wrLOG.WriteLine("\t\t\t\t<tr>");
            wrLOG.WriteLine("\t\t\t\t\t<td style='padding: 3px 3px 3px 3px; border-top:1px solid black; font-size:15px; background:#DCDCDC; border-right:1px solid black;' align='right' width='130'>");
            wrLOG.WriteLine("\t\t\t\t\t\t<font face='Calibri'>TELEFONES</font>");
            wrLOG.WriteLine("\t\t\t\t\t</td>");
            wrLOG.WriteLine("\t\t\t\t\t<td style='padding: 3px 3px 3px 3px; border-top:1px solid black; font-size:15px; border-right:1px solid black;' colspan=2 align='left' width='860'>");
            // The three phone fields are joined with " | ", so an empty number shows as an empty
            // slot between the bars.
            wrLOG.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + Codificar(ficha.TelefoneRes.ToString()) + " | " + Codificar(ficha.TelefoneCom.ToString()) + " | " + Codificar(ficha.Celular.ToString()) + "</font>");
            wrLOG.WriteLine("\t\t\t\t\t</td>");
            wrLOG.WriteLine("\t\t\t\t</tr>");
            wrLOG.WriteLine("\t\t\t\t<tr>");
            wrLOG.WriteLine("\t\t\t\t\t<td style='padding: 3px 3px 3px 3px; border-top:1px solid black; font-size:15px; background:#DCDCDC; border-right:1px solid black;' align='right' width='130'>");
            wrLOG.WriteLine("\t\t\t\t\t\t<font face='Calibri'>EMAIL</font>");
            wrLOG.WriteLine("\t\t\t\t\t</td>");
            wrLOG.WriteLine("\t\t\t\t\t<td style='padding: 3px 3px 3px 3px; border-top:1px solid black; font-size:15px; border-right:1px solid black;' colspan=2 align='left' width='860'>");
            wrLOG.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + Codificar(ficha.Email) + "</font>");
            wrLOG.WriteLine("\t\t\t\t\t</td>");
            wrLOG.WriteLine("\t\t\t\t</tr>");
            wrLOG.WriteLine("\t\t\t\t<tr>");
            wrLOG.WriteLine("\t\t\t\t\t<td style='padding: 3px 3px 3px 3px; border-top:1px solid black; font-size:15px; background:#DCDCDC; border-right:1px solid black;' align='right' width='130'>");
            wrLOG.WriteLine("\t\t\t\t\t\t<font face='Calibri'>HOME PAGE</font>");
            wrLOG.WriteLine("\t\t\t\t\t</td>");
            wrLOG.WriteLine("\t\t\t\t\t<td style='padding: 3px 3px 3px 3px; border-top:1px solid black; font-size:15px; border-right:1px solid black;' colspan=2 align='left' width='860'>");
            wrLOG.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + Codificar(ficha.URL) + "</font>");
            wrLOG.WriteLine("\t\t\t\t\t</td>");
            wrLOG.WriteLine("\t\t\t\t</tr>");
            wrLOG.WriteLine("\t\t\t</table>");
            wrLOG.WriteLine("");

            #region ENDEREÇOS


            // Addresses are loaded through BLLEnderecos.ListaEnderecos, not through the
            // DALEnderecos helpers above, and each one gets its own table.
            BLLEnderecos endereco = new BLLEnderecos();
            List<Enderecos> ends = endereco.ListaEnderecos(idPessoa);
            // A null list and an empty list are handled the same way: the address section is
            // skipped and the sheet goes on to the complementary information.
            if (ends?.Any() ?? false)
            {
                foreach (var item in ends)
                {
                    wrLOG.WriteLine("\t\t\t<br/>");
                    wrLOG.WriteLine("\t\t\t<table style='border:1px solid black; width:990px; border-collapse:collapse'>");
                    wrLOG.WriteLine("\t\t\t\t<tr>");
                    wrLOG.WriteLine("\t\t\t\t\t<td style='padding: 4px 4px 4px 20px; font-weight:bold; font-size:16px; border-top:1px solid black; background:#DCDCDC; border-right:1px solid black;' colspan=4 align='left' width='990'>");
                    wrLOG.WriteLine("\t\t\t\t\t\t<font face='Calibri'>ENDEREÇO " + item.idEndereco.ToString() + "</font>");
                    wrLOG.WriteLine("\t\t\t\t\t</td>");
                    wrLOG.WriteLine("\t\t\t\t</tr>");
                    wrLOG.WriteLine("\t\t\t\t<tr>");
                    wrLOG.WriteLine("\t\t\t\t\t<td style='padding: 3px 3px 3px 3px; border-top:1px solid black; font-size:15px; background:#DCDCDC; border-right:1px solid black;' align='right' width='130'>");
                    wrLOG.WriteLine("\t\t\t\t\t\t<font face='Calibri'>LOGRADOURO, Nº</font>");
                    wrLOG.WriteLine("\t\t\t\t\t</td>");
                    wrLOG.WriteLine("\t\t\t\t\t<td style='padding: 3px 3px 3px 3px; border-top:1px solid black; font-size:15px; border-right:1px solid black;' align='left' width='430'>");
                    wrLOG.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + Codificar(item.Logradouro.ToString()) + ", " + Codificar(item.Numero.ToString()) + "</font>");
                    wrLOG.WriteLine("\t\t\t\t\t</td>");
                    wrLOG.WriteLine("\t\t\t\t\t<td style='padding: 3px 3px 3px 3px; border-top:1px solid black; font-size:15px; background:#DCDCDC; border-right:1px solid black;' align='right' width='130'>");
                    wrLOG.WriteLine("\t\t\t\t\t\t<font face='Calibri'>TIPO</font>");
                    wrLOG.WriteLine("\t\t\t\t\t</td>");
                    wrLOG.WriteLine("\t\t\t\t\t<td style='padding: 3px 3px 3px 3px; border-top:1px solid black; font-size:15px; border-right:1px solid black;' align='left' width='430'>");
                    // A Tipo of "R" prints RURAL and any other value, including empty, prints
                    // URBANO.
                    wrLOG.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + (item.Tipo == "R" ? "RURAL" : "URBANO") + "</font>");
                    wrLOG.WriteLine("\t\t\t\t\t</td>");
                    wrLOG.WriteLine("\t\t\t\t</tr>");
                    wrLOG.WriteLine("\t\t\t\t<tr>");
                    wrLOG.WriteLine("\t\t\t\t\t<td style='padding: 3px 3px 3px 3px; border-top:1px solid black; font-size:15px; background:#DCDCDC; border-right:1px solid black;' align='right' width='130'>");
                    wrLOG.WriteLine("\t\t\t\t\t\t<font face='Calibri'>BAIRRO</font>");
                    wrLOG.WriteLine("\t\t\t\t\t</td>");
                    wrLOG.WriteLine("\t\t\t\t\t<td style='padding: 3px 3px 3px 3px; border-top:1px solid black; font-size:15px; border-right:1px solid black;' align='left' width='430'>");
                    wrLOG.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + Codificar(item.Bairro.ToString()) + "</font>");
                    wrLOG.WriteLine("\t\t\t\t\t</td>");
                    wrLOG.WriteLine("\t\t\t\t\t<td style='padding: 3px 3px 3px 3px; border-top:1px solid black; font-size:15px; background:#DCDCDC; border-right:1px solid black;' align='right' width='130'>");
                    wrLOG.WriteLine("\t\t\t\t\t\t<font face='Calibri'>COMPLEMENTO</font>");
                    wrLOG.WriteLine("\t\t\t\t\t</td>");
                    wrLOG.WriteLine("\t\t\t\t\t<td style='padding: 3px 3px 3px 3px; border-top:1px solid black; font-size:15px; border-right:1px solid black;' align='left' width='430'>");
                    wrLOG.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + Codificar(item.Complemento.ToString()) + "</font>");
                    wrLOG.WriteLine("\t\t\t\t\t</td>");
                    wrLOG.WriteLine("\t\t\t\t</tr>");
                    wrLOG.WriteLine("\t\t\t\t<tr>");
                    wrLOG.WriteLine("\t\t\t\t\t<td style='padding: 3px 3px 3px 3px; border-top:1px solid black; font-size:15px; background:#DCDCDC; border-right:1px solid black;' align='right' width='130'>");
                    wrLOG.WriteLine("\t\t\t\t\t\t<font face='Calibri'>CEP</font>");
                    wrLOG.WriteLine("\t\t\t\t\t</td>");
                    wrLOG.WriteLine("\t\t\t\t\t<td style='padding: 3px 3px 3px 3px; border-top:1px solid black; font-size:15px; border-right:1px solid black;' align='left' width='430'>");
                    wrLOG.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + Codificar(item.CEP.ToString()) + "</font>");
                    wrLOG.WriteLine("\t\t\t\t\t</td>");
                    wrLOG.WriteLine("\t\t\t\t\t<td style='padding: 3px 3px 3px 3px; border-top:1px solid black; font-size:15px; background:#DCDCDC; border-right:1px solid black;' align='right' width='130'>");
                    wrLOG.WriteLine("\t\t\t\t\t\t<font face='Calibri'>PAIS</font>");
                    wrLOG.WriteLine("\t\t\t\t\t</td>");
                    wrLOG.WriteLine("\t\t\t\t\t<td style='padding: 3px 3px 3px 3px; border-top:1px solid black; font-size:15px; border-right:1px solid black;' align='left' width='430'>");
                    wrLOG.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + Codificar(item.Pais) + "</font>");
                    wrLOG.WriteLine("\t\t\t\t\t</td>");
                    wrLOG.WriteLine("\t\t\t\t</tr>");
                    wrLOG.WriteLine("\t\t\t\t<tr>");
                    wrLOG.WriteLine("\t\t\t\t\t<td style='padding: 3px 3px 3px 3px; border-top:1px solid black; font-size:15px; background:#DCDCDC; border-right:1px solid black;' align='right' width='130'>");
                    wrLOG.WriteLine("\t\t\t\t\t\t<font face='Calibri'>CIDADE</font>");
                    wrLOG.WriteLine("\t\t\t\t\t</td>");
                    wrLOG.WriteLine("\t\t\t\t\t<td style='padding: 3px 3px 3px 3px; border-top:1px solid black; font-size:15px; border-right:1px solid black;' align='left' width='430'>");
                    wrLOG.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + Codificar(item.Cidade) + "</font>");
                    wrLOG.WriteLine("\t\t\t\t\t</td>");
                    wrLOG.WriteLine("\t\t\t\t\t<td style='padding: 3px 3px 3px 3px; border-top:1px solid black; font-size:15px; background:#DCDCDC; border-right:1px solid black;' align='right' width='130'>");
                    wrLOG.WriteLine("\t\t\t\t\t\t<font face='Calibri'>ESTADO</font>");
                    wrLOG.WriteLine("\t\t\t\t\t</td>");
                    wrLOG.WriteLine("\t\t\t\t\t<td style='padding: 3px 3px 3px 3px; border-top:1px solid black; font-size:15px; border-right:1px solid black;' align='left' width='430'>");
                    wrLOG.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + Codificar(item.Estado) + "</font>");
                    wrLOG.WriteLine("\t\t\t\t\t</td>");
                    wrLOG.WriteLine("\t\t\t\t</tr>");
                    // The rural type, state registration and rural name rows are added only for
                    // rural addresses.
                    if (item.Tipo == "R")
                    {
                        wrLOG.WriteLine("\t\t\t\t<tr>");
                        wrLOG.WriteLine("\t\t\t\t\t<td style='padding: 3px 3px 3px 3px; border-top:1px solid black; font-size:15px; background:#DCDCDC; border-right:1px solid black;' align='right' width='130'>");
                        wrLOG.WriteLine("\t\t\t\t\t\t<font face='Calibri'>TIPO RURAL</font>");
                        wrLOG.WriteLine("\t\t\t\t\t</td>");
                        wrLOG.WriteLine("\t\t\t\t\t<td style='padding: 3px 3px 3px 3px; border-top:1px solid black; font-size:15px; border-right:1px solid black;' align='left' width='430'>");
                        wrLOG.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + Codificar(item.TipoRural) + "</font>");
                        wrLOG.WriteLine("\t\t\t\t\t</td>");
                        wrLOG.WriteLine("\t\t\t\t\t<td style='padding: 3px 3px 3px 3px; border-top:1px solid black; font-size:15px; background:#DCDCDC; border-right:1px solid black;' align='right' width='130'>");
                        wrLOG.WriteLine("\t\t\t\t\t\t<font face='Calibri'>INSC. ESTADUAL</font>");
                        wrLOG.WriteLine("\t\t\t\t\t</td>");
                        wrLOG.WriteLine("\t\t\t\t\t<td style='padding: 3px 3px 3px 3px; border-top:1px solid black; font-size:15px; border-right:1px solid black;' align='left' width='430'>");
                        wrLOG.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + Codificar(item.IE) + "</font>");
                        wrLOG.WriteLine("\t\t\t\t\t</td>");
                        wrLOG.WriteLine("\t\t\t\t</tr>");
                        wrLOG.WriteLine("\t\t\t\t<tr>");
                        wrLOG.WriteLine("\t\t\t\t\t<td style='padding: 3px 3px 3px 3px; border-top:1px solid black; font-size:15px; background:#DCDCDC; border-right:1px solid black;' align='right' width='130'>");
                        wrLOG.WriteLine("\t\t\t\t\t\t<font face='Calibri'>NOME RURAL</font>");
                        wrLOG.WriteLine("\t\t\t\t\t</td>");
                        wrLOG.WriteLine("\t\t\t\t\t<td style='padding: 3px 3px 3px 3px; border-top:1px solid black; font-size:15px; border-right:1px solid black;' colspan=3 align='left' width='430'>");
                        wrLOG.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + Codificar(item.NomeRural) + "</font>");
                        wrLOG.WriteLine("\t\t\t\t\t</td>");
                        wrLOG.WriteLine("\t\t\t\t</tr>");
                    }
                    wrLOG.WriteLine("\t\t\t</table>");
                }
            }
            #endregion
            // The complementary section is always printed. Creation and update timestamps use the
            // current culture's general format.
            wrLOG.WriteLine("\t\t\t<br/>");
            wrLOG.WriteLine("\t\t\t<table style='border:1px solid black; width:990px; border-collapse:collapse'>");
            wrLOG.WriteLine("\t\t\t\t<tr>");
            wrLOG.WriteLine("\t\t\t\t\t<td style='padding: 4px 4px 4px 20px; font-weight:bold; font-size:16px; border-top:1px solid black; background:#DCDCDC; border-right:1px solid black;' colspan=4 align='left' width='990'>");
            wrLOG.WriteLine("\t\t\t\t\t\t<font face='Calibri'>INFORMAÇÕES COMPLEMENTARES</font>");
            wrLOG.WriteLine("\t\t\t\t\t</td>");
            wrLOG.WriteLine("\t\t\t\t</tr>");
            wrLOG.WriteLine("\t\t\t\t<tr>");
            wrLOG.WriteLine("\t\t\t\t\t<td style='padding: 3px 3px 3px 3px; border-top:1px solid black; font-size:15px; background:#DCDCDC; border-right:1px solid black;' align='right' width='130'>");
            wrLOG.WriteLine("\t\t\t\t\t\t<font face='Calibri'>CADASTRO</font>");
            wrLOG.WriteLine("\t\t\t\t\t</td>");
            wrLOG.WriteLine("\t\t\t\t\t<td style='padding: 3px 3px 3px 3px; border-top:1px solid black; font-size:15px; border-right:1px solid black;' align='left' width='430'>");
            wrLOG.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + ficha.Cadastro.ToString("G") + "</font>");
            wrLOG.WriteLine("\t\t\t\t\t</td>");
            wrLOG.WriteLine("\t\t\t\t\t<td style='padding: 3px 3px 3px 3px; border-top:1px solid black; font-size:15px; background:#DCDCDC; border-right:1px solid black;' align='right' width='130'>");
            wrLOG.WriteLine("\t\t\t\t\t\t<font face='Calibri'>ATUALIZAÇÃO</font>");
            wrLOG.WriteLine("\t\t\t\t\t</td>");
            wrLOG.WriteLine("\t\t\t\t\t<td style='padding: 3px 3px 3px 3px; border-top:1px solid black; font-size:15px; border-right:1px solid black;' align='left' width='430'>");
            wrLOG.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + ficha.Atualizacao.ToString("G") + "</font>");
            wrLOG.WriteLine("\t\t\t\t\t</td>");
            wrLOG.WriteLine("\t\t\t\t</tr>");
            wrLOG.WriteLine("\t\t\t\t<tr>");
            wrLOG.WriteLine("\t\t\t\t\t<td style='padding: 3px 3px 3px 3px; border-top:1px solid black; font-size:15px; background:#DCDCDC; border-right:1px solid black;' align='right' width='130'>");
            wrLOG.WriteLine("\t\t\t\t\t\t<font face='Calibri'>PESSOA</font>");
            wrLOG.WriteLine("\t\t\t\t\t</td>");
            wrLOG.WriteLine("\t\t\t\t\t<td style='padding: 3px 3px 3px 3px; border-top:1px solid black; font-size:15px; border-right:1px solid black;' align='left' width='430'>");
            // As elsewhere, only "F" counts as an individual, and every other value prints as
            // JURÍDICA.
            wrLOG.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + (ficha.Pessoa == "F" ? "FÍSICA" : "JURÍDICA") + "</font>");
            wrLOG.WriteLine("\t\t\t\t\t</td>");
            wrLOG.WriteLine("\t\t\t\t\t<td style='padding: 3px 3px 3px 3px; border-top:1px solid black; font-size:15px; background:#DCDCDC; border-right:1px solid black;' align='right' width='130'>");
            wrLOG.WriteLine("\t\t\t\t\t\t<font face='Calibri'>ESTRANGEIRA</font>");
            wrLOG.WriteLine("\t\t\t\t\t</td>");
            wrLOG.WriteLine("\t\t\t\t\t<td style='padding: 3px 3px 3px 3px; border-top:1px solid black; font-size:15px; border-right:1px solid black;' align='left' width='430'>");
            wrLOG.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + (ficha.Estrangeira ? "SIM" : "NÃO") + "</font>");
            wrLOG.WriteLine("\t\t\t\t\t</td>");
            wrLOG.WriteLine("\t\t\t\t</tr>");
            wrLOG.WriteLine("\t\t\t</table>");

            // The observations section is added only when Obs has some non-blank text.
            if (!string.IsNullOrWhiteSpace(ficha.Obs))
            {
                // A multiline TextBox is used only to split Obs into lines through its Lines
                // property. The control is never shown.
                TextBox txt = new TextBox();
                string Obs = string.Empty;
                txt.Multiline = true;
                txt.Text = ficha.Obs;

                // The first line starts the string and each later line is prefixed with <br>, so
                // line breaks in the observation survive in the HTML. Each line is encoded on its
                // own.
                foreach (var item in txt.Lines)
                    if (string.IsNullOrEmpty(Obs))
                        Obs = "<font face='Calibri'>" + Codificar(item) + "</font>";
                    else
                        Obs += "<br><font face='Calibri'>" + Codificar(item) + "</font>";

                wrLOG.WriteLine("\t\t\t<br/>");
                wrLOG.WriteLine("\t\t\t<table style='border:1px solid black; width:990px; border-collapse:collapse'>");
                wrLOG.WriteLine("\t\t\t\t<tr>");
                wrLOG.WriteLine("\t\t\t\t\t<td style='padding: 4px 4px 4px 20px; font-weight:bold; font-size:16px; border-top:1px solid black; background:#DCDCDC; border-right:1px solid black;' colspan=4 align='left' width='990'>");
                wrLOG.WriteLine("\t\t\t\t\t\t<font face='Calibri'>OBSERVAÇÕES</font>");
                wrLOG.WriteLine("\t\t\t\t\t</td>");
                wrLOG.WriteLine("\t\t\t\t</tr>");
                wrLOG.WriteLine("\t\t\t\t<tr>");
                wrLOG.WriteLine("\t\t\t\t\t<td style='padding: 3px 3px 3px 3px; border-top:1px solid black; font-size:15px; border-right:1px solid black;' align='left' width='990'>");
                // Obs is written as built, because it already holds encoded text wrapped in
                // markup.
                wrLOG.WriteLine(Obs);
                wrLOG.WriteLine("\t\t\t\t\t</td>");
                wrLOG.WriteLine("\t\t\t\t</tr>");
                wrLOG.WriteLine("\t\t\t</table>");
            }

            wrLOG.WriteLine("\t\t</div>");
            wrLOG.WriteLine("\t\t<br>");
            wrLOG.WriteLine("\t\t<hr>");
            // The footer uses the issuer's Apelido and the current long date and time.
            wrLOG.WriteLine("       <font face='Calibri' style='font-size:10px'>" + Codificar(GENOMA.Modelos.Util.EmitentePadrao.Apelido) + " - " + DateTime.Now.ToLongDateString() + " " + DateTime.Now.ToLongTimeString() + "</font>");
            wrLOG.WriteLine("\t</body>");
            wrLOG.WriteLine("</html>");

            // The writer is closed before the file is opened, so everything written is flushed to
            // disk before the external program reads it.
            wrLOG.Close();
            wrLOG.Dispose();

            // UseShellExecute makes the operating system open ficha.html with its default program
            // for .html files instead of running it as an executable.
            Process pbw = new Process();
            pbw.StartInfo = new ProcessStartInfo(Application.StartupPath + @"\ficha.html");
            pbw.StartInfo.UseShellExecute = true;
            pbw.Start();
        }

        /// <summary>
        /// References, bank accounts, partners and items follow the same pattern: Incluir and
        /// Alterar overloads chosen by the model type, plus delete, show and list methods forwarded
        /// to DataAccess.
        /// </summary>
        public void Incluir(PessoasReferencias pr)
        {
            DataAccess.Incluir(pr);
        }

        public void Alterar(PessoasReferencias pr)
        {
            DataAccess.Alterar(pr);
        }

        public void ExcluirPessoaReferencia(PessoasReferencias pr)
        {
            // The object overload only pulls the composite key, person id plus reference id, and
            // delegates to the id overload.
            ExcluirPessoaReferencia(pr.idPessoa, pr.idReferencia);
        }

        public void ExcluirPessoaReferencia(long idPessoa, int idReferencia)
        {
            DataAccess.ExcluirPessoaReferencia(idPessoa, idReferencia);
        }

        public PessoasReferencias ExibirPessoasReferencias(long idPessoa, int idReferencia)
        {
            return DataAccess.ExibirPessoasReferencias(idPessoa, idReferencia);
        }

        public List<PessoasReferencias> ExibirPessoasReferencias(long idPessoa)
        {
            // Returns the references as model objects, while ListarPessoasReferencias below
            // returns the same person's data as a DataTable.
            return DataAccess.ExibirPessoasReferencias(idPessoa);
        }

        public DataTable ListarPessoasReferencias(long idPessoa)
        {
            return DataAccess.ListarPessoasReferencias(idPessoa);
        }

        public void Incluir(PessoasContas pr)
        {
            DataAccess.Incluir(pr);
        }

        public void Alterar(PessoasContas pr)
        {
            DataAccess.Alterar(pr);
        }

        public void ExcluirPessoaConta(PessoasContas pr)
        {
            // Like the reference delete, only the person id and account id of the object are used.
            ExcluirPessoaConta(pr.idPessoa, pr.idConta);
        }

        public void ExcluirPessoaConta(long idPessoa, int idConta)
        {
            DataAccess.ExcluirPessoaConta(idPessoa, idConta);
        }

        public PessoasContas ExibirPessoasContas(long idPessoa, int idConta)
        {
            return DataAccess.ExibirPessoasContas(idPessoa, idConta);
        }

        public List<PessoasContas> ExibirPessoasContas(long idPessoa)
        {
            return DataAccess.ExibirPessoasContas(idPessoa);
        }

        public DataTable ListarPessoasContas(long idPessoa)
        {
            return DataAccess.ListarPessoasContas(idPessoa);
        }

        public void IncluirAlterar(PessoasComplementos pr)
        {
            // A single method serves both insert and update for the complement record, which is
            // keyed by person id alone, so there is at most one per person as far as these methods
            // go.
            DataAccess.IncluirAlterar(pr);
        }

        public void ExcluirPessoasComplementos(long idPessoa)
        {
            DataAccess.ExcluirPessoasComplementos(idPessoa);
        }

        public PessoasComplementos ExibirPessoasComplementos(long idPessoa)
        {
            return DataAccess.ExibirPessoasComplementos(idPessoa);
        }

        public void Incluir(PessoasSocios ps)
        {
            DataAccess.Incluir(ps);
        }

        public void Alterar(PessoasSocios ps)
        {
            DataAccess.Alterar(ps);
        }

        public void ExcluirPessoaSocio(PessoasSocios ps)
        {
            // Deletion uses only the person id and partner id taken from the object.
            ExcluirPessoaSocio(ps.idPessoa, ps.idSocio);
        }

        public void ExcluirPessoaSocio(long idPessoa, int idSocio)
        {
            DataAccess.ExcluirPessoaSocio(idPessoa, idSocio);
        }

        public PessoasSocios ExibirPessoasSocios(long idPessoa, int idSocio)
        {
            return DataAccess.ExibirPessoasSocios(idPessoa, idSocio);
        }

        public List<PessoasSocios> ExibirPessoasSocio(long idPessoa)
        {
            return DataAccess.ExibirPessoasSocios(idPessoa);
        }

        public DataTable ListarPessoasSocios(long idPessoa)
        {
            return DataAccess.ListarPessoasSocios(idPessoa);
        }

        public void Incluir(PessoasItens pi)
        {
            DataAccess.Incluir(pi);
        }

        public void Alterar(PessoasItens pi)
        {
            DataAccess.Alterar(pi);
        }

        public void ExcluirPessoaItem(PessoasItens pi)
        {
            // Unlike the other sub-record deletes, the whole PessoasItens object goes to the data
            // layer. Its key has three parts: person, barcode id and item, as in
            // ExibirPessoasItens.
            DataAccess.ExcluirPessoaItem(pi);
        }

        public PessoasItens ExibirPessoasItens(long idPessoa, int idCodBarras, long idItem)
        {
            return DataAccess.ExibirPessoasItens(idPessoa, idCodBarras, idItem);
        }

        public List<PessoasItens> ExibirPessoasItens(long idPessoa)
        {
            return DataAccess.ExibirPessoasItens(idPessoa);
        }
        /// <summary>
        /// The single-id overload wraps the id in a one-element list, so both overloads run the
        /// same list-based query.
        /// </summary>
        public System.Data.DataTable ListarPessoasItens(long idPessoa) => ListarPessoasItens(new List<long> { idPessoa });
        public System.Data.DataTable ListarPessoasItens(List<long> ids)
        {
            return DataAccess.ListarPessoasItens(ids);
        }

        public void Gravar(PessoasRetemTributos prt)
        {
            // These three tax-withholding methods each build a new DALPessoas instead of using
            // DataAccess, so the constructor's connection is not used for them.
            DALPessoas dados = new DALPessoas();
            dados.Gravar(prt);
        }

        public void ExcluirPessoasRetemTributos(long idPessoa)
        {
            DALPessoas dados = new DALPessoas();
            dados.ExcluirPessoasRetemTributos(idPessoa);
        }

        public PessoasRetemTributos ExibirPessoasRetemTributos(long idPessoa)
        {
            DALPessoas dados = new DALPessoas();
            return dados.ExibirPessoasRetemTributos(idPessoa);
        }

        /// <summary>
        /// Returns the data layer's table of people for the given region id.
        /// </summary>
        public DataTable PessoasRegiao(int idRegiao) {
            return DataAccess.PessoasRegiao(idRegiao);
        }

        /// <summary>
        /// Converts the value to text and HTML-encodes it. Convert.ToString turns a null object
        /// into an empty string, so null fields passed straight in print as blank cells.
        /// </summary>
        private static string Codificar(object valor)
        {
            return WebUtility.HtmlEncode(Convert.ToString(valor));
        }
    }
}
