/*
 * Static pass-through over DALAgenda for schedule types, schedule entries, and the AgendaPessoas,
 * AgendaAtendimentos and AgendaDFiscais records tied to an IdAgenda. Every method forwards its
 * argument to the DALAgenda method of the same name with no checks of its own. The one exception
 * is ExibirTipo, which filters out non-positive ids first.
 */
using GENOMA.DAL;
using GENOMA.Modelos;
using System.Collections.Generic;

namespace GENOMA.BLL
{
    public static class BLLAgenda
    {
        public static void IncluirTipo(AgendaTipo tipo) => DALAgenda.IncluirTipo(tipo);
        public static void AlterarTipo(AgendaTipo tipo) => DALAgenda.AlterarTipo(tipo);
        public static void ExcluirTipo(int Id) => DALAgenda.ExcluirTipo(Id);
        /// <summary>
        /// Returns null for an Id of zero or below without calling the data layer. For example,
        /// ExibirTipo(0) gives null, while ExibirTipo(3) queries DALAgenda.
        /// </summary>
        public static AgendaTipo ExibirTipo(int Id) => Id > 0 ? DALAgenda.ExibirTipo(Id) : null;
        /// <summary>
        /// Always passes 0 to DALAgenda.ListarTipos, so callers cannot choose that argument.
        /// </summary>
        public static List<AgendaTipo> ListarTipos() => DALAgenda.ListarTipos(0);

        public static void IncluirAgenda(Agenda agenda) => DALAgenda.IncluirAgenda(agenda);
        public static void AlterarAgenda(Agenda agenda) => DALAgenda.AlterarAgenda(agenda);
        public static void ExcluirAgenda(int Id) => DALAgenda.ExcluirAgenda(Id);
        public static List<Agenda> ListarAgendamentos() => DALAgenda.ListarAgendamentos();

        public static void IncluirPessoas(AgendaPessoas pessoa) => DALAgenda.IncluirPessoas(pessoa);
        public static void ExcluirPessoa(AgendaPessoas pessoa) => DALAgenda.ExcluirPessoa(pessoa);
        public static List<AgendaPessoas> ListarPessoas(int IdAgenda) => DALAgenda.ListarPessoas(IdAgenda);

        public static void IncluirAtendimentos(AgendaAtendimentos atendimento) => DALAgenda.IncluirAtendimentos(atendimento);
        public static void ExcluirAtendimento(AgendaAtendimentos atendimento) => DALAgenda.ExcluirAtendimento(atendimento);
        public static List<AgendaAtendimentos> ListarAtendimentos(int IdAgenda) => DALAgenda.ListarAtendimentos(IdAgenda);

        public static void IncluirDocumentoFiscal(AgendaDFiscais dfiscal) => DALAgenda.IncluirDocumentoFiscal(dfiscal);
        public static void ExcluirDocumentoFiscal(AgendaDFiscais dfiscal) => DALAgenda.ExcluirDocumentoFiscal(dfiscal);
        public static List<AgendaDFiscais> ListarDocumentosFiscais(int IdAgenda) => DALAgenda.ListarDocumentosFiscais(IdAgenda);
    }
}
