/*
 * Holds one time rule keyed by emitter id, group id and idSemana, with flags and optional start
 * and end times for a general window and for an interval.
 */
using GENOMA.Modelos.Base.Interfaces;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GENOMA.Modelos
{
    public class AcessoTempos
    {
        public int idEmitente { get; set; }
        public int idAcessoGrupo { get; set; }
        public short idSemana { get; set; }
        public bool DiaTodo { get; set; }
        public bool ImpedirAcesso { get; set; }
        /// <summary>
        /// The nullable times stay null when they are not set.
        /// </summary>
        public TimeSpan? InicioGeral { get; set; }
        public TimeSpan? FimGeral { get; set; }
        public bool Intervalo { get; set; }
        public TimeSpan? InicioIntervalo { get; set; }
        public TimeSpan? FimIntervalo { get; set; }
    }
}
