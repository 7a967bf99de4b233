/*
 * Records one batch of average-cost changes together with its item lines.
 */
using GENOMA.Modelos.Base.Interfaces;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GENOMA.Modelos
{
    public class CustoMedioUpdate
    {
        public int Id { get; set; }

        /// <summary>
        /// The defaults are taken when the object is built: the local time, idPessoa from
        /// Util.UsuarioAtual, and the machine and OS user names.
        /// </summary>
        public DateTime DataHora { get; set; } = DateTime.Now;

        public long IdPessoa { get; set; } = Util.UsuarioAtual.idPessoa;

        public string ComputerName { get; set; } = Environment.MachineName;

        public string UserName { get; set; } = Environment.UserName;

        public List<CustoMedioUpdateItem> Itens { get; set; }
    }
}
