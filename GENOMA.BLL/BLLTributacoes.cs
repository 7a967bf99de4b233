/*
 * Business wrapper for Tributacoes records. Each method forwards to the DALTributacoes instance
 * that BusinessBase exposes as DataAccess. The Conexoes constructor passes its connection to the
 * base class. Single records are keyed by an idEstado string, and lists come back as
 * TributacoesGrid rows for one emitter id.
 */
using System.Collections.Generic;
using GENOMA.BLL.Base.Classes;
using GENOMA.DAL;
using GENOMA.Modelos;

namespace GENOMA.BLL
{
    public class BLLTributacoes : BusinessBase<Tributacoes, DALTributacoes>
    {
        public BLLTributacoes()
        {

        }

        public BLLTributacoes(Conexoes conexao): base(conexao)
        {

        }

        public void Incluir(Tributacoes trib) => DataAccess.Incluir(trib);

        public void Alterar(Tributacoes trib) => DataAccess.Alterar(trib);

        public void Excluir(string idEstado) => DataAccess.Excluir(idEstado);

        public Tributacoes Exibir(string idEstado) => DataAccess.Exibir(idEstado);

        public List<TributacoesGrid> Listar(int idEmitente) => DataAccess.Listar(idEmitente);
    }
}
