/*
 * Builds a toolbar of icon buttons in a panel from the entries of a drop-down menu. CriarBotoes
 * walks the menu's DropDownItems in order. For each separator it adds a vertical divider label,
 * and for each menu item a 26x26 button with the item's image, a tooltip and the caller's click
 * handler; entries whose AccessibleName is "x" are skipped. Each button stores the menu item's
 * Name in its Tag, and AlterarEnabled later relies on that link to copy each menu item's Enabled
 * state onto its button, so it must run after CriarBotoes.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using GENOMA.UserGeral.Properties;
using System;
using System.Windows.Forms;
using zFerramentas;

namespace GENOMA.UserGeral
{
    public class BotoesFormularios
    {
        private readonly Panel Painel;
        private readonly ToolStripMenuItem Menu;

        public BotoesFormularios(Panel painel, ToolStripMenuItem menu)
        {
            Painel = painel;
            Menu = menu;
        }

        /// <summary>
        /// Compares every ToolStripMenuItem with every Button in the panel and matches them by Tag
        /// text equal to the item's Name. Every Button in the panel must have a non-null Tag, since
        /// ToString is called on it.
        /// </summary>
        public void AlterarEnabled()
        {
            foreach (var item in Menu.DropDownItems)
            {
                if (item is ToolStripMenuItem tsmItem)
                {
                    foreach (var control in Painel.Controls)
                    {
                        if (control is Button botao)
                        {
                            if (botao.Tag.ToString() == tsmItem.Name)
                            {
                                botao.Enabled = tsmItem.Enabled;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Turns a Keys.ToString() result into readable shortcut text. For Ctrl+S the input "S,
        /// Control" splits into ["S", " Control"]; the modifiers after the first entry come first,
        /// with "Control" shown as "Ctrl", and the key itself goes last, giving "Ctrl + S". Input
        /// with no comma, such as "F5", is returned trimmed.
        /// </summary>
        private string TeclaAtalho(string teclas)
        {
            string[] keys = teclas.Trim().Split(',');
            if (keys.Length == 1) return teclas.Trim();
            string temp = string.Empty;
            for (int i = 1; i < keys.Length; i++)
            {
                string key = keys[i].Trim();
                temp += key == "Control" ? "Ctrl + " : key + " + ";
            }
            temp += keys[0];
            return temp;
        }

        public void CriarBotoes(EventHandler evento)
        {
            foreach (var menu in Menu.DropDownItems)
            {
                if (menu is ToolStripSeparator)
                {
                    ToolStripSeparator separador = (ToolStripSeparator)menu;
                    // Separators marked with AccessibleName "x" produce no divider, the same rule
                    // used for menu items below.
                    if (separador.AccessibleName != "x")
                    {
                        Painel.Controls.Add(
                            new LabelControl
                            {
                                AutoSizeMode = LabelAutoSizeMode.None,
                                Dock = DockStyle.Right,
                                LineLocation = LineLocation.Center,
                                LineOrientation = LabelLineOrientation.Vertical,
                                LineVisible = true,
                                Size = new System.Drawing.Size(10, 26),
                                BackColor = System.Drawing.Color.Transparent,
                            });
                    }
                }
                else
                {
                    ToolStripMenuItem menuItem = (ToolStripMenuItem)menu;
                    if (menuItem.AccessibleName != "x")
                    {
                        menuItem.Tag = menuItem.ShortcutKeys;
                        zBotao botao = new zBotao
                        {
                            Size = new System.Drawing.Size(26, 26),
                            Dock = DockStyle.Right,
                            Image = menuItem.Image,
                            ImageAlign = System.Drawing.ContentAlignment.MiddleCenter,
                            ImagemMouse = Resources.FundoBotao,
                            Enabled = menuItem.Enabled,
                            Name = menuItem.Name,
                        };
                        botao.BringToFront();

                        #region ToolTips

                        SuperToolTip toolTipA = new SuperToolTip();

                        ToolTipController toolTipController1 = new ToolTipController();

                        ToolTipTitleItem toolTipTitleA = new ToolTipTitleItem();

                        toolTipTitleA.Appearance.Image = toolTipTitleA.Image = menuItem.Image;
                        toolTipTitleA.Appearance.Options.UseImage = true;
                        toolTipTitleA.Text = menuItem.Text;

                        #endregion

                        toolTipA.Items.Add(toolTipTitleA);
                        // Only items that have a shortcut get the second tooltip line.
                        if (menuItem.ShortcutKeys > 0)
                        {
                            ToolTipItem toolTipB = new ToolTipItem();
                            toolTipB.Appearance.Options.UseImage = true;
                            toolTipB.Text = "Tecla de atalho: " + TeclaAtalho(menuItem.ShortcutKeys.ToString());
                            toolTipA.Items.Add(toolTipB);
                        }
                        toolTipController1.SetSuperTip(botao, toolTipA);
                        botao.Text = string.Empty;
                        // This Tag is the link AlterarEnabled uses to find the button again from
                        // the menu item's Name.
                        botao.Tag = menuItem.Name;
                        // All buttons share one handler, so the handler has to tell them apart
                        // through the sender, whose Tag and Name both hold the menu item's Name.
                        botao.Click += evento;
                        Painel.Controls.Add(botao);
                    }
                }
            }
        }
    }
}
