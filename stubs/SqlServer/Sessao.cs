// Stand-in for Microsoft SQL Server: one client connection (PRELOGIN, LOGIN7, SQL batch, RPC,
// transaction manager requests, attention).
using System.Net.Sockets;
using System.Text;

namespace SqlServerStandIn;

public class Sessao
{
    readonly TcpClient _cliente;
    readonly int _spid;
    TdsLeitor _leitor;
    TdsEscritor _esc;
    Motor _motor;
    string _baseLogin = "master";
    long _descritor = 0;

    public Sessao(TcpClient c, int spid) { _cliente = c; _spid = spid; }

    public void Rodar()
    {
        try
        {
            var s = _cliente.GetStream();
            _leitor = new TdsLeitor(s);
            _esc = new TdsEscritor(s);
            while (true)
            {
                var (tipo, status, dados) = _leitor.LerMensagem();
                if ((status & 0x18) != 0 && _motor != null) Reiniciar();
                switch (tipo)
                {
                    case 0x12: PreLogin(); break;
                    case 0x10: Login(dados); break;
                    case 0x01: Lote(dados); break;
                    case 0x03: Rpc(dados); break;
                    case 0x0E: Transacao(dados); break;
                    case 0x07: Bulk(dados); break;
                    case 0x06:
                        _esc.Done(0xFD, TdsEscritor.DoneAttn, 0); _esc.Enviar(); break;
                    default:
                        _esc.Mensagem(true, 4002, 1, 16, "The incoming tabular data stream (TDS) protocol stream is incorrect.");
                        _esc.Done(0xFD, TdsEscritor.DoneError, 0); _esc.Enviar(); break;
                }
            }
        }
        catch (EndOfStreamException) { }
        catch (IOException) { }
        catch (Exception e) { Console.Error.WriteLine("session " + _spid + ": " + e); }
        finally
        {
            try { _motor?.Fechar(); } catch { }
            _cliente.Close();
        }
    }

    void Reiniciar()
    {
        _motor.Fechar();
        _motor = new Motor(_spid);
        _motor.Usar(_baseLogin);
    }

    void PreLogin()
    {
        // VERSION, ENCRYPTION (NOT_SUP), INSTOPT, THREADID, MARS
        var opcoes = new (byte tok, byte[] val)[] {
            (0, new byte[] { 11, 0, 0x08, 0x34, 0, 0 }), (1, new byte[] { 2 }), (2, new byte[] { 0 }),
            (3, new byte[0]), (4, new byte[] { 0 }) };
        int pos = opcoes.Length * 5 + 1;
        foreach (var (tok, val) in opcoes)
        {
            _esc.Byte(tok); _esc.Byte((byte)(pos >> 8)); _esc.Byte((byte)pos);
            _esc.Byte((byte)(val.Length >> 8)); _esc.Byte((byte)val.Length);
            pos += val.Length;
        }
        _esc.Byte(0xFF);
        foreach (var (_, val) in opcoes) _esc.Bytes(val);
        _esc.Enviar();
    }

    void Login(byte[] d)
    {
        var b = new TdsBuffer(d);
        b.P = 4; uint versao = (uint)(d[4] << 24 | d[5] << 16 | d[6] << 8 | d[7]);
        // TDSVersion is sent little endian: 0x74000004 arrives as 04 00 00 74
        versao = System.Buffers.Binary.BinaryPrimitives.ReadUInt32LittleEndian(d.AsSpan(4));
        int pacote = System.Buffers.Binary.BinaryPrimitives.ReadInt32LittleEndian(d.AsSpan(8));
        string Campo(int off)
        {
            int o = d[off] | d[off + 1] << 8, n = d[off + 2] | d[off + 3] << 8;
            return n == 0 ? "" : Encoding.Unicode.GetString(d, o, n * 2);
        }
        string usuario = Campo(40);
        string nomeBase = Campo(68);
        if (string.IsNullOrEmpty(nomeBase)) nomeBase = "master";
        if (pacote >= 512 && pacote <= 32767) _esc.TamanhoPacote = pacote; else pacote = _esc.TamanhoPacote;
        if (!Bases.Existe(nomeBase))
        {
            _esc.Mensagem(true, 4060, 1, 11, $"Cannot open database \"{nomeBase}\" requested by the login. The login failed.");
            _esc.Mensagem(true, 18456, 1, 14, $"Login failed for user '{usuario}'.");
            _esc.Done(0xFD, TdsEscritor.DoneError, 0);
            _esc.Enviar();
            // as SQL Server does, the connection ends with the failed login
            throw new EndOfStreamException();
        }
        _baseLogin = Bases.NomeReal(nomeBase);
        _motor = new Motor(_spid);
        _motor.Usar(_baseLogin);
        _esc.EnvChange(1, _baseLogin, "master");
        _esc.Mensagem(false, 5701, 2, 0, $"Changed database context to '{_baseLogin}'.");
        _esc.EnvChangeBin(7, TdsEscritor.Collation, new byte[0]);
        _esc.EnvChange(2, "us_english", "");
        _esc.LoginAck(versao == 0x72090002 || versao == 0x730B0003 || versao == 0x730A0003 || versao == 0x71000001 ? versao : 0x74000004);
        _esc.EnvChange(4, pacote.ToString(), "4096");
        _esc.Done(0xFD, 0, 0);
        _esc.Enviar();
    }

    void Lote(byte[] d)
    {
        var b = new TdsBuffer(d);
        b.PularAllHeaders();
        string sql = Encoding.Unicode.GetString(d, b.P, d.Length - b.P);
        if (Environment.GetEnvironmentVariable("TDS_DEBUG") == "1") Console.Error.WriteLine("BATCH: " + sql);
        Responder(() => _motor.ExecutarLote(sql, null), false);
    }

    void Bulk(byte[] d)
    {
        if (Environment.GetEnvironmentVariable("TDS_DEBUG") == "1") Console.Error.WriteLine("BULK: " + Convert.ToHexString(d, 0, Math.Min(d.Length, 400)));
        Responder(() => _motor.CarregarBulk(new TdsBuffer(d)), false);
    }

    void Rpc(byte[] d)
    {
        var b = new TdsBuffer(d);
        b.PularAllHeaders();
        var resultados = new List<Resultado>();
        while (!b.Fim)
        {
            int n = b.UShort();
            string proc;
            if (n == 0xFFFF)
            {
                int id = b.UShort();
                proc = id switch { 10 => "sp_executesql", 11 => "sp_prepare", 12 => "sp_execute", 13 => "sp_prepexec", 15 => "sp_unprepare", _ => "proc" + id };
            }
            else proc = b.Unicode(n);
            b.UShort();
            var pars = new List<(string nome, object valor, string tipo, bool saida)>();
            while (!b.Fim && b.D[b.P] != 0x80 && b.D[b.P] != 0xFF && b.D[b.P] != 0xFE)
            {
                string nome = b.BVarchar();
                byte st = b.Byte();
                var (v, tipo) = b.LerValor();
                pars.Add((nome, v, tipo, (st & 1) != 0));
            }
            if (!b.Fim) b.Byte();
            Responder(() => _motor.ExecutarRpc(proc, pars), true);
        }
    }

    void Transacao(byte[] d)
    {
        var b = new TdsBuffer(d);
        b.PularAllHeaders();
        int tipo = b.UShort();
        try
        {
            switch (tipo)
            {
                case 5: _motor.Iniciar(); break;
                case 7:
                    _motor.Confirmar(true);
                    // fBeginXact: a new transaction starts right after
                    if (b.P < d.Length) { b.BVarchar(); if (b.P < d.Length && (b.Byte() & 1) != 0) _motor.Iniciar(); }
                    break;
                case 8:
                    _motor.Desfazer(true);
                    if (b.P < d.Length) { b.BVarchar(); if (b.P < d.Length && (b.Byte() & 1) != 0) _motor.Iniciar(); }
                    break;
                case 9: break; // save transaction
                default: throw new SqlErro(3902, "Transaction manager request not supported.");
            }
            MudancasTransacao();
            _esc.Done(0xFD, 0, 0);
        }
        catch (SqlErro e)
        {
            MudancasTransacao();
            _esc.Mensagem(true, e.Numero, 1, e.Classe, e.Message);
            _esc.Done(0xFD, TdsEscritor.DoneError, 0);
        }
        _esc.Enviar();
    }

    void MudancasTransacao()
    {
        foreach (var m in _motor.MudancasTransacao)
        {
            if (m == 8)
            {
                _descritor++;
                _esc.EnvChangeBin(8, BitConverter.GetBytes(_descritor), new byte[0]);
            }
            else _esc.EnvChangeBin((byte)m, new byte[0], BitConverter.GetBytes(_descritor));
        }
        _motor.MudancasTransacao.Clear();
        if (_motor.NovaBase != null)
        {
            _esc.EnvChange(1, _motor.NovaBase, "master");
            _motor.NovaBase = null;
        }
    }

    void Responder(Action executar, bool rpc)
    {
        SqlErro erro = null;
        _motor.Verificar();
        _motor.Resultados.Clear();
        _motor.Mensagens.Clear();
        try { executar(); }
        catch (SqlErro e) { erro = e; }
        catch (Microsoft.Data.Sqlite.SqliteException e) { erro = Motor.TraduzirErro(e, _motor.Con); }
        catch (Exception e) { erro = new SqlErro(50000, e.Message); Console.Error.WriteLine(e); }
        if (erro != null && _motor.Transacao && Motor.ErroDesfazTransacao(erro))
        {
            // as XACT_ABORT does not apply, the transaction stays open: only the statement failed
        }
        MudancasTransacao();
        byte tokDone = rpc ? (byte)0xFF : (byte)0xFD;
        foreach (var m in _motor.Mensagens) _esc.Mensagem(false, 0, 1, 0, m);
        var lista = _motor.Resultados;
        for (int i = 0; i < lista.Count; i++)
        {
            var r = lista[i];
            if (r.Colunas != null)
            {
                _esc.ColMetadata(r.Colunas);
                foreach (var linha in r.Linhas)
                {
                    _esc.Byte(0xD1);
                    for (int c = 0; c < r.Colunas.Count; c++) _esc.Valor(r.Colunas[c], linha[c]);
                }
            }
            bool ultimo = i == lista.Count - 1 && erro == null && !rpc;
            int st = (ultimo ? 0 : TdsEscritor.DoneMore) | (r.Linhas != null || r.Afetadas >= 0 ? TdsEscritor.DoneCount : 0);
            long n = r.Linhas != null ? r.Linhas.Count : Math.Max(0, r.Afetadas);
            if (_motor.NoCount) st &= ~TdsEscritor.DoneCount;
            _esc.Done(tokDone, st, n, r.Colunas != null ? 0xC1 : 0xC3);
            if (_esc.Buf.Length > 1 << 20) _esc.EnviarParcial();
        }
        if (erro != null)
        {
            _esc.Mensagem(true, erro.Numero, 1, erro.Classe, erro.Message);
            if (!rpc) _esc.Done(0xFD, TdsEscritor.DoneError, 0);
        }
        if (rpc)
        {
            foreach (var (nome, valor, tipo) in _motor.Saidas)
            {
                // RETURNVALUE token for OUTPUT parameters
                _esc.Byte(0xAC); _esc.UShort(0); _esc.BVarchar(nome); _esc.Byte(1); _esc.UInt(0); _esc.UShort(0x0001);
                var col = Coluna.DeTipo(nome, tipo) ?? new Coluna { Tipo = "nvarchar", Tamanho = -1 };
                _esc.TipoInfoPublico(col);
                _esc.Valor(col, Motor.Converter(col, valor));
            }
            _motor.Saidas.Clear();
            _esc.Byte(0x79); _esc.Int(erro == null ? _motor.RetornoRpc : -6);
            _motor.RetornoRpc = 0;
            _esc.Done(0xFE, erro != null ? TdsEscritor.DoneError : 0, 0);
        }
        if (lista.Count == 0 && erro == null && !rpc) _esc.Done(0xFD, 0, 0);
        _esc.Enviar();
    }
}
