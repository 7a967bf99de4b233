/*
 * Business rules for chart-of-accounts entries, delegating storage and queries to DALPlanoContas.
 * Validar fills the public Mensagem field with required-field and length errors, and Incluir and
 * Alterar throw an Exception with that text before any write. Unlike the other two classes,
 * Validar here returns true when it found problems, so callers test it without negation. The
 * remaining methods each create a new DALPlanoContas and forward their arguments, including
 * overloads that look an account up by code or by an int number.
 */
using GENOMA.DAL;
using GENOMA.Modelos;
using System;
using System.Data;
using System.Windows.Forms;

namespace GENOMA.BLL
{
    public class BLLPlanoContas
    {

        /// <summary>
        /// Result text of the latest Validar call, overwritten each time; an empty string means the
        /// account passed.
        /// </summary>
        public string Mensagem;

        /// <summary>
        /// Returns true when Mensagem is non-empty, that is, when the account is invalid.
        /// Required-field names are gathered '#'-terminated, then split and joined. With idVersao 0
        /// and Natureza empty, "Versão#Natureza#" splits into three parts, which gives "Versão,
        /// Natureza." and, since Length - 1 = 2, the plural message.
        /// </summary>
        public bool Validar(PlanoContas pconta)
        {
            Mensagem = string.Empty;
            // Trim runs before the emptiness test, so Descricao must not be null here. A
            // description made only of spaces counts as blank.
            if (string.IsNullOrEmpty(pconta.Descricao.Trim()))
                Mensagem += "Descricao#";
            // A version id of zero or below counts as missing.
            if (pconta.idVersao <= 0)
                Mensagem += "Versão#";
            if (string.IsNullOrEmpty(pconta.Natureza))
                Mensagem += "Natureza#";

            string[] campos_obrigatorios = Mensagem.Split('#');
            Mensagem = string.Empty;
            foreach (string item in campos_obrigatorios)
            {
                if (Mensagem != string.Empty)
                {
                    if (item != string.Empty)
                        Mensagem += ", " + item;
                    else
                        Mensagem += ".";
                }
                else
                    Mensagem = item;
            }

            if (campos_obrigatorios.Length - 1 > 1)
                Mensagem += "\nSão campos obrigatórios e não devem ficar em branco.";
            else if (campos_obrigatorios.Length - 1 == 1)
                Mensagem += "\nÉ um campo obrigatório e não deve ficar em branco.";
            else
                Mensagem = string.Empty;

            // The blank lines separate the required-field block from the length messages that
            // follow.
            if (Mensagem != string.Empty)
                Mensagem += "\n\n";

            // The length checks run even when no required field is missing, and they reject values
            // longer than 35 characters. Codigo must also be non-null at this point.
            if (pconta.Descricao.Length > 35)
                Mensagem += "Descrição deve ter no máximo 100 caracteres.\n";
            if (pconta.Codigo.Length > 35)
                Mensagem += "Conta deve ter no máximo 100 caracteres.\n";

            if (Mensagem != string.Empty)
                Mensagem += "\nVerifique e tente novamente.";

            // The sense is inverted compared with the other classes: true means errors were found.
            return Mensagem != string.Empty;
        }

        public void Incluir(PlanoContas pContas)
        {
            // Because Validar returns true on failure, this test is not negated, unlike in
            // BLLPCLancamentos and BLLPlanoContasVersoes.
            if (Validar(pContas))
                throw new Exception(Mensagem);

            DALPlanoContas pcontas = new DALPlanoContas();
            pcontas.Incluir(pContas);
        }

        public void Alterar(PlanoContas pContas)
        {
            if (Validar(pContas))
                throw new Exception(Mensagem);

            DALPlanoContas pcontas = new DALPlanoContas();
            pcontas.Alterar(pContas);
        }

        /// <summary>
        /// The account is identified by code together with version id, and both are forwarded
        /// without validation.
        /// </summary>
        public void Excluir(string Codigo, int idVersao)
        {
            DALPlanoContas pcontas = new DALPlanoContas();
            pcontas.Excluir(Codigo, idVersao);
        }

        public DataTable Relatorio(int idVersao)
        {
            DALPlanoContas pcontas = new DALPlanoContas();
            return pcontas.Relatorio(idVersao);
        }

        public PlanoContas Exibir(string Codigo, int idVersao, string Natureza)
        {
            DALPlanoContas pcontas = new DALPlanoContas();
            return pcontas.Exibir(Codigo, idVersao, Natureza);
        }

        /// <summary>
        /// This overload is chosen by its int first argument and looks the account up by that
        /// number instead of by its code.
        /// </summary>
        public PlanoContas Exibir(int Reduzido, int idVersao, string Natureza)
        {
            DALPlanoContas pcontas = new DALPlanoContas();
            return pcontas.Exibir(Reduzido, idVersao, Natureza);
        }

        public int CodigoReduzido(string Codigo, int idVersao)
        {
            DALPlanoContas pcontas = new DALPlanoContas();
            return pcontas.CodigoReduzido(Codigo, idVersao);
        }

        public DataTable ListaComboBox(int idVersao, string Natureza)
        {
            DALPlanoContas pcontas = new DALPlanoContas();
            return pcontas.ListaComboBox(idVersao, Natureza);
        }

        public DataTable ListaComboBox(int idVersao)
        {
            DALPlanoContas pcontas = new DALPlanoContas();
            return pcontas.ListaComboBox(idVersao);
        }

        public DataTable ListarParaFiltro(string CodigoPrincipal)
        {
            DALPlanoContas pcontas = new DALPlanoContas();
            return pcontas.ListarParaFiltro(CodigoPrincipal);
        }

        public DataTable ListarParaFiltro(int idVersao, int RefMes, int RefAno)
        {
            DALPlanoContas pcontas = new DALPlanoContas();
            return pcontas.ListarParaFiltro(idVersao, RefMes, RefAno);
        }

    }
}
