using System;
using System.Collections.Generic;
using GENOMA.BLL.Base.Interfaces;
using GENOMA.DAL.Base.Interfaces;
using GENOMA.Modelos;
using GENOMA.Modelos.Base.Interfaces;
using GENOMA.Modelos.BoletoApi.Base.Interfaces;

namespace GENOMA.BLL.BoletoApi.Base
{
    /// <summary>
    /// Boletos emitidos pela API de um banco (registro, consulta, PDF e cancelamento).
    /// </summary>
    public interface IBLLBoletoApi
    {
        /// <summary>Autentica na API; false quando não foi possível.</summary>
        bool Inicializar();

        IBoletoApi MontarBoleto(Titulos titulo);
        IBoletoApi Gravar(IBoletoApi boleto);
        IBoletoApi ExibirPdfPorNossoNumero(string nossoNumero);
        IEnumerable<IBoletoApi> ObterBoletosPorPeriodoEmissao(DateTime dataInicial, DateTime dataFinal);
        IBoletoApi CancelarBoleto(string nossoNumero);
        IBoletoApi CancelarBoleto(IBoletoApi boleto);
    }

    /// <summary>
    /// Boletos de API com o modelo e o acesso a dados do banco.
    /// </summary>
    public interface IBLLBoletoApi<TModel, TDataAccess> : IBLLBoletoApi, IBusinessJson<TModel, TDataAccess> where TModel : class, IModelJson, new() where TDataAccess : class, IDataAccesJson<TModel>, new()
    {
    }
}
