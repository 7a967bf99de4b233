namespace GENOMA.UserInterface
{
    public partial class frmNFeItem : System.Windows.Forms.Form
    {
        private void InitializeComponentPart5()
        {
            this.txtvBCFCPST.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtvBCFCPST.Name = "txtvBCFCPST";
            this.txtvBCFCPST.Porcentagem = false;
            this.txtvBCFCPST.Size = new System.Drawing.Size(242, 21);
            this.txtvBCFCPST.TabIndex = 0;
            this.txtvBCFCPST.Text = "0,00";
            this.txtvBCFCPST.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtvBCFCPST.UserAlterPercent = false;
            this.txtvBCFCPST.EnabledChanged += new System.EventHandler(this.ZerarAoDesabilitar_EnabledChanged);
            this.txtvBCFCPST.Leave += new System.EventHandler(this.FCPST_Leave);
            this.txtvBCFCPSTRet.AceitarEditar = true;
            this.txtvBCFCPSTRet.AceitarNegativo = false;
            this.txtvBCFCPSTRet.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtvBCFCPSTRet.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtvBCFCPSTRet.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtvBCFCPSTRet.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtvBCFCPSTRet.CasasDecimais = ((short)(2));
            this.txtvBCFCPSTRet.Enabled = false;
            this.txtvBCFCPSTRet.EnterToTab = true;
            this.txtvBCFCPSTRet.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtvBCFCPSTRet.ForeColor = System.Drawing.Color.Black;
            this.txtvBCFCPSTRet.Location = new System.Drawing.Point(370, 87);
            this.txtvBCFCPSTRet.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtvBCFCPSTRet.Name = "txtvBCFCPSTRet";
            this.txtvBCFCPSTRet.Porcentagem = false;
            this.txtvBCFCPSTRet.Size = new System.Drawing.Size(242, 21);
            this.txtvBCFCPSTRet.TabIndex = 3;
            this.txtvBCFCPSTRet.Text = "0,00";
            this.txtvBCFCPSTRet.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtvBCFCPSTRet.UserAlterPercent = false;
            this.txtvBCFCPSTRet.EnabledChanged += new System.EventHandler(this.ZerarAoDesabilitar_EnabledChanged);
            this.txtvBCFCPSTRet.Leave += new System.EventHandler(this.FCPSTRet_Leave);
            // 
            // lblvBCFCPSTRet
            // 
            this.lblvBCFCPSTRet.AutoSize = true;
            this.lblvBCFCPSTRet.Enabled = false;
            this.lblvBCFCPSTRet.Location = new System.Drawing.Point(45, 90);
            this.lblvBCFCPSTRet.Name = "lblvBCFCPSTRet";
            this.lblvBCFCPSTRet.Size = new System.Drawing.Size(319, 13);
            this.lblvBCFCPSTRet.TabIndex = 92;
            this.lblvBCFCPSTRet.Text = "Base de Cálculo do ICMS ST relativo ao FCP retido anteriormente:";
            // 
            // lblpFCPST
            // 
            this.lblpFCPST.AutoSize = true;
            this.lblpFCPST.Enabled = false;
            this.lblpFCPST.Location = new System.Drawing.Point(178, 48);
            this.lblpFCPST.Name = "lblpFCPST";
            this.lblpFCPST.Size = new System.Drawing.Size(186, 13);
            this.lblpFCPST.TabIndex = 89;
            this.lblpFCPST.Text = "Alíquota do ICMS ST relativo ao FCP:";
            // 
            // txtvFCPSTRet
            // 
            this.txtvFCPSTRet.AceitarEditar = true;
            this.txtvFCPSTRet.AceitarNegativo = false;
            this.txtvFCPSTRet.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtvFCPSTRet.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtvFCPSTRet.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtvFCPSTRet.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtvFCPSTRet.CasasDecimais = ((short)(2));
            this.txtvFCPSTRet.Enabled = false;
            this.txtvFCPSTRet.EnterToTab = true;
            this.txtvFCPSTRet.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtvFCPSTRet.ForeColor = System.Drawing.Color.Black;
            this.txtvFCPSTRet.Location = new System.Drawing.Point(370, 129);
            this.txtvFCPSTRet.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtvFCPSTRet.Name = "txtvFCPSTRet";
            this.txtvFCPSTRet.Porcentagem = false;
            this.txtvFCPSTRet.Size = new System.Drawing.Size(242, 21);
            this.txtvFCPSTRet.TabIndex = 5;
            this.txtvFCPSTRet.Text = "0,00";
            this.txtvFCPSTRet.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtvFCPSTRet.UserAlterPercent = false;
            this.txtvFCPSTRet.EnabledChanged += new System.EventHandler(this.ZerarAoDesabilitar_EnabledChanged);
            // 
            // txtpFCPST
            // 
            this.txtpFCPST.AceitarEditar = true;
            this.txtpFCPST.AceitarNegativo = false;
            this.txtpFCPST.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtpFCPST.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtpFCPST.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtpFCPST.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtpFCPST.CasasDecimais = ((short)(4));
            this.txtpFCPST.Enabled = false;
            this.txtpFCPST.EnterToTab = true;
            this.txtpFCPST.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtpFCPST.ForeColor = System.Drawing.Color.Black;
            this.txtpFCPST.Location = new System.Drawing.Point(370, 45);
            this.txtpFCPST.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtpFCPST.Name = "txtpFCPST";
            this.txtpFCPST.Porcentagem = true;
            this.txtpFCPST.Size = new System.Drawing.Size(242, 21);
            this.txtpFCPST.TabIndex = 1;
            this.txtpFCPST.Text = "0,0000%";
            this.txtpFCPST.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtpFCPST.UserAlterPercent = false;
            this.txtpFCPST.EnabledChanged += new System.EventHandler(this.ZerarAoDesabilitar_EnabledChanged);
            this.txtpFCPST.Leave += new System.EventHandler(this.FCPST_Leave);
            // 
            // lblvFCPSTRet
            // 
            this.lblvFCPSTRet.AutoSize = true;
            this.lblvFCPSTRet.Enabled = false;
            this.lblvFCPSTRet.Location = new System.Drawing.Point(98, 132);
            this.lblvFCPSTRet.Name = "lblvFCPSTRet";
            this.lblvFCPSTRet.Size = new System.Drawing.Size(266, 13);
            this.lblvFCPSTRet.TabIndex = 93;
            this.lblvFCPSTRet.Text = "Valor do ICMS ST relativo ao FCP retido anteriormente:";
            // 
            // tpICMSEfetivo
            // 
            this.tpICMSEfetivo.Controls.Add(this.lblvICMSEfet);
            this.tpICMSEfetivo.Controls.Add(this.txtvICMSEfet);
            this.tpICMSEfetivo.Controls.Add(this.lblpICMSEfet);
            this.tpICMSEfetivo.Controls.Add(this.txtpICMSEfet);
            this.tpICMSEfetivo.Controls.Add(this.lblvBCEfet);
            this.tpICMSEfetivo.Controls.Add(this.txtvBCEfet);
            this.tpICMSEfetivo.Controls.Add(this.lblpRedBCEfet);
            this.tpICMSEfetivo.Controls.Add(this.txtpRedBCEfet);
            this.tpICMSEfetivo.Name = "tpICMSEfetivo";
            this.tpICMSEfetivo.Padding = new System.Windows.Forms.Padding(24);
            this.tpICMSEfetivo.Size = new System.Drawing.Size(639, 402);
            this.tpICMSEfetivo.Text = "ICMS Efetivo";
            // 
            // lblvICMSEfet
            // 
            this.lblvICMSEfet.AutoSize = true;
            this.lblvICMSEfet.Enabled = false;
            this.lblvICMSEfet.Location = new System.Drawing.Point(251, 90);
            this.lblvICMSEfet.Name = "lblvICMSEfet";
            this.lblvICMSEfet.Size = new System.Drawing.Size(113, 13);
            this.lblvICMSEfet.TabIndex = 109;
            this.lblvICMSEfet.Text = "Valor do ICMS efetivo:";
            // 
            // txtvICMSEfet
            // 
            this.txtvICMSEfet.AceitarEditar = true;
            this.txtvICMSEfet.AceitarNegativo = false;
            this.txtvICMSEfet.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtvICMSEfet.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtvICMSEfet.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtvICMSEfet.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtvICMSEfet.CasasDecimais = ((short)(2));
            this.txtvICMSEfet.Enabled = false;
            this.txtvICMSEfet.EnterToTab = true;
            this.txtvICMSEfet.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtvICMSEfet.ForeColor = System.Drawing.Color.Black;
            this.txtvICMSEfet.Location = new System.Drawing.Point(370, 87);
            this.txtvICMSEfet.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtvICMSEfet.Name = "txtvICMSEfet";
            this.txtvICMSEfet.Porcentagem = false;
            this.txtvICMSEfet.Size = new System.Drawing.Size(242, 21);
            this.txtvICMSEfet.TabIndex = 3;
            this.txtvICMSEfet.Text = "0,00";
            this.txtvICMSEfet.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtvICMSEfet.UserAlterPercent = false;
            this.txtvICMSEfet.EnabledChanged += new System.EventHandler(this.ZerarAoDesabilitar_EnabledChanged);
            // 
            // lblpICMSEfet
            // 
            this.lblpICMSEfet.AutoSize = true;
            this.lblpICMSEfet.Enabled = false;
            this.lblpICMSEfet.Location = new System.Drawing.Point(235, 69);
            this.lblpICMSEfet.Name = "lblpICMSEfet";
            this.lblpICMSEfet.Size = new System.Drawing.Size(129, 13);
            this.lblpICMSEfet.TabIndex = 108;
            this.lblpICMSEfet.Text = "Alíquota do ICMS efetiva:";
            // 
            // txtpICMSEfet
            // 
            this.txtpICMSEfet.AceitarEditar = true;
            this.txtpICMSEfet.AceitarNegativo = false;
            this.txtpICMSEfet.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtpICMSEfet.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtpICMSEfet.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtpICMSEfet.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtpICMSEfet.CasasDecimais = ((short)(4));
            this.txtpICMSEfet.Enabled = false;
            this.txtpICMSEfet.EnterToTab = true;
            this.txtpICMSEfet.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtpICMSEfet.ForeColor = System.Drawing.Color.Black;
            this.txtpICMSEfet.Location = new System.Drawing.Point(370, 66);
            this.txtpICMSEfet.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtpICMSEfet.Name = "txtpICMSEfet";
            this.txtpICMSEfet.Porcentagem = true;
            this.txtpICMSEfet.Size = new System.Drawing.Size(242, 21);
            this.txtpICMSEfet.TabIndex = 2;
            this.txtpICMSEfet.Text = "0,0000%";
            this.txtpICMSEfet.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtpICMSEfet.UserAlterPercent = false;
            this.txtpICMSEfet.EnabledChanged += new System.EventHandler(this.ZerarAoDesabilitar_EnabledChanged);
            // 
            // lblvBCEfet
            // 
            this.lblvBCEfet.AutoSize = true;
            this.lblvBCEfet.Enabled = false;
            this.lblvBCEfet.Location = new System.Drawing.Point(200, 48);
            this.lblvBCEfet.Name = "lblvBCEfet";
            this.lblvBCEfet.Size = new System.Drawing.Size(164, 13);
            this.lblvBCEfet.TabIndex = 107;
            this.lblvBCEfet.Text = "Valor da Base de Cálculo efetiva:";
            // 
            // txtvBCEfet
            // 
            this.txtvBCEfet.AceitarEditar = true;
            this.txtvBCEfet.AceitarNegativo = false;
            this.txtvBCEfet.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtvBCEfet.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtvBCEfet.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtvBCEfet.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtvBCEfet.CasasDecimais = ((short)(2));
            this.txtvBCEfet.Enabled = false;
            this.txtvBCEfet.EnterToTab = true;
            this.txtvBCEfet.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtvBCEfet.ForeColor = System.Drawing.Color.Black;
            this.txtvBCEfet.Location = new System.Drawing.Point(370, 45);
            this.txtvBCEfet.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtvBCEfet.Name = "txtvBCEfet";
            this.txtvBCEfet.Porcentagem = false;
            this.txtvBCEfet.Size = new System.Drawing.Size(242, 21);
            this.txtvBCEfet.TabIndex = 1;
            this.txtvBCEfet.Text = "0,00";
            this.txtvBCEfet.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtvBCEfet.UserAlterPercent = false;
            this.txtvBCEfet.EnabledChanged += new System.EventHandler(this.ZerarAoDesabilitar_EnabledChanged);
            // 
            // lblpRedBCEfet
            // 
            this.lblpRedBCEfet.AutoSize = true;
            this.lblpRedBCEfet.Enabled = false;
            this.lblpRedBCEfet.Location = new System.Drawing.Point(116, 27);
            this.lblpRedBCEfet.Name = "lblpRedBCEfet";
            this.lblpRedBCEfet.Size = new System.Drawing.Size(248, 13);
            this.lblpRedBCEfet.TabIndex = 106;
            this.lblpRedBCEfet.Text = "Percentual de redução da Base de Cálculo efetiva:";
            // 
            // txtpRedBCEfet
            // 
            this.txtpRedBCEfet.AceitarEditar = true;
            this.txtpRedBCEfet.AceitarNegativo = false;
            this.txtpRedBCEfet.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtpRedBCEfet.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtpRedBCEfet.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtpRedBCEfet.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtpRedBCEfet.CasasDecimais = ((short)(4));
            this.txtpRedBCEfet.Enabled = false;
            this.txtpRedBCEfet.EnterToTab = true;
            this.txtpRedBCEfet.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtpRedBCEfet.ForeColor = System.Drawing.Color.Black;
            this.txtpRedBCEfet.Location = new System.Drawing.Point(370, 24);
            this.txtpRedBCEfet.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtpRedBCEfet.Name = "txtpRedBCEfet";
            this.txtpRedBCEfet.Porcentagem = true;
            this.txtpRedBCEfet.Size = new System.Drawing.Size(242, 21);
            this.txtpRedBCEfet.TabIndex = 0;
            this.txtpRedBCEfet.Text = "0,0000%";
            this.txtpRedBCEfet.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtpRedBCEfet.UserAlterPercent = false;
            this.txtpRedBCEfet.EnabledChanged += new System.EventHandler(this.ZerarAoDesabilitar_EnabledChanged);
            // 
            // tpICMSInter
            // 
            this.tpICMSInter.Controls.Add(this.txtvBCFCPUFDest);
            this.tpICMSInter.Controls.Add(this.label70);
            this.tpICMSInter.Controls.Add(this.btCalcularDIFAL);
            this.tpICMSInter.Controls.Add(this.cbopICMSInter);
            this.tpICMSInter.Controls.Add(this.label38);
            this.tpICMSInter.Controls.Add(this.cbopICMSInterPart);
            this.tpICMSInter.Controls.Add(this.label39);
            this.tpICMSInter.Controls.Add(this.txtvFCPUFDest);
            this.tpICMSInter.Controls.Add(this.txtpFCPUFDest);
            this.tpICMSInter.Controls.Add(this.txtpICMSUFDest);
            this.tpICMSInter.Controls.Add(this.txtvICMSUFRemet);
            this.tpICMSInter.Controls.Add(this.label40);
            this.tpICMSInter.Controls.Add(this.label41);
            this.tpICMSInter.Controls.Add(this.txtvICMSUFDest);
            this.tpICMSInter.Controls.Add(this.label43);
            this.tpICMSInter.Controls.Add(this.label44);
            this.tpICMSInter.Controls.Add(this.label45);
            this.tpICMSInter.Controls.Add(this.txtvBCUFDest);
            this.tpICMSInter.Controls.Add(this.label46);
            this.tpICMSInter.Name = "tpICMSInter";
            this.tpICMSInter.Padding = new System.Windows.Forms.Padding(24);
            this.tpICMSInter.Size = new System.Drawing.Size(639, 402);
            this.tpICMSInter.Text = "ICMS em Operações Interestaduais";
            // 
            // txtvBCFCPUFDest
            // 
            this.txtvBCFCPUFDest.AceitarEditar = true;
            this.txtvBCFCPUFDest.AceitarNegativo = false;
            this.txtvBCFCPUFDest.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtvBCFCPUFDest.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtvBCFCPUFDest.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtvBCFCPUFDest.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtvBCFCPUFDest.CasasDecimais = ((short)(2));
            this.txtvBCFCPUFDest.EnterToTab = true;
            this.txtvBCFCPUFDest.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtvBCFCPUFDest.ForeColor = System.Drawing.Color.Black;
            this.txtvBCFCPUFDest.Location = new System.Drawing.Point(370, 124);
            this.txtvBCFCPUFDest.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtvBCFCPUFDest.Name = "txtvBCFCPUFDest";
            this.txtvBCFCPUFDest.Porcentagem = false;
            this.txtvBCFCPUFDest.Size = new System.Drawing.Size(242, 21);
            this.txtvBCFCPUFDest.TabIndex = 2;
            this.txtvBCFCPUFDest.Text = "0,00";
            this.txtvBCFCPUFDest.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtvBCFCPUFDest.UserAlterPercent = false;
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(113, 127);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(251, 13);
            this.label70.TabIndex = 41;
            this.label70.Text = "Valor da Base de Cálculo do FCP na UF de destino:";
            // 
            // btCalcularDIFAL
            // 
            this.btCalcularDIFAL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btCalcularDIFAL.Location = new System.Drawing.Point(524, 352);
            this.btCalcularDIFAL.Name = "btCalcularDIFAL";
            this.btCalcularDIFAL.Size = new System.Drawing.Size(88, 23);
            this.btCalcularDIFAL.TabIndex = 39;
            this.btCalcularDIFAL.Text = "Calcular";
            this.btCalcularDIFAL.Click += new System.EventHandler(this.btCalcularDIFAL_Click);
            // 
            // cbopICMSInter
            // 
            this.cbopICMSInter.AceitarIndiceZero = true;
            this.cbopICMSInter.AceitarVazio = false;
            this.cbopICMSInter.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cbopICMSInter.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cbopICMSInter.BackColorAoSair = System.Drawing.Color.Empty;
            this.cbopICMSInter.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cbopICMSInter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbopICMSInter.DropDownWidth = 200;
            this.cbopICMSInter.EnterToTab = true;
            this.cbopICMSInter.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbopICMSInter.FormattingEnabled = true;
            this.cbopICMSInter.IntegralHeight = false;
            this.cbopICMSInter.Items.AddRange(new object[] {
            "",
            "4% - alíquota interestadual para produtos importados",
            "7% - para os estados do sul e sudeste (exeto ES), destinado para os estados do no" +
                "rte, nordeste, centro-oeste e Espírito Santo",
            "12% - para os demais casos"});
            this.cbopICMSInter.Location = new System.Drawing.Point(27, 40);
            this.cbopICMSInter.Name = "cbopICMSInter";
            this.cbopICMSInter.Size = new System.Drawing.Size(585, 21);
            this.cbopICMSInter.TabIndex = 0;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(127, 253);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(237, 13);
            this.label38.TabIndex = 38;
            this.label38.Text = "Valor do ICMS relativo ao FCP da UF de destino:";
            // 
            // cbopICMSInterPart
            // 
            this.cbopICMSInterPart.AceitarIndiceZero = true;
            this.cbopICMSInterPart.AceitarVazio = false;
            this.cbopICMSInterPart.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cbopICMSInterPart.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cbopICMSInterPart.BackColorAoSair = System.Drawing.Color.Empty;
            this.cbopICMSInterPart.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cbopICMSInterPart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbopICMSInterPart.DropDownWidth = 400;
            this.cbopICMSInterPart.EnterToTab = true;
            this.cbopICMSInterPart.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbopICMSInterPart.FormattingEnabled = true;
            this.cbopICMSInterPart.Items.AddRange(new object[] {
            "",
            "40% em 2016",
            "60% em 2017",
            "80% em 2018",
            "100% a partir de 2019"});
            this.cbopICMSInterPart.Location = new System.Drawing.Point(27, 86);
            this.cbopICMSInterPart.Name = "cbopICMSInterPart";
            this.cbopICMSInterPart.Size = new System.Drawing.Size(585, 21);
            this.cbopICMSInterPart.TabIndex = 1;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(128, 232);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(236, 13);
            this.label39.TabIndex = 37;
            this.label39.Text = "Valor do ICMS de partilha para UF do remetente:";
            // 
            // txtvFCPUFDest
            // 
            this.txtvFCPUFDest.AceitarEditar = true;
            this.txtvFCPUFDest.AceitarNegativo = false;
            this.txtvFCPUFDest.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtvFCPUFDest.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtvFCPUFDest.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtvFCPUFDest.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtvFCPUFDest.CasasDecimais = ((short)(2));
            this.txtvFCPUFDest.EnterToTab = true;
            this.txtvFCPUFDest.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtvFCPUFDest.ForeColor = System.Drawing.Color.Black;
            this.txtvFCPUFDest.Location = new System.Drawing.Point(370, 250);
            this.txtvFCPUFDest.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtvFCPUFDest.Name = "txtvFCPUFDest";
            this.txtvFCPUFDest.Porcentagem = false;
            this.txtvFCPUFDest.Size = new System.Drawing.Size(242, 21);
            this.txtvFCPUFDest.TabIndex = 8;
            this.txtvFCPUFDest.Text = "0,00";
            this.txtvFCPUFDest.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtvFCPUFDest.UserAlterPercent = false;
            // 
            // txtpFCPUFDest
            // 
            this.txtpFCPUFDest.AceitarEditar = true;
            this.txtpFCPUFDest.AceitarNegativo = false;
            this.txtpFCPUFDest.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtpFCPUFDest.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtpFCPUFDest.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtpFCPUFDest.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtpFCPUFDest.CasasDecimais = ((short)(4));
            this.txtpFCPUFDest.EnterToTab = true;
            this.txtpFCPUFDest.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtpFCPUFDest.ForeColor = System.Drawing.Color.Black;
            this.txtpFCPUFDest.Location = new System.Drawing.Point(370, 145);
            this.txtpFCPUFDest.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtpFCPUFDest.Name = "txtpFCPUFDest";
            this.txtpFCPUFDest.Porcentagem = true;
            this.txtpFCPUFDest.Size = new System.Drawing.Size(242, 21);
            this.txtpFCPUFDest.TabIndex = 3;
            this.txtpFCPUFDest.Text = "0,0000%";
            this.txtpFCPUFDest.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtpFCPUFDest.UserAlterPercent = false;
            // 
            // txtpICMSUFDest
            // 
            this.txtpICMSUFDest.AceitarEditar = true;
            this.txtpICMSUFDest.AceitarNegativo = false;
            this.txtpICMSUFDest.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtpICMSUFDest.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtpICMSUFDest.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtpICMSUFDest.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtpICMSUFDest.CasasDecimais = ((short)(4));
            this.txtpICMSUFDest.EnterToTab = true;
            this.txtpICMSUFDest.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtpICMSUFDest.ForeColor = System.Drawing.Color.Black;
            this.txtpICMSUFDest.Location = new System.Drawing.Point(370, 187);
            this.txtpICMSUFDest.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtpICMSUFDest.Name = "txtpICMSUFDest";
            this.txtpICMSUFDest.Porcentagem = true;
            this.txtpICMSUFDest.Size = new System.Drawing.Size(242, 21);
            this.txtpICMSUFDest.TabIndex = 5;
            this.txtpICMSUFDest.Text = "0,0000%";
            this.txtpICMSUFDest.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtpICMSUFDest.UserAlterPercent = false;
            // 
            // txtvICMSUFRemet
            // 
            this.txtvICMSUFRemet.AceitarEditar = true;
            this.txtvICMSUFRemet.AceitarNegativo = false;
            this.txtvICMSUFRemet.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtvICMSUFRemet.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtvICMSUFRemet.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtvICMSUFRemet.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtvICMSUFRemet.CasasDecimais = ((short)(2));
            this.txtvICMSUFRemet.EnterToTab = true;
            this.txtvICMSUFRemet.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtvICMSUFRemet.ForeColor = System.Drawing.Color.Black;
            this.txtvICMSUFRemet.Location = new System.Drawing.Point(370, 229);
            this.txtvICMSUFRemet.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtvICMSUFRemet.Name = "txtvICMSUFRemet";
            this.txtvICMSUFRemet.Porcentagem = false;
            this.txtvICMSUFRemet.Size = new System.Drawing.Size(242, 21);
            this.txtvICMSUFRemet.TabIndex = 7;
            this.txtvICMSUFRemet.Text = "0,00";
            this.txtvICMSUFRemet.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtvICMSUFRemet.UserAlterPercent = false;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(27, 70);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(161, 13);
            this.label40.TabIndex = 24;
            this.label40.Text = "Percentual provisório de partilha:";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(121, 211);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(243, 13);
            this.label41.TabIndex = 26;
            this.label41.Text = "Valor do ICMS de partilha para UF do destinatário:";
            // 
            // txtvICMSUFDest
            // 
            this.txtvICMSUFDest.AceitarEditar = true;
            this.txtvICMSUFDest.AceitarNegativo = false;
            this.txtvICMSUFDest.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtvICMSUFDest.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtvICMSUFDest.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtvICMSUFDest.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtvICMSUFDest.CasasDecimais = ((short)(2));
            this.txtvICMSUFDest.EnterToTab = true;
            this.txtvICMSUFDest.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtvICMSUFDest.ForeColor = System.Drawing.Color.Black;
            this.txtvICMSUFDest.Location = new System.Drawing.Point(370, 208);
            this.txtvICMSUFDest.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtvICMSUFDest.Name = "txtvICMSUFDest";
            this.txtvICMSUFDest.Porcentagem = false;
            this.txtvICMSUFDest.Size = new System.Drawing.Size(242, 21);
            this.txtvICMSUFDest.TabIndex = 6;
            this.txtvICMSUFDest.Text = "0,00";
            this.txtvICMSUFDest.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtvICMSUFDest.UserAlterPercent = false;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(100, 148);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(264, 13);
            this.label43.TabIndex = 22;
            this.label43.Text = "Percentual de ICMS relativo ao FCP na UF de destino:";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(133, 169);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(231, 13);
            this.label44.TabIndex = 25;
            this.label44.Text = "Valor da base de cálculo na UF do destinatário:";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(175, 190);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(189, 13);
            this.label45.TabIndex = 21;
            this.label45.Text = "Alíquota interna da UF do destinatário:";
            // 
            // txtvBCUFDest
            // 
            this.txtvBCUFDest.AceitarEditar = true;
            this.txtvBCUFDest.AceitarNegativo = false;
            this.txtvBCUFDest.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtvBCUFDest.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtvBCUFDest.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtvBCUFDest.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtvBCUFDest.CasasDecimais = ((short)(2));
            this.txtvBCUFDest.EnterToTab = true;
            this.txtvBCUFDest.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtvBCUFDest.ForeColor = System.Drawing.Color.Black;
            this.txtvBCUFDest.Location = new System.Drawing.Point(370, 166);
            this.txtvBCUFDest.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtvBCUFDest.Name = "txtvBCUFDest";
            this.txtvBCUFDest.Porcentagem = false;
            this.txtvBCUFDest.Size = new System.Drawing.Size(242, 21);
            this.txtvBCUFDest.TabIndex = 4;
            this.txtvBCUFDest.Text = "0,00";
            this.txtvBCUFDest.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtvBCUFDest.UserAlterPercent = false;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(27, 24);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(113, 13);
            this.label46.TabIndex = 20;
            this.label46.Text = "Alíquota interestadual:";
            this.label46.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tpIBSCBS
            // 
            this.tpIBSCBS.Controls.Add(this.xtraTabControl1);
            this.tpIBSCBS.Name = "tpIBSCBS";
            this.tpIBSCBS.Padding = new System.Windows.Forms.Padding(8);
            this.tpIBSCBS.PageVisible = false;
            this.tpIBSCBS.Size = new System.Drawing.Size(661, 444);
            this.tpIBSCBS.Text = "Tributação CBS e IBS";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(8, 8);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(645, 428);
            this.xtraTabControl1.TabIndex = 605;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.chkDoacao);
            this.xtraTabPage1.Controls.Add(this.txtvCBS);
            this.xtraTabPage1.Controls.Add(this.label98);
            this.xtraTabPage1.Controls.Add(this.txtvIBS);
            this.xtraTabPage1.Controls.Add(this.label97);
            this.xtraTabPage1.Controls.Add(this.txtvIBSMun);
            this.xtraTabPage1.Controls.Add(this.label96);
            this.xtraTabPage1.Controls.Add(this.txtvIBSUF);
            this.xtraTabPage1.Controls.Add(this.label95);
            this.xtraTabPage1.Controls.Add(this.txtvBCIBSCBS);
            this.xtraTabPage1.Controls.Add(this.label94);
            this.xtraTabPage1.Controls.Add(this.pbInfoRT);
            this.xtraTabPage1.Controls.Add(this.label83);
            this.xtraTabPage1.Controls.Add(this.label84);
            this.xtraTabPage1.Controls.Add(this.label85);
            this.xtraTabPage1.Controls.Add(this.label86);
            this.xtraTabPage1.Controls.Add(this.label87);
            this.xtraTabPage1.Controls.Add(this.cboRTCST);
            this.xtraTabPage1.Controls.Add(this.label88);
            this.xtraTabPage1.Controls.Add(this.cboRTcClassTrib);
            this.xtraTabPage1.Controls.Add(this.label89);
            this.xtraTabPage1.Controls.Add(this.label90);
            this.xtraTabPage1.Controls.Add(this.label91);
            this.xtraTabPage1.Controls.Add(this.txtAliquotaCBS);
            this.xtraTabPage1.Controls.Add(this.label92);
            this.xtraTabPage1.Controls.Add(this.txtPDifCBS);
            this.xtraTabPage1.Controls.Add(this.label93);
            this.xtraTabPage1.Controls.Add(this.txtPRedCBS);
            this.xtraTabPage1.Controls.Add(this.txtPRedIBS);
            this.xtraTabPage1.Controls.Add(this.txtAliquotaEfetCBS);
            this.xtraTabPage1.Controls.Add(this.txtPDifIBS);
            this.xtraTabPage1.Controls.Add(this.txtAliquotaEfetIBS);
            this.xtraTabPage1.Controls.Add(this.txtAliquotaIBSMun);
            this.xtraTabPage1.Controls.Add(this.txtAliquotaIBSUF);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Padding = new System.Windows.Forms.Padding(24);
            this.xtraTabPage1.Size = new System.Drawing.Size(639, 402);
            this.xtraTabPage1.Text = "Informar dados para Reforma Tributária";
            // 
            // chkDoacao
            // 
            this.chkDoacao.AutoSize = true;
            this.chkDoacao.Enabled = false;
            this.chkDoacao.Location = new System.Drawing.Point(177, 81);
            this.chkDoacao.Name = "chkDoacao";
            this.chkDoacao.Size = new System.Drawing.Size(168, 17);
            this.chkDoacao.TabIndex = 312;
            this.chkDoacao.Text = "Essa operação é uma doação";
            this.chkDoacao.UseVisualStyleBackColor = true;
            // 
            // txtvCBS
            // 
            this.txtvCBS.AceitarEditar = true;
            this.txtvCBS.AceitarNegativo = false;
            this.txtvCBS.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtvCBS.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtvCBS.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtvCBS.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtvCBS.CasasDecimais = ((short)(2));
            this.txtvCBS.Enabled = false;
            this.txtvCBS.EnterToTab = true;
            this.txtvCBS.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtvCBS.ForeColor = System.Drawing.Color.Black;
            this.txtvCBS.Location = new System.Drawing.Point(423, 235);
            this.txtvCBS.Name = "txtvCBS";
            this.txtvCBS.Porcentagem = false;
            this.txtvCBS.Size = new System.Drawing.Size(72, 21);
            this.txtvCBS.TabIndex = 294;
            this.txtvCBS.Text = "0,00";
            this.txtvCBS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtvCBS.UserAlterPercent = false;
            // 
            // label98
            // 
            this.label98.AutoSize = true;
            this.label98.Location = new System.Drawing.Point(344, 238);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(73, 13);
            this.label98.TabIndex = 311;
            this.label98.Text = "Valor do CBS:";
            // 
            // txtvIBS
            // 
            this.txtvIBS.AceitarEditar = true;
            this.txtvIBS.AceitarNegativo = false;
            this.txtvIBS.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtvIBS.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtvIBS.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtvIBS.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtvIBS.CasasDecimais = ((short)(2));
            this.txtvIBS.Enabled = false;
            this.txtvIBS.EnterToTab = true;
            this.txtvIBS.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtvIBS.ForeColor = System.Drawing.Color.Black;
            this.txtvIBS.Location = new System.Drawing.Point(177, 316);
            this.txtvIBS.Name = "txtvIBS";
            this.txtvIBS.Porcentagem = false;
            this.txtvIBS.Size = new System.Drawing.Size(72, 21);
            this.txtvIBS.TabIndex = 289;
            this.txtvIBS.Text = "0,00";
            this.txtvIBS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtvIBS.UserAlterPercent = false;
            // 
            // label97
            // 
            this.label97.AutoSize = true;
            this.label97.Location = new System.Drawing.Point(102, 319);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(69, 13);
            this.label97.TabIndex = 309;
            this.label97.Text = "Valor do IBS:";
            // 
            // txtvIBSMun
            // 
            this.txtvIBSMun.AceitarEditar = true;
            this.txtvIBSMun.AceitarNegativo = false;
            this.txtvIBSMun.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtvIBSMun.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtvIBSMun.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtvIBSMun.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtvIBSMun.CasasDecimais = ((short)(2));
            this.txtvIBSMun.Enabled = false;
            this.txtvIBSMun.EnterToTab = true;
            this.txtvIBSMun.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtvIBSMun.ForeColor = System.Drawing.Color.Black;
            this.txtvIBSMun.Location = new System.Drawing.Point(177, 289);
            this.txtvIBSMun.Name = "txtvIBSMun";
            this.txtvIBSMun.Porcentagem = false;
            this.txtvIBSMun.Size = new System.Drawing.Size(72, 21);
            this.txtvIBSMun.TabIndex = 288;
            this.txtvIBSMun.Text = "0,00";
            this.txtvIBSMun.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtvIBSMun.UserAlterPercent = false;
            // 
            // label96
            // 
            this.label96.AutoSize = true;
            this.label96.Location = new System.Drawing.Point(54, 292);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(117, 13);
            this.label96.TabIndex = 307;
            this.label96.Text = "Valor do IBS Municipal:";
            // 
            // txtvIBSUF
            // 
            this.txtvIBSUF.AceitarEditar = true;
            this.txtvIBSUF.AceitarNegativo = false;
            this.txtvIBSUF.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtvIBSUF.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtvIBSUF.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtvIBSUF.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtvIBSUF.CasasDecimais = ((short)(2));
            this.txtvIBSUF.Enabled = false;
            this.txtvIBSUF.EnterToTab = true;
            this.txtvIBSUF.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtvIBSUF.ForeColor = System.Drawing.Color.Black;
            this.txtvIBSUF.Location = new System.Drawing.Point(177, 262);
            this.txtvIBSUF.Name = "txtvIBSUF";
            this.txtvIBSUF.Porcentagem = false;
            this.txtvIBSUF.Size = new System.Drawing.Size(72, 21);
            this.txtvIBSUF.TabIndex = 287;
            this.txtvIBSUF.Text = "0,00";
            this.txtvIBSUF.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtvIBSUF.UserAlterPercent = false;
            // 
            // label95
            // 
            this.label95.AutoSize = true;
            this.label95.Location = new System.Drawing.Point(58, 265);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(113, 13);
            this.label95.TabIndex = 305;
            this.label95.Text = "Valor do IBS Estadual:";
            // 
            // txtvBCIBSCBS
            // 
            this.txtvBCIBSCBS.AceitarEditar = true;
            this.txtvBCIBSCBS.AceitarNegativo = false;
            this.txtvBCIBSCBS.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtvBCIBSCBS.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtvBCIBSCBS.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtvBCIBSCBS.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtvBCIBSCBS.CasasDecimais = ((short)(2));
            this.txtvBCIBSCBS.Enabled = false;
            this.txtvBCIBSCBS.EnterToTab = true;
            this.txtvBCIBSCBS.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtvBCIBSCBS.ForeColor = System.Drawing.Color.Black;
            this.txtvBCIBSCBS.Location = new System.Drawing.Point(540, 81);
            this.txtvBCIBSCBS.Name = "txtvBCIBSCBS";
            this.txtvBCIBSCBS.Porcentagem = false;
            this.txtvBCIBSCBS.Size = new System.Drawing.Size(72, 21);
            this.txtvBCIBSCBS.TabIndex = 281;
            this.txtvBCIBSCBS.Text = "0,00";
            this.txtvBCIBSCBS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtvBCIBSCBS.UserAlterPercent = false;
            this.txtvBCIBSCBS.TextChanged += new System.EventHandler(this.CalculosIBSCBS_TextChanged);
            // 
            // label94
            // 
            this.label94.AutoSize = true;
            this.label94.Location = new System.Drawing.Point(379, 84);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(155, 13);
            this.label94.TabIndex = 303;
            this.label94.Text = "Base de Cálculo do IBS e CBS:";
            // 
            // pbInfoRT
            // 
            this.pbInfoRT.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbInfoRT.Image = global::GENOMA.UserInterface.Properties.Resources.toggle_off18;
            this.pbInfoRT.Location = new System.Drawing.Point(16, 8);
            this.pbInfoRT.Name = "pbInfoRT";
            this.pbInfoRT.Size = new System.Drawing.Size(32, 18);
            this.pbInfoRT.TabIndex = 301;
            this.pbInfoRT.TabStop = false;
            this.pbInfoRT.Click += new System.EventHandler(this.pbInfoRT_Click);
            // 
            // label83
            // 
            this.label83.AutoSize = true;
            this.label83.Location = new System.Drawing.Point(53, 157);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(118, 13);
            this.label83.TabIndex = 300;
            this.label83.Text = "Alíquota IBS Municipal:";
            // 
            // label84
            // 
            this.label84.AutoSize = true;
            this.label84.Location = new System.Drawing.Point(65, 238);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(106, 13);
            this.label84.TabIndex = 299;
            this.label84.Text = "Alíquota Efetiva IBS:";
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.Location = new System.Drawing.Point(43, 211);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(128, 13);
            this.label85.TabIndex = 298;
            this.label85.Text = "Percentual Redução IBS:";
            // 
            // label86
            // 
            this.label86.AutoSize = true;
            this.label86.Location = new System.Drawing.Point(34, 184);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(137, 13);
            this.label86.TabIndex = 297;
            this.label86.Text = "Percentual Diferimento IBS:";
            // 
            // label87
            // 
            this.label87.AutoSize = true;
            this.label87.Location = new System.Drawing.Point(57, 130);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(114, 13);
            this.label87.TabIndex = 296;
            this.label87.Text = "Alíquota IBS Estadual:";
            // 
            // cboRTCST
            // 
            this.cboRTCST.AceitarIndiceZero = true;
            this.cboRTCST.AceitarVazio = true;
            this.cboRTCST.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboRTCST.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboRTCST.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboRTCST.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboRTCST.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboRTCST.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboRTCST.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRTCST.DropDownWidth = 72;
            this.cboRTCST.Enabled = false;
            this.cboRTCST.EnterToTab = true;
            this.cboRTCST.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboRTCST.FormattingEnabled = true;
            this.cboRTCST.Location = new System.Drawing.Point(177, 27);
            this.cboRTCST.Name = "cboRTCST";
            this.cboRTCST.Size = new System.Drawing.Size(435, 21);
            this.cboRTCST.TabIndex = 279;
            this.cboRTCST.SelectedIndexChanged += new System.EventHandler(this.cboRTCST_SelectedIndexChanged);
            // 
            // label88
            // 
            this.label88.AutoSize = true;
            this.label88.Location = new System.Drawing.Point(140, 30);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(31, 13);
            this.label88.TabIndex = 283;
            this.label88.Text = "CST:";
            // 
            // cboRTcClassTrib
            // 
            this.cboRTcClassTrib.AceitarIndiceZero = true;
            this.cboRTcClassTrib.AceitarVazio = true;
            this.cboRTcClassTrib.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboRTcClassTrib.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboRTcClassTrib.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboRTcClassTrib.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboRTcClassTrib.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboRTcClassTrib.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboRTcClassTrib.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRTcClassTrib.DropDownWidth = 72;
            this.cboRTcClassTrib.Enabled = false;
            this.cboRTcClassTrib.EnterToTab = true;
            this.cboRTcClassTrib.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboRTcClassTrib.FormattingEnabled = true;
            this.cboRTcClassTrib.Location = new System.Drawing.Point(177, 54);
            this.cboRTcClassTrib.Name = "cboRTcClassTrib";
            this.cboRTcClassTrib.Size = new System.Drawing.Size(435, 21);
            this.cboRTcClassTrib.TabIndex = 280;
            this.cboRTcClassTrib.SelectedIndexChanged += new System.EventHandler(this.cboRTcClassTrib_SelectedIndexChanged);
            // 
            // label89
            // 
            this.label89.AutoSize = true;
            this.label89.Location = new System.Drawing.Point(307, 211);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(110, 13);
            this.label89.TabIndex = 295;
            this.label89.Text = "Alíquota Efetiva CBS:";
            // 
            // label90
            // 
            this.label90.AutoSize = true;
            this.label90.Location = new System.Drawing.Point(52, 57);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(119, 13);
            this.label90.TabIndex = 285;
            this.label90.Text = "Classificação Tributária:";
            // 
            // label91
            // 
            this.label91.AutoSize = true;
            this.label91.Location = new System.Drawing.Point(285, 184);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(132, 13);
            this.label91.TabIndex = 294;
            this.label91.Text = "Percentual Redução CBS:";
            // 
            // txtAliquotaCBS
            // 
            this.txtAliquotaCBS.AceitarEditar = true;
            this.txtAliquotaCBS.AceitarNegativo = false;
            this.txtAliquotaCBS.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtAliquotaCBS.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtAliquotaCBS.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtAliquotaCBS.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtAliquotaCBS.CasasDecimais = ((short)(4));
            this.txtAliquotaCBS.Enabled = false;
        }
    }
}
