/*
 * Validates addresses and manages them per person. Insert and update run Validar, which lists
 * blank required fields, adds the length-limit failures and checks the state registration against
 * the state, then throw the text if it is not empty. The CRUD methods create a new DALEnderecos on
 * each call. The person-based lookups use the DataAccess object from BusinessBase and build an
 * idPessoa filter for ExibirEnderecosCompleto.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Auxiliar;
using GENOMA.BLL.Base.Classes;
using GENOMA.DAL;
using GENOMA.Modelos;
using GENOMA.Modelos.Base.Classes;
using GENOMA.Modelos.Base.Interfaces;
using static GENOMA.Modelos.Enums;

namespace GENOMA.BLL
{
    public class BLLEnderecos : BusinessBase<Modelos.Enderecos, DALEnderecos>
    {
        #region Variaveis
        /// <summary>
        /// Private, so the validation text reaches callers only as the message of the exception
        /// thrown by Incluir or Alterar.
        /// </summary>
        private string Mensagem { get; set; }
        #endregion
        #region Métodos
        /// <summary>
        /// Returns true when there are errors. Required fields are logradouro, number, CEP, a city
        /// id other than 0, and bairro.
        /// </summary>
        public bool Validar(Modelos.Enderecos enderecos)
        {
            Mensagem = string.Empty;
            if (string.IsNullOrWhiteSpace(enderecos.Logradouro)) Mensagem += "Logradouro#";
            if (string.IsNullOrWhiteSpace(enderecos.Numero)) Mensagem += "Número#";
            if (string.IsNullOrWhiteSpace(enderecos.CEP)) Mensagem += "CEP#";
            if (enderecos.idCidade == 0) Mensagem += "Cidade#";
            if (string.IsNullOrWhiteSpace(enderecos.Bairro)) Mensagem += "Bairro#";
            // Only type "R" addresses also require a rural name and a state registration.
            if (enderecos.Tipo == "R")
            {
                if (string.IsNullOrWhiteSpace(enderecos.NomeRural)) Mensagem += "Nome Rural#";
                if (string.IsNullOrWhiteSpace(enderecos.IE)) Mensagem += "Inscrição Estadual#";
            }
            // Same join as in the other validators: "CEP#Cidade#" splits into three pieces, which
            // gives a count of 2 and the text "CEP, Cidade." with the plural sentence.
            int countMensagem = Mensagem.Split('#').Length - 1;
            string[] listaMensagem = Mensagem.Split('#');
            Mensagem = string.Empty;
            foreach (string msg in listaMensagem)
            {
                if (Mensagem != string.Empty)
                {
                    if (msg != string.Empty)
                        Mensagem = Mensagem + ", " + msg;
                    else
                        Mensagem += ".";
                }
                else
                    Mensagem = msg;

            }
            if (countMensagem > 1)
                Mensagem += "\nSão campos obrigatórios e não devem ficar em branco.";
            else if (countMensagem == 1)
                Mensagem += "\nÉ um campo obrigatório e não deve ficar em branco.";
            else
                Mensagem = string.Empty;

            if (Mensagem != string.Empty)
                Mensagem += "\n\n";

            if (enderecos.Logradouro.Length > 100) Mensagem += "Logradouro deve ter no máximo 100 caracteres.\n";
            if (enderecos.CEP.Length > 8) Mensagem += "CEP deve ter no máximo 8 caracteres.\n";
            if (enderecos.Bairro.Length > 100) Mensagem += "Bairro deve ter no máximo 100 caracteres.\n";
            if (enderecos.Numero.Length > 10) Mensagem += "Número deve ter no máximo 10 caracteres.\n";
            if (enderecos.Complemento.Length > 100) Mensagem += "Complemento deve ter no máximo 100 caracteres.\n";
            // IE and NomeRural are read with ?. here, so null values of these two fields skip
            // their length checks.
            if (enderecos.IE?.Length > 18) Mensagem += "Insc. Estadual deve ter no máximo 18 caracteres.\n";
            if (enderecos.NomeRural?.Length > 100) Mensagem += "Nome Rural deve ter no máximo 100 caracteres.\n";

            // The state registration is always checked against idUF, whatever the address type,
            // and a failure is added after its own blank-line separator.
            if (!Verificar.isIE(enderecos.IE, enderecos.idUF))
            {
                if (Mensagem != string.Empty)
                    Mensagem += "\n\n";
                Mensagem += "Inscrição Estadual inválida para o estado informado.\n";
            }
            if (Mensagem != string.Empty)
                Mensagem += "\nVerifique e tente novamente.";
            return Mensagem != string.Empty;
        }

        /// <summary>
        /// Returns the address object that the DAL insert gives back.
        /// </summary>
        public Modelos.Enderecos Incluir(Modelos.Enderecos enderecos)
        {
            if (Validar(enderecos))
                throw new Exception(Mensagem);
            DALEnderecos dal = new DALEnderecos();
            return dal.Incluir(enderecos);
        }

        public void Alterar(Modelos.Enderecos enderecos)
        {
            if (Validar(enderecos))
                throw new Exception(Mensagem);
            DALEnderecos dal = new DALEnderecos();
            dal.Alterar(enderecos);
        }

        /// <summary>
        /// Addresses are keyed by the person id together with the address number.
        /// </summary>
        public void Excluir(long idPessoa, int idEndereco)
        {
            DALEnderecos dal = new DALEnderecos();
            dal.Excluir(idPessoa, idEndereco);
        }

        public List<Modelos.Enderecos> ListaEnderecos(long idPessoa)
        {
            DALEnderecos dal = new DALEnderecos();
            return dal.ListaEnderecos(idPessoa);
        }

        public Modelos.Enderecos Exibir(long idPessoa, int idEndereco)
        {
            DALEnderecos dal = new DALEnderecos();
            return dal.Exibir(idPessoa, idEndereco);
        }

        public List<long> RetorneIdPessoaPorEndereco(string filtro)
        {
            DALEnderecos dal = new DALEnderecos();
            return dal.RetorneIdPessoaPorEndereco(filtro);
        }

        /// <summary>
        /// Sets or clears the inactive flag instead of deleting the row.
        /// </summary>
        public void Inativar(long idPessoa, int idEndereco, bool inativo)
        {
            DALEnderecos dal = new DALEnderecos();
            dal.Inativar(idPessoa, idEndereco, inativo);
        }

        /// <summary>
        /// Ids are placed directly into the filter text. A null or empty list becomes "idPessoa in (-1)" and
        /// matches nothing.
        /// </summary>
        public IEnumerable<Modelos.Enderecos> ExibirAtivosPorPessoas(IEnumerable<Pessoas> pessoas)
        {
            // The two conditions are combined with Operador.And, so only rows with Inativo = 0 for
            // the listed people come back.
            DALEnderecos dal = DataAccess;
            return dal.ExibirEnderecosCompleto(
                WhereCollection<Modelos.Enderecos>.CreateWhere(
                    $"idPessoa in ({string.Join(",", pessoas?.Select(x => x.idPessoa).DefaultIfEmpty(-1) ?? new long[] { -1 })})", Operador.And),
                WhereCollection<Modelos.Enderecos>.CreateWhere("Inativo = 0")
            );
        }

        /// <summary>
        /// Wraps the single person in an array and reuses the multi-person lookup.
        /// </summary>
        public IEnumerable<Modelos.Enderecos> ExibirPorPessoa(Pessoas pessoa) => ExibirPorPessoas(new[] { pessoa });

        /// <summary>
        /// Same idPessoa filter as ExibirAtivosPorPessoas but without the inactive condition:
        /// people with ids 3 and 8 give "idPessoa in (3,8)", and a null or empty list gives
        /// "idPessoa in (-1)".
        /// </summary>
        public IEnumerable<Modelos.Enderecos> ExibirPorPessoas(IEnumerable<Pessoas> pessoas) {
            DALEnderecos dal = DataAccess;
            return dal.ExibirEnderecosCompleto(
                WhereCollection<Modelos.Enderecos>.CreateWhere(
                    $"idPessoa in ({string.Join(",", pessoas?.Select(x => x.idPessoa).DefaultIfEmpty(-1) ?? new long[] { -1 })})"
                )
            );
        }
                #endregion
    }
}
