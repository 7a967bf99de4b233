using GENOMA.Modelos;
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Numerics;
using System.Security.Cryptography;
using System.Text;

namespace GENOMA.DAL
{
    /// <summary>
    /// Assinatura EAD dos arquivos gerados (Sintegra, SPED): o MD5 do conteúdo, em hexadecimal, é
    /// cifrado com a chave privada RSA da configuração (ecfChavePrivada sobre o módulo
    /// ecfChavePublica) e gravado como última linha "EAD" + assinatura em hexadecimal.
    /// </summary>
    public static class EAD
    {
        /// <summary>Assina o arquivo; sem chaves configuradas ou em caso de erro devolve false e o arquivo fica como está.</summary>
        public static bool Assinar(string caminho)
        {
            string chavePrivada = Util.Config?.ecfChavePrivada, modulo = Util.Config?.ecfChavePublica;
            if (string.IsNullOrWhiteSpace(chavePrivada) || string.IsNullOrWhiteSpace(modulo) || !File.Exists(caminho))
                return false;
            try
            {
                byte[] conteudo = File.ReadAllBytes(caminho);
                string md5;
                using (MD5 hash = MD5.Create())
                    md5 = string.Concat(hash.ComputeHash(conteudo).Select(b => b.ToString("x2")));

                BigInteger n = BigInteger.Parse("0" + modulo.Trim(), NumberStyles.HexNumber);
                BigInteger d = BigInteger.Parse("0" + chavePrivada.Trim(), NumberStyles.HexNumber);
                if (n.IsZero || d.IsZero) return false;

                // The hash text, read as a big-endian unsigned number, raised to the private exponent.
                BigInteger m = new BigInteger(Enumerable.Reverse(Encoding.ASCII.GetBytes(md5)).Concat(new byte[] { 0 }).ToArray());
                string assinatura = BigInteger.ModPow(m, d, n).ToString("X").TrimStart('0');
                int digitos = n.ToString("X").TrimStart('0').Length;
                assinatura = assinatura.PadLeft(Math.Max(digitos, assinatura.Length), '0');

                using (FileStream fs = new FileStream(caminho, FileMode.Append, FileAccess.Write))
                {
                    byte[] linha = Encoding.ASCII.GetBytes("EAD" + assinatura);
                    fs.Write(linha, 0, linha.Length);
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
