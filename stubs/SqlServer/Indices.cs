// Stand-in for Microsoft SQL Server: sys.dm_db_index_physical_stats computed from the b-tree pages of
// the SQLite database (each table and index: its leaf pages and the share of them out of key order),
// and ALTER INDEX name|ALL ON table REBUILD|REORGANIZE as SQLite's REINDEX (VACUUM where that leaves it out of order).
using System.Buffers.Binary;
using System.Runtime.InteropServices;
using SQLitePCL;

namespace SqlServerStandIn;

public partial class Motor
{
    /// <summary>
    /// One row per table (index_id 0, a heap, as sys.indexes shows every index as nonclustered) and per
    /// index (index_id as in sys.indexes) of the database: page_count is its leaf pages and
    /// avg_fragmentation_in_percent the share of them whose next leaf in key order is not the b-tree's
    /// next leaf in the file (SQL Server's logical fragmentation, LIMITED mode).
    /// </summary>
    void PreencherEstatisticasFisicas()
    {
        var arvores = new List<(long obj, long ix, long raiz)>();
        using (var cmd = Con.CreateCommand())
        {
            cmd.CommandText = @"SELECT ifnull(t.rowid, o.rowid), CASE o.type WHEN 'index' THEN o.rowid ELSE 0 END, o.rootpage
  FROM sqlite_master o LEFT JOIN sqlite_master t ON o.type = 'index' AND t.type = 'table' AND t.name = o.tbl_name
  WHERE o.type IN ('table','index') AND o.rootpage > 0 AND o.tbl_name NOT LIKE 'sqlite\_%' ESCAPE '\' AND o.tbl_name NOT LIKE '\_\_tds%' ESCAPE '\'";
            using var r = cmd.ExecuteReader();
            while (r.Read()) arvores.Add((r.GetInt64(0), r.GetInt64(1), r.GetInt64(2)));
        }
        byte[] img = Imagem();
        int tam = TamanhoPagina(img);
        Exec("DELETE FROM temp.sys_dm_db_index_physical_stats");
        using var ins = Con.CreateCommand();
        ins.CommandText = "INSERT INTO temp.sys_dm_db_index_physical_stats VALUES (@o, @i, @f, @p, @t)";
        foreach (var (obj, ix, raiz) in arvores)
        {
            var (folhas, fora) = Folhas(img, tam, (uint)raiz);
            ins.Parameters.Clear();
            ins.Parameters.AddWithValue("@o", obj);
            ins.Parameters.AddWithValue("@i", ix);
            ins.Parameters.AddWithValue("@f", folhas == 0 ? 0.0 : 100.0 * fora / folhas);
            ins.Parameters.AddWithValue("@p", folhas);
            ins.Parameters.AddWithValue("@t", ix == 0 ? "HEAP" : "NONCLUSTERED INDEX");
            ins.ExecuteNonQuery();
        }
    }

    /// <summary>The pages of the database as this connection sees them (the WAL and its own open transaction included).</summary>
    byte[] Imagem()
    {
        IntPtr p = raw.sqlite3_serialize(Con.Handle, "main", out long tam, 0);
        if (p == IntPtr.Zero) throw new SqlErro(701, "There is insufficient system memory to run this query.", 17);
        try
        {
            var img = new byte[tam];
            Marshal.Copy(p, img, 0, img.Length);
            return img;
        }
        finally { raw.sqlite3_free(p); }
    }

    /// <summary>The page size of the database header (offset 16; 1 stands for 65536).</summary>
    static int TamanhoPagina(byte[] img)
    {
        int tam = BinaryPrimitives.ReadUInt16BigEndian(img.AsSpan(16));
        return tam == 1 ? 65536 : tam;
    }

    /// <summary>
    /// Leaf pages of the b-tree at raiz in key order (interior pages 0x02/0x05: cell pointers then the
    /// right-most child; leaves 0x0A/0x0D), and how many of them are followed in key order by a leaf
    /// other than the next of its leaves by page number.
    /// </summary>
    static (int folhas, int fora) Folhas(byte[] img, int tam, uint raiz)
    {
        var ordem = new List<uint>();
        var pilha = new Stack<uint>();
        pilha.Push(raiz);
        while (pilha.Count > 0)
        {
            uint pg = pilha.Pop();
            if (pg == 0 || (long)pg * tam > img.Length) continue;
            int ini = (int)(pg - 1) * tam, h = ini + (pg == 1 ? 100 : 0);
            byte tipo = img[h];
            if (tipo == 0x0A || tipo == 0x0D) { ordem.Add(pg); continue; }
            if (tipo != 0x02 && tipo != 0x05) continue;
            int n = BinaryPrimitives.ReadUInt16BigEndian(img.AsSpan(h + 3));
            pilha.Push(BinaryPrimitives.ReadUInt32BigEndian(img.AsSpan(h + 8)));
            for (int k = n - 1; k >= 0; k--)
                pilha.Push(BinaryPrimitives.ReadUInt32BigEndian(img.AsSpan(ini + BinaryPrimitives.ReadUInt16BigEndian(img.AsSpan(h + 12 + 2 * k)))));
        }
        var fisica = ordem.OrderBy(x => x).ToList();
        var seguinte = new Dictionary<uint, uint>();
        for (int k = 0; k + 1 < fisica.Count; k++) seguinte[fisica[k]] = fisica[k + 1];
        int fora = 0;
        for (int k = 0; k + 1 < ordem.Count; k++) if (seguinte.GetValueOrDefault(ordem[k]) != ordem[k + 1]) fora++;
        return (ordem.Count, fora);
    }

    /// <summary>
    /// ALTER INDEX name|ALL ON table REBUILD|REORGANIZE: the index, or every index of the table, written anew in
    /// key order (REINDEX); other forms change nothing here.
    /// </summary>
    void AlterarIndice(List<Tok> c)
    {
        int k = 3;
        if (k >= c.Count || !c[k].Is("ON")) return;
        k++;
        string tab = NomeObjeto(c, ref k);
        if (k >= c.Count || !c[k].IsAny("REBUILD", "REORGANIZE")) return;
        string real = (string)Escalar("SELECT name FROM sqlite_master WHERE name = @n COLLATE NOCASE AND type = 'table'", ("@n", tab))
            ?? throw new SqlErro(1088, $"Cannot find the object \"{tab}\" because it does not exist or you do not have permissions.");
        var indices = new List<(string nome, long raiz)>();
        using (var cmd = Con.CreateCommand())
        {
            // sys.indexes names an index as SQLite does; CREATE INDEX keeps ix of table t as t_ix
            cmd.CommandText = "SELECT name, rootpage FROM sqlite_master WHERE type = 'index' AND tbl_name = @t AND (@n IS NULL OR name = @n COLLATE NOCASE OR name = @t || '_' || @n COLLATE NOCASE)";
            cmd.Parameters.AddWithValue("@t", real);
            cmd.Parameters.AddWithValue("@n", c[2].Is("ALL") ? DBNull.Value : c[2].S);
            using var r = cmd.ExecuteReader();
            while (r.Read()) indices.Add((r.GetString(0), r.GetInt64(1)));
        }
        if (indices.Count == 0 && !c[2].Is("ALL")) throw new SqlErro(2727, $"Cannot find index '{c[2].S}'.", 11);
        // SQLite hands a rebuilt index the free pages nearest the file's start, from the first trunk page of the free
        // list, and the trunk itself last; into an empty free list the index's own first freed page would become that
        // trunk and land out of order: a free page goes first
        if (Convert.ToInt64(Escalar("PRAGMA freelist_count")) == 0) { Exec2("CREATE TABLE \"__tds_livre\" (x)"); Exec2("DROP TABLE \"__tds_livre\""); }
        foreach (var (nome, _) in indices) Exec2($"REINDEX main.\"{nome.Replace("\"", "\"\"")}\"");
        // an index of more pages than a trunk page lists (about a thousand) can stay out of order: as the last
        // resort the whole file is written anew, which SQLite does outside a transaction only
        if (Transacao) return;
        byte[] img = Imagem();
        if (indices.Any(ix => Folhas(img, TamanhoPagina(img), (uint)ix.raiz).fora > 0)) Exec2("VACUUM");
    }
}
