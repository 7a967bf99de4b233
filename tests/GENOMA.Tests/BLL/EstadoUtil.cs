using System;
using GENOMA.Modelos;

namespace GENOMA.Tests.BLL
{
    /// <summary>
    /// Guarda o estado que o splash deixa em Util (emitente, configuração, usuário) e o devolve no fim
    /// do teste, já que os testes do DAL, na mesma coleção, dependem dele.
    /// </summary>
    public sealed class EstadoUtil : IDisposable
    {
        readonly Emitentes emitente = Util.EmitentePadrao;
        readonly Configuracoes config = Util.Config;
        readonly Pessoas usuario = Util.UsuarioAtual;

        public void Dispose()
        {
            Util.EmitentePadrao = emitente;
            Util.Config = config;
            Util.UsuarioAtual = usuario;
        }
    }
}
