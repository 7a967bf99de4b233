/*
 * Supplies a session code drawn at random from 1 to 999998 on each read.
 */
namespace ComunicacaoSAT.Classes
{
    using ComunicacaoSAT.Interfaces;
    using System;

    public class CodigoSessaoAleatorioSAT : ICodigoSessaoSAT
    {
        public int Codigo => new Random().Next(1, 999999);
    }
}
