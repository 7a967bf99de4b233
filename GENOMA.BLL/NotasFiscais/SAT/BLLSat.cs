using GENOMA.BLL.Base.Interfaces;
using GENOMA.Modelos;
using GENOMA.Modelos.Base.Interfaces;
using static GENOMA.Modelos.Enums;
using System;
using System.Collections.Generic;

namespace GENOMA.BLL.NotasFiscais.SAT
{
    /// <summary>
    /// Every public method passes straight through to the one component chosen at construction;
    /// none adds checks or handling.
    /// </summary>
    public class BLLSat
    {
        #region Properties

        /// <summary>
        /// Instancia a interface de comunicação com o equipamento SAT
        /// </summary>
        IBusinessComunicacaoSAT BllComunicacaoSat { get; set; }

        #endregion

        #region Constructor

        /// <summary>
        /// Inicia o SAT
        /// </summary>
        public BLLSat(Configuracoes configuracao)
        {
            // Checked first so a missing configuration fails here rather than on the lookup below.
            if (configuracao == null)
                throw new ArgumentNullException(nameof(configuracao));

            // Each constructor call builds a new map, so every BLLSat gets its own communication
            // instance.
            Dictionary<TiposEquipamentoSat, IBusinessComunicacaoSAT> equipamentos = new Dictionary<TiposEquipamentoSat, IBusinessComunicacaoSAT>
            {
                { TiposEquipamentoSat.SmartSatElgin, new BLLSmartSatElgin() }
            };

            // The indexer throws KeyNotFoundException when the configured model has no entry, so
            // construction fails for any device not mapped above.
            this.BllComunicacaoSat = equipamentos[configuracao.EquipamentoSatWrapper];
        }

        #endregion

        #region Public

        /// <summary>
        /// Envia os dados de venda para o SAT
        /// </summary>
        /// <param name="xml">XML de venda</param>
        /// <returns>Modelo do retorno do SAT</returns>
        public IModelSat EnviarSat(string xml)
        {
            return this.BllComunicacaoSat.EnviarDadosVenda(xml);
        }

        /// <summary>
        /// Atualiza o software SAT
        /// </summary>
        /// <returns>Modelo de retorno do SAT</returns>
        public IModelSat AtualizarSat()
        {
            return this.BllComunicacaoSat.AtualizarSoftwareSAT();
        }

        /// <summary>
        /// Consulta o status operacional do SAT
        /// </summary>
        /// <returns>Modelo de retorno do SAT</returns>
        public IModelSat ConsultarStatusOperacional()
        {
            return this.BllComunicacaoSat.ConsultarStatusOperacional();
        }

        /// <summary>
        /// Consulta o SAT
        /// </summary>
        /// <returns>Modelo de retorno do SAT</returns>
        public IModelSat ConsultarSAT()
        {
            return this.BllComunicacaoSat.ConsultarSAT();
        }

        /// <summary>
        /// Like the others, returns the component's result unchanged.
        /// </summary>
        public IModelSat ExtrairLogs()
        {
            return this.BllComunicacaoSat.ExtrairLogs();
        }

        #endregion
    }
}
