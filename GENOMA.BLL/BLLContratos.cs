using System;
using System.Collections.Generic;
using System.Data;
using GENOMA.Modelos;
using GENOMA.DAL;

namespace GENOMA.BLL
{
    /// <summary>
    /// Business rules for contracts and their service lines ("objetos"); every other operation is
    /// handed straight to DALContratos, and only Incluir, Alterar, IncluirObjeto and AlterarObjeto
    /// validate before calling it.
    /// </summary>
    public class BLLContratos
    {
        /// <summary>
        /// Holds the text built by the most recent Validar call on this instance; the public
        /// methods throw it as the exception message, so it is overwritten by each validation.
        /// </summary>
        private string Mensagem = string.Empty;

        /// <summary>
        /// Checks a Contratos or a ContratosObjetos and returns true when no message was built.
        /// Missing required fields are first collected as labels ending in '#', then turned into
        /// one readable sentence, and length limits are appended after it.
        /// </summary>
        private bool Validar(Object item)
        {
            if (item is Contratos)
            {
                #region validacão do pai (contratos)
                Contratos contrato = (Contratos)item;
                Mensagem = String.Empty;
                // A contract with no person, or with an id of zero or below, counts as missing its
                // customer or supplier.
                if (contrato.Pessoa == null || contrato.Pessoa.idPessoa <= 0)
                    Mensagem += "Pessoa (cliente/fornecedor)#";
                if (String.IsNullOrEmpty(contrato.Numero))
                    Mensagem += "Número do Contrato#";
                #region Titulo Unico
                // The financial group, due dates, periodicity and total are only required when the
                // contract is flagged as a single document.
                if (contrato.xDocumentoUnico)
                {
                    // A null group and a group with id zero or below are both reported as missing.
                    if ((contrato.GFinanceiro?.idGFinanceiro ?? 0) <= 0)
                        Mensagem += "Grupo Financeiro#";
                    // Both null and DateTime.MinValue count as an unset date.
                    if (contrato.VenctoInicial == null || contrato.VenctoInicial == DateTime.MinValue)
                        Mensagem += "1º vencimento#";
                    // Zero is accepted here; only negative periodicity is reported.
                    if (contrato.Periodicidade < 0)
                        Mensagem += "Periodicidade#";
                    // The total must be strictly positive, so zero is reported as missing.
                    if (contrato.ValorTotal <= 0)
                        Mensagem += "Valor total#";
                    if (contrato.VenctoAtual == null || contrato.VenctoAtual == DateTime.MinValue)
                        Mensagem += "Vencimento atual#";
                }
                #endregion
                // Every label ends in '#', so the split always leaves one trailing empty entry,
                // and m.Length - 1 is the number of missing fields. For "Pessoa
                // (cliente/fornecedor)#Número do Contrato#" the split gives 3 entries, meaning 2
                // missing fields. With no label, the split gives one empty entry, meaning 0.
                string[] m = Mensagem.Split('#');
                Mensagem = String.Empty;
                // The first label starts the sentence, and later labels are joined with ", ". The
                // trailing empty entry closes the sentence with ".", so two labels give "Pessoa
                // (cliente/fornecedor), Número do Contrato."
                foreach (var frase in m)
                    if (Mensagem != String.Empty)
                    {
                        if (frase != String.Empty)
                            Mensagem += ", " + frase;
                        else
                            Mensagem += ".";
                    }
                    else Mensagem = frase;
                // Picks the plural or singular sentence from the count of missing fields. With no
                // missing field, the text is cleared so that only the length checks below can
                // produce a message.
                if ((m.Length - 1) > 1)
                    Mensagem += "\nSão campos obrigatórios e não devem ficar em branco.\n";
                else if ((m.Length - 1) == 1)
                    Mensagem += "\nÉ um campo obrigatório e não deve ficar em branco.\n";
                else Mensagem = String.Empty;
                // Length problems are reported after the required-field summary and separated from
                // it by a blank line. The contract number is limited to 15 characters.
                if ((contrato.Numero?.Length ?? 0) > 15)
                {
                    if (Mensagem != String.Empty)
                        Mensagem += "\n\n";
                    Mensagem += "Número do Contrato não deve conter mais de 15 dígitos.";
                }
                // Observations are limited to 3500 characters.
                if ((contrato.Observacoes?.Length ?? 0) > 3500)
                {
                    if (Mensagem != String.Empty)
                        Mensagem += "\n\n";
                    Mensagem += "Observações não deve conter mais de 3500 dígitos.";
                }
                // The closing request is added only when at least one problem was reported.
                if (Mensagem != String.Empty)
                    Mensagem += "\nVerifique e tente novamente.";
                #endregion
            }
            else if (item is ContratosObjetos)
            {
                #region validacão dos filhos (objetos)
                ContratosObjetos filho = (ContratosObjetos)item;
                Mensagem = String.Empty;
                // The service line needs a description, a financial group with a positive id, and
                // a linked service.
                if (String.IsNullOrEmpty(filho.Descricao))
                    Mensagem += "Descrição#";
                if (filho.GFinanceiro == null || filho.GFinanceiro.idGFinanceiro <= 0)
                    Mensagem += "Grupo Financeiro#";
                // An idItem of zero means no linked service; other values pass this check.
                if (filho.idItem == 0)
                    Mensagem += "Serviço vinculado#";
                // Same message building as for the contract: the count of missing fields is
                // m.Length - 1 because of the trailing empty entry.
                string[] m = Mensagem.Split('#');
                Mensagem = String.Empty;
                foreach (var frase in m)
                    if (Mensagem != String.Empty)
                    {
                        if (frase != String.Empty)
                            Mensagem += ", " + frase;
                        else
                            Mensagem += ".";
                    }
                    else Mensagem = frase;
                if ((m.Length - 1) > 1)
                    Mensagem += "\nSão campos obrigatórios e não devem ficar em branco.\n";
                else if ((m.Length - 1) == 1)
                    Mensagem += "\nÉ um campo obrigatório e não deve ficar em branco.\n";
                else Mensagem = String.Empty;
                // Service line descriptions are limited to 35 characters.
                if ((filho.Descricao?.Length ?? 0) > 35)
                {
                    if (Mensagem != String.Empty)
                        Mensagem += "\n\n";
                    Mensagem += "Descrição não deve conter mais de 35 dígitos.";
                }
                if (Mensagem != String.Empty)
                    Mensagem += "\nVerifique e tente novamente.";
                #endregion
            }
            // Valid exactly when no problem text was built.
            return (String.IsNullOrEmpty(Mensagem));
        }

        #region incluir, alterar, excluir e exibir contratos
        /// <summary>
        /// BLLContratos - inclui registros da classe Contratos. Faz as validacões necessárias.
        /// </summary>
        /// <param name="contrato">Recebe um objeto da classe Contratos</param>
        public void Incluir(Contratos contrato)
        {
            // Validar fills Mensagem, so the check must run before the throw that reads it.
            // Nothing reaches the data layer when validation fails.
            if (!Validar(contrato))
                throw new Exception(Mensagem);
            DALContratos objctContratos = new DALContratos();
            objctContratos.Incluir(contrato);
        }
        /// <summary>
        /// BLLContratos - altera registros da classe Contratos. Faz as validacões necessárias.
        /// </summary>
        /// <param name="contrato">Recebe um objeto do tipo Contratos</param>
        public void Alterar(Contratos contrato)
        {
            // Same validation as on insert, so a contract cannot be saved with missing fields
            // through an update.
            if (!Validar(contrato))
                throw new Exception(Mensagem);
            DALContratos objctContratos = new DALContratos();
            objctContratos.Alterar(contrato);
        }
        /// <summary>
        /// BLLContratos - excluir registros que estão na classe Contratos.
        /// </summary>
        /// <param name="idContrato">Recebe o código (idContrato) para fazer a exclusão do registro</param>
        public void Excluir(long idContrato)
        {
            DALContratos objctContratos = new DALContratos();
            objctContratos.Excluir(idContrato);
        }
        /// <summary>
        /// BLLContratos - Exibe registros que estão na classe Contratos e retorna eles em forma de uma lista.
        /// </summary>
        /// <param name="ids">Recebe uma lista de códigos</param>
        public List<Contratos> Exibir(List<long> ids)
        {
            DALContratos objctContratos = new DALContratos();
            return objctContratos.Exibir(ids);
        }
        /// <summary>
        /// BLLContratos - Relatório de contratos
        /// </summary>
        /// <param name="filtro">Recebe a string de filtro dinâmico</param>
        public DataTable Relatorio(String filtro)
        {
            DALContratos objctContratos = new DALContratos();
            return objctContratos.Relatorio(filtro);
        }
        /// <summary>
        /// BLLContratos - Relatorio da relação de contratos e notas fiscais vinculadas 
        /// </summary>
        /// <param name="dataIni">Recebe a data inicial</param>
        /// <param name="dataFim">Recebe a data final</param>
        public DataTable RelatContratosNF(DateTime dataIni, DateTime dataFim)
        {
            DALContratos objctContratoss = new DALContratos();
            return objctContratoss.RelatContratosNF(dataIni, dataFim);
        }
        /// <summary>
        /// BLLContratos - Vincula ao título a nota fiscal gerada dele
        /// </summary>
        /// <param name="idTitulo">Recebe o código do título</param>
        /// <param name="idDFiscal">Recebe o código da nota fiscal</param>
        public void VincularNota(long idTitulo, long idDFiscal)
        {
            DALContratos objctContratos = new DALContratos();
            objctContratos.VincularNota(idTitulo, idDFiscal);
        }
        /// <summary>
        /// BLLContratos - Verifica se o titulo em questão está baixado.
        /// </summary>
        /// <param name="idContrato">Recebe o código do contrato</param>
        /// <param name="idObjeto">Recebe o código do objeto</param>
        public bool ExisteTituloBaixado(long idContrato, int idObjeto)
        {
            DALContratos objctContratos = new DALContratos();
            return objctContratos.ExisteTituloBaixado(idContrato, idObjeto);
        }
        #endregion
        
        #region Incluir, alterar, exibir e excluir sub-registros (objetos)
        /// <summary>
        /// BLLContratos - inclui registros da classe ContratosObjetos. Faz as validacões necessárias.
        /// </summary>
        /// <param name="objeto">Recebe um objeto da classe ContratosObjetos</param>
        public void IncluirObjeto(ContratosObjetos objeto)
        {
            // A service line is validated with its own rules before it is inserted.
            if (!Validar(objeto))
                throw new Exception(Mensagem);
            DALContratos objctContratos = new DALContratos();
            objctContratos.IncluirObjeto(objeto);
        }
        /// <summary>
        /// BLLContratos - altera registros da classe ContratosObjetos. Faz as validacões necessárias.
        /// </summary>
        /// <param name="objeto">Recebe um objeto da classe ContratosObjetos</param>
        public void AlterarObjeto(ContratosObjetos objeto)
        {
            // A service line is validated with its own rules before it is updated.
            if (!Validar(objeto))
                throw new Exception(Mensagem);
            DALContratos objctContratos = new DALContratos();
            objctContratos.AlterarObjeto(objeto);
        }
        /// <summary>
        /// BLLContratos - Exibe um registro da classe ContratosObjetos.
        /// </summary>
        /// <param name="idObjeto">Recebe o código do objeto</param>
        public ContratosObjetos ExibirObjeto(int idObjeto)
        {
            DALContratos objctContratos = new DALContratos();
            return objctContratos.ExibirObjeto(idObjeto);
        }
        /// <summary>
        /// BLLContratos - excluir registros que estão na classe ContratosObjetos.
        /// </summary>
        /// <param name="idObjeto">Recebe o código (id) do objeto para fazer a exclusão do registro</param>
        public void ExcluirObjeto(int idObjeto)
        {
            DALContratos objctContratos = new DALContratos();
            objctContratos.ExcluirObjeto(idObjeto);
        }
        /// <summary>
        /// BLLContratos - relatório de objetos
        /// </summary>
        public DataTable RelatObjetos(Boolean linhaSelecione, Boolean linhaTodos, Boolean soRecorrentes)
        {
            DALContratos objctContratos = new DALContratos();
            return objctContratos.RelatObjetos(linhaSelecione, linhaTodos, soRecorrentes);
        }
        #endregion

        #region Valores do objeto no contrato
        /// <summary>
        /// Values of one service line within one contract, identified by the contract id and the
        /// service line id.
        /// </summary>
        public ContratosValores ExibirContratoValor(long idContrato, int idObjeto)
        {
            DALContratos objctContratos = new DALContratos();
            return objctContratos.ExibirContratoValor(idContrato, idObjeto);
        }
        public void ExcluirValores(long idContrato, int idObjeto)
        {
            DALContratos objctContratos = new DALContratos();
            objctContratos.ExcluirValores(idContrato, idObjeto);
        }
        public DataTable RelacaoContratosValores(long idContrato)
        {
            DALContratos objctContratos = new DALContratos();
            return objctContratos.RelacaoContratosValores(idContrato);
        }
        #endregion

        #region Processamento da recorrencia
        /// <summary>
        /// BLLContratos - registra os títulos recorrentes
        /// </summary>
        public void RegistrarTitulosRecorrentes(DateTime dataIni, DateTime dataFim)
        {
            // Creates the recurring bills for the given period in the data layer, without any
            // validation here.
            DALContratos objctContratos = new DALContratos();
            objctContratos.RegistrarTitulosRecorrentes(dataIni, dataFim);
        }
        #endregion

        #region Ajustes de valor no contrato x objeto
        /// <summary>
        /// ProxMes and ProxAno are passed on as given, together with the adjustment; nothing here
        /// checks their ranges.
        /// </summary>
        public void IncluirAjuste(ContratosValoresAjuste ajuste, short ProxMes, short ProxAno)
        {
            DALContratos objctContratos = new DALContratos();
            objctContratos.IncluirAjuste(ajuste, ProxMes, ProxAno);
        }
        /// <summary>
        /// Passes the given bill codes and the new due date to the data layer unchanged.
        /// </summary>
        public void AtualizarTitulosEmAberto(long[] codigos, DateTime vencimento)
        {
            DALContratos objctContratos = new DALContratos();
            objctContratos.AtualizarTitulosEmAberto(codigos, vencimento);
        }
        public void AlterarAjuste(ContratosValoresAjuste ajuste)
        {
            DALContratos objctContratos = new DALContratos();
            objctContratos.AlterarAjuste(ajuste);
        }
        /// <summary>
        /// Deletes one adjustment, identified by contract, service line and adjustment id.
        /// </summary>
        public void ExcluirAjuste(long idContrato, int idObjeto, int idAjuste)
        {
            DALContratos objctContratos = new DALContratos();
            objctContratos.ExcluirAjuste(idContrato, idObjeto, idAjuste);
        }
        /// <summary>
        /// This overload takes no adjustment id and passes only the contract and the service line.
        /// </summary>
        public void ExcluirAjuste(long idContrato, int idObjeto)
        {
            DALContratos objctContratos = new DALContratos();
            objctContratos.ExcluirAjuste(idContrato, idObjeto);
        }
        public ContratosValoresAjuste ExibirAjuste(long idContrato, int idObjeto, int idAjuste)
        {
            DALContratos objctContratos = new DALContratos();
            return objctContratos.ExibirAjuste(idContrato, idObjeto, idAjuste);
        }
        public DataTable RelatAjustes(long idContrato, int idObjeto)
        {
            DALContratos objctContratos = new DALContratos();
            return objctContratos.RelatAjustes(idContrato, idObjeto);
        }
        /// <summary>
        /// This overload reports the adjustments by contract only.
        /// </summary>
        public DataTable RelatAjustes(long idContrato)
        {
            DALContratos objctContratos = new DALContratos();
            return objctContratos.RelatAjustes(idContrato);
        }
        #endregion

        #region Itens vinculados no objeto do contrato
        /// <summary>
        /// BLLContratos - Inclui dados de um item vinculado no objeto de um contrato (ex.: Este contrato pode ter vários aluguéis de máquinas diferentes).
        /// </summary>
        /// <param name="item">Recebe objeto do tipo ContratosItens com os dados necessários</param>
        public void IncluirItem(ContratosItens item)
        {
            DALContratos objctContratos = new DALContratos();
            objctContratos.IncluirItem(item);
        }
        /// <summary>
        /// BLLContratos - Exibe um item vinculado no objeto do contrato.
        /// </summary>
        /// <param name="idContrato">Recebe o código do contrato</param>
        /// <param name="idObjeto">Recebe o código do objeto</param>
        /// <returns>Retorna um objeto do tipo item vinculado para o objeto de um contrato</returns>
        public ContratosItens ExibirItem(long idContrato, int idObjeto)
        {
            DALContratos objctContratos = new DALContratos();
            return objctContratos.ExibirItem(idContrato, idObjeto);
        }
        /// <summary>
        /// BLLContratos - Exibe a relação de objetos x itens vinculados nos objetos de um determinado contrato
        /// </summary>
        /// <param name="idContrato">Recebe o código do contrato</param>
        public DataTable RelatObjetoItens(long idContrato)
        {
            DALContratos objctContratos = new DALContratos();
            return objctContratos.RelatObjetoItens(idContrato);
        }
        /// <summary>
        /// BLLContratos - exclui o item vinculado no objeto de um contrato.
        /// </summary>
        /// <param name="idContrato">Recebe o id de contrato</param>
        /// <param name="idObjeto">Recebe o id do objeto</param>
        public void ExcluirItem(long idContrato, int idObjeto)
        {
            DALContratos objctContratos = new DALContratos();
            objctContratos.ExcluirItem(idContrato, idObjeto);
        }
        /// <summary>
        /// BLLContratos - exclui os itens vinculados de um contrato.
        /// </summary>
        /// <param name="idContrato">Recebe o id do contrato</param>
        public void ExcluirItem(long idContrato)
        {
            DALContratos objctContratos = new DALContratos();
            objctContratos.ExcluirItem(idContrato);
        }
        #endregion

        #region Objetos do contrato (básico)
        /// <summary>
        /// BLLContratos - Exibe os objetos e seus identificadores em um Cliente
        /// </summary>
        /// <param name="idPessoa">Recebe o id da pessoa</param>
        public DataTable ListaContratosObjetos(long idPessoa)
        {
            DALContratos objctContratos = new DALContratos();
            return objctContratos.ListaContratosObjetos(idPessoa);
        }
        #endregion

        #region Fixa títulos a receber anteriores ao aumento dos valores contratuais
        /// <summary>
        /// BLLContratos - Fixa o último iss e inss dos títulos de um determinado contrato, que vencem ao longo do período informado.
        /// </summary>
        /// <param name="idContrato">Recebe o id do contrato</param>
        /// <param name="dataInicial">Recebe a data inicial para fixar os valores</param>
        /// <param name="dataFinal">Recebe a data final para fixar os valores</param>
        /// <returns>Retorna True se a atualização acontecer sem problemas ou False se houver falhas</returns>
        public bool FixarTitulos(long idContrato, DateTime dataInicial, DateTime dataFinal)
        {
            // The true or false result comes from the data layer and is returned unchanged.
            DALContratos objctContratos = new DALContratos();
            return objctContratos.FixarTitulos(idContrato, dataInicial, dataFinal);
        }
        /// <summary>
        /// BLLContratos - Fixa o último iss e inss dos títulos de um determinado objeto, que vencem ao longo do período informado.
        /// </summary>
        /// <param name="idContrato">Recebe o id do contrato</param>
        /// <param name="idObjeto">Recebe o id do objeto</param>
        /// <param name="dataInicial">Recebe a data inicial para fixar os valores</param>
        /// <param name="dataFinal">Recebe a data final para fixar os valores</param>
        public bool FixarTitulos(long idContrato, int idObjeto, DateTime dataInicial, DateTime dataFinal)
        {
            // Same as the contract-wide overload, restricted to one service line.
            DALContratos objctContratos = new DALContratos();
            return objctContratos.FixarTitulos(idContrato, idObjeto, dataInicial, dataFinal);
        }
        #endregion
    }
}
