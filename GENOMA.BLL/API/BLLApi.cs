/*
 * Static pass-through layer from business code to DAL.API.DALApi: every method hands its
 * connection and arguments on unchanged and returns the data-access result, with no checks or
 * caching of its own. The listing methods read people, items, price tables and service records for
 * the API. The AtualizarRowVersion methods take model lists back, and the Gravar methods store
 * incoming lists and return a response object.
 */
using System.Collections.Generic;
using GENOMA.Modelos;
using GENOMA.Modelos.API;

namespace GENOMA.BLL.API
{
    public static class BLLApi
    {
        public static List<ItensAPI> ListaItensAPI(Conexoes conexao, bool somente_alterados = false) => DAL.API.DALApi.ListaItensAPI(conexao, somente_alterados);

        /// <summary>
        /// Unlike the item and people listings, somentealterados has no default here, so every
        /// caller must say whether only changed price tables are wanted.
        /// </summary>
        public static List<TabelaPrecosAPI> ListaTabelaPrecosAPI(Conexoes conexao, bool somentealterados) => DAL.API.DALApi.ListaTabelaPrecosAPI(conexao, somentealterados);

        public static List<PessoasAPI> ListaPessoasAPI(Conexoes conexao, bool somente_alterados = false) => DAL.API.DALApi.ListaPessoasAPI(conexao, somente_alterados);

        public static UpdateAtendimentoAPI ListaAtendimentosUpdate(Conexoes conexao) => DAL.API.DALApi.ListaAtendimentosUpdate(conexao);

        public static void AtualizarRowVersionPessoas(Conexoes conexao, List<PessoasAPI> dados) => DAL.API.DALApi.AtualizarRowVersionPessoas(conexao, dados);

        public static void AtualizarRowVersionItens(Conexoes conexao, List<ItensAPI> dados) => DAL.API.DALApi.AtualizarRowVersionItens(conexao, dados);

        public static void AtualizarRowVersionTabelaPrecos(Conexoes conexao, List<TabelaPrecosAPI> dados) => DAL.API.DALApi.AtualizarRowVersionTabelaPrecos(conexao, dados);

        public static void AtualizarRowVersionAtendimentos(Conexoes conexao, List<AtendimentosStatusAPI> dados) => DAL.API.DALApi.AtualizarRowVersionAtendimentos(conexao, dados);

        public static RespostaPessoaApi GravarPessoas(Conexoes conexao, List<PessoasAPI> dados) => DAL.API.DALApi.GravarPessoas(conexao, dados);

        public static RespostaAtendimentoAPI GravarAtendimentos(Conexoes conexao, List<AtendimentosAPI> dados) => DAL.API.DALApi.GravarAtendimentos(conexao, dados);
    }
}
