/*
 * Encrypts and decrypts strings with a symmetric algorithm chosen at construction, Rijndael in CBC
 * mode by default, producing and accepting Base64 text. Each Encrypt or Decrypt call first derives
 * key bytes from the Key text through GetKey. It then installs those bytes and a fixed IV from
 * SetIV and runs a CryptoStream over the data. GetKey adjusts and stores the Key text, so both
 * sides of a round trip need the same key string and provider.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Auxiliar
{
    public class Criptografia
    {
        #region Propriedades
        /// <summary>
        /// Chave utilizada na Criptografia.
        /// </summary>
        public string Key { get { return _key; } set { _key = value; } }
        /// <summary>
        /// Password text; GetKey pads or truncates it in place to fit the algorithm's legal key
        /// sizes, so Key may read back changed.
        /// </summary>
        private string _key = string.Empty;

        /// <summary>
        /// Remembers which algorithm was chosen so SetIV can pick the IV length.
        /// </summary>
        private CryptProvider _cryptProvider;
        private SymmetricAlgorithm _algorithm;
        #endregion
        #region Construtor Padrão
        /// <summary>
        /// Construtor padrão
        /// </summary>
        public Criptografia()
        {
            _algorithm = new RijndaelManaged();
            _algorithm.Mode = CipherMode.CBC;
            _cryptProvider = CryptProvider.Rijndael;
        }
        #endregion
        #region Construtor
        /// <summary>
        /// Construtor com o método para o algoritmo de criptografia.
        /// </summary>
        /// <param name="cryptProvider"></param>
        public Criptografia(CryptProvider cryptProvider)
        {
            // Every listed provider ends in CBC mode at the line after the switch, the same as the
            // default constructor.
            switch (cryptProvider)
            {
                case CryptProvider.Rijndael:
                    _algorithm = new RijndaelManaged();
                    _cryptProvider = CryptProvider.Rijndael;
                    break;
                case CryptProvider.RC2:
                    _algorithm = new RC2CryptoServiceProvider();
                    _cryptProvider = CryptProvider.RC2;
                    break;
                case CryptProvider.DES:
                    _algorithm = new DESCryptoServiceProvider();
                    _cryptProvider = CryptProvider.DES;
                    break;
                case CryptProvider.TripleDES:
                    _algorithm = new TripleDESCryptoServiceProvider();
                    _cryptProvider = CryptProvider.TripleDES;
                    break;
            }
            _algorithm.Mode = CipherMode.CBC;
        }
        #endregion
        #region SetIV
        /// <summary>
        /// Seta o Vetor de Inicialização 
        /// </summary>
        private void SetIV()
        {
            // The IV length has to equal the block size: 16 bytes for Rijndael's default 128-bit
            // block, and 8 bytes for the 64-bit blocks of RC2, DES and TripleDES.
            switch (_cryptProvider)
            {
                case CryptProvider.Rijndael:
                    _algorithm.IV = new byte[] { 15, 111, 19, 46, 53, 194, 205, 249, 5, 70, 156, 234, 168, 75, 115, 204 };
                    break;

                default:
                    _algorithm.IV = new byte[] { 15, 111, 19, 46, 53, 194, 205, 249 };
                    break;
            }
        }
        #endregion
        #region GetKey
        /// <summary>
        /// Método para Retorno a Chave para Criptografia
        /// </summary>
        public virtual byte[] GetKey()
        {
            string saltValue = string.Empty;

            // The key text is fitted to the first legal key-size range, counting each character as
            // 8 bits. With Rijndael (128 to 256 bits, step 64), a 10-character key is padded with
            // '*' to 16 characters, and a 40-character key is cut to 32.
            if (_algorithm.LegalKeySizes.Length > 0)
            {
                int keySize = _key.Length * 8;
                int minSize = _algorithm.LegalKeySizes[0].MinSize;
                int maxSize = _algorithm.LegalKeySizes[0].MaxSize;
                int skipSize = _algorithm.LegalKeySizes[0].SkipSize;

                if (keySize > maxSize)
                {
                    _key = _key.Substring(0, maxSize / 8);
                }
                else if (keySize < maxSize)
                {

                    // Sizes at or below the minimum go to the minimum; larger ones go up to the
                    // next step, e.g. 160 bits becomes (160 - 32) + 64 = 192.
                    int validSize = (keySize <= minSize) ? minSize : (keySize - keySize % skipSize) + skipSize;
                    if (keySize < validSize)
                    {
                        _key = _key.PadRight(validSize / 8, '*');
                    }
                }
            }
            PasswordDeriveBytes key = new PasswordDeriveBytes(_key, Encoding.ASCII.GetBytes(saltValue));

            // Requests as many derived bytes as the adjusted key has characters, so the byte
            // length matches the size chosen above.
            return key.GetBytes(_key.Length);
        }
        #endregion
        #region Encrypt
        /// <summary>
        /// Método que criptografa a string passada como parâmetro.
        /// </summary>
        /// <param name="texto">Texto que deverá ser criptografado</param>
        /// <returns>Texto criptografado</returns>
        public virtual string Encrypt(string texto)
        {
            byte[] buffer = Encoding.UTF8.GetBytes(texto);
            byte[] key = GetKey();

            _algorithm.Key = key;
            SetIV();
            ICryptoTransform encrypt = _algorithm.CreateEncryptor();
            MemoryStream msEncrypt = new MemoryStream();

            CryptoStream csEncrypt = new CryptoStream(msEncrypt, encrypt, CryptoStreamMode.Write);
            csEncrypt.Write(buffer, 0, buffer.Length);
            // Writes the final padded block; without it, the last partial block would be missing
            // from msEncrypt.
            csEncrypt.FlushFinalBlock();

            byte[] Buffer2 = msEncrypt.ToArray();
            return Convert.ToBase64String(Buffer2, 0, Buffer2.GetLength(0));
        }
        #endregion
        #region Decrypt
        /// <summary>
        /// Método que Descriptografa a string passada como parâmetro.
        /// </summary>
        /// <param name="textoCriptografado">Texto criptografado</param>
        /// <returns>Texto descriptografado</returns>
        public virtual string Decrypt(string textoCriptografado)
        {
            // Base64 parsing and key setup run outside the try, so malformed input throws.
            // Failures while decrypting, such as a wrong key or bad padding, return null instead.
            byte[] buffer = Convert.FromBase64String(textoCriptografado);
            byte[] Key = GetKey();

            _algorithm.Key = Key;
            SetIV();

            ICryptoTransform decrypt = _algorithm.CreateDecryptor();
            try
            {
                MemoryStream msDecrypt = new MemoryStream(buffer, 0, buffer.Length);
                CryptoStream csDecrypt = new CryptoStream(msDecrypt, decrypt, CryptoStreamMode.Read);
                StreamReader srDecrypt = new StreamReader(csDecrypt);
                return srDecrypt.ReadToEnd();
            }
            catch { return null; }
        }
        #endregion
    }
}
