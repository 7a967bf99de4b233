/*
 * Keeps the application settings in two stores: a database row reached through the base class's
 * DataAccess, and string values in per-user registry subkeys under HKEY_CURRENT_USER. Incluir and
 * Alterar run Validar first and throw its text from Mensagem if anything is missing. Only then do
 * they save the row and copy the scale, thermal printer, TEF, Atendimento, NotaFiscal and Envelope
 * fields to the registry through AlterarDadosRegEdit. Exibir loads the row and then overlays it
 * with registry values through BuscarDadosRegEdit, which also creates missing subkeys and fills in
 * values missing from older layouts. Every registry value is a string, and numbers and flags are
 * converted in both directions. Registry failures are rethrown as a plain Exception carrying only
 * the original message.
 */
using Microsoft.Win32;
using System;
using System.IO.Ports;

namespace GENOMA.BLL
{
    public class BLLConfiguracoes : Base.Classes.BusinessBase<Modelos.Configuracoes, DAL.DALConfiguracoes>
    {
        /// <summary>
        /// Shared between Validar, which fills it, and Incluir and Alterar, which throw it as the
        /// exception text. It keeps the last validation text after the call, so a caller can read
        /// it once Validar has returned true.
        /// </summary>
        public string Mensagem;

		public BLLConfiguracoes()
		{
		}

        /// <summary>
        /// Hands the connection to BusinessBase. The registry methods below never use it, only the
        /// DataAccess calls do.
        /// </summary>
        public BLLConfiguracoes(Modelos.Conexoes conexao)
            : base(conexao)
        {
        }

        /// <summary>
        /// Returns true when something is missing, not when the object is valid. Mensagem then
        /// holds the text to show the user.
        /// </summary>
        public bool Validar(Modelos.Configuracoes configuracao)
        {
            // Cleared at the start so text from an earlier call on the same instance does not
            // carry into this result.
            Mensagem = string.Empty;

            // A single missing field traces as follows: "Código do Emitente#" splits into ["Código
            // do Emitente", ""]. The loop gives "Código do Emitente.", Length - 1 is 1, so the
            // singular sentence and then the closing line are appended.
            if (configuracao.idEmitente.Equals(0)) Mensagem += "Código do Emitente#";
            // The TEF manager is only required when ecfUsarTef is set.
            if (configuracao.ecfUsarTef && string.IsNullOrEmpty(configuracao.Gerenciadora)) Mensagem += "Gerenciadora TEF#";

            // Each missing field was appended with a trailing '#', so the split always ends with
            // an empty item. With both fields missing, "Código do Emitente#Gerenciadora TEF#"
            // splits into 3 items, and with none missing the empty string splits into 1 item.
            string[] strp = Mensagem.Split('#');
            // Cleared again because the loop below rebuilds Mensagem from the split items, and the
            // first item is assigned rather than appended.
            Mensagem = string.Empty;

            // The items are joined with ", " and the trailing empty item becomes the closing
            // period. Two missing fields give "Código do Emitente, Gerenciadora TEF."
            foreach (var str in strp)
                if (Mensagem != string.Empty) { if (str != string.Empty) Mensagem = Mensagem + ", " + str; else Mensagem += "."; }
                else Mensagem = str;

            // Length - 1 is the number of missing fields: 2 or more uses the plural sentence, 1
            // the singular, and 0 clears the message.
            if (strp.Length - 1 > 1)
                Mensagem += "\nSão campos obrigatórios e não devem ficar em branco.";
            else if (strp.Length - 1 == 1)
                Mensagem += "\nÉ um campo obrigatório e não deve ficar em branco.";
            else
                Mensagem = string.Empty;

            // Added only when at least one field is missing. This is because the branch above has
            // already emptied Mensagem when nothing was missing.
            if (Mensagem != string.Empty) Mensagem += "\nVerifique e tente novamente.";

            // True means invalid. Callers such as Incluir and Alterar throw when they get true.
            return (Mensagem != string.Empty);
        }

        /// <summary>
        /// Validates first, then writes to the database, then to the registry. If the registry
        /// write throws, the database row is already saved.
        /// </summary>
        public void Incluir(Modelos.Configuracoes configuracao)
        {
            // When validation fails, neither the database nor the registry is touched, and the
            // exception message is the full text built in Mensagem.
            if (Validar(configuracao))
                throw new Exception(Mensagem);

            // The registry is written only after the database call returns without throwing.
            DataAccess.Incluir(configuracao);

            // The values go under HKEY_CURRENT_USER, so they belong to the Windows user running
            // the program. Another account on the same machine reads its own copies.
            AlterarDadosRegEdit(configuracao);
        }

        /// <summary>
        /// Same order as Incluir: validate, save to the database, then write the per-machine
        /// registry values.
        /// </summary>
        public void Alterar(Modelos.Configuracoes configuracao)
        {
            if (Validar(configuracao))
                throw new Exception(Mensagem);

            DataAccess.Alterar(configuracao);

            // Runs after DataAccess.Alterar has returned, so a registry failure here leaves the
            // database row already updated.
            AlterarDadosRegEdit(configuracao);
        }

        /// <summary>
        /// Goes straight to the data layer with no validation and no registry write. The same holds
        /// for AlterarCaminhoOrigemBackup.
        /// </summary>
        public void AlterarLicenca(string LicencaEncriptada)
        {
            DataAccess.AlterarLicenca(LicencaEncriptada);
        }

        public void AlterarCaminhoOrigemBackup(string Caminho)
        {
            DataAccess.AlterarCaminhoOrigemBackup(Caminho);
        }

        #region Métodos Auxiliares

        /// <summary>
        /// Returns null when the database has no settings row, and in that case the registry is not
        /// read or created.
        /// </summary>
        public Modelos.Configuracoes Exibir()
        {
            // The row from the database is the base object, and BuscarDadosRegEdit then overwrites
            // its hardware and printer fields with the registry values.
            Modelos.Configuracoes configuracao = DataAccess.Exibir();

            // BuscarDadosRegEdit fills and returns the same instance it receives, so the object
            // returned here is the one DataAccess.Exibir produced.
            if (configuracao != null)
                return BuscarDadosRegEdit(configuracao);

            return configuracao;
        }

        /// <summary>
        /// Faz a leitura dos dados no registro do Windows e Monta o modelo Configuracoes.
        /// </summary>
        public Modelos.Configuracoes BuscarDadosRegEdit(Modelos.Configuracoes conf)
        {
            // Opened writable because the read path may also write. It adds missing Unidade,
            // Mini_Impressora, EspacoAssinatura, FormaPagamento and Modelo_Mini_Impressora values
            // and the extra TEF values of an older layout.
            RegistryKey chave = Registry.CurrentUser.OpenSubKey("SELTAVAN\\Configuracoes", true);

            try
            {
                // With no parent key at all, every subkey is created with defaults. The model gets
                // blanks and zeros, including an empty Parity and Unidade even though the registry
                // receives "None" and "kg".
                if (chave == null)
                {
                    // CreateSubKey also creates the missing parent keys on the way, so this first
                    // call rebuilds the whole path.
                    chave = Registry.CurrentUser.CreateSubKey("SELTAVAN\\Configuracoes\\Balanca");
                    chave.SetValue("Marca", string.Empty, RegistryValueKind.String);
                    chave.SetValue("Modelo", string.Empty, RegistryValueKind.String);
                    chave.SetValue("Porta", string.Empty, RegistryValueKind.String);
                    chave.SetValue("BaudRate", "0", RegistryValueKind.String);
                    chave.SetValue("DataBits", "0", RegistryValueKind.String);
                    chave.SetValue("StopBits", string.Empty, RegistryValueKind.String);
                    chave.SetValue("Parity", "None", RegistryValueKind.String);
                    chave.SetValue("Unidade", "kg", RegistryValueKind.String);

                    chave = Registry.CurrentUser.CreateSubKey("SELTAVAN\\Configuracoes\\ImpressoraTermica");
                    chave.SetValue("Porta", string.Empty, RegistryValueKind.String);
                    chave.SetValue("BaudRate", "0", RegistryValueKind.String);

                    // The six values written here mean later reads of this subkey skip the
                    // ValueCount == 3 upgrade and read the Cielo values directly.
                    chave = Registry.CurrentUser.CreateSubKey("SELTAVAN\\Configuracoes\\TEF");
                    chave.SetValue("CieloFuncionalidades", "0", RegistryValueKind.String);
                    chave.SetValue("PastaREQ", string.Empty, RegistryValueKind.String);
                    chave.SetValue("PastaRESP", string.Empty, RegistryValueKind.String);
                    chave.SetValue("TotTitReceb", string.Empty, RegistryValueKind.String);
                    chave.SetValue("usaCieloPremia", "0", RegistryValueKind.String);
                    chave.SetValue("ViasTEF", "0", RegistryValueKind.String);

                    // Only two values are written here. On the next read, the Atendimento branch
                    // finds EspacoAssinatura, FormaPagamento and Modelo_Mini_Impressora absent and
                    // writes "0", "0" and "-1" for them.
                    chave = Registry.CurrentUser.CreateSubKey("SELTAVAN\\Configuracoes\\Atendimento");
                    chave.SetValue("Path_Impressora_Matricial", string.Empty, RegistryValueKind.String);
                    chave.SetValue("Mini_Impressora", "0", RegistryValueKind.String);

                    chave = Registry.CurrentUser.CreateSubKey("SELTAVAN\\Configuracoes\\NotaFiscal");
                    chave.SetValue("Path_Impressora_Matricial", string.Empty, RegistryValueKind.String);

                    chave = Registry.CurrentUser.CreateSubKey("SELTAVAN\\Configuracoes\\Envelope");
                    chave.SetValue("Path_Impressora_Matricial", string.Empty, RegistryValueKind.String);

                    // This branch does not set CaminhoImpressoraEnvelope, the Cielo fields, or the
                    // Atendimento flags and model. These keep the values the caller passed in,
                    // which from Exibir are whatever DataAccess.Exibir returned.
                    conf.BalancaMarca = string.Empty;
                    conf.BalancaModelo = string.Empty;
                    conf.BalancaPorta = string.Empty;
                    conf.BalancaBaudRate = 0;
                    conf.BalancaDataBits = 0;
                    conf.BalancaStopBits = string.Empty;
                    conf.BalancaParity = string.Empty;
                    conf.BalancaUnidade = string.Empty;
                    conf.ImpressoraTermicaPorta = string.Empty;
                    conf.ImpressoraTermicaBaudRate = 0;
                    conf.TEFVias = 0;
                    conf.TEFPastaREQ = string.Empty;
                    conf.TEFPastaRESP = string.Empty;
                    conf.CaminhoImpressoraAtendimento = string.Empty;
                    conf.CaminhoImpressoraNotaFiscal = string.Empty;
                }
                else
                {
                    // With the parent present, each subkey is handled on its own. A subkey created
                    // here leaves the matching model fields as they came in.
                    chave = Registry.CurrentUser.OpenSubKey("SELTAVAN\\Configuracoes\\Balanca", true);

                    if (chave == null)
                    {
                        // Same defaults as the first branch, Parity "None" and Unidade "kg". The
                        // model fields for the scale are left as they came in on this call.
                        chave = Registry.CurrentUser.CreateSubKey("SELTAVAN\\Configuracoes\\Balanca");
                        chave.SetValue("Marca", string.Empty, RegistryValueKind.String);
                        chave.SetValue("Modelo", string.Empty, RegistryValueKind.String);
                        chave.SetValue("Porta", string.Empty, RegistryValueKind.String);
                        chave.SetValue("BaudRate", "0", RegistryValueKind.String);
                        chave.SetValue("DataBits", "0", RegistryValueKind.String);
                        chave.SetValue("StopBits", string.Empty, RegistryValueKind.String);
                        chave.SetValue("Parity", "None", RegistryValueKind.String);
                        chave.SetValue("Unidade", "kg", RegistryValueKind.String);
                    }
                    else
                    {
                        // These reads call ToString on GetValue directly. A value absent from an
                        // existing subkey gives null and a NullReferenceException, which the catch
                        // rethrows as a plain Exception.
                        conf.BalancaMarca = chave.GetValue("Marca").ToString();
                        conf.BalancaModelo = chave.GetValue("Modelo").ToString();
                        conf.BalancaPorta = chave.GetValue("Porta").ToString();
                        // BaudRate and DataBits are stored as strings. They are copied only when
                        // non-empty and numeric, otherwise the model keeps its current value.
                        if (!string.IsNullOrEmpty(chave.GetValue("BaudRate").ToString()) && Auxiliar.Verificar.isNumero(chave.GetValue("BaudRate").ToString()))
                            conf.BalancaBaudRate = Convert.ToInt32(chave.GetValue("BaudRate"));
                        // Example: a stored "8" becomes BalancaDataBits 8. An empty string leaves
                        // the field as it came in, which from the first-branch defaults is 0.
                        if (!string.IsNullOrEmpty(chave.GetValue("DataBits").ToString()) && Auxiliar.Verificar.isNumero(chave.GetValue("DataBits").ToString()))
                            conf.BalancaDataBits = Convert.ToInt32(chave.GetValue("DataBits"));
                        // StopBits and Parity stay as text in the model, so any mapping to serial
                        // port settings happens wherever these strings are used.
                        conf.BalancaStopBits = chave.GetValue("StopBits").ToString();
                        conf.BalancaParity = chave.GetValue("Parity").ToString();
                        // An older Balanca key may lack Unidade. It is added as "kg" so later
                        // reads find it.
                        if (chave.GetValue("Unidade") != null)
                            conf.BalancaUnidade = chave.GetValue("Unidade").ToString();
                        else
                        {
                            // Writing back works because the subkey was opened writable. The next
                            // read finds "kg" and takes the first path.
                            chave.SetValue("Unidade", "kg", RegistryValueKind.String);
                            conf.BalancaUnidade = "kg";
                        }
                    }

                    chave = Registry.CurrentUser.OpenSubKey("SELTAVAN\\Configuracoes\\ImpressoraTermica", true);

                    if (chave == null)
                    {
                        // A freshly created subkey holds Porta empty and BaudRate "0". The model's
                        // thermal printer fields keep their incoming values on this call.
                        chave = Registry.CurrentUser.CreateSubKey("SELTAVAN\\Configuracoes\\ImpressoraTermica");
                        chave.SetValue("Porta", string.Empty, RegistryValueKind.String);
                        chave.SetValue("BaudRate", "0", RegistryValueKind.String);
                    }
                    else
                    {
                        conf.ImpressoraTermicaPorta = chave.GetValue("Porta").ToString();
                        // Uses the same non-empty and isNumero gate as the scale, so for example
                        // "9600" becomes 9600 and an empty string keeps the current value.
                        if (!string.IsNullOrEmpty(chave.GetValue("BaudRate").ToString()) && Auxiliar.Verificar.isNumero(chave.GetValue("BaudRate").ToString()))
                            conf.ImpressoraTermicaBaudRate = Convert.ToInt32(chave.GetValue("BaudRate"));
                    }

                    chave = Registry.CurrentUser.OpenSubKey("SELTAVAN\\Configuracoes\\TEF", true);

                    if (chave == null)
                    {
                        // Written with all six values, matching the first branch, so the next read
                        // goes to the Cielo path rather than the upgrade.
                        chave = Registry.CurrentUser.CreateSubKey("SELTAVAN\\Configuracoes\\TEF");
                        chave.SetValue("CieloFuncionalidades", "0", RegistryValueKind.String);
                        chave.SetValue("PastaREQ", string.Empty, RegistryValueKind.String);
                        chave.SetValue("PastaRESP", string.Empty, RegistryValueKind.String);
                        chave.SetValue("TotTitReceb", string.Empty, RegistryValueKind.String);
                        chave.SetValue("usaCieloPremia", "0", RegistryValueKind.String);
                        chave.SetValue("ViasTEF", "0", RegistryValueKind.String);
                    }
                    else
                    {
                        //Verifica se é uma versão antiga
                        if(chave.ValueCount == 3)
                        {
                            // Example: a subkey with three values gets these three added and so
                            // holds six. This call does not read them into the model, but the next
                            // call takes the else path and does.
                            chave.SetValue("CieloFuncionalidades", "0", RegistryValueKind.String);
                            chave.SetValue("TotTitReceb", string.Empty, RegistryValueKind.String);
                            chave.SetValue("usaCieloPremia", "0", RegistryValueKind.String);
                        }
                        else
                        {
                            // Convert.ToInt16 throws if this value is not numeric. The exception
                            // surfaces through the catch below.
                            conf.CieloFuncionalidades = Convert.ToInt16(chave.GetValue("CieloFuncionalidades"));
                            // TotTitReceb is kept as the raw string, with no numeric conversion.
                            conf.TotTitReceb = chave.GetValue("TotTitReceb").ToString();
                            // Any value other than "0" counts as true.
                            conf.usaCieloPremia = chave.GetValue("usaCieloPremia").ToString() != "0";
                        }

                        // Read on both the upgrade and normal paths, so the folder paths reach the
                        // model even on the call that upgrades the subkey.
                        conf.TEFPastaREQ = chave.GetValue("PastaREQ").ToString();
                        conf.TEFPastaRESP = chave.GetValue("PastaRESP").ToString();

                        // Converted with ToInt16, unlike the scale and printer rates, which use
                        // ToInt32. For example, "2" gives TEFVias 2.
                        if (!string.IsNullOrEmpty(chave.GetValue("ViasTEF").ToString()) && Auxiliar.Verificar.isNumero(chave.GetValue("ViasTEF").ToString()))
                            conf.TEFVias = Convert.ToInt16(chave.GetValue("ViasTEF"));
                    }

                    chave = Registry.CurrentUser.OpenSubKey("SELTAVAN\\Configuracoes\\Atendimento", true);

                    if (chave == null)
                    {
                        // This branch writes five values, including "-1" for the mini printer
                        // model, unlike the two written when the whole tree was missing.
                        chave = Registry.CurrentUser.CreateSubKey("SELTAVAN\\Configuracoes\\Atendimento");
                        chave.SetValue("Path_Impressora_Matricial", string.Empty, RegistryValueKind.String);
                        chave.SetValue("Modelo_Mini_Impressora", "-1", RegistryValueKind.String);
                        chave.SetValue("Mini_Impressora", "0", RegistryValueKind.String);
                        chave.SetValue("EspacoAssinatura", "0", RegistryValueKind.String);
                        chave.SetValue("FormaPagamento", "0", RegistryValueKind.String);
                    }
                    else
                    {
                        // The Atendimento path is read without a null fallback, unlike the flags
                        // below.
                        conf.CaminhoImpressoraAtendimento = chave.GetValue("Path_Impressora_Matricial").ToString();

                        var MiniImpressora = chave.GetValue("Mini_Impressora");
                        // Only "0" or "1" is accepted for these flags. A missing or other value is
                        // rewritten as "0" and read as false.
                        if (MiniImpressora != null && (Convert.ToString(MiniImpressora) == "0" || Convert.ToString(MiniImpressora) == "1"))
                            conf.MiniImpressora = chave.GetValue("Mini_Impressora").ToString() != "0";
                        else
                        {
                            chave.SetValue("Mini_Impressora", "0", RegistryValueKind.String);
                            conf.MiniImpressora = false;
                        }

                        // The MiniImpressora variable is reused to hold the EspacoAssinatura and
                        // then the FormaPagamento value. Each gets the same "0"/"1" check and
                        // rewrite.
                        MiniImpressora = chave.GetValue("EspacoAssinatura");
                        if (MiniImpressora != null && (Convert.ToString(MiniImpressora) == "0" || Convert.ToString(MiniImpressora) == "1"))
                            conf.EspacoAssinatura = chave.GetValue("EspacoAssinatura").ToString() != "0";
                        else
                        {
                            chave.SetValue("EspacoAssinatura", "0", RegistryValueKind.String);
                            conf.EspacoAssinatura = false;
                        }

                        // Example: a stored "yes" fails the check, is overwritten with "0", and
                        // FormaPagamento becomes false.
                        MiniImpressora = chave.GetValue("FormaPagamento");
                        if (MiniImpressora != null && (Convert.ToString(MiniImpressora) == "0" || Convert.ToString(MiniImpressora) == "1"))
                            conf.FormaPagamento = chave.GetValue("FormaPagamento").ToString() != "0";
                        else
                        {
                            chave.SetValue("FormaPagamento", "0", RegistryValueKind.String);
                            conf.FormaPagamento = false;
                        }

                        // -1 is the default for Modelo_Mini_Impressora when the value is absent. A
                        // non-numeric value makes Convert.ToInt32 throw.
                        var ModeloMiniImpressora = chave.GetValue("Modelo_Mini_Impressora");
                        if (ModeloMiniImpressora != null)
                            conf.ModeloMiniImpressora = Convert.ToInt32(chave.GetValue("Modelo_Mini_Impressora"));
                        else
                        {
                            // Once written, the next read takes the Convert.ToInt32 path and gets
                            // -1.
                            chave.SetValue("Modelo_Mini_Impressora", "-1", RegistryValueKind.String);
                            conf.ModeloMiniImpressora = -1;
                        }
                    }

                    chave = Registry.CurrentUser.OpenSubKey("SELTAVAN\\Configuracoes\\NotaFiscal", true);

                    if (chave == null)
                    {
                        chave = Registry.CurrentUser.CreateSubKey("SELTAVAN\\Configuracoes\\NotaFiscal");
                        chave.SetValue("Path_Impressora_Matricial", string.Empty, RegistryValueKind.String);
                    }

                    else
                    {
                        // The NotaFiscal path is read as text, with the same direct ToString as
                        // the other path values.
                        conf.CaminhoImpressoraNotaFiscal = chave.GetValue("Path_Impressora_Matricial").ToString();
                    }

                    chave = Registry.CurrentUser.OpenSubKey("SELTAVAN\\Configuracoes\\Envelope", true);

                    if (chave == null)
                    {
                        chave = Registry.CurrentUser.CreateSubKey("SELTAVAN\\Configuracoes\\Envelope");
                        chave.SetValue("Path_Impressora_Matricial", string.Empty, RegistryValueKind.String);
                    }
                    else
                    {
                        // CaminhoImpressoraEnvelope is set only here. When the whole tree was
                        // missing, the first branch leaves it untouched.
                        conf.CaminhoImpressoraEnvelope = chave.GetValue("Path_Impressora_Matricial").ToString();
                    }
                }

                // The returned object is conf itself, changed in place, not a copy.
                return conf;
            }
            catch (Exception oEX)
            {
                // Rethrows with the message only, so callers get a plain Exception without the
                // original type or stack trace.
                throw new Exception(oEX.Message);
            }
            finally
            {
                // chave is reassigned for each subkey, so this Close applies to the key held last.
                if (chave != null) chave.Close();
            }
        }

        /// <summary>
        /// Faz a alteração dos dados no registro do Windows.
        /// </summary>
        public void AlterarDadosRegEdit(Modelos.Configuracoes conf)
        {
            // Opened writable because every branch below calls SetValue on the keys it gets.
            RegistryKey chave = Registry.CurrentUser.OpenSubKey("SELTAVAN\\Configuracoes", true);

            try
            {
                // With no parent key, CreateSubKey builds the subkeys along with the path.
                if (chave == null)
                {
                    // RegistryKey.SetValue rejects a null value, so each string field passes
                    // through IsNullOrEmpty and a null is written as an empty string.
                    chave = Registry.CurrentUser.CreateSubKey("SELTAVAN\\Configuracoes\\Balanca");
                    chave.SetValue("Marca", string.IsNullOrEmpty(conf.BalancaMarca) ? string.Empty : conf.BalancaMarca, RegistryValueKind.String);
                    chave.SetValue("Modelo", string.IsNullOrEmpty(conf.BalancaModelo) ? string.Empty : conf.BalancaModelo, RegistryValueKind.String);
                    chave.SetValue("Porta", string.IsNullOrEmpty(conf.BalancaPorta) ? string.Empty : conf.BalancaPorta, RegistryValueKind.String);
                    // Numeric fields are stored as strings, which matches how BuscarDadosRegEdit
                    // reads them back.
                    chave.SetValue("BaudRate", conf.BalancaBaudRate.ToString(), RegistryValueKind.String);
                    chave.SetValue("DataBits", conf.BalancaDataBits.ToString(), RegistryValueKind.String);
                    chave.SetValue("StopBits", string.IsNullOrEmpty(conf.BalancaStopBits) ? string.Empty : conf.BalancaStopBits, RegistryValueKind.String);
                    chave.SetValue("Parity", string.IsNullOrEmpty(conf.BalancaParity) ? string.Empty : conf.BalancaParity, RegistryValueKind.String);
                    // An empty or null Unidade is stored as "". The read path then sees a non-null
                    // value and returns "", so the "kg" fallback does not apply after this write.
                    chave.SetValue("Unidade", string.IsNullOrEmpty(conf.BalancaUnidade) ? string.Empty : conf.BalancaUnidade, RegistryValueKind.String);

                    chave = Registry.CurrentUser.CreateSubKey("SELTAVAN\\Configuracoes\\TEF");
                    // Written as its plain ToString here, so for example -1 is stored as "-1". The
                    // else branch below stores any value of 0 or less as "0".
                    chave.SetValue("CieloFuncionalidades", conf.CieloFuncionalidades.ToString(), RegistryValueKind.String);
                    chave.SetValue("PastaREQ", string.IsNullOrEmpty(conf.TEFPastaREQ) ? string.Empty : conf.TEFPastaREQ, RegistryValueKind.String);
                    chave.SetValue("PastaRESP", string.IsNullOrEmpty(conf.TEFPastaRESP) ? string.Empty : conf.TEFPastaRESP, RegistryValueKind.String);
                    chave.SetValue("TotTitReceb", string.IsNullOrEmpty(conf.TotTitReceb) ? string.Empty : conf.TotTitReceb, RegistryValueKind.String);
                    // Flags are stored as "1" or "0". The read side treats any value other than
                    // "0" as true.
                    chave.SetValue("usaCieloPremia", conf.usaCieloPremia ? "1" : "0", RegistryValueKind.String);
                    chave.SetValue("ViasTEF", conf.TEFVias.ToString(), RegistryValueKind.String);

                    chave = Registry.CurrentUser.CreateSubKey("SELTAVAN\\Configuracoes\\Atendimento");
                    chave.SetValue("Path_Impressora_Matricial", string.IsNullOrEmpty(conf.CaminhoImpressoraAtendimento) ? string.Empty : conf.CaminhoImpressoraAtendimento, RegistryValueKind.String);
                    // Stored as a signed integer string, so -1 round-trips through Convert.ToInt32
                    // on the next read.
                    chave.SetValue("Modelo_Mini_Impressora", conf.ModeloMiniImpressora.ToString(), RegistryValueKind.String);
                    chave.SetValue("Mini_Impressora", conf.MiniImpressora ? "1" : "0", RegistryValueKind.String);
                    chave.SetValue("EspacoAssinatura", conf.EspacoAssinatura ? "1" : "0", RegistryValueKind.String);
                    chave.SetValue("FormaPagamento", conf.FormaPagamento ? "1" : "0", RegistryValueKind.String);

                    chave = Registry.CurrentUser.CreateSubKey("SELTAVAN\\Configuracoes\\NotaFiscal");
                    chave.SetValue("Path_Impressora_Matricial", string.IsNullOrEmpty(conf.CaminhoImpressoraNotaFiscal) ? string.Empty : conf.CaminhoImpressoraNotaFiscal, RegistryValueKind.String);

                    chave = Registry.CurrentUser.CreateSubKey("SELTAVAN\\Configuracoes\\ImpressoraTermica");
                    chave.SetValue("Porta", string.IsNullOrEmpty(conf.ImpressoraTermicaPorta) ? string.Empty : conf.ImpressoraTermicaPorta, RegistryValueKind.String);
                    chave.SetValue("BaudRate", conf.ImpressoraTermicaBaudRate.ToString(), RegistryValueKind.String);

                    chave = Registry.CurrentUser.CreateSubKey("SELTAVAN\\Configuracoes\\Envelope");
                    chave.SetValue("Path_Impressora_Matricial", string.IsNullOrEmpty(conf.CaminhoImpressoraEnvelope) ? string.Empty : conf.CaminhoImpressoraEnvelope, RegistryValueKind.String);
                }
                else
                {
                    // This branch opens existing subkeys and expects them to be present, as
                    // BuscarDadosRegEdit creates them. OpenSubKey returns null for a missing
                    // subkey.
                    chave = Registry.CurrentUser.OpenSubKey("SELTAVAN\\Configuracoes\\Balanca", true);

                    // The same field-by-field writes as the branch above, in the same value names
                    // the read path expects.
                    chave.SetValue("Marca", string.IsNullOrEmpty(conf.BalancaMarca) ? string.Empty : conf.BalancaMarca, RegistryValueKind.String);
                    chave.SetValue("Modelo", string.IsNullOrEmpty(conf.BalancaModelo) ? string.Empty : conf.BalancaModelo, RegistryValueKind.String);
                    chave.SetValue("Porta", string.IsNullOrEmpty(conf.BalancaPorta) ? string.Empty : conf.BalancaPorta, RegistryValueKind.String);
                    chave.SetValue("BaudRate", conf.BalancaBaudRate.ToString(), RegistryValueKind.String);
                    chave.SetValue("DataBits", conf.BalancaDataBits.ToString(), RegistryValueKind.String);
                    chave.SetValue("StopBits", string.IsNullOrEmpty(conf.BalancaStopBits) ? string.Empty : conf.BalancaStopBits, RegistryValueKind.String);
                    chave.SetValue("Parity", string.IsNullOrEmpty(conf.BalancaParity) ? string.Empty : conf.BalancaParity, RegistryValueKind.String);
                    chave.SetValue("Unidade", string.IsNullOrEmpty(conf.BalancaUnidade) ? string.Empty : conf.BalancaUnidade, RegistryValueKind.String);

                    chave = Registry.CurrentUser.OpenSubKey("SELTAVAN\\Configuracoes\\TEF", true);
                    // Zero and negative values are both stored as 0.
                    if (conf.CieloFuncionalidades > 0)
                        chave.SetValue("CieloFuncionalidades", conf.CieloFuncionalidades.ToString(), RegistryValueKind.String);
                    else
                        chave.SetValue("CieloFuncionalidades", "0", RegistryValueKind.String);
                    // Each of these if/else pairs stores the value or an empty string, the same
                    // result as the ternaries used elsewhere.
                    if (!string.IsNullOrEmpty(conf.TEFPastaREQ))
                        chave.SetValue("PastaREQ", conf.TEFPastaREQ, RegistryValueKind.String);
                    else
                        chave.SetValue("PastaREQ", string.Empty, RegistryValueKind.String);
                    if (!string.IsNullOrEmpty(conf.TEFPastaRESP))
                        chave.SetValue("PastaRESP", conf.TEFPastaRESP, RegistryValueKind.String);
                    else
                        chave.SetValue("PastaRESP", string.Empty, RegistryValueKind.String);
                    if (!string.IsNullOrEmpty(conf.TotTitReceb))
                        chave.SetValue("TotTitReceb", conf.TotTitReceb, RegistryValueKind.String);
                    else
                        chave.SetValue("TotTitReceb", string.Empty, RegistryValueKind.String);
                    chave.SetValue("usaCieloPremia", conf.usaCieloPremia ? "1" : "0", RegistryValueKind.String);
                    chave.SetValue("ViasTEF", conf.TEFVias.ToString(), RegistryValueKind.String);

                    // Atendimento always gets all five values here, which also fills in any that
                    // an older subkey lacked.
                    chave = Registry.CurrentUser.OpenSubKey("SELTAVAN\\Configuracoes\\Atendimento", true);

                    chave.SetValue("Path_Impressora_Matricial", string.IsNullOrEmpty(conf.CaminhoImpressoraAtendimento) ? string.Empty : conf.CaminhoImpressoraAtendimento, RegistryValueKind.String);
                    chave.SetValue("Modelo_Mini_Impressora", conf.ModeloMiniImpressora.ToString(), RegistryValueKind.String);
                    chave.SetValue("Mini_Impressora", conf.MiniImpressora ? "1" : "0", RegistryValueKind.String);
                    chave.SetValue("EspacoAssinatura", conf.EspacoAssinatura ? "1" : "0", RegistryValueKind.String);
                    chave.SetValue("FormaPagamento", conf.FormaPagamento ? "1" : "0", RegistryValueKind.String);

                    chave = Registry.CurrentUser.OpenSubKey("SELTAVAN\\Configuracoes\\NotaFiscal", true);

                    chave.SetValue("Path_Impressora_Matricial", string.IsNullOrEmpty(conf.CaminhoImpressoraNotaFiscal) ? string.Empty : conf.CaminhoImpressoraNotaFiscal, RegistryValueKind.String);

                    // Unlike the subkeys above, these two use CreateSubKey, which opens the subkey
                    // if it exists and creates it if not.
                    chave = Registry.CurrentUser.CreateSubKey("SELTAVAN\\Configuracoes\\ImpressoraTermica");
                    chave.SetValue("Porta", string.IsNullOrEmpty(conf.ImpressoraTermicaPorta) ? string.Empty : conf.ImpressoraTermicaPorta, RegistryValueKind.String);
                    chave.SetValue("BaudRate", conf.ImpressoraTermicaBaudRate.ToString(), RegistryValueKind.String);

                    chave = Registry.CurrentUser.CreateSubKey("SELTAVAN\\Configuracoes\\Envelope");
                    chave.SetValue("Path_Impressora_Matricial", string.IsNullOrEmpty(conf.CaminhoImpressoraEnvelope) ? string.Empty : conf.CaminhoImpressoraEnvelope, RegistryValueKind.String);
                }
            }
            catch (Exception oEX)
            {
				// Rethrows with the message only, so the original exception type and stack trace
				// are not passed on.
				throw new Exception(oEX.Message);
            }
            finally
            {
                // chave was reassigned for each subkey, so only the key held last, Envelope when
                // the method completes, is closed here.
                if (chave != null) chave.Close();
            }
        }

        /// <summary>
        /// Reads the registry into config through a new BLLConfiguracoes built with the
        /// parameterless constructor. Only registry access is involved, since BuscarDadosRegEdit
        /// never calls DataAccess, and the same config instance is returned filled in.
        /// </summary>
        public Modelos.Configuracoes CarregarDadosBalanca(Modelos.Configuracoes config, bool ExibeErro)
        {
            BLLConfiguracoes BCC = new BLLConfiguracoes();
            return BCC.BuscarDadosRegEdit(config);
        }

        #endregion Métodos Auxiliares
    }
}
