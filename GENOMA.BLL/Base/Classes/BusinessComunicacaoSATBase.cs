/*
 * Abstract business base for SAT device communication: it forwards every command to a
 * TDataAccessSat and returns the IModelSat result unchanged. Unlike BusinessBase it has no
 * connection and no model-bound create, read, update or delete. Its data access is built through
 * the parameterless new() constraint.
 */
using GENOMA.Modelos;
using GENOMA.BLL.Base.Interfaces;
using GENOMA.Modelos.Base.Interfaces;
using GENOMA.Modelos.Base.Classes;
using GENOMA.DAL.Base.Interfaces;
using GENOMA.DAL.Base.Classes;

namespace GENOMA.BLL.Base.Classes
{
    public abstract class BusinessComunicacaoSATBase<TModelSat, TDataAccessSat> : IBusinessComunicacaoSAT where TModelSat : IModelSat, new() where TDataAccessSat : IDataAccessSat<TModelSat>, new()
    {
        /// <summary>
        /// Subclasses can set this, so a derived class may swap in another data-access instance;
        /// each command uses whatever instance is set when it is called.
        /// </summary>
        protected TDataAccessSat DataAccess { get; set; } = new TDataAccessSat();

        public virtual IModelSat AssociarAssinatura(string CNPJvalue, string assinaturaCNPJs)=>DataAccess.AssociarAssinatura(CNPJvalue, assinaturaCNPJs);

        /// <summary>
        /// Parameters are passed through unchanged; subComando, CNPJ and cUF are not validated at
        /// this layer.
        /// </summary>
        public virtual IModelSat AtivarSAT(int subComando, string CNPJ, int cUF)=>DataAccess.AtivarSAT(subComando,CNPJ,cUF);

        public virtual IModelSat AtualizarSoftwareSAT()=>DataAccess.AtualizarSoftwareSAT();

        public virtual IModelSat BloquearSAT()=>DataAccess.BloquearSAT();

        public virtual IModelSat CancelarUltimaVenda(string chave, string dadosCancelamento)=>DataAccess.CancelarUltimaVenda(chave,dadosCancelamento);

        public virtual IModelSat ComunicarCertificadoICPBRASIL(string certificado)=>DataAccess.ComunicarCertificadoICPBRASIL(certificado);

        public virtual IModelSat ConfigurarInterfaceDeRede(string dadosConfiguracao)=>DataAccess.ConfigurarInterfaceDeRede(dadosConfiguracao);

        public virtual IModelSat ConsultarNumeroSessao(int cNumeroDeSessao)=>DataAccess.ConsultarNumeroSessao(cNumeroDeSessao);

        public virtual IModelSat ConsultarSAT()=>DataAccess.ConsultarSAT();

        public virtual IModelSat ConsultarStatusOperacional()=>DataAccess.ConsultarStatusOperacional();

        public virtual IModelSat DesbloquearSAT()=>DataAccess.DesbloquearSAT();

        public virtual IModelSat EnviarDadosVenda(string dadosVenda)=>DataAccess.EnviarDadosVenda(dadosVenda);

        public virtual IModelSat ExtrairLogs()=>DataAccess.ExtrairLogs();

        public virtual IModelSat TesteFimAFim(string dadosVenda)=>DataAccess.TesteFimAFim(dadosVenda);

        public virtual IModelSat TrocarCodigoDeAtivacao(string novoCodigo)=>DataAccess.TrocarCodigoDeAtivacao(novoCodigo);

        /// <summary>
        /// Every command is virtual, so a subclass can add steps around any of them and still reach
        /// the data access through base.
        /// </summary>
        public virtual IModelSat TrocarCodigoDeAtivacaoDeEmergencia(string novoCodigo)=>DataAccess.TrocarCodigoDeAtivacaoDeEmergencia(novoCodigo);
    }
}
